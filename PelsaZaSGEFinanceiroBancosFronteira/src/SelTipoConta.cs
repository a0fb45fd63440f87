 /*
  * Builds a framework-driven search form for account types. The constructor creates the framework
  * form component, lays out the WinForms controls, applies size and skin, and then binds a
  * framework component to each filter control and grid column. Focus and validation events on the
  * filter controls are forwarded to the matching field component. Most grid events run a Pre, main
  * and Pos step on the grid component inside a shared catch block that records an unexpected error
  * only when none is set, then shows it. New, Edit and Expand check ExpandOnDoubleClick to hand
  * the row back to the caller instead of acting here.
  */
 namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
 {
 	using Brabevex.Client ;
	using Brabevex.Client.Presentation.Forms ;

 	/// <summary>
 	/// Search screen for account types: four filter fields feed a framework search form, and
 	/// matches are listed in a grid that can return a pick, open the detail form, or create, edit
 	/// or delete entries.
 	/// </summary>
 	public class SelTipoConta : FrmBrabevexSearch , IFrmBrabevexSearch
 	{
 		/// <summary>
 		/// Identity value handed to the framework together with the form's other identifiers when
 		/// the form component is configured.
 		/// </summary>
 		private const string FORM_VERSION = "c9de623e-5f79-48e9-93f8-138fa862cc00" ;

 		/// <summary>
 		/// Holds the two labels, two text boxes and two check boxes used as filters; the buttons
 		/// and the grid are added straight to the form instead.
 		/// </summary>
 		private	System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;
		/// <summary>
		/// The check boxes have no separate label control; their own Text serves as the caption,
		/// which is why their components get no LabelControl.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoMutuo;
		private System.Windows.Forms.CheckBox cpoMutuoComFilhas;
		/// <summary>
		/// The Clear and Search buttons get no Click handler in InitializeComponent; they reach the
		/// framework only by being handed to the form component as ClearComponsControl and
		/// RecoverControl.
		/// </summary>
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		/// <summary>
		/// This ListView is the on-screen grid; the grid component fills and drives it once it is
		/// set as GridControl.
		/// </summary>
		private System.Windows.Forms.ListView dgBrabevexObjs;

		/// <summary>
		/// Stays null until InitializeComponent creates it, so Dispose checks it before disposing.
		/// </summary>
		private System.ComponentModel.Container	components = null ;
		/// <summary>
		/// Built at field initialization, before the constructor body runs, and returned by the
		/// Resources property.
		/// </summary>
		private	System.Resources.ResourceManager resources =
				new System.Resources.ResourceManager(typeof(PelsaZa.SGE.Financeiro.Bancos.Fronteira.SelTipoConta));
		
		// Members
		private Brabevex.Client.Component.Atomics.BrabevexText 				componCodigo ;
		private Brabevex.Client.Component.Atomics.BrabevexText 				componDescricao ;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean 				componMutuo ;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean 				componMutuoComFilhas ;
		/// <summary>
		/// The AutoId filter component is the only field component here that gets no EKControl or
		/// LabelControl.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum 				componAutoId ;
		/// <summary>
		/// Column components reuse the filter components' Name and SourceName values, but their
		/// Container is the grid component, not the form component.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn 				componDgBrabevexObjsCodigo ;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn 				componDgBrabevexObjsDescricao ;
		private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn 				componDgBrabevexObjsMutuo ;
		private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn 				componDgBrabevexObjsMutuoComFilhas ;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn 				componDgBrabevexObjsAutoId ;
		/// <summary>
		/// The grid component is contained by the form component and is also handed to it as
		/// GridCompon, so the form reaches the grid both ways.
		/// </summary>
		private Brabevex.Client.Component.Compounds.BrabevexGrid 				componDgBrabevexObjs ;
		/// <summary>
		/// Created in the constructor before anything else and set to null by Dispose, so
		/// FormCompon returns null after disposal.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm				componBrabevexFrm ;

		public Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm FormCompon
			{
			get
				{
				return componBrabevexFrm ;
				}
			}

		/// <summary>
		/// The thread context goes to the base form first; the Thread property reads it back, and
		/// InitializeComponent relies on it for the buttons' ImageList.
		/// </summary>
		public SelTipoConta(Brabevex.Client.Context.BrabevexThreadContext thread):base(thread)
			{
			// The form component must exist before InitializeComponent and
			// ConfigureComponentHandler run, because every field component and the grid point at
			// it as their container.
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm(Thread);
			// InitializeComponent must run before ConfigureComponentHandler, which binds the
			// framework components to the controls created here; run in the other order, they
			// would bind to null.
			InitializeComponent();

			// Define dimensões da tela
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth , thread.Presentation.FormHeight) ;

			// Aplica o Skin
			thread.Presentation.SetSkin (this as IFrmBrabevexNet);

			// Instancia os componentes de tela
			ConfigureComponentHandler() ;
			}

		/// <summary>
		/// The as cast yields null when the base form holds a context of another type; then every
		/// Thread.Presentation and Thread.Exception use in this form would throw
		/// NullReferenceException.
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread
			{
			get
				{
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext ;
				}
			}

		/// <summary>
		/// The form component is released and set to null before base disposal; the null check
		/// keeps a second Dispose call from disposing it again.
		/// </summary>
		public override void Dispose()
			{
			if (componBrabevexFrm != null)
				{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null ;
				}
			// components can still be null if InitializeComponent never ran, as when the form
			// component constructor throws.
			if (components != null) 
				{
				components.Dispose();
				}
			// Base disposal runs last, after the components this form owns have been released.
			base.Dispose();
			}

		/// <summary>
		/// Every component is constructed before any is configured, because the column components
		/// take the grid component as Container and the grid must already exist when that reference
		/// is stored.
		/// </summary>
		private void ConfigureComponentHandler()
			{
			componCodigo = new Brabevex.Client.Component.Atomics.BrabevexText();

			componDescricao = new Brabevex.Client.Component.Atomics.BrabevexText();

			componMutuo = new Brabevex.Client.Component.Atomics.BrabevexBoolean();

			componMutuoComFilhas = new Brabevex.Client.Component.Atomics.BrabevexBoolean();

			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexNum();

			componDgBrabevexObjsCodigo = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();

			componDgBrabevexObjsDescricao = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();

			componDgBrabevexObjsMutuo = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();

			componDgBrabevexObjsMutuoComFilhas = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();

			componDgBrabevexObjsAutoId = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();

			// The grid component is created here, before the column blocks below assign it as
			// their Container.
			componDgBrabevexObjs = new Brabevex.Client.Component.Compounds.BrabevexGrid();



			//
			// componCodigo
			//
			componCodigo.Name = "Codigo" ;
			// componBrabevexFrm was set in the constructor before this method runs, so the
			// container reference is never null here.
			componCodigo.Container = componBrabevexFrm ;
			// LabelControl and EKControl link the framework component to the controls built in
			// InitializeComponent, so this method must run after it.
			componCodigo.LabelControl = lblCodigo ;
			componCodigo.EKControl = cpoCodigo ;
			// The same SourceName is used for the filter field and the grid column, so both
			// address the same attribute of the searched entity.
			componCodigo.SourceName = "Codigo" ;
			// The handlers handed to the component are the methods of this form below, which
			// forward focus and validation back to the component.
			componCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigo_Validating);
			componCodigo.GotFocusHandler = new System.EventHandler(this.cpoCodigo_GotFocus);
			// None of the four filter fields is marked required, so a search can be run with any
			// of them left empty.
			componCodigo.Required = false ;
			// Code filter is capped at 3 characters, matching the text box MaxLength and the grid
			// column DataLength; change all three together.
			componCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAlpha","v,3","") ;

			//
			// componDescricao
			//
			componDescricao.Name = "Descricao" ;
			componDescricao.Container = componBrabevexFrm ;
			componDescricao.LabelControl = lblDescricao ;
			componDescricao.EKControl = cpoDescricao ;
			componDescricao.SourceName = "Descricao" ;
			componDescricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricao_Validating);
			componDescricao.GotFocusHandler = new System.EventHandler(this.cpoDescricao_GotFocus);
			componDescricao.Required = false ;
			// Description filter is capped at 25 characters, matching the text box MaxLength and
			// the grid column DataLength; change all three together.
			componDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,25","") ;

			//
			// componMutuo
			//
			componMutuo.Name = "Mutuo" ;
			componMutuo.Container = componBrabevexFrm ;
			// Only EKControl is set for the check box; the matching Validating handler passes its
			// Checked state rather than text.
			componMutuo.EKControl = cpoMutuo ;
			componMutuo.SourceName = "Mutuo" ;
			componMutuo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMutuo_Validating);
			componMutuo.GotFocusHandler = new System.EventHandler(this.cpoMutuo_GotFocus);
			componMutuo.Required = false ;

			//
			// componMutuoComFilhas
			//
			componMutuoComFilhas.Name = "MutuoComFilhas" ;
			componMutuoComFilhas.Container = componBrabevexFrm ;
			componMutuoComFilhas.EKControl = cpoMutuoComFilhas ;
			componMutuoComFilhas.SourceName = "MutuoComFilhas" ;
			componMutuoComFilhas.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMutuoComFilhas_Validating);
			componMutuoComFilhas.GotFocusHandler = new System.EventHandler(this.cpoMutuoComFilhas_GotFocus);
			componMutuoComFilhas.Required = false ;

			//
			// componAutoId
			//
			componAutoId.Name = "AutoId" ;
			componAutoId.Container = componBrabevexFrm ;
			// With no EKControl, this field's value can only come from code, never from user
			// input.
			componAutoId.SourceName = "AutoId" ;
			componAutoId.Required = false ;
			// Hidden filter field for the record key; it has no on-screen control, so only code
			// can set it.
			componAutoId.Visible = false ;

			//
			// componDgBrabevexObjsCodigo
			//
			componDgBrabevexObjsCodigo.Name = "Codigo" ;
			// Setting Container to the grid makes this a column of the grid rather than a field of
			// the form.
			componDgBrabevexObjsCodigo.Container = componDgBrabevexObjs ;
			// Label is the column header text shown in the grid.
			componDgBrabevexObjsCodigo.Label = "Código" ;
			componDgBrabevexObjsCodigo.SourceName = "Codigo" ;
			componDgBrabevexObjsCodigo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Center;
			// DataLength matches the 3-character code limit, while PfLength 6 is a separate width
			// setting and is left wider.
			componDgBrabevexObjsCodigo.DataLength = 3 ;
			componDgBrabevexObjsCodigo.PfLength = 6 ;
			// Every column in this grid uses PF_TYPE.none.
			componDgBrabevexObjsCodigo.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.none;
			componDgBrabevexObjsCodigo.Required = false ;
			// The column provider matches the filter field provider exactly, so both treat the
			// code as the same 3-character type.
			componDgBrabevexObjsCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAlpha","v,3","") ;

			//
			// componDgBrabevexObjsDescricao
			//
			componDgBrabevexObjsDescricao.Name = "Descricao" ;
			componDgBrabevexObjsDescricao.Container = componDgBrabevexObjs ;
			componDgBrabevexObjsDescricao.Label = "Descrição" ;
			componDgBrabevexObjsDescricao.SourceName = "Descricao" ;
			componDgBrabevexObjsDescricao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Center;
			componDgBrabevexObjsDescricao.DataLength = 25 ;
			componDgBrabevexObjsDescricao.PfLength = 25 ;
			componDgBrabevexObjsDescricao.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.none;
			componDgBrabevexObjsDescricao.Required = false ;
			// Same provider as the description filter field; the 25-character limit appears in the
			// text box, both providers and DataLength.
			componDgBrabevexObjsDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,25","") ;

			//
			// componDgBrabevexObjsMutuo
			//
			componDgBrabevexObjsMutuo.Name = "Mutuo" ;
			componDgBrabevexObjsMutuo.Container = componDgBrabevexObjs ;
			componDgBrabevexObjsMutuo.Label = "Mútuo" ;
			componDgBrabevexObjsMutuo.SourceName = "Mutuo" ;
			// Both flag columns are right aligned, while the text columns are centered and AutoId
			// is left aligned.
			componDgBrabevexObjsMutuo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
			// The flag is held as a single character, so DataLength is 1 even though the header
			// needs PfLength 5.
			componDgBrabevexObjsMutuo.DataLength = 1 ;
			componDgBrabevexObjsMutuo.PfLength = 5 ;
			componDgBrabevexObjsMutuo.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.none;
			// Unlike the text columns, the boolean and number columns get no ClientProviders entry
			// here.
			componDgBrabevexObjsMutuo.Required = false ;

			//
			// componDgBrabevexObjsMutuoComFilhas
			//
			componDgBrabevexObjsMutuoComFilhas.Name = "MutuoComFilhas" ;
			componDgBrabevexObjsMutuoComFilhas.Container = componDgBrabevexObjs ;
			componDgBrabevexObjsMutuoComFilhas.Label = "Mútuo com Empresas Filhas" ;
			componDgBrabevexObjsMutuoComFilhas.SourceName = "MutuoComFilhas" ;
			componDgBrabevexObjsMutuoComFilhas.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
			componDgBrabevexObjsMutuoComFilhas.DataLength = 1 ;
			// Width follows the long header text, not the one-character value.
			componDgBrabevexObjsMutuoComFilhas.PfLength = 25 ;
			componDgBrabevexObjsMutuoComFilhas.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.none;
			componDgBrabevexObjsMutuoComFilhas.Required = false ;

			//
			// componDgBrabevexObjsAutoId
			//
			componDgBrabevexObjsAutoId.Name = "AutoId" ;
			componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs ;
			componDgBrabevexObjsAutoId.Label = "AutoId" ;
			componDgBrabevexObjsAutoId.SourceName = "AutoId" ;
			componDgBrabevexObjsAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Left;
			// Nine characters of data and display width for the numeric key, though the column is
			// never shown.
			componDgBrabevexObjsAutoId.DataLength = 9 ;
			componDgBrabevexObjsAutoId.PfLength = 9 ;
			componDgBrabevexObjsAutoId.PfType = (int)Brabevex.Client.Component.Atomics.BrabevexColumn.PF_TYPE.none;
			componDgBrabevexObjsAutoId.Required = false ;
			// Kept hidden but still loaded, since expanding a row looks the record up by this key.
			componDgBrabevexObjsAutoId.Visible = false ;

			//
			// componDgBrabevexObjs
			//
			componDgBrabevexObjs.Name = "TipoConta" ;
			componDgBrabevexObjs.ObjectName = "BrabevexObjs" ;
			componDgBrabevexObjs.Container = componBrabevexFrm ;
			// The grid has no caption label of its own.
			componDgBrabevexObjs.LabelControl = null ;
			// Binds the grid component to the ListView built in InitializeComponent, the one
			// control the grid component drives.
			componDgBrabevexObjs.GridControl = dgBrabevexObjs ;
			componDgBrabevexObjs.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.Normal;
			// Detail form opened when a row is expanded; it is located by name and namespace, so
			// renaming or moving that form breaks expanding without a compile error.
			componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmTipoConta","PelsaZa.SGE.Financeiro.Bancos.Fronteira","FrmTipoConta","","");
			// The detail form is filtered by AutoId equal to the chosen row's value, which is why
			// the hidden AutoId column has to stay in the grid.
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.Num, null);
			// Each grid action is routed to a handler method of this form; those handlers call the
			// grid component's Pre, main and Pos steps.
			componDgBrabevexObjs.NewHandler = new System.EventHandler(this.dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.EditHandler = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
			componDgBrabevexObjs.DeleteHandler = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
			componDgBrabevexObjs.ExpandHandler = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
			componDgBrabevexObjs.SelectHandler = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
			// Column building, filling and per-row building are also delegated back to this form,
			// which forwards them to the grid component.
			componDgBrabevexObjs.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);

			// The form component is told which WinForms form it manages, then given the grid, the
			// two buttons and the selection label.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs ;
			componBrabevexFrm.RecoverControl = this.btnBrabevexRecover ;
			componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls ;
			// this.BrabevexSelLblCtrl reaches the base property directly; the explicit interface
			// implementation below returns the same base value.
			componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
			// Binds this screen to its entity type and form identity; FORM_VERSION is passed
			// through here, so changing that constant changes what the framework receives for this
			// form.
			componBrabevexFrm.SetComplInfo("1142", FORM_VERSION , "TipoConta", "PelsaZa.SGE.Entidade.TipoConta", false);
			// Object fill and close requests from the form component come back to
			// brabevexObject_Fill and btnBrabevexClose_Click.
			componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
}

		/// <summary>
		/// The New, Edit and Expand handlers later read
		/// componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick to choose between returning a
		/// result and acting on this screen.
		/// </summary>
		public virtual void Prepare( Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo , Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container , Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo )
			{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo) ;
			}

		/// <summary>
		/// Re-runs the search through the form component using the current filter values.
		/// </summary>
		public virtual void RefreshObjects()
			{
			componBrabevexFrm.RefreshObjects();
			}
 
		//
		// This method was generated.
		//
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PelsaZa.SGE.Financeiro.Bancos.Fronteira.SelTipoConta));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblCodigo = new System.Windows.Forms.Label();
			this.cpoCodigo = new System.Windows.Forms.TextBox();
			this.lblDescricao = new System.Windows.Forms.Label();
			this.cpoDescricao = new System.Windows.Forms.TextBox();
			this.cpoMutuo = new System.Windows.Forms.CheckBox();
			this.cpoMutuoComFilhas = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			//
			// cpoBrabevexRoot
			//
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 146);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			//
			// lblCodigo
			//
			this.lblCodigo.Name = "lblCodigo";
			this.lblCodigo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCodigo.Location = new System.Drawing.Point(10, 12);
			this.lblCodigo.Size = new System.Drawing.Size(69, 17);
			this.lblCodigo.TabIndex = 2;
			this.lblCodigo.Text = "Código";
			this.lblCodigo.TabStop = false;
			this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoCodigo
			//
			this.cpoCodigo.Name = "cpoCodigo";
			this.cpoCodigo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCodigo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCodigo.Location = new System.Drawing.Point(89, 12);
			this.cpoCodigo.Size = new System.Drawing.Size(34, 17);
			this.cpoCodigo.TabIndex = 3;
			this.cpoCodigo.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCodigo, "Código");
			this.cpoCodigo.TabStop = true;
			this.cpoCodigo.MaxLength = 3;
			this.cpoCodigo.Multiline = false;
			this.cpoCodigo.WordWrap = false;
			this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// lblDescricao
			//
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDescricao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescricao.Location = new System.Drawing.Point(10, 39);
			this.lblDescricao.Size = new System.Drawing.Size(69, 17);
			this.lblDescricao.TabIndex = 4;
			this.lblDescricao.Text = "Descrição";
			this.lblDescricao.TabStop = false;
			this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoDescricao
			//
			this.cpoDescricao.Name = "cpoDescricao";
			this.cpoDescricao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDescricao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescricao.Location = new System.Drawing.Point(89, 39);
			this.cpoDescricao.Size = new System.Drawing.Size(186, 17);
			this.cpoDescricao.TabIndex = 5;
			this.cpoDescricao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDescricao, "Descrição");
			this.cpoDescricao.TabStop = true;
			this.cpoDescricao.MaxLength = 25;
			this.cpoDescricao.Multiline = false;
			this.cpoDescricao.WordWrap = false;
			this.cpoDescricao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			//
			// cpoMutuo
			//
			this.cpoMutuo.Name = "cpoMutuo";
			this.cpoMutuo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoMutuo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoMutuo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMutuo.Location = new System.Drawing.Point(10, 76);
			this.cpoMutuo.Size = new System.Drawing.Size(62, 17);
			this.cpoMutuo.TabIndex = 6;
			this.cpoMutuo.Text = "Mútuo";
			this.brabevexTip.SetToolTip(this.cpoMutuo, "Mútuo");
			this.cpoMutuo.TabStop = true;
			this.cpoMutuo.Checked = false;
			this.cpoMutuo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMutuo.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMutuo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cpoMutuoComFilhas
			//
			this.cpoMutuoComFilhas.Name = "cpoMutuoComFilhas";
			this.cpoMutuoComFilhas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoMutuoComFilhas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoMutuoComFilhas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMutuoComFilhas.Location = new System.Drawing.Point(10, 113);
			this.cpoMutuoComFilhas.Size = new System.Drawing.Size(206, 17);
			this.cpoMutuoComFilhas.TabIndex = 7;
			this.cpoMutuoComFilhas.Text = "Mútuo com Empresas Filhas";
			this.brabevexTip.SetToolTip(this.cpoMutuoComFilhas, "Conta mútuo cadastrada na empresa mãe em que as empresas filhas podem utilizar");
			this.cpoMutuoComFilhas.TabStop = true;
			this.cpoMutuoComFilhas.Checked = false;
			this.cpoMutuoComFilhas.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMutuoComFilhas.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMutuoComFilhas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCodigo,
																					this.cpoCodigo,
																					this.lblDescricao,
																					this.cpoDescricao,
																					this.cpoMutuo,
																					this.cpoMutuoComFilhas});
			//
			// btnBrabevexClearCtrls
			//
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 300);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 8;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// btnBrabevexRecover
			//
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 300);
			this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexRecover.TabIndex = 9;
			this.btnBrabevexRecover.Text = " Search  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
			this.btnBrabevexRecover.TabStop = true;
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// dgBrabevexObjs
			//
			this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 340);
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 254);
			this.dgBrabevexObjs.TabIndex = 10;
			this.dgBrabevexObjs.TabStop = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoBrabevexRoot,
																		this.btnBrabevexClearCtrls,
																		this.btnBrabevexRecover,
																		this.dgBrabevexObjs});
			this.Name = "SelTipoConta";
			this.Text = "Selecionar Tipo de Conta";
			this.lblBrabevexFormName.Text = "Selecionar Tipo de Conta";
			this.brabevexTip.SetToolTip(this, "Tipo de Conta");
			this.ShowInTaskbar = false;
			this.AcceptButton = this.btnBrabevexRecover;

			this.ResumeLayout(false);

		}

		//
		// This method was generated.
		//
		public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e)
			{
			}

		/// <summary>
		/// Wired as the form component's CloseHandler, so closing runs through ClosePre, Close and
		/// ClosePos in that order.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
			{
			// Starts as the default enum value, DialogResult.None, and is overwritten by ClosePre
			// through its out parameter.
			System.Windows.Forms.DialogResult dlgResult = new System.Windows.Forms.DialogResult();
			bool cancel = false;
			try
				{
				// ClosePre can set the dialog result and ask to cancel; Close then receives both.
				componBrabevexFrm.ClosePre(out dlgResult, out cancel);
				componBrabevexFrm.Close(dlgResult, cancel);
				// ClosePos runs only if Close returned without throwing; an exception skips it and
				// goes to the catch block.
				componBrabevexFrm.ClosePos();
				}
			catch(System.Exception nException)
				{
				// Raise only when no error is already recorded, so a more specific error set
				// inside the framework call is kept and not overwritten by this generic one before
				// it is shown.
				if ( Thread.Exception.Number == 0 )
					{
					// The original exception is kept as the inner exception, and its message is
					// reused as the error text.
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected ,
											nException.Message, nException);
					}
				// ShowException runs whether or not Raise ran here, so an error already recorded
				// by the framework is shown as well.
				Thread.Presentation.ShowException() ;
				}
			}

		//
		// This method was generated.
		//
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
			{
			}

		public void btnBrabevexRecover_Click(object sender, System.EventArgs e)
			{
			}

		//
		// This method was generated.
		//
		public void cpoCodigo_GotFocus(object sender, System.EventArgs e)
			{
			// Focus handling is entirely delegated; this form adds nothing of its own.
			componCodigo.GotFocus(sender, e);
			}

		/// <summary>
		/// Wired through the component's ValidatingHandler, so it fires when the text box loses
		/// focus.
		/// </summary>
		public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
			try
				{
				// Any exception thrown by the framework check cancels validation, which keeps
				// focus on the field until the value is accepted.
				componCodigo.Validate((object)cpoCodigo.Text);
				}
			catch
				{
				// The catch takes every exception type, so any failure inside Validate, not only a
				// rejected value, blocks leaving the field.
				e.Cancel = true;
				}
			}

		//
		// This method was generated.
		//
		public void cpoDescricao_GotFocus(object sender, System.EventArgs e)
			{
			componDescricao.GotFocus(sender, e);
			}

		public void cpoDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
			try
				{
				// The raw text is passed as object, as for the code field; the component applies
				// the 25-character string provider.
				componDescricao.Validate((object)cpoDescricao.Text);
				}
			catch
				{
				e.Cancel = true;
				}
			}

		//
		// This method was generated.
		//
		public void cpoMutuo_GotFocus(object sender, System.EventArgs e)
			{
			// Same forwarding as the text fields; the check box has no label control to highlight.
			componMutuo.GotFocus(sender, e);
			}

		public void cpoMutuo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
			try
				{
				// The check box's Checked state is validated, not its text.
				componMutuo.Validate((object)cpoMutuo.Checked);
				}
			catch
				{
				e.Cancel = true;
				}
			}

		//
		// This method was generated.
		//
		public void cpoMutuoComFilhas_GotFocus(object sender, System.EventArgs e)
			{
			componMutuoComFilhas.GotFocus(sender, e);
			}

		public void cpoMutuoComFilhas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
			try
				{
				// Passes the Checked state, as for the other check box.
				componMutuoComFilhas.Validate((object)cpoMutuoComFilhas.Checked);
				}
			catch
				{
				// A failed check keeps focus on the check box, exactly as for the text fields.
				e.Cancel = true;
				}
			}

		//
		// This method was generated.
		//
		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
			{
			// Starts as Color.Empty and is replaced by FillPre through its out parameter before
			// Fill uses it.
			System.Drawing.Color alternateColor = new System.Drawing.Color();
			try
				{
				// FillPre supplies the alternate row color that Fill then uses.
				componDgBrabevexObjs.FillPre(refreshing, out alternateColor);
				// hasModifiedRows is passed by reference, so Fill can report modified rows back to
				// the framework caller.
				componDgBrabevexObjs.Fill(refreshing, alternateColor, ref hasModifiedRows);
				componDgBrabevexObjs.FillPos(refreshing);
				}
			catch(System.Exception nException)
				{
				if ( Thread.Exception.Number == 0 )
					{
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected ,
											nException.Message, nException);
					}
				Thread.Presentation.ShowException() ;
				}
			}

		//
		// This method was generated.
		//
		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
			{
			try
				{
				componDgBrabevexObjs.MountColumnsPre();
				// hasAppCols is passed by reference, so MountColumns can report back whether
				// application columns exist.
				componDgBrabevexObjs.MountColumns(ref hasAppCols);
				componDgBrabevexObjs.MountColumnsPos();
				}
			catch(System.Exception nException)
				{
				if ( Thread.Exception.Number == 0 )
					{
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected ,
											nException.Message, nException);
					}
				Thread.Presentation.ShowException() ;
				}
			}

		//
		// This method was generated.
		//
		public System.Windows.Forms.ListViewItem dgBrabevexObjs_MountRow(System.Data.DataRow objRow, int rowIndex , ref bool modified)
			{
			// Stays null if building the row fails, so callers receive null for that row after the
			// error is shown.
			System.Windows.Forms.ListViewItem newRow = null;
			// The initial value is a placeholder; MountRowPre overwrites it through its out
			// parameter.
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE opStatus = new Brabevex.Event.TELOSOBJECT_EVENT_TYPE();
			Brabevex.Collections.BrabevexHashTable attrsModif = null;
			try
				{
				componDgBrabevexObjs.MountRowPre(objRow , out opStatus , out attrsModif , ref modified);
				// opStatus and attrsModif come from MountRowPre, so it must run first.
				newRow = componDgBrabevexObjs.MountRow(objRow, opStatus , attrsModif , rowIndex );
				// MountRowPos receives the row just built and runs only if MountRow did not throw.
				componDgBrabevexObjs.MountRowPos(newRow);
				}
			catch(System.Exception nException)
				{
				if ( Thread.Exception.Number == 0 )
					{
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected ,
											nException.Message, nException);
					}
				Thread.Presentation.ShowException() ;
				}
			// Returns null when any step failed, after the error has already been shown.
			return newRow;
			}

		/// <summary>
		/// Unlike New, Edit and Expand, delete has no picking-mode branch; it always deletes
		/// through the grid component.
		/// </summary>
		public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
			{
			try
				{
				// DeleteObjectPre runs first; if it throws, neither the delete nor the post step
				// runs.
				componDgBrabevexObjs.DeleteObjectPre();
				// The status returned by the delete is passed on so the post step can react to its
				// outcome.
				int opStatus = componDgBrabevexObjs.DeleteObject();
				componDgBrabevexObjs.DeleteObjectPos(opStatus);
				}
			catch(System.Exception nException)
				{
				if ( Thread.Exception.Number == 0 )
					{
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected ,
											nException.Message, nException);
					}
				Thread.Presentation.ShowException() ;
				}
			}

		/// <summary>
		/// Edit follows the same Pre, branch, Pos shape as New and Expand.
		/// </summary>
		public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
			{
			try
				{
				componDgBrabevexObjs.EditObjectPre();
				// When this screen was opened for picking, the action goes back to the caller
				// tagged as an edit instead of editing here.
				if ( componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick )
					{
					// ReturnResult here carries the Edit event type, while Expand and Select call
					// it with no argument.
					componDgBrabevexObjs.ReturnResult( Brabevex.Event.TELOSOBJECT_EVENT_TYPE.Edit );
					}
				else
					{
					componDgBrabevexObjs.EditObject();
					}
				// EditObjectPos runs after either branch, so it must cope with both a returned
				// result and a local edit.
				componDgBrabevexObjs.EditObjectPos();
				}
			catch(System.Exception nException)
				{
				if ( Thread.Exception.Number == 0 )
					{
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected ,
											nException.Message, nException);
					}
				Thread.Presentation.ShowException() ;
				}
			}

		/// <summary>
		/// Expand is the only grid handler that changes the cursor.
		/// </summary>
		public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
			{
			// A wait cursor is shown while the detail form loads; the finally block resets it even
			// when expanding fails.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor ;
			try
				{
				componDgBrabevexObjs.ExpandObjectPre();
				// In picking mode an expand returns the selected row to the caller; otherwise the
				// detail form opens here.
				if ( componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick )
					{
					// Same call as Select, so in picking mode expanding a row and selecting it
					// give the caller the same result.
					componDgBrabevexObjs.ReturnResult();
					}
				else
					{
					// Opens the detail form named by ExpandProvider, filtered by the row's AutoId
					// as set in ExpandFiltersDef.
					componDgBrabevexObjs.ExpandObject();
					}
				componDgBrabevexObjs.ExpandObjectPos();
				}
			catch(System.Exception nException)
				{
				if ( Thread.Exception.Number == 0 )
					{
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected ,
											nException.Message, nException);
					}
				Thread.Presentation.ShowException() ;
				}
			finally
				{
				// Resetting in finally restores the normal cursor after a successful expand, a
				// failure, or a returned result.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default  ;
				}
			}

		//
		// This method was generated.
		//
		public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
			{
			try
				{
				componDgBrabevexObjs.CreateNewObjectPre();
				// In picking mode a new entry is requested from the caller, tagged as New, instead
				// of being created here.
				if ( componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick )
					{
					// ReturnResult here carries the New event type, so the caller can tell a
					// creation request from a pick.
					componDgBrabevexObjs.ReturnResult( Brabevex.Event.TELOSOBJECT_EVENT_TYPE.New );
					}
				else
					{
					componDgBrabevexObjs.CreateNewObject();
					}
				// CreateNewObjectPos runs after either branch.
				componDgBrabevexObjs.CreateNewObjectPos();
				}
			catch(System.Exception nException)
				{
				if ( Thread.Exception.Number == 0 )
					{
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected ,
											nException.Message, nException);
					}
				Thread.Presentation.ShowException() ;
				}
			}

		/// <summary>
		/// Select skips Pre and Pos steps and the mode check; it always returns the current row to
		/// the caller.
		/// </summary>
		public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
			{
			try
				{
				componDgBrabevexObjs.ReturnResult();
				}
			catch(System.Exception nException)
				{
				if ( Thread.Exception.Number == 0 )
					{
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected ,
											nException.Message, nException);
					}
				Thread.Presentation.ShowException() ;
				}
			}

		//
		// This method was generated.
		//
		public void brabevexObject_Fill(bool refreshing)
			{
			try
				{
				// The form-level fill uses the same three-step order as the grid fill, passing
				// refreshing to each step.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
				}
			catch(System.Exception nException)
				{
				if ( Thread.Exception.Number == 0 )
					{
					Thread.Exception.Raise( "BrabevexCl" , ErrorCode.Unexpected ,
											nException.Message, nException);
					}
				Thread.Presentation.ShowException() ;
				}
			}

 		/// <summary>
 		/// Returns the field built at construction, not the local ResourceManager created inside
 		/// InitializeComponent.
 		/// </summary>
 		public System.Resources.ResourceManager Resources
			{
			get
				{
				return resources;
				}
			}

		#region Métodos Explícitos das Interfaces

		/// <summary>
		/// The explicit interface members below only forward to the matching base form member, so
		/// callers using the framework interfaces see the base form's controls and state.
		/// </summary>
		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexSelLblCtrl
			{
			get
				{
				return base.BrabevexSelLblCtrl;
				}
			}

		System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch.BrabevexConstrLblCtrl
			{
			get
				{
				return base.BrabevexConstrLblCtrl;
				}
			}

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

		/// <summary>
		/// The setter writes straight through to the base form, so a value set through the
		/// interface is the one the base form keeps.
		/// </summary>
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
		/// Hide, Show, ShowDialog and Close through the interface act on the base form itself.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
			{
			base.Hide ();
			}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
			{
			base.Show ();
			}

		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
			{
			return base.ShowDialog ();
			}

		/// <summary>
		/// Closing through the interface calls the base form's Close directly, not
		/// btnBrabevexClose_Click and its ClosePre, Close and ClosePos steps.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
			{
			base.Close ();
			}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
			{
			base.SuspendLayout();
			}

		/// <summary>
		/// performLayout is passed on unchanged to the base form.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
			{
			base.ResumeLayout(performLayout);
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
			get{ return base.FormControls; }
			}

		/// <summary>
		/// The constructor sets this size from the presentation's FormWidth and FormHeight; this
		/// setter lets the framework change it later.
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
