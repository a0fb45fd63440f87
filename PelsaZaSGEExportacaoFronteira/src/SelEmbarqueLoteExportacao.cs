/*
 * Search form for export-lot shipment records, where the user enters a code, a sales order and a
 * processed flag and the matching rows are listed. ConfigureComponentHandler must run after
 * InitializeComponent, because it ties each designer control to a Brabevex field or column
 * component, and all of these hang off one BrabevexSearchForm frame that owns the grid, the search
 * and clear buttons, and the fill and close callbacks. The grid callbacks for new, edit, delete,
 * expand, select, fill, column mounting and row mounting each call a Pre step, the action and a
 * Pos step on the grid component. They all share one error path: an Unexpected error is raised on
 * the thread context only when none is recorded yet, and the exception is then shown. Prepare
 * passes activation data to the frame, and its ExpandOnDoubleClick flag decides whether new, edit
 * and expand return a result to the caller or open the object.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using Brabevex.Client;
namespace PelsaZa.SGE.Exportacao.Fronteira {
	/// <summary>
	/// Descrição resumida do Formulário <see cref="SelEmbarqueLoteExportacao"/>.
	/// </summary>
	public class SelEmbarqueLoteExportacao : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IFrmBrabevexNet {
		/// <summary>
		/// Opaque version identifier; its only use here is as the second argument of SetComplInfo
		/// when the frame is configured.
		/// </summary>
		private string FORM_VERSION = "cd03c470-9b17-4d0c-989a-ff18eecd52ff";
		#region Declaração dos campos acessíveis do formulário.
		/// <summary>
		/// Panel that InitializeComponent fills with the constraint label, text, button and
		/// checkbox controls; it sits above the buttons and the result list.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblCodigo;
		/// <summary>
		/// Edit control for the Codigo constraint; its designer MaxLength of 7 matches the "v,7"
		/// client provider and the grid column's DataLength of 7.
		/// </summary>
		private System.Windows.Forms.TextBox cpoCodigo;
		private System.Windows.Forms.Label lblPedidoVenda;
		private System.Windows.Forms.TextBox cpoPedidoVenda;
		/// <summary>
		/// Button handed to componPedidoVenda as its SearchControl, so the component opens the
		/// sales-order search from it.
		/// </summary>
		private System.Windows.Forms.Button btnPedidoVenda;
		/// <summary>
		/// Label handed to componPedidoVenda as its PFControl; it has no text of its own in the
		/// designer.
		/// </summary>
		private System.Windows.Forms.Label lblPedidoVendaPF;
		private System.Windows.Forms.CheckBox cpoProcessada;
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		/// <summary>
		/// ListView that componDgBrabevexObjs drives as its GridControl in LIST_VIEW mode.
		/// </summary>
		private System.Windows.Forms.ListView dgBrabevexObjs;
		#endregion
		#region Declaração dos componentes auxiliares.
		#region Declaração dos campos relacionados ao memento.
		#region Atributos básicos do memento do objeto.
		/// <summary>
		/// Field with no visible control; its value comes from the DValueHandler, which reads the
		/// current company from the session.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaExportadora;
		private Brabevex.Client.Component.Atomics.BrabevexText componCodigo;
		/// <summary>
		/// Hidden field with no control of its own; the grid's expand filter also names AutoId.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPedidoVenda;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componProcessada;
		#endregion
		#endregion
		#region Declaração dos componentes das colunas.
		#region Instâncias das colunas.
		#region Campos relaciondos com o memento.
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgBrabevexObjsCodigo;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgBrabevexObjsAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgBrabevexObjsPedidoVenda;
		/// <summary>
		/// Column that exists only in the grid; there is no constraint field for
		/// QuantidadeEntregue.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgBrabevexObjsQuantidadeEntregue;
		private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgBrabevexObjsProcessada;
		#endregion
		#endregion
		#region Instâncias dos componentes das colunas.
		/// <summary>
		/// Grid component; the five column components use it as their Container, and the frame gets
		/// it as GridCompon.
		/// </summary>
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgBrabevexObjs;
		#endregion
		#endregion
		#region Declaração os campos relacionado a barra de navegação.
		/// <summary>
		/// Navigation frame built in the constructor before InitializeComponent and released in
		/// Dispose; FormCompon exposes it.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm componBrabevexFrm;
		#endregion
		#endregion//Fim do código do usuário
		/// <summary>
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Manager built in the constructor and returned by the Resources property.
		/// InitializeComponent declares a local of the same name, which hides this field inside
		/// that method.
		/// </summary>
		private ResourceManager resources;

		#region Construtor e Destrutor
		public SelEmbarqueLoteExportacao(BrabevexThreadContext thread) : base(thread)
		{
			// Both objects are built before the controls exist; the frame takes the context
			// through the Thread property, which casts the context already stored by the base
			// constructor.
			resources = new ResourceManager(typeof(SelEmbarqueLoteExportacao));
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm(Thread);
			#region Parte inicial - Gerada pelo Designer.
			// Must come before ConfigureComponentHandler, which passes lblCodigo, cpoCodigo and
			// the other controls to components; before this call those fields are null.
			// InitializeComponent also reads Thread.Presentation.ImageList, so the base context
			// has to be set by this point.
			InitializeComponent();

			// The form's size is taken from the presentation settings of the context, not from the
			// designer.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight); //Tamanho padrão de um formulário
            // Runs after InitializeComponent, so the designer's controls are already on the form
            // when the skin is applied.
            thread.Presentation.SetSkin(this);
			#endregion
			#region Parte final - Configurar os handlers de campos e colunas.
			// Last step: builds the field, column, grid and frame components and binds them to the
			// controls created above.
			ConfigureComponentHandler();

			#endregion
		}
		/// <summary>
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		public override void Dispose() {
			#region Parte final - Destrutores padrões do designer.

			// The frame is disposed and set to null, so a second Dispose skips it; FormCompon
			// returns null afterwards.
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			// Container created in InitializeComponent; disposed before the base form.
			if(components != null) {
				components.Dispose();
			}
			// Base disposal runs last, after the frame and container are released.
			base.Dispose();
			#endregion
		}
		#endregion

		#region Método para a configuração dos handlers de componentes.
		/// <summary>
		/// Rotina para configurar os handlers dos componentes.
		/// </summary>
		private void ConfigureComponentHandler() {
			#region Parte intermediaria - Configurar o Memento desse formulario.
			#region Instancias dos campos relacionado com o memento do objeto.
			#region Instâncias dos atributos primitivos dos campos relacionados ao memento.
			// Components are created here rather than where they are declared; every later
			// assignment in this method depends on these instances existing.
			componEmpresaExportadora = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componCodigo = new Brabevex.Client.Component.Atomics.BrabevexText();
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPedidoVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componProcessada = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			#endregion
			#endregion //Final das instâncias relacionadas ao Memento
            #region Instâncias das colunas.
			#region Instâncias das colunas relacionados com o memento do objeto.
			#region Instâncias dos atributos primitivos das colunas relacionados ao memento.
			// One column component per grid column, including QuantidadeEntregue, which has no
			// matching constraint field.
			componDgBrabevexObjsCodigo = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			componDgBrabevexObjsAutoId = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgBrabevexObjsPedidoVenda = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgBrabevexObjsQuantidadeEntregue = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgBrabevexObjsProcessada = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
			#endregion
			#endregion //Final das instâncias relacionadas ao Memento
            #endregion //Final da instancias das colunas
			#region Instâncias dos componentes das colunas.
			// Created before any column's Container is set to it below.
			componDgBrabevexObjs = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			#endregion
            #region Configuração da instância do campo que representa o memento na memória.
			// Name and SourceName are set to the same value for every field here.
			componEmpresaExportadora.Name = "EmpresaExportadora"; //Nome do campo do objeto
			componEmpresaExportadora.SourceName = "EmpresaExportadora"; //Nome do campo nos Familiares
			// Container links the field to the frame, the same as for the other four fields.
			componEmpresaExportadora.Container = componBrabevexFrm;
			componEmpresaExportadora.Required = false;
			componEmpresaExportadora.Visible = false;
			// Delegate called to get the field's default value; see
			// cpoEmpresaExportadora_GetDValue.
			componEmpresaExportadora.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(cpoEmpresaExportadora_GetDValue);
			// Server provider pointing at the Empresa entity in PelsaZa.SGE.Entidade.
			componEmpresaExportadora.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");

			componCodigo.Name = "Codigo"; //Nome do campo do objeto
			componCodigo.SourceName = "Codigo"; //Nome do campo nos Familiares
			componCodigo.Container = componBrabevexFrm;
			//
			//componCodigo
			//
			componCodigo.LabelControl = this.lblCodigo;
			// EKControl is the text box; the Validating and GotFocus handlers set next both
			// forward to this same component.
			componCodigo.EKControl = this.cpoCodigo;
			componCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigo_Validating);
			componCodigo.GotFocusHandler = new System.EventHandler(this.cpoCodigo_GotFocus);
			componCodigo.Required = false;
			// Single client provider at index 0; its 7 matches the text box's MaxLength and the
			// column's DataLength.
			componCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,7", "");

			componAutoId.Name = "AutoId"; //Nome do campo do objeto
			componAutoId.SourceName = "AutoId"; //Nome do campo nos Familiares
			componAutoId.Container = componBrabevexFrm;
			//
			//componAutoId
			//
			componAutoId.Required = false;
			// Hidden, with no label or edit control assigned.
			componAutoId.Visible = false;

			componPedidoVenda.Name = "PedidoVenda"; //Nome do campo do objeto
			componPedidoVenda.SourceName = "PedidoVenda"; //Nome do campo nos Familiares
			componPedidoVenda.Container = componBrabevexFrm;
			//
			//componPedidoVenda
			//
			componPedidoVenda.LabelControl = this.lblPedidoVenda;
			componPedidoVenda.EKControl = this.cpoPedidoVenda;
			componPedidoVenda.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPedidoVenda_Validating);
			componPedidoVenda.GotFocusHandler = new System.EventHandler(this.cpoPedidoVenda_GotFocus);
			// The button becomes the search trigger, and the label below becomes the PFControl.
			componPedidoVenda.SearchControl = this.btnPedidoVenda;
			componPedidoVenda.PFControl = this.lblPedidoVendaPF;
			componPedidoVenda.Required = false;
			// Two client providers, at indexes 0 and 1: a word type with "v,10" and an auto-number
			// type.
			componPedidoVenda.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componPedidoVenda.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			// Server provider pointing at the Pedido entity in PelsaZa.SGE.Entidade, the same one
			// the grid column uses.
			componPedidoVenda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Pedido", "", "");
			// The sales-order search opens the SelPedido form in PelsaZa.SGE.Vendas.Fronteira.
			componPedidoVenda.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPedido", "PelsaZa.SGE.Vendas.Fronteira", "SelPedido", "", "Pedido de Venda");

			componProcessada.Name = "Processada"; //Nome do campo do objeto
			componProcessada.SourceName = "Processada"; //Nome do campo nos Familiares
			componProcessada.Container = componBrabevexFrm;
			//
			//componProcessada
			//
			componProcessada.EKControl = this.cpoProcessada;
			// Validation passes the checkbox's Checked value, not text.
			componProcessada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoProcessada_Validating);
			componProcessada.GotFocusHandler = new System.EventHandler(this.cpoProcessada_GotFocus);
			componProcessada.Required = false;
			#endregion
			#region Configuração da instância do componente que representa as colunas na memória.
			// Each column repeats the Name, SourceName and client providers of the field with the
			// same name, so constraints and results use the same formats.
			componDgBrabevexObjsCodigo.Name = "Codigo";
			componDgBrabevexObjsCodigo.SourceName = "Codigo";
			componDgBrabevexObjsCodigo.Container = componDgBrabevexObjs;
			//
			//componDgBrabevexObjsCodigo
			//
			componDgBrabevexObjsCodigo.Label = "Código";
			componDgBrabevexObjsCodigo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// DataLength and PfLength are both 7 for the code column.
			componDgBrabevexObjsCodigo.DataLength = 7;
			componDgBrabevexObjsCodigo.PfLength = 7;
			componDgBrabevexObjsCodigo.PfType = 0;
			componDgBrabevexObjsCodigo.Required = false;
			componDgBrabevexObjsCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,7", "");

			componDgBrabevexObjsAutoId.Name = "AutoId";
			componDgBrabevexObjsAutoId.SourceName = "AutoId";
			componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
			//
			//componDgBrabevexObjsAutoId
			//
			componDgBrabevexObjsAutoId.Label = "AutoId";
			componDgBrabevexObjsAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsAutoId.DataLength = 9;
			// Hidden column with PfLength 0 and DataLength 9.
			componDgBrabevexObjsAutoId.PfLength = 0;
			componDgBrabevexObjsAutoId.PfType = 0;
			componDgBrabevexObjsAutoId.Required = false;
			componDgBrabevexObjsAutoId.Visible = false;

			componDgBrabevexObjsPedidoVenda.Name = "PedidoVenda";
			componDgBrabevexObjsPedidoVenda.SourceName = "PedidoVenda";
			componDgBrabevexObjsPedidoVenda.Container = componDgBrabevexObjs;
			//
			//componDgBrabevexObjsPedidoVenda
			//
			componDgBrabevexObjsPedidoVenda.Label = "Pedido de Venda";
			componDgBrabevexObjsPedidoVenda.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsPedidoVenda.DataLength = 9;
			// The data width is 9, while the PfLength is 36.
			componDgBrabevexObjsPedidoVenda.PfLength = 36;
			componDgBrabevexObjsPedidoVenda.PfType = 0;
			componDgBrabevexObjsPedidoVenda.Required = false;
			componDgBrabevexObjsPedidoVenda.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsPedidoVenda.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componDgBrabevexObjsPedidoVenda.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Pedido", "", "");

			componDgBrabevexObjsQuantidadeEntregue.Name = "QuantidadeEntregue";
			componDgBrabevexObjsQuantidadeEntregue.SourceName = "QuantidadeEntregue";
			componDgBrabevexObjsQuantidadeEntregue.Container = componDgBrabevexObjs;
			//
			//componDgBrabevexObjsQuantidadeEntregue
			//
			componDgBrabevexObjsQuantidadeEntregue.Label = "Quantidade Entregue";
			componDgBrabevexObjsQuantidadeEntregue.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsQuantidadeEntregue.DataLength = 15;
			componDgBrabevexObjsQuantidadeEntregue.PfLength = 19;
			componDgBrabevexObjsQuantidadeEntregue.PfType = 0;
			componDgBrabevexObjsQuantidadeEntregue.Required = false;
			// Numeric provider with "v,15,3"; the column's DataLength of 15 repeats its first
			// number, and PfLength is 19.
			componDgBrabevexObjsQuantidadeEntregue.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,15,3", "");

			componDgBrabevexObjsProcessada.Name = "Processada";
			componDgBrabevexObjsProcessada.SourceName = "Processada";
			componDgBrabevexObjsProcessada.Container = componDgBrabevexObjs;
			//
			//componDgBrabevexObjsProcessada
			//
			componDgBrabevexObjsProcessada.Label = "Processada";
			componDgBrabevexObjsProcessada.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.CENTER;
			// Boolean column, centred, DataLength 1 and PfLength 10.
			componDgBrabevexObjsProcessada.DataLength = 1;
			componDgBrabevexObjsProcessada.PfLength = 10;
			componDgBrabevexObjsProcessada.PfType = 0;
			componDgBrabevexObjsProcessada.Required = false;
			#endregion
			#region Configuração da instância do componente que representa a grade.
			// The grid's Name is the entity name, while ObjectName is "BrabevexObjs".
			componDgBrabevexObjs.Name = "EmbarqueLoteExportacao";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			// No label control is attached to the grid.
			componDgBrabevexObjs.LabelControl = null;
			//
			//componDgBrabevexObjs
			//
			componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
			// LIST_VIEW matches the ListView type of dgBrabevexObjs.
			componDgBrabevexObjs.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.LIST_VIEW;
			//
			//componDgBrabevexObjs
			//
			componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEmbarqueLoteExportacao", "PelsaZa.SGE.Exportacao.Fronteira", "FrmEmbarqueLoteExportacao", "", "");
			// Single expand filter at index 0: AutoId compared with "=", value type
			// LOCAL_FIELD_DIRECT, last argument null.
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.LOCAL_FIELD_DIRECT, null);
			//
			//componDgBrabevexObjs
			//
			componDgBrabevexObjs.NewHandler = new System.EventHandler(this.dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.EditHandler = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
			componDgBrabevexObjs.DeleteHandler = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
			componDgBrabevexObjs.ExpandHandler = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
			componDgBrabevexObjs.SelectHandler = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
			// Column mounting, filling and row mounting are also routed through handlers in this
			// class, not called directly by the grid.
			componDgBrabevexObjs.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
			#endregion
			#region Configura o frame de navegação.
			// The frame gets this form first, before the grid, buttons and callbacks are attached.
			componBrabevexFrm.Form = this; //Indica o form
			//
			//Configuração dos campos
			//
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			// The frame receives the search and clear buttons directly as its own controls.
			componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls;
			// Selection label control taken from the base form.
			componBrabevexFrm.SelectionLblControl = BrabevexSelLblCtrl;//Label de seleção
			// Passes the form identifier, FORM_VERSION, the object name, the full entity type name
			// and false to the frame.
			componBrabevexFrm.SetComplInfo("3455",FORM_VERSION,"EmbarqueLoteExportacao","PelsaZa.SGE.Exportacao.Entidade.EmbarqueLoteExportacao",false);
			// The frame's fill callback goes to brabevexObject_Fill, separate from the grid's own
			// fill handler.
			componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			// The frame's close goes through btnBrabevexClose_Click, so the ClosePre/Close/ClosePos
			// sequence always runs.
			componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
			#endregion //Fim da configuração do frame de navegação.
			#endregion
		}
        #endregion

		#region Rotinas de inicialização do Formulário
		/// <summary>
		/// Rotina de preparação do form.
		/// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			// Forwards all three arguments to the frame; the new, edit and expand handlers later
			// branch on the frame's ActivationInfo.ExpandOnDoubleClick.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }
		/// <summary>
		/// Rotina de atualização dos objetos exibidos no formulário caso ele esteja aberto e deva ser atualizado em função de uma transação realizada.
		/// Utilizada pelas transações do motor.
		/// </summary>
		public virtual void RefreshObjects() {
			// Goes through FormCompon, which returns componBrabevexFrm, the same object as the
			// frame.
			FormCompon.RefreshObjects();
		}
		#endregion

		#region Métodos e atributos que ajudar acesso as classes
		/// <summary>
		/// Same object as componBrabevexFrm, so it is null once Dispose has run.
		/// </summary>
		public BrabevexSearchForm FormCompon { //Referencia da rotina para acessar os campos de navegação do form.
			get {
				return componBrabevexFrm;
			}
		}
        /// <summary>
        /// This hides the base Thread. The as-cast yields null if the base context is not a
        /// BrabevexThreadContext.
        /// </summary>
        public new BrabevexThreadContext Thread {
			get { 
                return base.Thread as BrabevexThreadContext; 
			}
        }
		/// <summary>
		/// Hides the base Resources member and returns the manager built in the constructor.
		/// </summary>
		public new System.Resources.ResourceManager Resources {
			get {
				return resources;
			}
		}
		#endregion

		#region Código gerado pelo Windows Forms Designer
		/// <summary>
		/// Método necessário para suporte do Designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent() {
			ResourceManager resources = new ResourceManager(typeof(SelEmbarqueLoteExportacao));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblCodigo = new System.Windows.Forms.Label();
			this.cpoCodigo = new System.Windows.Forms.TextBox();
			this.lblPedidoVenda = new System.Windows.Forms.Label();
			this.cpoPedidoVenda = new System.Windows.Forms.TextBox();
			this.btnPedidoVenda = new System.Windows.Forms.Button();
			this.lblPedidoVendaPF = new System.Windows.Forms.Label();
			this.cpoProcessada = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 109);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// lblCodigo
			// 
			this.lblCodigo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblCodigo.Location = new System.Drawing.Point(10, 12);
			this.lblCodigo.Name = "lblCodigo";
			this.lblCodigo.Size = new System.Drawing.Size(137, 17);
			this.lblCodigo.TabIndex = 2;
			this.lblCodigo.Text = "Código";
			this.lblCodigo.TabStop = false;
			this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// cpoCodigo
			// 
			this.cpoCodigo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCodigo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCodigo.Location = new System.Drawing.Point(157, 12);
			this.cpoCodigo.Name = "cpoCodigo";
			this.cpoCodigo.Size = new System.Drawing.Size(55, 17);
			this.cpoCodigo.TabIndex = 3;
			this.cpoCodigo.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCodigo, "Código mnemônico.");
			this.cpoCodigo.TabStop = true;
			this.cpoCodigo.MaxLength = 7;
			this.cpoCodigo.Multiline = false;
			this.cpoCodigo.WordWrap = false;
			this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// lblPedidoVenda
			// 
			this.lblPedidoVenda.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPedidoVenda.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblPedidoVenda.Location = new System.Drawing.Point(10, 39);
			this.lblPedidoVenda.Name = "lblPedidoVenda";
			this.lblPedidoVenda.Size = new System.Drawing.Size(137, 17);
			this.lblPedidoVenda.TabIndex = 4;
			this.lblPedidoVenda.Text = "Pedido de Venda";
			this.lblPedidoVenda.TabStop = false;
			this.lblPedidoVenda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPedidoVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// cpoPedidoVenda
			// 
			this.cpoPedidoVenda.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPedidoVenda.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPedidoVenda.Location = new System.Drawing.Point(157, 39);
			this.cpoPedidoVenda.Name = "cpoPedidoVenda";
			this.cpoPedidoVenda.Size = new System.Drawing.Size(151, 17);
			this.cpoPedidoVenda.TabIndex = 5;
			this.cpoPedidoVenda.Text = "";
			this.brabevexTip.SetToolTip(this.cpoPedidoVenda, "Pedido de venda que deu origem ao embarque.");
			this.cpoPedidoVenda.TabStop = true;
			this.cpoPedidoVenda.MaxLength = 20;
			this.cpoPedidoVenda.Multiline = false;
			this.cpoPedidoVenda.WordWrap = false;
			this.cpoPedidoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoPedidoVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// btnPedidoVenda
			// 
			this.btnPedidoVenda.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPedidoVenda.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPedidoVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPedidoVenda.Location = new System.Drawing.Point(318, 39);
			this.btnPedidoVenda.Name = "btnPedidoVenda";
			this.btnPedidoVenda.Size = new System.Drawing.Size(22, 22);
			this.btnPedidoVenda.TabIndex = 6;
			this.btnPedidoVenda.Text = "";
			this.btnPedidoVenda.TabStop = false;
			this.btnPedidoVenda.Tag = "PedidoVenda";
			this.btnPedidoVenda.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPedidoVenda.ImageList = this.Thread.Presentation.ImageList;
			this.btnPedidoVenda.ImageIndex = 12;
			this.btnPedidoVenda.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPedidoVenda.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblPedidoVendaPF
			// 
			this.lblPedidoVendaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPedidoVendaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblPedidoVendaPF.Location = new System.Drawing.Point(350, 39);
			this.lblPedidoVendaPF.Name = "lblPedidoVendaPF";
			this.lblPedidoVendaPF.Size = new System.Drawing.Size(254, 21);
			this.lblPedidoVendaPF.TabIndex = 7;
			this.lblPedidoVendaPF.Text = "";
			this.lblPedidoVendaPF.TabStop = false;
			this.lblPedidoVendaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPedidoVendaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPedidoVendaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// cpoProcessada
			// 
			this.cpoProcessada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoProcessada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoProcessada.Location = new System.Drawing.Point(10, 76);
			this.cpoProcessada.Name = "cpoProcessada";
			this.cpoProcessada.Size = new System.Drawing.Size(103, 17);
			this.cpoProcessada.TabIndex = 8;
			this.cpoProcessada.Text = "Processada";
			this.brabevexTip.SetToolTip(this.cpoProcessada, "Indica se a relação de embarque foi processada.");
			this.cpoProcessada.TabStop = true;
			this.cpoProcessada.Checked = false;
			this.cpoProcessada.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoProcessada.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoProcessada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoProcessada.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Controls.Add(this.lblCodigo);
			this.cpoBrabevexRoot.Controls.Add(this.cpoCodigo);
			this.cpoBrabevexRoot.Controls.Add(this.lblPedidoVenda);
			this.cpoBrabevexRoot.Controls.Add(this.cpoPedidoVenda);
			this.cpoBrabevexRoot.Controls.Add(this.btnPedidoVenda);
			this.cpoBrabevexRoot.Controls.Add(this.lblPedidoVendaPF);
			this.cpoBrabevexRoot.Controls.Add(this.cpoProcessada);
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 263);
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 9;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// btnBrabevexRecover
			// 
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 263);
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexRecover.TabIndex = 10;
			this.btnBrabevexRecover.Text = " Search  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
			this.btnBrabevexRecover.TabStop = true;
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// 
			// dgBrabevexObjs
			// 
			this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 303);
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 291);
			this.dgBrabevexObjs.TabIndex = 11;
			this.dgBrabevexObjs.TabStop = true;
			// 
			// SelEmbarqueLoteExportacao
			// 
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Controls.Add(this.btnBrabevexClearCtrls);
			this.Controls.Add(this.btnBrabevexRecover);
			this.Controls.Add(this.dgBrabevexObjs);
			this.Name = "SelEmbarqueLoteExportacao";
			this.Text = "Selecionar Relação para Embarque de Lote de Exportação";
			this.lblBrabevexFormName.Text = "Selecionar Relação para Embarque de Lote de Exportação";
			this.brabevexTip.SetToolTip(this, "Registra embarque de produtos de lotes de exportação.");
			this.ShowInTaskbar = false;
			this.AcceptButton = this.btnBrabevexRecover;
			this.ResumeLayout(false);

		}
		#endregion //Designer

		#region Rotinas para tratar os eventos do usuário no formulário
		#region Eventos primitivos do form.
		#region Implementação dos eventos dos campos.
		#region Eventos do campo cpoCodigo
		#region Eventos que lidam com acesso ao campo.
		/// <summary>
		/// Forwards focus to the field component, which owns the focus behaviour.
		/// </summary>
		public void cpoCodigo_GotFocus(object sender, System.EventArgs e) {
			componCodigo.GotFocus(sender, e);
		}
		#endregion
		#region Eventos que lidam com a mudança de conteúdo do campo
		/// <summary>
		/// Any exception from Validate sets Cancel, so WinForms keeps focus in the field; the
		/// exception itself is dropped here.
		/// </summary>
		public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componCodigo.Validate(cpoCodigo.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		#endregion
		#endregion
		#region Eventos do campo cpoPedidoVenda
		#region Eventos que lidam com acesso ao campo.
		public void cpoPedidoVenda_GotFocus(object sender, System.EventArgs e) {
			componPedidoVenda.GotFocus(sender, e);
		}
		#endregion
		#region Eventos que lidam com a mudança de conteúdo do campo
		/// <summary>
		/// Same pattern as cpoCodigo_Validating: a failed Validate cancels the event and discards
		/// the exception.
		/// </summary>
		public void cpoPedidoVenda_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPedidoVenda.Validate(cpoPedidoVenda.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		#endregion
		#endregion
		#region Eventos do campo cpoProcessada
		#region Eventos que lidam com acesso ao campo.
		public void cpoProcessada_GotFocus(object sender, System.EventArgs e) {
			componProcessada.GotFocus(sender, e);
		}
		#endregion
		#region Eventos que lidam com a mudança de conteúdo do campo
		public void cpoProcessada_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The boolean Checked state is passed to Validate, not text.
				componProcessada.Validate(cpoProcessada.Checked);
			}
			catch {
				e.Cancel = true;
			}
		}
		#endregion
		#endregion
		/// <summary>
		/// Looks up "EmpresaCorrente" in the session's custom values. A missing entry gives null,
		/// and a value that is not a string throws InvalidCastException at the cast.
		/// </summary>
		private object cpoEmpresaExportadora_GetDValue() {
			return ((string)(this.Thread.Session.CustomValue[((object)("EmpresaCorrente"))]));
		}
		#endregion
		#endregion
		#region Implementação dos eventos do formulário.
		public void btnPedidoVenda_Click(object sender, System.EventArgs e) {
		}
		public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e) {
		}
		/// <summary>
		/// Close sequence: ClosePre yields the dialog result and the destroy flag that Close
		/// consumes, then ClosePos runs.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
			System.Windows.Forms.DialogResult dlgRetorno = new System.Windows.Forms.DialogResult();
			bool destroi = new bool();
			try {
				componBrabevexFrm.ClosePre(out dlgRetorno, out destroi);
				componBrabevexFrm.Close(dlgRetorno, destroi);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex) {
				// Raises only when no error number is recorded yet, so an error already set by the
				// frame keeps its own code; ShowException runs in both cases.
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
		}
		public void btnBrabevexRecover_Click(object sender, System.EventArgs e) {
		}
		#endregion
		#region Eventos primitivos do dgBrabevexObjs.
		#region Implementação dos eventos da lista de resultados.
		public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e) {
			try {
				componDgBrabevexObjs.DeleteObjectPre();
				// DeleteObject returns an index, which is handed straight to DeleteObjectPos.
				int indexDelete = componDgBrabevexObjs.DeleteObject();
				componDgBrabevexObjs.DeleteObjectPos(indexDelete);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e) {
			try {
				componDgBrabevexObjs.EditObjectPre();
				// When the caller activated the form with ExpandOnDoubleClick, the row is returned
				// to the caller with event type FORM_EDIT instead of opening the editor;
				// EditObjectPos runs in both branches.
				if(componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
					componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.FORM_EDIT);
				}
				else {
					componDgBrabevexObjs.EditObject();
				}
				componDgBrabevexObjs.EditObjectPos();
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e) {
			// Wait cursor for the expand; the finally block restores the default cursor even when
			// an exception is shown.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try {
				componDgBrabevexObjs.ExpandObjectPre();
				if(componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
					// Returns the selection without an event type, unlike the edit and new
					// handlers.
					componDgBrabevexObjs.ReturnResult();
				}
				else {
					componDgBrabevexObjs.ExpandObject();
				}
				componDgBrabevexObjs.ExpandObjectPos();
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
			finally {
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}
		public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e) {
			try {
				componDgBrabevexObjs.CreateNewObjectPre();
				if(componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
					// In return mode the caller receives FORM_NEW instead of a new object being
					// created here.
					componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.FORM_NEW);
				}
				else {
					componDgBrabevexObjs.CreateNewObject();
				}
				componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e) {
			try {
				// Selecting only returns the current result; there are no Pre or Pos steps.
				componDgBrabevexObjs.ReturnResult();
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region Implementação dos eventos das colunas.		
		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows) {
			// FillPre supplies the colour that Fill uses, and Fill reports through hasModifiedRows
			// whether any row changed.
			System.Drawing.Color fillingColor = new System.Drawing.Color();
			try {
				componDgBrabevexObjs.FillPre(refreshing, out fillingColor);
				componDgBrabevexObjs.Fill(refreshing, fillingColor, ref hasModifiedRows);
				componDgBrabevexObjs.FillPos(refreshing);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols) {
			try {
				componDgBrabevexObjs.MountColumnsPre();
				// hasAppCols is passed by reference, so MountColumns can change the caller's
				// value.
				componDgBrabevexObjs.MountColumns(ref hasAppCols);
				componDgBrabevexObjs.MountColumnsPos();
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		public System.Windows.Forms.ListViewItem dgBrabevexObjs_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified) {
			// Remains null when any step throws, so the grid receives null for this row after the
			// exception is shown.
			System.Windows.Forms.ListViewItem newLine = null;
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType = new Brabevex.Event.TELOSOBJECT_EVENT_TYPE();
			Brabevex.Collections.BrabevexHashTable returnValues = new Brabevex.Collections.BrabevexHashTable();
			try {
				// MountRowPre replaces eventType and returnValues through out parameters, and
				// MountRow consumes them; the values created above are only starting values.
				componDgBrabevexObjs.MountRowPre(objRow, out eventType, out returnValues, ref modified);
				newLine = componDgBrabevexObjs.MountRow(objRow, eventType, returnValues, rowIndex);
				componDgBrabevexObjs.MountRowPos(newLine);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return newLine;
		}
		#endregion
		#endregion
		#region Eventos da Busca incremental.
		/// <summary>
		/// Frame-level fill, run as FillObjectPre, FillObject and FillObjectPos with the same
		/// refreshing flag, and using the shared error path.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) {
			try {
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception e) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected, e.Message,e);
				}
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#endregion

		#region IFrmBrabevexSearch Members

		/// <summary>
		/// The interface members below forward to the base form's own members. They exist only so
		/// that the form can be used through IFrmBrabevexSearch, IFrmBrabevex and IFrmBrabevexNet.
		/// </summary>
		System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexSelLblCtrl {
			get {
				return this.BrabevexSelLblCtrl;
			}
		}

		System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexConstrLblCtrl {
			get {
				return this.BrabevexConstrLblCtrl;
			}
		}

		#endregion

		#region IFrmBrabevex Members

		string IFrmBrabevex.BrabevexFormName {
			get {
				return this.BrabevexFormName;
			}
		}

		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl {
			get {
				return this.BrabevexFormLabelCtrl;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl {
			get {
				return this.BrabevexActionsCtrl;
			}
		}

		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl {
			get {
				return this.BrabevexDescLineCtrl;
			}
		}

		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl {
			get {
				return this.BrabevexStateCtrl;
			}
		}

		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
			get {
				return this.BrabevexAcceptCtrl;
			}
			// The setter writes through to the base form's member, so changes made through the
			// interface change the form itself.
			set {
				this.BrabevexAcceptCtrl = value;
			}
		}

		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
			get {
				return this.BrabevexCancelCtrl;
			}
			set {
				this.BrabevexCancelCtrl = value;
			}
		}

		#endregion

		#region IFrmBrabevexNet Members

		/// <summary>
		/// Each IFrmBrabevexNet method calls the Form member of the same name, and the interface adds
		/// no behaviour.
		/// </summary>
		void IFrmBrabevexNet.Hide() {
			// Explicit interface members cannot be reached through this, so this.Hide() binds to
			// the form's own Hide and does not recurse; the same holds for every member below.
			this.Hide();
		}

		void IFrmBrabevexNet.Show() {
			this.Show();
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog() {
			return this.ShowDialog();
		}

		/// <summary>
		/// Calls Form.Close directly, not btnBrabevexClose_Click, so the frame's ClosePre, Close
		/// and ClosePos sequence does not run on this path.
		/// </summary>
		void IFrmBrabevexNet.Close() {
			this.Close();
		}

		void IFrmBrabevexNet.SuspendLayout() {
			this.SuspendLayout();
		}

		void IFrmBrabevexNet.ResumeLayout(bool performLayout) {
			this.ResumeLayout(performLayout);
		}

		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition {
			get {
				return this.StartPosition;
			}
			set {
				this.StartPosition = value;
			}
		}

		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
			get {
				return this.FormBorderStyle;
			}
			set {
				this.FormBorderStyle = value;
			}
		}

		System.Drawing.Point IFrmBrabevexNet.Location {
			get {
				return this.Location;
			}
			set {
				this.Location = value;
			}
		}

		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent {
			get {
				return this.MdiParent;
			}
			set {
				this.MdiParent = value;
			}
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult {
			get {
				return this.DialogResult;
			}
			set {
				this.DialogResult = value;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
			get {
				return this.BrabevexTools1Ctrl;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
			get {
				return this.BrabevexTools2Ctrl;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
			get {
				return this.BrabevexTools3Ctrl;
			}
		}

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl {
			get {
				return this.BrabevexFooterCtrl;
			}
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl {
			get {
				return this.BrabevexCloseCtrl;
			}
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl {
			get {
				return this.BrabevexHelpCtrl;
			}
		}

		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
			get {
				return this.BrabevexTipCtrl;
			}
		}

		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get {
				return this.BrabevexFooterMsgCtrl;
			}
		}

		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get {
				return this.BrabevexFooterSignCtrl;
			}
		}

		/// <summary>
		/// Returns the base form's FormControls collection, not the Controls collection that
		/// InitializeComponent fills.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
			get {
				return this.FormControls;
			}
		}

		/// <summary>
		/// Writes the form's Size directly, replacing the size the constructor took from the
		/// presentation settings.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size {
			get {
				return this.Size;
			}
			set {
				this.Size = value;
			}
		}

		#endregion
	}
}
