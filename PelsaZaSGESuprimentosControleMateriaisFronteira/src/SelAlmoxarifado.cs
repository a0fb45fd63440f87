/*
 * Shows a Windows Forms search window for almoxarifado records. It has a filter panel with code,
 * description, two check boxes and a stock-type combo, and a list view for the results. Each input
 * control is paired with a Brabevex component that validates it, and each grid column has a column
 * component; all of them hang off one BrabevexSearchForm held in componBrabevexFrm. The
 * constructor builds the controls first, then ConfigureComponentHandler binds components to them
 * and registers this form's methods as callbacks on the grid and the search form. Those callbacks
 * each run a Pre, main and Pos step on a component and send any failure to the thread's exception
 * display.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Security;
using Brabevex.Event;
using Brabevex.Collections;
using Brabevex.Presentation;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Entidade;
using Brabevex.Client;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira {
	/// <summary>
	/// Formulário Almoxarifado
	/// </summary>

		public class SelAlmoxarifado : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet {
		/// <summary>
		/// Hides the inherited FORM_VERSION with this form's own value, which
		/// ConfigureComponentHandler passes to componBrabevexFrm.SetComplInfo together with the
		/// form and entity names.
		/// </summary>
		new string FORM_VERSION ="6fbaaef4-c373-459a-b802-fdb8dcbab002";
		/// <summary>
		/// Sub-componentes do formulário:
		/// </summary>

		#region Sub-componentes do formulário.
		private BrabevexNum componAutoId;
		/// <summary>
		/// Filter-side components: each one reads or validates a value in a panel control and is
		/// bound to the entity field of the same Name.
		/// </summary>
		private BrabevexText componCodigo;
		private BrabevexText componDescricao;
		private BrabevexUserObject componEmpresaAlmoxarifado;
		private BrabevexBoolean componControleEstoque;
		private BrabevexBoolean componControlePostergado;
		private BrabevexAppObject componTipoEstoque;
		/// <summary>
		/// Grid-side column components, one for each filter component. Their Container is
		/// componDgBrabevexObjs rather than the search form, so they describe list view columns
		/// rather than input controls.
		/// </summary>
		private BrabevexNumColumn componDgBrabevexObjsAutoId;
		private BrabevexTextColumn componDgBrabevexObjsCodigo;
		private BrabevexTextColumn componDgBrabevexObjsDescricao;
		private BrabevexUserObjectColumn componDgBrabevexObjsEmpresaAlmoxarifado;
		private BrabevexBooleanColumn componDgBrabevexObjsControleEstoque;
		private BrabevexBooleanColumn componDgBrabevexObjsControlePostergado;
		private BrabevexAppObjectColumn componDgBrabevexObjsTipoEstoque;
		/// <summary>
		/// Grid component that drives the dgBrabevexObjs list view through the Fill, MountColumns
		/// and MountRow callbacks below.
		/// </summary>
		private BrabevexGrid componDgBrabevexObjs;
		/// <summary>
		/// Central search component. It is created in the constructor and released and set to null
		/// in Dispose(), so FormCompon returns null after disposal.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm componBrabevexFrm;
		#endregion

		/// <summary>
		/// Designer container; Dispose(bool) disposes it only when disposing is true and it is not
		/// null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;
		private System.Windows.Forms.CheckBox cpoControleEstoque;
		private System.Windows.Forms.CheckBox cpoControlePostergado;
		private System.Windows.Forms.Label lblTipoEstoque;
		private System.Windows.Forms.ComboBox cpoTipoEstoque;
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		/// <summary>
		/// The visible results list. It is a plain ListView, which is why componDgBrabevexObjs is
		/// set to GRID_TYPE.LISTVIEW.
		/// </summary>
		private System.Windows.Forms.ListView dgBrabevexObjs;
		/// <summary>
		/// Resource manager for this form's type, exposed through the Resources property.
		/// InitializeComponent creates a separate local one for its own use.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelAlmoxarifado));

		/// <summary>
		/// componBrabevexFrm must exist before ConfigureComponentHandler runs, because every component
		/// there takes it as Container. InitializeComponent must also run first, because
		/// ConfigureComponentHandler passes the label and input controls that it creates, and
		/// before that they are still null.
		/// </summary>
		public SelAlmoxarifado(BrabevexThreadContext thread) : base(thread) {
			componBrabevexFrm=new BrabevexSearchForm(Thread);
			InitializeComponent();
			// The form size comes from the thread's presentation settings, because
			// InitializeComponent does not set the form's Size. SetSkin then runs after the
			// controls exist so the skin can reach them.
			this.Size = new Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// componBrabevexFrm is set to null after it is disposed, so a second call skips it and only
		/// reaches base.Dispose.
		/// </summary>
		public override void Dispose() {
			if(componBrabevexFrm!=null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm=null;
			}
			base.Dispose();
		}
		
		/// <summary>
		/// Binds each Brabevex component to its Windows Forms control and to the grid. Each
		/// Name/SourceName pair must match the field it reads or writes on the entity.
		/// </summary>
		private void ConfigureComponentHandler() {
			// Every component is created before any is configured, because later steps point at
			// each other. For example, each grid column sets Container to componDgBrabevexObjs,
			// which must already exist.
			this.componAutoId=new BrabevexNum();
			this.componCodigo=new BrabevexText();
			this.componDescricao=new BrabevexText();
			this.componEmpresaAlmoxarifado=new BrabevexUserObject();
			this.componControleEstoque=new BrabevexBoolean();
			this.componControlePostergado=new BrabevexBoolean();
			this.componTipoEstoque=new BrabevexAppObject();
			this.componDgBrabevexObjsAutoId=new BrabevexNumColumn();
			this.componDgBrabevexObjsCodigo=new BrabevexTextColumn();
			this.componDgBrabevexObjsDescricao=new BrabevexTextColumn();
			this.componDgBrabevexObjsEmpresaAlmoxarifado=new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsControleEstoque=new BrabevexBooleanColumn();
			this.componDgBrabevexObjsControlePostergado=new BrabevexBooleanColumn();
			this.componDgBrabevexObjsTipoEstoque=new BrabevexAppObjectColumn();
			this.componDgBrabevexObjs=new BrabevexGrid();
			// 
			// componAutoId
			// 
			componAutoId.Name="AutoId";
			componAutoId.SourceName="AutoId";
			// AutoId has no label or input control and is hidden, so it only carries the
			// identifier between the entity and the search form.
			componAutoId.Container=componBrabevexFrm;
			componAutoId.Required= false;
			componAutoId.Visible= false;

			// 
			// componCodigo
			// 
			componCodigo.Name="Codigo";
			componCodigo.SourceName="Codigo";
			componCodigo.Container=componBrabevexFrm;
			// The label is linked so the component can manage it alongside the text box. Control
			// events reach the component only through the ValidatingHandler and GotFocusHandler
			// delegates set below.
			componCodigo.LabelControl= lblCodigo;
			componCodigo.EKControl=cpoCodigo;
			componCodigo.ValidatingHandler=new System.ComponentModel.CancelEventHandler(cpoCodigo_Validating);
			componCodigo.GotFocusHandler=new System.EventHandler(this.cpoCodigo_GotFocus);
			componCodigo.Required= false;
			// cpoCodigo.MaxLength is 10 and the Codigo grid column has DataLength 10. Keep all
			// three in step if the field width changes.
			componCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// 
			// componDescricao
			// 
			componDescricao.Name="Descricao";
			componDescricao.SourceName="Descricao";
			componDescricao.Container=componBrabevexFrm;
			componDescricao.LabelControl= lblDescricao;
			componDescricao.EKControl=cpoDescricao;
			componDescricao.ValidatingHandler=new System.ComponentModel.CancelEventHandler(cpoDescricao_Validating);
			componDescricao.GotFocusHandler=new System.EventHandler(this.cpoDescricao_GotFocus);
			componDescricao.Required= false;
			// cpoDescricao.MaxLength and the Descricao column DataLength are both 40, matching
			// this provider entry.
			componDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,40","");
			// 
			// componEmpresaAlmoxarifado
			// 
			componEmpresaAlmoxarifado.Name="EmpresaAlmoxarifado";
			componEmpresaAlmoxarifado.SourceName="EmpresaAlmoxarifado";
			componEmpresaAlmoxarifado.Container=componBrabevexFrm;
			componEmpresaAlmoxarifado.Required= false;
			// Hidden and with no input control, so the user never types the company. Its value
			// comes from the DValueHandler, which reads the session's current company.
			componEmpresaAlmoxarifado.Visible= false;
			componEmpresaAlmoxarifado.DValueHandler=new BrabevexEditableComponent.GetDValueHandler(cpoEmpresaAlmoxarifado_GetDValue);
			// The server provider names the Empresa entity type, so the value is treated as a
			// reference to that entity rather than as a primitive.
			componEmpresaAlmoxarifado.ServerProvider=new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empresa","","");

			// 
			// componControleEstoque
			// 
			componControleEstoque.Name="ControleEstoque";
			componControleEstoque.SourceName="ControleEstoque";
			componControleEstoque.Container=componBrabevexFrm;
			// No LabelControl is set, because a check box shows its own caption through its Text.
			componControleEstoque.EKControl=cpoControleEstoque;
			componControleEstoque.ValidatingHandler=new System.ComponentModel.CancelEventHandler(cpoControleEstoque_Validating);
			componControleEstoque.GotFocusHandler=new System.EventHandler(this.cpoControleEstoque_GotFocus);
			componControleEstoque.Required= false;
			// 
			// componControlePostergado
			// 
			componControlePostergado.Name="ControlePostergado";
			componControlePostergado.SourceName="ControlePostergado";
			componControlePostergado.Container=componBrabevexFrm;
			componControlePostergado.EKControl=cpoControlePostergado;
			componControlePostergado.ValidatingHandler=new System.ComponentModel.CancelEventHandler(cpoControlePostergado_Validating);
			componControlePostergado.GotFocusHandler=new System.EventHandler(this.cpoControlePostergado_GotFocus);
			componControlePostergado.Required= false;
			// 
			// componTipoEstoque
			// 
			componTipoEstoque.Name="TipoEstoque";
			componTipoEstoque.SourceName="TipoEstoque";
			componTipoEstoque.Container=componBrabevexFrm;
			componTipoEstoque.LabelControl= lblTipoEstoque;
			componTipoEstoque.EKControl=cpoTipoEstoque;
			componTipoEstoque.ValidatingHandler=new System.ComponentModel.CancelEventHandler(cpoTipoEstoque_Validating);
			componTipoEstoque.GotFocusHandler=new System.EventHandler(this.cpoTipoEstoque_GotFocus);
			componTipoEstoque.Required= false;
			// The combo's text goes through a client primitive provider, and the server provider
			// maps it to the IndicadorTipoEstoque enumeration. The grid column uses the same pair
			// so filter and list agree.
			componTipoEstoque.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
			componTipoEstoque.ServerProvider=new Brabevex.Reflection.BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","IndicadorTipoEstoque","","");
			// 
			// componDgBrabevexObjsAutoId
			// 
			componDgBrabevexObjsAutoId.Name="AutoId";
			componDgBrabevexObjsAutoId.SourceName="AutoId";
			// Label becomes the list view column header. DataLength 9 and PfLength 14 size this
			// hidden column.
			componDgBrabevexObjsAutoId.Container= componDgBrabevexObjs;
			componDgBrabevexObjsAutoId.Label="Id. Automático";
			componDgBrabevexObjsAutoId.DataAlign=BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsAutoId.DataLength=9;
			componDgBrabevexObjsAutoId.PfLength=14;
			componDgBrabevexObjsAutoId.PfType=0;
			componDgBrabevexObjsAutoId.Required= false;
			componDgBrabevexObjsAutoId.Visible= false;

			// 
			// componDgBrabevexObjsCodigo
			// 
			componDgBrabevexObjsCodigo.Name="Codigo";
			componDgBrabevexObjsCodigo.SourceName="Codigo";
			componDgBrabevexObjsCodigo.Container= componDgBrabevexObjs;
			// Header text matches lblCodigo.Text in InitializeComponent. Change both together so
			// the filter and the list read the same.
			componDgBrabevexObjsCodigo.Label="Código";
			componDgBrabevexObjsCodigo.DataAlign=BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsCodigo.DataLength=10;
			componDgBrabevexObjsCodigo.PfLength=10;
			componDgBrabevexObjsCodigo.PfType=0;
			componDgBrabevexObjsCodigo.Required= false;
			componDgBrabevexObjsCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			// 
			// componDgBrabevexObjsDescricao
			// 
			componDgBrabevexObjsDescricao.Name="Descricao";
			componDgBrabevexObjsDescricao.SourceName="Descricao";
			componDgBrabevexObjsDescricao.Container= componDgBrabevexObjs;
			componDgBrabevexObjsDescricao.Label="Descrição";
			componDgBrabevexObjsDescricao.DataAlign=BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsDescricao.DataLength=40;
			componDgBrabevexObjsDescricao.PfLength=40;
			componDgBrabevexObjsDescricao.PfType=0;
			componDgBrabevexObjsDescricao.Required= false;
			componDgBrabevexObjsDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","V,40","");
			// 
			// componDgBrabevexObjsEmpresaAlmoxarifado
			// 
			componDgBrabevexObjsEmpresaAlmoxarifado.Name="EmpresaAlmoxarifado";
			componDgBrabevexObjsEmpresaAlmoxarifado.SourceName="EmpresaAlmoxarifado";
			componDgBrabevexObjsEmpresaAlmoxarifado.Container= componDgBrabevexObjs;
			componDgBrabevexObjsEmpresaAlmoxarifado.Label="Empresa";
			componDgBrabevexObjsEmpresaAlmoxarifado.DataAlign=BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsEmpresaAlmoxarifado.DataLength=9;
			componDgBrabevexObjsEmpresaAlmoxarifado.PfLength=32;
			// This column is the only one with PfType 1. All the other columns use 0.
			componDgBrabevexObjsEmpresaAlmoxarifado.PfType=1;
			componDgBrabevexObjsEmpresaAlmoxarifado.Required= false;
			// Hidden like its filter counterpart, since every row belongs to the session company
			// supplied by the default-value handler.
			componDgBrabevexObjsEmpresaAlmoxarifado.Visible= false;
			componDgBrabevexObjsEmpresaAlmoxarifado.ServerProvider=new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empresa","","");

			// 
			// componDgBrabevexObjsControleEstoque
			// 
			componDgBrabevexObjsControleEstoque.Name="ControleEstoque";
			componDgBrabevexObjsControleEstoque.SourceName="ControleEstoque";
			componDgBrabevexObjsControleEstoque.Container= componDgBrabevexObjs;
			componDgBrabevexObjsControleEstoque.Label="Controle de Estoque";
			// The two boolean columns are centered with DataLength 1. PfLength 19 and 30 are the
			// lengths of their header texts.
			componDgBrabevexObjsControleEstoque.DataAlign=BrabevexEditableComponent.DATA_ALIGN.MIDDLE;
			componDgBrabevexObjsControleEstoque.DataLength=1;
			componDgBrabevexObjsControleEstoque.PfLength=19;
			componDgBrabevexObjsControleEstoque.PfType=0;
			componDgBrabevexObjsControleEstoque.Required= false;

			// 
			// componDgBrabevexObjsControlePostergado
			// 
			componDgBrabevexObjsControlePostergado.Name="ControlePostergado";
			componDgBrabevexObjsControlePostergado.SourceName="ControlePostergado";
			componDgBrabevexObjsControlePostergado.Container= componDgBrabevexObjs;
			componDgBrabevexObjsControlePostergado.Label="Controle de Estoque Postergado";
			componDgBrabevexObjsControlePostergado.DataAlign=BrabevexEditableComponent.DATA_ALIGN.MIDDLE;
			componDgBrabevexObjsControlePostergado.DataLength=1;
			componDgBrabevexObjsControlePostergado.PfLength=30;
			componDgBrabevexObjsControlePostergado.PfType=0;
			componDgBrabevexObjsControlePostergado.Required= false;

			// 
			// componDgBrabevexObjsTipoEstoque
			// 
			componDgBrabevexObjsTipoEstoque.Name="TipoEstoque";
			componDgBrabevexObjsTipoEstoque.SourceName="TipoEstoque";
			componDgBrabevexObjsTipoEstoque.Container= componDgBrabevexObjs;
			componDgBrabevexObjsTipoEstoque.Label="Tipo de Estoque";
			componDgBrabevexObjsTipoEstoque.DataAlign=BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsTipoEstoque.DataLength=1;
			componDgBrabevexObjsTipoEstoque.PfLength=48;
			componDgBrabevexObjsTipoEstoque.PfType=0;
			componDgBrabevexObjsTipoEstoque.Required= false;
			componDgBrabevexObjsTipoEstoque.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","f,1","");
			// Same providers as componTipoEstoque, so list rows are shown with the same
			// enumeration as the combo.
			componDgBrabevexObjsTipoEstoque.ServerProvider=new Brabevex.Reflection.BrabevexProviderInfo("","e-Enumeracoes","PelsaZa.SGE.Enumeracoes","IndicadorTipoEstoque","","");

			// 
			// componDgBrabevexObjs
			// 
			componDgBrabevexObjs.Name="Almoxarifado";
			componDgBrabevexObjs.ObjectName="BrabevexObjs";
			componDgBrabevexObjs.Container=componBrabevexFrm;
			componDgBrabevexObjs.LabelControl=null;
			componDgBrabevexObjs.GridControl= dgBrabevexObjs;
			componDgBrabevexObjs.GridType=BrabevexGrid.GRID_TYPE.LISTVIEW;
			// Expanding a row opens the FrmAlmoxarifado form named here. The filter definition
			// below matches on AutoId with "=", and its value is given as null at this point.
			componDgBrabevexObjs.ExpandProvider=new Brabevex.Reflection.BrabevexProviderInfo("","FrmAlmoxarifado","PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira","FrmAlmoxarifado","","frm:1056"," ");
			componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId","","=",BrabevexFilterDef.VALUE_TYPE.OBJECT,null);
			// These callbacks route the grid's new, edit, delete, expand, select and fill events
			// back to the dgBrabevexObjs_* methods of this form.
			componDgBrabevexObjs.NewHandler=new System.EventHandler(this.dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.EditHandler=new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
			componDgBrabevexObjs.DeleteHandler=new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
			componDgBrabevexObjs.ExpandHandler=new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
			componDgBrabevexObjs.SelectHandler=new System.EventHandler(this.dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.MountColumnsHandler=new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler=new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler=new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);

			// 
			// componBrabevexFrm
			// 
			this.componBrabevexFrm.Form=this;
			// Links the search form to its grid and to the Recover and Clear buttons, so the
			// framework handles those buttons. The empty btnBrabevex*_Click methods are not
			// registered anywhere.
			this.componBrabevexFrm.GridCompon=componDgBrabevexObjs;
			this.componBrabevexFrm.RecoverControl=this.btnBrabevexRecover;
			this.componBrabevexFrm.ClearComponsControl=this.btnBrabevexClearCtrls;
			// BrabevexSelLblCtrl is inherited from the base form and receives the selection
			// caption.
			this.componBrabevexFrm.SelectionLblControl=this.BrabevexSelLblCtrl;
			// Registers the form's version, display name and the full name of the entity type it
			// searches.
			componBrabevexFrm.SetComplInfo("1057",FORM_VERSION,"Almoxarifado","PelsaZa.SGE.Entidade.Almoxarifado",false);
			componBrabevexFrm.FillHandler=new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			// Closing goes through btnBrabevexClose_Click, so the three-step close sequence runs
			// on every close routed by the component.
			componBrabevexFrm.CloseHandler=new System.EventHandler(this.btnBrabevexClose_Click);
}

		#region Métodos públicos
		/// <summary>
		/// Prepara o formulário para execução.
		/// </summary>
		/// <param name="activationInfo">As informações para ativação do formulário.</param>
		/// <param name="returnedInfo">As informações retornadas pelo formulário.</param>

		public virtual void Prepare(BrabevexActivationInfo activationInfo,Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container,BrabevexReturnedInfo returnedInfo) {
			// Must run after construction and before the form is shown. It hands activation, the
			// parent container and the object for returned values to the search component.
			componBrabevexFrm.Prepare(activationInfo,container,returnedInfo);
		}
		/// <summary>
		/// Atualiza os dados do form, recarregando-os.
		/// </summary>

		public virtual void RefreshObjects() {
			// Reloads through the search component, which calls back into brabevexObject_Fill and
			// the grid Fill handler.
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Determina o formulário correspondente a esse objeto de interface.
		/// </summary>

		public Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm FormCompon {
			get {
				return componBrabevexFrm;
			}
		}

		/// <summary>
		/// Obtém o gerenciador de recursos e preferências do cliente para essa thread.
		/// </summary>

		public BrabevexThreadContext Thread {  
			// The "as" cast gives null if the base thread is not a BrabevexThreadContext, and then
			// every Thread.Exception or Thread.Session access below would throw.
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// O gerenciador de recursos para esse formulário.
		/// </summary>

		public System.Resources.ResourceManager Resources {
			// The manager created by the field initializer, bound to the SelAlmoxarifado type.
			get { return resources; }
		}
		#endregion
		#region Métodos do usuários.

		public  void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e) {
		}
		/// <summary>
		/// Closing is split into three calls. ClosePre yields the dialog result and a cancel flag,
		/// Close acts on both, and ClosePos runs afterward.
		/// </summary>
		public  void btnBrabevexClose_Click(object sender, System.EventArgs e) {
			try {
				DialogResult result;
				bool cancel;
				componBrabevexFrm.ClosePre(out result,out cancel);
				componBrabevexFrm.Close(result,cancel);
				componBrabevexFrm.ClosePos();
			} catch (Exception exc) {
				// A Number of zero means no error is recorded yet, so a generic Unexpected error
				// is raised from the caught exception. A nonzero Number keeps the more specific
				// error raised earlier. Either way ShowException then displays it, and the
				// exception does not propagate.
				if(Thread.Exception.Number==0) {
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exc.Message,exc);
				}
				Thread.Presentation.ShowException();
			}
		}

		public  void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
		}
		public  void btnBrabevexRecover_Click(object sender, System.EventArgs e) {
		}
		public  void cpoCodigo_GotFocus(object sender, System.EventArgs e) {
			// Forwards focus to the component so it can react to the field becoming active.
			componCodigo.GotFocus(sender,e);
		}
		public  void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// Any exception from Validate, whatever its kind, sets e.Cancel. In Windows Forms that
			// keeps focus in the text box until the value passes, and the exception itself is
			// discarded here.
			try {
				componCodigo.Validate(cpoCodigo.Text);
			} catch {
				e.Cancel=true;
			}
		}
		public  void cpoControleEstoque_GotFocus(object sender, System.EventArgs e) {
			componControleEstoque.GotFocus(sender,e);
		}
		public  void cpoControleEstoque_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The check box passes its bool Checked state instead of text.
				componControleEstoque.Validate(cpoControleEstoque.Checked);
			} catch {
				e.Cancel=true;
			}
		}
		public  void cpoControlePostergado_GotFocus(object sender, System.EventArgs e) {
			componControlePostergado.GotFocus(sender,e);
		}
		public  void cpoControlePostergado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// Same pattern as ControleEstoque: an exception from Validate cancels the event
				// and keeps focus on the check box.
				componControlePostergado.Validate(cpoControlePostergado.Checked);
			} catch {
				e.Cancel=true;
			}
		}
		public  void cpoDescricao_GotFocus(object sender, System.EventArgs e) {
			componDescricao.GotFocus(sender,e);
		}
		public  void cpoDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// Validates the raw text; the box already caps input at 40 characters through
				// MaxLength.
				componDescricao.Validate(cpoDescricao.Text);
			} catch {
				e.Cancel=true;
			}
		}
		private  object cpoEmpresaAlmoxarifado_GetDValue() {
			// Throws InvalidCastException if the session's CustomValue is not a Hashtable, and
			// NullReferenceException if it is null. A missing "EmpresaCorrente" key returns null,
			// so the default value becomes null.
			Hashtable  varSessao = (Hashtable)Thread.Session.CustomValue;

			object varGetDValue = varSessao["EmpresaCorrente"];

			return(varGetDValue);
		}

		public  void cpoTipoEstoque_GotFocus(object sender, System.EventArgs e) {
			componTipoEstoque.GotFocus(sender,e);
		}
		public  void cpoTipoEstoque_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// Validates the combo's displayed Text rather than SelectedItem. With DropDownList
				// style that text is always one of the listed items or empty.
				componTipoEstoque.Validate(cpoTipoEstoque.Text);
			} catch {
				e.Cancel=true;
			}
		}

		#endregion

		#region Métodos de controle

		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows) {
			try {
				// FillPre supplies the color that Fill uses to draw rows. hasModifiedRows is
				// passed by reference so the caller learns whether any row changed.
				componDgBrabevexObjs.FillPre(refreshing, out System.Drawing.Color gridMountColor);
				componDgBrabevexObjs.Fill(refreshing, gridMountColor, ref hasModifiedRows);
				componDgBrabevexObjs.FillPos(refreshing);
			} catch (Exception exc) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// hasAppCols is passed through by reference, so the grid component can report back to its
		/// caller.
		/// </summary>
		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols) {
			try {
				componDgBrabevexObjs.MountColumnsPre();
				componDgBrabevexObjs.MountColumns(ref hasAppCols);
				componDgBrabevexObjs.MountColumnsPos();
			} catch (Exception exc) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Returns null if any step throws, so the caller gets no item for that row after the error
		/// has been shown.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
			System.Windows.Forms.ListViewItem vrItem = null;
			try {
				// MountRowPre yields the event type and custom values that MountRow needs;
				// modified is updated by reference.
				componDgBrabevexObjs.MountRowPre(objRow, out TELOSOBJECT_EVENT_TYPE eventType, out BrabevexHashTable customValues, ref modified);
				vrItem = componDgBrabevexObjs.MountRow(objRow, eventType, customValues, rowIndex);
				componDgBrabevexObjs.MountRowPos(vrItem);
			} catch (Exception exc) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			return vrItem;
		}

		public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e) {
			try {
				componDgBrabevexObjs.DeleteObjectPre();
				// DeleteObject returns the number of selected rows it handled, and DeleteObjectPos
				// receives that count.
				int nselectedRows = componDgBrabevexObjs.DeleteObject();
				componDgBrabevexObjs.DeleteObjectPos(nselectedRows);
			} catch (Exception exc) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgBrabevexObjs_Edit_Click(object sender, EventArgs e) {
			try {
				componDgBrabevexObjs.EditObjectPre();
				// When the activation asks for expand on double click, editing does not open an
				// editor. It returns the selected object to the caller tagged as EDITED.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.EDITED);
				} else {
					componDgBrabevexObjs.EditObject();
				}
				componDgBrabevexObjs.EditObjectPos();
			} catch (Exception exc) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgBrabevexObjs_Expand_Click(object sender, EventArgs e) {
			// The wait cursor is set outside the try, and the finally restores the default cursor
			// even when an error has been shown.
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			try {
				try {
					componDgBrabevexObjs.ExpandObjectPre();
					if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
						// As in Edit and New, a selection activation returns the result instead of
						// opening the FrmAlmoxarifado form.
						componDgBrabevexObjs.ReturnResult();
					} else {
						componDgBrabevexObjs.ExpandObject();
					}
					componDgBrabevexObjs.ExpandObjectPos();
				} catch (Exception exc) {
					if (Thread.Exception.Number == 0) {
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
					}
					Thread.Presentation.ShowException();
				}
			} finally {
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		public void dgBrabevexObjs_New_Click(object sender, EventArgs e) {
			try {
				componDgBrabevexObjs.CreateNewObjectPre();
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
					// In selection mode a new object is reported to the caller as CREATED instead
					// of being created here.
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.CREATED);
				} else {
					componDgBrabevexObjs.CreateNewObject();
				}
				componDgBrabevexObjs.CreateNewObjectPos();
			} catch (Exception exc) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e) {

			try {
				// Returns the current selection directly, with no Pre or Pos step unlike the other
				// grid actions.
				componDgBrabevexObjs.ReturnResult();
			} catch (Exception exc) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Registered as the search form's FillHandler; it runs the form-level Pre, Fill and Pos
		/// steps with the same refreshing flag.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) {
			try {
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			} catch (Exception exc) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
	}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Managed resources are released only when disposing is true; both paths still call
			// base.Dispose(disposing).
			if (disposing) {
				if(components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			ResourceManager res_mngr = new ResourceManager(typeof(SelAlmoxarifado));
this.components = new System.ComponentModel.Container();
this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
this.lblCodigo = new System.Windows.Forms.Label();
this.cpoCodigo = new System.Windows.Forms.TextBox();
this.lblDescricao = new System.Windows.Forms.Label();
this.cpoDescricao = new System.Windows.Forms.TextBox();
this.cpoControleEstoque = new System.Windows.Forms.CheckBox();
this.cpoControlePostergado = new System.Windows.Forms.CheckBox();
this.lblTipoEstoque = new System.Windows.Forms.Label();
this.cpoTipoEstoque = new System.Windows.Forms.ComboBox();
this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
this.btnBrabevexRecover = new System.Windows.Forms.Button();
this.dgBrabevexObjs = new System.Windows.Forms.ListView();
this.SuspendLayout();
// 
// cpoBrabevexRoot
// 
this.cpoBrabevexRoot.Name="cpoBrabevexRoot";
this.cpoBrabevexRoot.Font=new System.Drawing.Font("Comic Sans MS",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
this.cpoBrabevexRoot.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(245)),((System.Byte)(245)),((System.Byte)(245)));
this.cpoBrabevexRoot.ForeColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(70)),((System.Byte)(130)),((System.Byte)(180)));
this.cpoBrabevexRoot.Location=new System.Drawing.Point(10,130);
this.cpoBrabevexRoot.Size=new System.Drawing.Size(793,134);
this.cpoBrabevexRoot.TabIndex=1;
this.cpoBrabevexRoot.BorderStyle=System.Windows.Forms.BorderStyle.None;
this.cpoBrabevexRoot.TabStop=false;
// 
// lblCodigo
// 
this.lblCodigo.Name="lblCodigo";
this.lblCodigo.Text="Código";
this.lblCodigo.Font=new System.Drawing.Font("Comic Sans MS",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
this.lblCodigo.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(0)),((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(255)));
this.lblCodigo.ForeColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(70)),((System.Byte)(130)),((System.Byte)(180)));
this.lblCodigo.Location=new System.Drawing.Point(10,10);
this.lblCodigo.Size=new System.Drawing.Size(98,17);
this.lblCodigo.TabIndex=2;
this.lblCodigo.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
this.lblCodigo.TabStop=false;
// 
// cpoCodigo
// 
this.cpoCodigo.Name="cpoCodigo";
this.cpoCodigo.Font=new System.Drawing.Font("Comic Sans MS",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
this.cpoCodigo.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(255)));
this.cpoCodigo.ForeColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(0)),((System.Byte)(0)),((System.Byte)(0)));
this.cpoCodigo.Location=new System.Drawing.Point(115,10);
this.cpoCodigo.Size=new System.Drawing.Size(83,21);
this.cpoCodigo.TabIndex=3;
this.cpoCodigo.MaxLength=10;
this.cpoCodigo.Multiline=false;
this.cpoCodigo.WordWrap=false;
this.cpoCodigo.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
this.brabevexTip.SetToolTip(this.cpoCodigo,"Código do almoxarifado");
this.cpoCodigo.TabStop=true;
// 
// lblDescricao
// 
this.lblDescricao.Name="lblDescricao";
this.lblDescricao.Text="Descrição";
this.lblDescricao.Font=new System.Drawing.Font("Comic Sans MS",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
this.lblDescricao.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(0)),((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(255)));
this.lblDescricao.ForeColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(70)),((System.Byte)(130)),((System.Byte)(180)));
this.lblDescricao.Location=new System.Drawing.Point(10,36);
this.lblDescricao.Size=new System.Drawing.Size(98,17);
this.lblDescricao.TabIndex=4;
this.lblDescricao.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
this.lblDescricao.TabStop=false;
// 
// cpoDescricao
// 
this.cpoDescricao.Name="cpoDescricao";
this.cpoDescricao.Font=new System.Drawing.Font("Comic Sans MS",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
this.cpoDescricao.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(255)));
this.cpoDescricao.ForeColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(0)),((System.Byte)(0)),((System.Byte)(0)));
this.cpoDescricao.Location=new System.Drawing.Point(115,36);
this.cpoDescricao.Size=new System.Drawing.Size(289,21);
this.cpoDescricao.TabIndex=5;
this.cpoDescricao.MaxLength=40;
this.cpoDescricao.Multiline=false;
this.cpoDescricao.WordWrap=false;
this.cpoDescricao.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
this.brabevexTip.SetToolTip(this.cpoDescricao,"Descrição do almoxarifado");
this.cpoDescricao.TabStop=true;
// 
// cpoControleEstoque
// 
this.cpoControleEstoque.Name="cpoControleEstoque";
this.cpoControleEstoque.Text="Controle de Estoque";
this.cpoControleEstoque.Font=new System.Drawing.Font("Comic Sans MS",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
this.cpoControleEstoque.Text="Controle de Estoque";
this.cpoControleEstoque.ForeColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(70)),((System.Byte)(130)),((System.Byte)(180)));
this.cpoControleEstoque.Location=new System.Drawing.Point(10,67);
this.cpoControleEstoque.Size=new System.Drawing.Size(146,21);
this.cpoControleEstoque.TabIndex=6;
this.cpoControleEstoque.Checked=false;
this.cpoControleEstoque.FlatStyle=System.Windows.Forms.FlatStyle.Popup;
this.cpoControleEstoque.CheckAlign=System.Drawing.ContentAlignment.MiddleLeft;
this.cpoControleEstoque.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
this.brabevexTip.SetToolTip(this.cpoControleEstoque,"Indica se haverá controle de estoque dos materiais do estoque");
this.cpoControleEstoque.TabStop=true;
// 
// cpoControlePostergado
// 
this.cpoControlePostergado.Name="cpoControlePostergado";
this.cpoControlePostergado.Text="Controle de Estoque Postergado";
this.cpoControlePostergado.Font=new System.Drawing.Font("Comic Sans MS",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
this.cpoControlePostergado.Text="Controle de Estoque Postergado";
this.cpoControlePostergado.ForeColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(70)),((System.Byte)(130)),((System.Byte)(180)));
this.cpoControlePostergado.Location=new System.Drawing.Point(163,67);
this.cpoControlePostergado.Size=new System.Drawing.Size(205,21);
this.cpoControlePostergado.TabIndex=7;
this.cpoControlePostergado.Checked=false;
this.cpoControlePostergado.FlatStyle=System.Windows.Forms.FlatStyle.Popup;
this.cpoControlePostergado.CheckAlign=System.Drawing.ContentAlignment.MiddleLeft;
this.cpoControlePostergado.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
this.brabevexTip.SetToolTip(this.cpoControlePostergado,"Indica se esse almoxarifado pode ser manipulado pelo procedimento de atualização de estoque a partir da produção.");
this.cpoControlePostergado.TabStop=true;
// 
// lblTipoEstoque
// 
this.lblTipoEstoque.Name="lblTipoEstoque";
this.lblTipoEstoque.Text="Tipo de Estoque";
this.lblTipoEstoque.Font=new System.Drawing.Font("Comic Sans MS",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
this.lblTipoEstoque.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(0)),((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(255)));
this.lblTipoEstoque.ForeColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(70)),((System.Byte)(130)),((System.Byte)(180)));
this.lblTipoEstoque.Location=new System.Drawing.Point(10,93);
this.lblTipoEstoque.Size=new System.Drawing.Size(98,17);
this.lblTipoEstoque.TabIndex=8;
this.lblTipoEstoque.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
this.lblTipoEstoque.TabStop=false;
// 
// cpoTipoEstoque
// 
this.cpoTipoEstoque.Name="cpoTipoEstoque";
this.cpoTipoEstoque.Font=new System.Drawing.Font("Comic Sans MS",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
this.cpoTipoEstoque.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(255)));
this.cpoTipoEstoque.ForeColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(0)),((System.Byte)(0)),((System.Byte)(0)));
this.cpoTipoEstoque.Location=new System.Drawing.Point(115,93);
this.cpoTipoEstoque.Size=new System.Drawing.Size(344,21);
this.cpoTipoEstoque.TabIndex=9;
this.cpoTipoEstoque.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cpoTipoEstoque.DropDownWidth=121;
this.cpoTipoEstoque.MaxDropDownItems=10;
this.cpoTipoEstoque.Sorted=true;
this.brabevexTip.SetToolTip(this.cpoTipoEstoque,"Tipo de estoque.");
this.cpoTipoEstoque.TabStop=true;
this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblCodigo, this.cpoCodigo, this.lblDescricao, this.cpoDescricao, this.cpoControleEstoque, this.cpoControlePostergado, this.lblTipoEstoque, this.cpoTipoEstoque});
// 
// btnBrabevexClearCtrls
// 
this.btnBrabevexClearCtrls.Name="btnBrabevexClearCtrls";
this.btnBrabevexClearCtrls.Text=" &Limpar";
this.btnBrabevexClearCtrls.Font=new System.Drawing.Font("Comic Sans MS",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
this.btnBrabevexClearCtrls.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(245)),((System.Byte)(245)),((System.Byte)(245)));
this.btnBrabevexClearCtrls.ForeColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(65)),((System.Byte)(105)),((System.Byte)(225)));
this.btnBrabevexClearCtrls.Location=new System.Drawing.Point(615,269);
this.btnBrabevexClearCtrls.Size=new System.Drawing.Size(83,30);
this.btnBrabevexClearCtrls.TabIndex=10;
this.btnBrabevexClearCtrls.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
this.btnBrabevexClearCtrls.ImageList=this.Thread.Presentation.ImageList;
this.btnBrabevexClearCtrls.ImageIndex=4;
this.btnBrabevexClearCtrls.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
this.btnBrabevexClearCtrls.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls,"Limpa as restrições informadas");
this.btnBrabevexClearCtrls.TabStop=false;
// 
// btnBrabevexRecover
// 
this.btnBrabevexRecover.Name="btnBrabevexRecover";
this.btnBrabevexRecover.Text="Recuperar";
this.btnBrabevexRecover.Font=new System.Drawing.Font("Comic Sans MS",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
this.btnBrabevexRecover.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(245)),((System.Byte)(245)),((System.Byte)(245)));
this.btnBrabevexRecover.ForeColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(65)),((System.Byte)(105)),((System.Byte)(225)));
this.btnBrabevexRecover.Location=new System.Drawing.Point(712,269);
this.btnBrabevexRecover.Size=new System.Drawing.Size(89,30);
this.btnBrabevexRecover.TabIndex=11;
this.btnBrabevexRecover.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
this.btnBrabevexRecover.ImageList=this.Thread.Presentation.ImageList;
this.btnBrabevexRecover.ImageIndex=5;
this.btnBrabevexRecover.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
this.btnBrabevexRecover.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
this.brabevexTip.SetToolTip(this.btnBrabevexRecover,"Recupera os registros que atendem às restrições informadas");
this.btnBrabevexRecover.TabStop=true;
// 
// dgBrabevexObjs
// 
this.dgBrabevexObjs.Name="dgBrabevexObjs";
this.dgBrabevexObjs.Font=new System.Drawing.Font("Comic Sans MS",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((System.Byte)(0)));
this.dgBrabevexObjs.BackColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(245)),((System.Byte)(245)),((System.Byte)(245)));
this.dgBrabevexObjs.ForeColor=System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(0)),((System.Byte)(0)),((System.Byte)(255)));
this.dgBrabevexObjs.Location=new System.Drawing.Point(10,304);
this.dgBrabevexObjs.Size=new System.Drawing.Size(793,252);
this.dgBrabevexObjs.TabIndex=12;
this.dgBrabevexObjs.TabStop=true;
// 
// SelAlmoxarifado
// 
this.Name="SelAlmoxarifado";
this.Text="Selecionar Almoxarifado";
this.lblBrabevexFormLabel.Text="Selecionar Almoxarifado";
this.brabevexTip.SetToolTip(this,"Almoxarifado");
this.ShowInTaskbar=false;
this.AcceptButton=this.btnBrabevexRecover;
this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexRecover, this.dgBrabevexObjs});
this.ResumeLayout(false);

		}
		#endregion

		#region Propriedades de interface

		/// <summary>
		/// Explicit interface implementations that forward to members inherited from the base form,
		/// so the framework reaches the form's controls through IFrmBrabevexSearch and
		/// IFrmBrabevex.
		/// </summary>
		Label   IFrmBrabevexSearch.BrabevexSelLblCtrl  {
			get { return BrabevexSelLblCtrl;}
		}
		Label   IFrmBrabevexSearch.BrabevexConstrLblCtrl  {
			get { return BrabevexConstrLblCtrl;}
		}
		String IFrmBrabevex.BrabevexFormName  {
			get { return BrabevexFormName;}
		}
		Label IFrmBrabevex.BrabevexFormLabelCtrl  {
			get { return BrabevexFormLabelCtrl;}
		}
		Panel IFrmBrabevex.BrabevexActionsCtrl  {
			get { return BrabevexActionsCtrl;}
		}
		Label IFrmBrabevex.BrabevexDescLineCtrl  {
			get { return BrabevexDescLineCtrl;}
		}
		Button IFrmBrabevex.BrabevexStateCtrl  {
			get { return BrabevexStateCtrl;}
		}
		/// <summary>
		/// The only IFrmBrabevex members with setters, so the framework can reassign the accept and
		/// cancel buttons.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl  {
			get { return BrabevexAcceptCtrl;}
			set { BrabevexAcceptCtrl=value;}
		}
		IButtonControl IFrmBrabevex.BrabevexCancelCtrl  {
			get { return BrabevexCancelCtrl;}
			set { BrabevexCancelCtrl=value;}
		}
		/// <summary>
		/// IFrmBrabevexNet members forward to the ordinary Form methods and properties, so the
		/// framework can show, lay out and position the window through the interface alone.
		/// </summary>
		void IFrmBrabevexNet.Hide()  {
			this.Hide();
		}
		void IFrmBrabevexNet.Show()  {
			this.Show();
		}
		DialogResult IFrmBrabevexNet.ShowDialog()  {
			return this.ShowDialog();
		}
		void IFrmBrabevexNet.Close()  {
			this.Close();
		}
		void IFrmBrabevexNet.SuspendLayout()  {
			this.SuspendLayout();
		}
		void IFrmBrabevexNet.ResumeLayout(bool value)  {
			this.ResumeLayout(value);
		}
		FormStartPosition IFrmBrabevexNet.StartPosition  {
			get  { return this.StartPosition;}
			set  { this.StartPosition=value;}
		}
		FormBorderStyle  IFrmBrabevexNet.FormBorderStyle  {
			get  { return this.FormBorderStyle;}
			set  { this.FormBorderStyle=value;}
		}
		Point IFrmBrabevexNet.Location  {
			get  { return this.Location;}
			set  { this.Location=value;}
		}
		Form IFrmBrabevexNet.MdiParent  {
			get  { return this.MdiParent;}
			set  { this.MdiParent=value;}
		}
		DialogResult IFrmBrabevexNet.DialogResult  {
			get  { return this.DialogResult;}
			set  { this.DialogResult=value;}
		}
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl  {
			get { return BrabevexTools1Ctrl;}
		}
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl  {
			// These read the base members explicitly with base, which reaches the same inherited
			// members as the plain names used above.
			get { return base.BrabevexTools2Ctrl;}
		}
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl  {
			get { return base.BrabevexTools3Ctrl;}
		}
		Panel IFrmBrabevexNet.BrabevexFooterCtrl  {
			get { return base.BrabevexFooterCtrl;}
		}
		Button IFrmBrabevexNet.BrabevexCloseCtrl  {
			get { return base.BrabevexCloseCtrl;}
		}
		Button IFrmBrabevexNet.BrabevexHelpCtrl  {
			get { return base.BrabevexHelpCtrl;}
		}
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl  {
			get { return base.BrabevexTipCtrl;}
		}
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl  {
			get { return base.BrabevexFooterMsgCtrl;}
		}
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl  {
			get { return base.BrabevexFooterSignCtrl;}
		}
		/// <summary>
		/// Exposes the base form's control collection, so interface callers can add or find
		/// controls without a reference to the Form.
		/// </summary>
		Control.ControlCollection IFrmBrabevexNet.FormControls  {
			get { return base.FormControls;}
		}
		Size IFrmBrabevexNet.Size  {
			get  { return this.Size;}
			set  { this.Size=value;}
		}
		#endregion
	}
}
