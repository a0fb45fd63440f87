/*
 * Builds a Windows Forms screen that collects the filters for a materials listing report and hands
 * them to a BrabevexReportForm component, which owns the Clear, Visualize, Print and Save links.
 * The constructor creates that component first. It then lays out the controls in
 * InitializeComponent and pairs each control with an editable component in
 * ConfigureComponentHandler, and that order must be kept. The sort combo stays empty until Prepare
 * loads its four choices. Every input forwards focus and validation to its component, and a failed
 * validation cancels leaving the control. Fill and close requests from the report component come
 * back through brabevexObject_Fill and btnBrabevexClose_Click, which send failures to the thread's
 * exception display.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using Brabevex;
using Brabevex.Primitive;
using Brabevex.Context;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;
namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Relatorios {
    /// <summary>
    /// Most public behaviour is delegated to componBrabevexFrm: Prepare and RefreshObjects forward
    /// straight to it, and FormCompon exposes it.
    /// </summary>
    public class RptListagemMateriais: Brabevex.Client.Presentation.Forms.FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet{
		/// <summary>
		/// This identifier is passed to the report component in ConfigureComponentHandler and must
		/// stay in step with the form's layout.
		/// </summary>
		string FORM_VERSION = "ca3921ac-a81d-4869-9012-e79563e40c03";

		/// <summary>
		/// Panel that holds only the filter controls; the four action links are added to the form
		/// itself, below this panel.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		private System.Windows.Forms.Label lblOrdenacao;
		/// <summary>
		/// Ordenacao
		/// </summary>
		private System.Windows.Forms.ComboBox cpoOrdenacao;

		private System.Windows.Forms.Label lblGrupo;
		/// <summary>
		/// Grupo de Materiais
		/// </summary>
		private System.Windows.Forms.TextBox cpoGrupo;
		public void btnGrupo_Click(object sender, System.EventArgs e){}
		private System.Windows.Forms.Button btnGrupo;
		private System.Windows.Forms.Label lblGrupoPF;
		/// <summary>
		/// Não Exibir Material Fora De Uso
		/// </summary>
		private System.Windows.Forms.CheckBox cpoForaDeUso;
		/// <summary>
		/// Não Exibir Material Descontinuado
		/// </summary>
		private System.Windows.Forms.CheckBox cpoDescontinuado;
		/// <summary>
		/// Listar Apenas Materiais de Interesse da Empresa
		/// </summary>
		private System.Windows.Forms.CheckBox cpoApenasMateriaisInteresse;
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e){}
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e){}
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e){}
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e){}
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

		/// <summary>
		/// Hidden, optional component bound to the source name BrabevexPKey; no control is assigned
		/// to it, so the user never edits it.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Each component below is bound to one control and one source name in
		/// ConfigureComponentHandler.
		/// </summary>
		private BrabevexAppObject componOrdenacao;
		private BrabevexUserObject componGrupo;
		private BrabevexBoolean componForaDeUso;
		private BrabevexBoolean componDescontinuado;
		private BrabevexBoolean componApenasMateriaisInteresse;
		/// <summary>
		/// Container of every editable component and handler of the action links; it is created in
		/// the constructor and released in Dispose.
		/// </summary>
		private BrabevexReportForm componBrabevexFrm;

		public RptListagemMateriais(Brabevex.Client.Context.BrabevexThreadContext thread): base(thread){
			// The report component is created before InitializeComponent and
			// ConfigureComponentHandler because the editable components set it as their Container
			// and the form wires its buttons to it.
			componBrabevexFrm = new BrabevexReportForm(Thread);
			InitializeComponent();
			// The form size comes from the thread's presentation settings, not from a fixed
			// layout, and the skin is applied only once InitializeComponent has created the
			// controls.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			// Component wiring runs after InitializeComponent because it hands the already created
			// controls (labels, combo, text box, buttons) to the components; before that the
			// fields are still null.
			ConfigureComponentHandler();
		}
		#region Basic Support code for component -------------------------------
		// Clean up any resources being used.
		public override void Dispose(){
			// The report component is released and nulled first so a second Dispose call does not
			// dispose it again.
			if(componBrabevexFrm != null){
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// components is created in InitializeComponent, and the null check covers a Dispose
			// that runs before that.
			if (components != null) components.Dispose();
			base.Dispose();
		}
		private System.ComponentModel.Container components = null;
		#endregion
		#region Component handlers ----------------------------------------------
		/// <summary>
		/// Every component sets Container to componBrabevexFrm, so that field must be non-null
		/// before this runs; the report component gets the form and its links only after all inputs
		/// are bound.
		/// </summary>
		private void ConfigureComponentHandler(){
			componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componOrdenacao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componGrupo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componForaDeUso = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componDescontinuado = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componApenasMateriaisInteresse = new Brabevex.Client.Component.Atomics.BrabevexBoolean();


			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;

			componOrdenacao.Name = "Ordenacao";
			componOrdenacao.SourceName = "Ordenacao";
			componOrdenacao.Container = componBrabevexFrm;
			componOrdenacao.LabelControl = lblOrdenacao;
			componOrdenacao.EKControl = cpoOrdenacao;
			componOrdenacao.ValidatingHandler = new CancelEventHandler(cpoOrdenacao_Validating);
			componOrdenacao.GotFocusHandler = new EventHandler(cpoOrdenacao_GotFocus);
			componOrdenacao.Required = true;
			componOrdenacao.Custom = true;

			componGrupo.Name = "Grupo";
			componGrupo.SourceName = "Grupo";
			componGrupo.Container = componBrabevexFrm;
			componGrupo.LabelControl = lblGrupo;
			componGrupo.EKControl = cpoGrupo;
			componGrupo.ValidatingHandler = new CancelEventHandler(cpoGrupo_Validating);
			componGrupo.GotFocusHandler = new EventHandler(cpoGrupo_GotFocus);
			// The search button and the bordered label to the right of the text box are handed to
			// the component, not given handlers in this form.
			componGrupo.SearchControl = btnGrupo;
			componGrupo.PFControl = lblGrupoPF;
			componGrupo.Required = false;
			// The group field is typed on the client as an auto-number, validated against the
			// server entity and searchable through the group selection form opened by btnGrupo.
			componGrupo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAutoNum","","");
			componGrupo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","GrupoMateriais","","");
			componGrupo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmGrupoMateriais","PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira","SelGrupoMateriais","","Grupo de Materiais");
		

			componForaDeUso.Name = "ForaDeUso";
			componForaDeUso.SourceName = "ForaDeUso";
			componForaDeUso.Container = componBrabevexFrm;
			componForaDeUso.EKControl = cpoForaDeUso;
			componForaDeUso.ValidatingHandler = new CancelEventHandler(cpoForaDeUso_Validating);
			componForaDeUso.GotFocusHandler = new EventHandler(cpoForaDeUso_GotFocus);
			componForaDeUso.Required = false;
			// The default value comes from a GetDValue method; all three check boxes follow this
			// same pattern.
			componForaDeUso.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoForaDeUso_GetDValue);
		

			componDescontinuado.Name = "Descontinuado";
			componDescontinuado.SourceName = "Descontinuado";
			componDescontinuado.Container = componBrabevexFrm;
			componDescontinuado.EKControl = cpoDescontinuado;
			componDescontinuado.ValidatingHandler = new CancelEventHandler(cpoDescontinuado_Validating);
			componDescontinuado.GotFocusHandler = new EventHandler(cpoDescontinuado_GotFocus);
			componDescontinuado.Required = false;
			componDescontinuado.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDescontinuado_GetDValue);
		

			componApenasMateriaisInteresse.Name = "ApenasMateriaisInteresse";
			componApenasMateriaisInteresse.SourceName = "ApenasMateriaisInteresse";
			componApenasMateriaisInteresse.Container = componBrabevexFrm;
			componApenasMateriaisInteresse.EKControl = cpoApenasMateriaisInteresse;
			componApenasMateriaisInteresse.ValidatingHandler = new CancelEventHandler(cpoApenasMateriaisInteresse_Validating);
			componApenasMateriaisInteresse.GotFocusHandler = new EventHandler(cpoApenasMateriaisInteresse_GotFocus);
			// Required is true here although the other two check boxes are optional; its default
			// value comes from cpoApenasMateriaisInteresse_GetDValue, which supplies "false".
			componApenasMateriaisInteresse.Required = true;
			componApenasMateriaisInteresse.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoApenasMateriaisInteresse_GetDValue);
		
	

			// The report component receives the four links and handles their clicks; this method
			// wires no click handlers for them.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
			componBrabevexFrm.PrintControl = btnBrabevexPrint;
			componBrabevexFrm.SaveControl = btnBrabevexRptSave;
			// SetComplInfo ties this form to FORM_VERSION; changing that value changes the
			// identity the report component records for the form.
			componBrabevexFrm.SchType = 1;
			componBrabevexFrm.SetComplInfo("2335", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Suprimentos.ControleMateriais.Relatorios.RptListagemMateriais",false);
			// The component calls back into the form to fill and to close, so those two handlers
			// carry the form's error handling.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

	/// <summary>
	/// The report component is prepared before the sort list is built. componOrdenacao is passed by
	/// ref, so the helper may replace the component instance held in the field.
	/// </summary>
	public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo){
		componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		// The codes "C","A","F","G" pair by position with the four captions, so reordering one
		// array without the other mislabels the sort order. The combo is Sorted, so the list shows
		// captions alphabetically, not in this order.
		PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref componOrdenacao, new object[]{"C","A","F","G"}, new object[]{"Código do Material","Descrição do Material","Fabricante","Descrição de Grupo de Materiais"});
		}

	/// <summary>
	/// Refresh is left entirely to the report component; the form keeps no data of its own to
	/// reload.
	/// </summary>
	public virtual void RefreshObjects(){
		componBrabevexFrm.RefreshObjects();
		}
		#endregion

	#region Accessing -------------------------------------------------
		public BrabevexReportForm FormCompon{
			get{return componBrabevexFrm;}
		}


		/// <summary>
		/// Hides the base property and casts it with as, so this returns null when the base thread
		/// is not the client context type. InitializeComponent reads Thread.Presentation.ImageList,
		/// so construction needs a client context.
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread{
			get{
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}

	private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptListagemMateriais));
		public System.Resources.ResourceManager Resources{
			get{return resources;}
		}
	#endregion
	#region Controls code ---------------------------------------------------
		/// <summary>
		/// Creates and positions every control, and every field must be assigned here before
		/// ConfigureComponentHandler reads it. Filter rows sit at y 12, 39, 76 and 113 inside the
		/// panel. The panel top at 122 plus its height of 146 gives 268, so the links at y 278 fall
		/// just below it.
		/// </summary>
		private void InitializeComponent() {
			new System.Resources.ResourceManager(typeof(RptListagemMateriais));
			//
			// RptListagemMateriais
			//
			this.Name = "RptListagemMateriais";
			this.Text = "Listagem de Materiais";
			components = new System.ComponentModel.Container();
			this.SuspendLayout();
			this.lblBrabevexFormLabel.Text = "Listagem de Materiais";
			this.brabevexTip.SetToolTip(this, "Listagem de materiais.");
			//
			// cpoBrabevexRoot
			//
			this.cpoBrabevexRoot = new Panel();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoBrabevexRoot.Location = new Point(10, 122);
			this.cpoBrabevexRoot.Size = new Size(793, 146);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
			//
			// lblOrdenacao
			//
			this.lblOrdenacao = new Label();
			this.lblOrdenacao.Name = "lblOrdenacao";
			this.lblOrdenacao.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblOrdenacao.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblOrdenacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblOrdenacao.Location = new Point(10, 12);
			this.lblOrdenacao.Size = new Size(131, 17);
			this.lblOrdenacao.TabIndex = 2;
			this.lblOrdenacao.Text = "Ordenação";
			this.lblOrdenacao.TabStop = false;
			this.lblOrdenacao.TextAlign = ContentAlignment.MiddleLeft;
			//
			// cpoOrdenacao
			//
			this.cpoOrdenacao = new ComboBox();
			this.cpoOrdenacao.Name = "cpoOrdenacao";
			this.cpoOrdenacao.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoOrdenacao.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoOrdenacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoOrdenacao.Location = new Point(151, 12);
			this.cpoOrdenacao.Size = new Size(234, 17);
			this.cpoOrdenacao.TabIndex = 3;
			this.cpoOrdenacao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoOrdenacao, "Ordenação");
			this.cpoOrdenacao.TabStop = true;
			this.cpoOrdenacao.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoOrdenacao.DropDownWidth = 121;
			this.cpoOrdenacao.MaxDropDownItems = 10;
			this.cpoOrdenacao.Sorted = true;
			//
			// lblGrupo
			//
			this.lblGrupo = new Label();
			this.lblGrupo.Name = "lblGrupo";
			this.lblGrupo.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblGrupo.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblGrupo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblGrupo.Location = new Point(10, 39);
			this.lblGrupo.Size = new Size(131, 17);
			this.lblGrupo.TabIndex = 4;
			this.lblGrupo.Text = "Grupo de Materiais";
			this.lblGrupo.TabStop = false;
			this.lblGrupo.TextAlign = ContentAlignment.MiddleLeft;
			//
			// cpoGrupo
			//
			this.cpoGrupo = new TextBox();
			this.cpoGrupo.Name = "cpoGrupo";
			this.cpoGrupo.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoGrupo.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoGrupo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoGrupo.Location = new Point(151, 39);
			this.cpoGrupo.Size = new Size(76, 17);
			this.cpoGrupo.TabIndex = 5;
			this.cpoGrupo.Text = "";
			this.brabevexTip.SetToolTip(this.cpoGrupo, "Grupo de Materiais");
			this.cpoGrupo.TabStop = true;
			this.cpoGrupo.MaxLength = 9;
			this.cpoGrupo.Multiline = false;
			this.cpoGrupo.WordWrap = false;
			this.cpoGrupo.TextAlign = HorizontalAlignment.Right;
			//
			// btnGrupo
			//
			this.btnGrupo = new Button();
			this.btnGrupo.Name = "btnGrupo";
			this.btnGrupo.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnGrupo.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnGrupo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnGrupo.Location = new Point(237, 39);
			this.btnGrupo.Size = new Size(22, 22);
			this.btnGrupo.TabIndex = 6;
			this.btnGrupo.Text = "";
			this.btnGrupo.TabStop = false;
			this.btnGrupo.Tag = "Grupo";
			this.btnGrupo.FlatStyle = FlatStyle.Standard;
			this.btnGrupo.ImageList = Thread.Presentation.ImageList;
			this.btnGrupo.ImageIndex = 12;
			this.btnGrupo.FlatStyle = FlatStyle.Standard;
			this.btnGrupo.BackColor = Color.Transparent;
			//
			// lblGrupoPF
			//
			this.lblGrupoPF = new Label();
			this.lblGrupoPF.Name = "lblGrupoPF";
			this.lblGrupoPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblGrupoPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblGrupoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblGrupoPF.Location = new Point(269, 39);
			this.lblGrupoPF.Size = new Size(494, 21);
			this.lblGrupoPF.TabIndex = 7;
			this.lblGrupoPF.Text = "";
			this.lblGrupoPF.TabStop = false;
			this.lblGrupoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblGrupoPF.BorderStyle = BorderStyle.Fixed3D;
			//
			// cpoForaDeUso
			//
			this.cpoForaDeUso = new CheckBox();
			this.cpoForaDeUso.Name = "cpoForaDeUso";
			this.cpoForaDeUso.BackColor = Color.FromArgb(255, 245, 245, 245);
			this.cpoForaDeUso.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoForaDeUso.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoForaDeUso.Location = new Point(10, 76);
			this.cpoForaDeUso.Size = new Size(248, 17);
			this.cpoForaDeUso.TabIndex = 8;
			this.cpoForaDeUso.Text = "Não Exibir Material Fora De Uso";
			this.brabevexTip.SetToolTip(this.cpoForaDeUso, "Não Exibir Material Fora De Uso");
			this.cpoForaDeUso.TabStop = true;
			this.cpoForaDeUso.Checked = false;
			this.cpoForaDeUso.FlatStyle = FlatStyle.Popup;
			this.cpoForaDeUso.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoForaDeUso.TextAlign = ContentAlignment.MiddleLeft;
			//
			// cpoDescontinuado
			//
			this.cpoDescontinuado = new CheckBox();
			this.cpoDescontinuado.Name = "cpoDescontinuado";
			this.cpoDescontinuado.BackColor = Color.FromArgb(255, 245, 245, 245);
			this.cpoDescontinuado.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoDescontinuado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoDescontinuado.Location = new Point(268, 76);
			this.cpoDescontinuado.Size = new Size(261, 17);
			this.cpoDescontinuado.TabIndex = 9;
			this.cpoDescontinuado.Text = "Não Exibir Material Descontinuado";
			this.brabevexTip.SetToolTip(this.cpoDescontinuado, "Não Exibir Material Descontinuado");
			this.cpoDescontinuado.TabStop = true;
			this.cpoDescontinuado.Checked = false;
			this.cpoDescontinuado.FlatStyle = FlatStyle.Popup;
			this.cpoDescontinuado.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoDescontinuado.TextAlign = ContentAlignment.MiddleLeft;
			//
			// cpoApenasMateriaisInteresse
			//
			this.cpoApenasMateriaisInteresse = new CheckBox();
			this.cpoApenasMateriaisInteresse.Name = "cpoApenasMateriaisInteresse";
			this.cpoApenasMateriaisInteresse.BackColor = Color.FromArgb(255, 245, 245, 245);
			this.cpoApenasMateriaisInteresse.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.cpoApenasMateriaisInteresse.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cpoApenasMateriaisInteresse.Location = new Point(10, 113);
			this.cpoApenasMateriaisInteresse.Size = new Size(357, 17);
			this.cpoApenasMateriaisInteresse.TabIndex = 10;
			this.cpoApenasMateriaisInteresse.Text = "Listar Apenas Materiais de Interesse da Empresa";
			this.brabevexTip.SetToolTip(this.cpoApenasMateriaisInteresse, "Listar Apenas Materiais de Interesse da Empresa");
			this.cpoApenasMateriaisInteresse.TabStop = true;
			this.cpoApenasMateriaisInteresse.Checked = false;
			this.cpoApenasMateriaisInteresse.FlatStyle = FlatStyle.Popup;
			this.cpoApenasMateriaisInteresse.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoApenasMateriaisInteresse.TextAlign = ContentAlignment.MiddleLeft;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblOrdenacao , this.cpoOrdenacao , this.lblGrupo , this.cpoGrupo , this.btnGrupo , this.lblGrupoPF , 
				this.cpoForaDeUso , this.cpoDescontinuado , this.cpoApenasMateriaisInteresse});
			//
			// btnBrabevexClearCtrls
			//
			this.btnBrabevexClearCtrls = new LinkLabel();
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnBrabevexClearCtrls.Location = new Point(450, 278);
			this.btnBrabevexClearCtrls.Size = new Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 11;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = LinkBehavior.HoverUnderline;
			//
			// btnBrabevexVisualize
			//
			this.btnBrabevexVisualize = new LinkLabel();
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexVisualize.ForeColor = Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexVisualize.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnBrabevexVisualize.Location = new Point(550, 278);
			this.btnBrabevexVisualize.Size = new Size(82, 30);
			this.btnBrabevexVisualize.TabIndex = 12;
			this.btnBrabevexVisualize.Text = "Visualize ";
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
			this.btnBrabevexVisualize.TabStop = true;
			this.btnBrabevexVisualize.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = LinkBehavior.HoverUnderline;
			//
			// btnBrabevexPrint
			//
			this.btnBrabevexPrint = new LinkLabel();
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexPrint.ForeColor = Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexPrint.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnBrabevexPrint.Location = new Point(656, 278);
			this.btnBrabevexPrint.Size = new Size(69, 30);
			this.btnBrabevexPrint.TabIndex = 13;
			this.btnBrabevexPrint.Text = "Print   ";
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
			this.btnBrabevexPrint.TabStop = true;
			this.btnBrabevexPrint.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = LinkBehavior.HoverUnderline;
			//
			// btnBrabevexRptSave
			//
			this.btnBrabevexRptSave = new LinkLabel();
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexRptSave.ForeColor = Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexRptSave.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnBrabevexRptSave.Location = new Point(749, 278);
			this.btnBrabevexRptSave.Size = new Size(55, 30);
			this.btnBrabevexRptSave.TabIndex = 14;
			this.btnBrabevexRptSave.Text = "Save  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
			this.btnBrabevexRptSave.TabStop = true;
			this.btnBrabevexRptSave.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = LinkBehavior.HoverUnderline;
			//
			// RptListagemMateriais
			//
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot , this.btnBrabevexClearCtrls , this.btnBrabevexVisualize , this.btnBrabevexPrint , this.btnBrabevexRptSave});
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion
		#region Event handlers --------------------------------------------------
		/// <summary>
		/// Runs the three close steps in order, and ClosePos is reached only if ClosePre and Close
		/// both return without throwing.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e){
			// These initial values are only placeholders, because ClosePre must assign both out
			// parameters before returning.
			DialogResult dlgResult = default(DialogResult);
			bool closeForm = default(bool);
			try{
				// ClosePre decides the dialog result and whether the form really closes; both are
				// passed by reference so Close acts on what ClosePre returned.
				componBrabevexFrm.ClosePre(out dlgResult, out closeForm);
				componBrabevexFrm.Close(dlgResult, closeForm);
				componBrabevexFrm.ClosePos();
			}catch (System.Exception ex){
				// Only raises a new exception when none is pending, so a failure already recorded
				// by the framework keeps its own number and message instead of being replaced by
				// code 36.
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0){
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				// The exception display is shown in both cases, whether the error was raised just
				// above or was already pending.
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Default value is the string "false", not a bool, and is what the check box shows when
		/// the form is cleared.
		/// </summary>
		private object cpoApenasMateriaisInteresse_GetDValue(){
			return "false";
		}
		/// <summary>
		/// Each GotFocus handler only forwards to its component, and the same holds for the other
		/// inputs below.
		/// </summary>
		public void cpoApenasMateriaisInteresse_GotFocus(object sender, System.EventArgs e){
			componApenasMateriaisInteresse.GotFocus(sender, e);
		}
		/// <summary>
		/// Any exception from Validate cancels the event, which keeps focus on the check box until
		/// a valid value is given; the exception itself is not reported here.
		/// </summary>
		public void cpoApenasMateriaisInteresse_Validating(object sender, System.ComponentModel.CancelEventArgs e){
			try{
				// Validation receives the bool Checked state, while the default handler supplies a
				// string.
				componApenasMateriaisInteresse.Validate(cpoApenasMateriaisInteresse.Checked);
			}catch{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Returns the same string default as the other two check boxes.
		/// </summary>
		private object cpoDescontinuado_GetDValue(){
			return "false";
		}
		public void cpoDescontinuado_GotFocus(object sender, System.EventArgs e){
			componDescontinuado.GotFocus(sender, e);
		}
		public void cpoDescontinuado_Validating(object sender, System.ComponentModel.CancelEventArgs e){
			try{
				// On failure the Validating event is cancelled, as for the other check boxes, so
				// focus stays on this one.
				componDescontinuado.Validate(cpoDescontinuado.Checked);
			}catch{
				e.Cancel = true;
			}
		}
		private object cpoForaDeUso_GetDValue(){
			return "false";
		}
		public void cpoForaDeUso_GotFocus(object sender, System.EventArgs e){
			componForaDeUso.GotFocus(sender, e);
		}
		public void cpoForaDeUso_Validating(object sender, System.ComponentModel.CancelEventArgs e){
			try{
				// On failure the Validating event is cancelled in the same way as for the other
				// inputs.
				componForaDeUso.Validate(cpoForaDeUso.Checked);
			}catch{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Focus entry is passed to the group component, which also owns the search button and the
		/// description label.
		/// </summary>
		public void cpoGrupo_GotFocus(object sender, System.EventArgs e){
			componGrupo.GotFocus(sender, e);
		}
		/// <summary>
		/// The raw text is validated, so an empty box is passed as an empty string; since Required
		/// is false the group filter may stay blank.
		/// </summary>
		public void cpoGrupo_Validating(object sender, System.ComponentModel.CancelEventArgs e){
			try{
				// The text box is limited to 9 characters by MaxLength, so at most 9 characters
				// reach validation.
				componGrupo.Validate(cpoGrupo.Text);
			}catch{
				e.Cancel = true;
			}
		}
		public void cpoOrdenacao_GotFocus(object sender, System.EventArgs e){
			componOrdenacao.GotFocus(sender, e);
		}
		/// <summary>
		/// Validates the displayed caption text of the combo, not the code behind it.
		/// </summary>
		public void cpoOrdenacao_Validating(object sender, System.ComponentModel.CancelEventArgs e){
			try{
				// A DropDownList combo shows only list captions, so this text is one of the four
				// captions or empty before a choice is made.
				componOrdenacao.Validate(cpoOrdenacao.Text);
			}catch{
				e.Cancel = true;
			}
		}
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e){}


		/// <summary>
		/// Fill runs in three fixed steps, pre, fill and post; an exception in any step skips the
		/// remaining steps and is shown to the user rather than propagated.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing){
			// refreshing is passed unchanged to all three steps.
			try{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}catch (System.Exception ex){
				// Uses the same pending-error check as btnBrabevexClose_Click: a new Unexpected
				// error is raised only when Number is 0.
				if (((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Number == 0){
					((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				// The exception is shown in every failure case, so brabevexObject_Fill never
				// rethrows to the report component.
				Thread.Presentation.ShowException();
			}
		}
		#endregion
	}
}
