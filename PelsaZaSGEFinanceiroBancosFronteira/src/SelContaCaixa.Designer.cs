using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Reflection;
using Brabevex.Event;
using Brabevex.Collections;

using PelsaZa.SGE.Financeiro.Bancos.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Summary description for SelContaCaixa.
	/// </summary>
	public partial class SelContaCaixa : FrmBrabevexSearch, IFrmBrabevexSearch
	{
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaContaCaixa;
		private Brabevex.Client.Component.Atomics.BrabevexNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexText componCodigo;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipo;
		private Brabevex.Client.Component.Atomics.BrabevexText componDescricao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componAgenciaConta;
		private Brabevex.Client.Component.Atomics.BrabevexText componNumero;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoCT;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componDesativada;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgBrabevexObjsAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgBrabevexObjsCodigo;
		private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgBrabevexObjsTipo;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgBrabevexObjsDescricao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgBrabevexObjsAgenciaConta;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgBrabevexObjsNumero;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgBrabevexObjsTipoCT;
		private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgBrabevexObjsDesativada;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgBrabevexObjs;
		private Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm componBrabevexFrm;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblEmpresaContaCaixa;
		private System.Windows.Forms.TextBox cpoEmpresaContaCaixa;
		private System.Windows.Forms.Button btnEmpresaContaCaixa;
		private System.Windows.Forms.Label lblEmpresaContaCaixaPF;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private System.Windows.Forms.Label lblTipo;
		private System.Windows.Forms.ComboBox cpoTipo;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;
		private System.Windows.Forms.Label lblAgenciaConta;
		private System.Windows.Forms.TextBox cpoAgenciaConta;
		private System.Windows.Forms.Button btnAgenciaConta;
		private System.Windows.Forms.Label lblAgenciaContaPF;
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblTipoCT;
		private System.Windows.Forms.TextBox cpoTipoCT;
		private System.Windows.Forms.Button btnTipoCT;
		private System.Windows.Forms.Label lblTipoCTPF;
		private System.Windows.Forms.CheckBox cpoDesativada;
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		private System.Windows.Forms.ListView dgBrabevexObjs;
		private new System.String FORM_VERSION = "673e2344-6f58-4073-aad5-b12f0f5428b6";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelContaCaixa));

		/// <summary>
		/// Form compon.
		/// </summary>
		public BrabevexSearchForm FormCompon 
		{ 
			get 
			{ 
				return componBrabevexFrm;
			} 
		}
		
		/// <summary>
		/// Thread.
		/// </summary>
		public new BrabevexThreadContext Thread 
		{ 
			get 
			{ 
				
        return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;

        				
			} 
		}
		
		/// <summary>
		/// Resources.
		/// </summary>
		public System.Resources.ResourceManager Resources 
		{ 
			get 
			{ 
				return resources;
			} 
		}


        public SelContaCaixa(BrabevexThreadContext thread)
            : base((object)thread)
		{
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm(Thread );
			InitializeComponent();
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}
		
		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			Dispose(true);
		}
		
		private void ConfigureComponentHandler()
		{
			componEmpresaContaCaixa = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componCodigo = new Brabevex.Client.Component.Atomics.BrabevexText();
			componTipo = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componDescricao = new Brabevex.Client.Component.Atomics.BrabevexText();
			componAgenciaConta = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componNumero = new Brabevex.Client.Component.Atomics.BrabevexText();
			componTipoCT = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componDesativada = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componDgBrabevexObjsAutoId = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgBrabevexObjsCodigo = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			componDgBrabevexObjsTipo = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
			componDgBrabevexObjsDescricao = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			componDgBrabevexObjsAgenciaConta = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgBrabevexObjsNumero = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			componDgBrabevexObjsTipoCT = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgBrabevexObjsDesativada = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();
			componDgBrabevexObjs = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			componEmpresaContaCaixa.Name = "EmpresaContaCaixa";
			componEmpresaContaCaixa.SourceName = "EmpresaContaCaixa";
			componEmpresaContaCaixa.Container = componBrabevexFrm;
			componEmpresaContaCaixa.LabelControl = lblEmpresaContaCaixa;
			componEmpresaContaCaixa.EKControl = cpoEmpresaContaCaixa;
			componEmpresaContaCaixa.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEmpresaContaCaixa_Validating);
			componEmpresaContaCaixa.GotFocusHandler =  new System.EventHandler(this.cpoEmpresaContaCaixa_GotFocus);
			componEmpresaContaCaixa.SearchControl = btnEmpresaContaCaixa;
			componEmpresaContaCaixa.PFControl = lblEmpresaContaCaixaPF;
			componEmpresaContaCaixa.Required = false;
			componEmpresaContaCaixa.Enabled = false;
			componEmpresaContaCaixa.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(cpoEmpresaContaCaixa_GetDValue);
			componEmpresaContaCaixa.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componEmpresaContaCaixa.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			componEmpresaContaCaixa.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "SelEmpresa", "", "frm:128", "Empresa");
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = false;
			componAutoId.Visible = false;
			componCodigo.Name = "Codigo";
			componCodigo.SourceName = "Codigo";
			componCodigo.Container = componBrabevexFrm;
			componCodigo.LabelControl = lblCodigo;
			componCodigo.EKControl = cpoCodigo;
			componCodigo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCodigo_Validating);
			componCodigo.GotFocusHandler =  new System.EventHandler(this.cpoCodigo_GotFocus);
			componCodigo.Required = false;
			componCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componTipo.Name = "Tipo";
			componTipo.SourceName = "Tipo";
			componTipo.Container = componBrabevexFrm;
			componTipo.LabelControl = lblTipo;
			componTipo.EKControl = cpoTipo;
			componTipo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipo_Validating);
			componTipo.GotFocusHandler =  new System.EventHandler(this.cpoTipo_GotFocus);
			componTipo.Required = false;
			componTipo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,2", "");
			componTipo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoContaCaixa", "", "");
			componDescricao.Name = "Descricao";
			componDescricao.SourceName = "Descricao";
			componDescricao.Container = componBrabevexFrm;
			componDescricao.LabelControl = lblDescricao;
			componDescricao.EKControl = cpoDescricao;
			componDescricao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDescricao_Validating);
			componDescricao.GotFocusHandler =  new System.EventHandler(this.cpoDescricao_GotFocus);
			componDescricao.Required = false;
			componDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,25", "");
			componAgenciaConta.Name = "AgenciaConta";
			componAgenciaConta.SourceName = "AgenciaConta";
			componAgenciaConta.Container = componBrabevexFrm;
			componAgenciaConta.LabelControl = lblAgenciaConta;
			componAgenciaConta.EKControl = cpoAgenciaConta;
			componAgenciaConta.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgenciaConta_Validating);
			componAgenciaConta.GotFocusHandler =  new System.EventHandler(this.cpoAgenciaConta_GotFocus);
			componAgenciaConta.SearchControl = btnAgenciaConta;
			componAgenciaConta.PFControl = lblAgenciaContaPF;
			componAgenciaConta.Required = false;
			componAgenciaConta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,3", "");
			componAgenciaConta.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			componAgenciaConta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Agencia", "", "");
			componAgenciaConta.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgencia", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelAgencia", "", "frm:1136", "Agência");
			componNumero.Name = "Numero";
			componNumero.SourceName = "Numero";
			componNumero.Container = componBrabevexFrm;
			componNumero.LabelControl = lblNumero;
			componNumero.EKControl = cpoNumero;
			componNumero.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumero_Validating);
			componNumero.GotFocusHandler =  new System.EventHandler(this.cpoNumero_GotFocus);
			componNumero.Required = false;
			componNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			componTipoCT.Name = "TipoCT";
			componTipoCT.SourceName = "TipoCT";
			componTipoCT.Container = componBrabevexFrm;
			componTipoCT.LabelControl = lblTipoCT;
			componTipoCT.EKControl = cpoTipoCT;
			componTipoCT.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTipoCT_Validating);
			componTipoCT.GotFocusHandler =  new System.EventHandler(this.cpoTipoCT_GotFocus);
			componTipoCT.SearchControl = btnTipoCT;
			componTipoCT.PFControl = lblTipoCTPF;
			componTipoCT.Required = false;
			componTipoCT.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,3", "");
			componTipoCT.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoConta", "", "");
			componTipoCT.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoConta", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelTipoConta", "", "frm:1141", "Tipo da Conta");
			componDesativada.Name = "Desativada";
			componDesativada.SourceName = "Desativada";
			componDesativada.Container = componBrabevexFrm;
			componDesativada.EKControl = cpoDesativada;
			componDesativada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDesativada_Validating);
			componDesativada.GotFocusHandler =  new System.EventHandler(this.cpoDesativada_GotFocus);
			componDesativada.Required = false;
			componDgBrabevexObjsAutoId.Name = "AutoId";
			componDgBrabevexObjsAutoId.SourceName = "AutoId";
			componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
			componDgBrabevexObjsAutoId.Label = "AutoId";
			componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsAutoId.DataLength = 9;
			componDgBrabevexObjsAutoId.PfLength = 9;
			componDgBrabevexObjsAutoId.PfType = 0;
			componDgBrabevexObjsAutoId.Required = false;
			componDgBrabevexObjsAutoId.Visible = false;
			componDgBrabevexObjsCodigo.Name = "Codigo";
			componDgBrabevexObjsCodigo.SourceName = "Codigo";
			componDgBrabevexObjsCodigo.Container = componDgBrabevexObjs;
			componDgBrabevexObjsCodigo.Label = "Código";
			componDgBrabevexObjsCodigo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsCodigo.DataLength = 5;
			componDgBrabevexObjsCodigo.PfLength = 6;
			componDgBrabevexObjsCodigo.PfType = 0;
			componDgBrabevexObjsCodigo.Required = false;
			componDgBrabevexObjsCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componDgBrabevexObjsTipo.Name = "Tipo";
			componDgBrabevexObjsTipo.SourceName = "Tipo";
			componDgBrabevexObjsTipo.Container = componDgBrabevexObjs;
			componDgBrabevexObjsTipo.Label = "Tipo";
			componDgBrabevexObjsTipo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsTipo.DataLength = 2;
			componDgBrabevexObjsTipo.PfLength = 7;
			componDgBrabevexObjsTipo.PfType = 0;
			componDgBrabevexObjsTipo.Required = false;
			componDgBrabevexObjsTipo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,2", "");
			componDgBrabevexObjsTipo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoContaCaixa", "", "");
			componDgBrabevexObjsDescricao.Name = "Descricao";
			componDgBrabevexObjsDescricao.SourceName = "Descricao";
			componDgBrabevexObjsDescricao.Container = componDgBrabevexObjs;
			componDgBrabevexObjsDescricao.Label = "Descrição";
			componDgBrabevexObjsDescricao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsDescricao.DataLength = 25;
			componDgBrabevexObjsDescricao.PfLength = 25;
			componDgBrabevexObjsDescricao.PfType = 0;
			componDgBrabevexObjsDescricao.Required = false;
			componDgBrabevexObjsDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,25", "");
			componDgBrabevexObjsAgenciaConta.Name = "AgenciaConta";
			componDgBrabevexObjsAgenciaConta.SourceName = "AgenciaConta";
			componDgBrabevexObjsAgenciaConta.Container = componDgBrabevexObjs;
			componDgBrabevexObjsAgenciaConta.Label = "Agência";
			componDgBrabevexObjsAgenciaConta.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsAgenciaConta.DataLength = 9;
			componDgBrabevexObjsAgenciaConta.PfLength = 100;
			componDgBrabevexObjsAgenciaConta.PfType = 0;
			componDgBrabevexObjsAgenciaConta.Required = false;
			componDgBrabevexObjsAgenciaConta.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,3", "");
			componDgBrabevexObjsAgenciaConta.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			componDgBrabevexObjsAgenciaConta.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Agencia", "", "");
			componDgBrabevexObjsNumero.Name = "Numero";
			componDgBrabevexObjsNumero.SourceName = "Numero";
			componDgBrabevexObjsNumero.Container = componDgBrabevexObjs;
			componDgBrabevexObjsNumero.Label = "Número";
			componDgBrabevexObjsNumero.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsNumero.DataLength = 15;
			componDgBrabevexObjsNumero.PfLength = 15;
			componDgBrabevexObjsNumero.PfType = 0;
			componDgBrabevexObjsNumero.Required = false;
			componDgBrabevexObjsNumero.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			componDgBrabevexObjsTipoCT.Name = "TipoCT";
			componDgBrabevexObjsTipoCT.SourceName = "TipoCT";
			componDgBrabevexObjsTipoCT.Container = componDgBrabevexObjs;
			componDgBrabevexObjsTipoCT.Label = "Tipo da Conta";
			componDgBrabevexObjsTipoCT.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			componDgBrabevexObjsTipoCT.DataLength = 9;
			componDgBrabevexObjsTipoCT.PfLength = 25;
			componDgBrabevexObjsTipoCT.PfType = 0;
			componDgBrabevexObjsTipoCT.Required = false;
			componDgBrabevexObjsTipoCT.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlpha", "v,3", "");
			componDgBrabevexObjsTipoCT.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoConta", "", "");
			componDgBrabevexObjsDesativada.Name = "Desativada";
			componDgBrabevexObjsDesativada.SourceName = "Desativada";
			componDgBrabevexObjsDesativada.Container = componDgBrabevexObjs;
			componDgBrabevexObjsDesativada.Label = "Incluir Contas Desativadas";
			componDgBrabevexObjsDesativada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			componDgBrabevexObjsDesativada.DataLength = 1;
			componDgBrabevexObjsDesativada.PfLength = 26;
			componDgBrabevexObjsDesativada.PfType = 0;
			componDgBrabevexObjsDesativada.Required = false;
			componDgBrabevexObjs.Name = "ContaCaixa";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			componDgBrabevexObjs.LabelControl = null;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.ARRAY_LIST;
			componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmContaCaixa", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmContaCaixa", "", "frm:1161", " ");
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.INTEGER);
			componDgBrabevexObjs.NewHandler = new System.EventHandler(this.dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.EditHandler = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
			componDgBrabevexObjs.DeleteHandler = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
			componDgBrabevexObjs.ExpandHandler = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
			componDgBrabevexObjs.SelectHandler = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
			((BrabevexForm)componBrabevexFrm).SetComplInfo("1162", FORM_VERSION, "ContaCaixa", "PelsaZa.SGE.Entidade.ContaCaixa", false);
			((BrabevexForm)componBrabevexFrm).FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			((BrabevexForm)componBrabevexFrm).CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		}
		
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			((BrabevexForm)componBrabevexFrm).Prepare(activationInfo, container, returnedInfo);
			if (((BrabevexForm)FormCompon).Container.ActivationInfo.CustomValue.ContainsKey("CamposPreencher"))
			{
				PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCamposFormulario((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)FormCompon, (Brabevex.Collections.BrabevexHashTable)((BrabevexForm)FormCompon).Container.ActivationInfo.CustomValue["CamposPreencher"], true, true);
			}
		}
		
		public virtual void RefreshObjects()
		{
			((BrabevexForm)componBrabevexFrm).RefreshObjects();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelContaCaixa));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblEmpresaContaCaixa = new System.Windows.Forms.Label();
			this.cpoEmpresaContaCaixa = new System.Windows.Forms.TextBox();
			this.btnEmpresaContaCaixa = new System.Windows.Forms.Button();
			this.lblEmpresaContaCaixaPF = new System.Windows.Forms.Label();
			this.lblCodigo = new System.Windows.Forms.Label();
			this.cpoCodigo = new System.Windows.Forms.TextBox();
			this.lblTipo = new System.Windows.Forms.Label();
			this.cpoTipo = new System.Windows.Forms.ComboBox();
			this.lblDescricao = new System.Windows.Forms.Label();
			this.cpoDescricao = new System.Windows.Forms.TextBox();
			this.lblAgenciaConta = new System.Windows.Forms.Label();
			this.cpoAgenciaConta = new System.Windows.Forms.TextBox();
			this.btnAgenciaConta = new System.Windows.Forms.Button();
			this.lblAgenciaContaPF = new System.Windows.Forms.Label();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblTipoCT = new System.Windows.Forms.Label();
			this.cpoTipoCT = new System.Windows.Forms.TextBox();
			this.btnTipoCT = new System.Windows.Forms.Button();
			this.lblTipoCTPF = new System.Windows.Forms.Label();
			this.cpoDesativada = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 130);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 238);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblEmpresaContaCaixa
			// 
			this.lblEmpresaContaCaixa.Name = "lblEmpresaContaCaixa";
			this.lblEmpresaContaCaixa.Text = "Empresa";
			this.lblEmpresaContaCaixa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmpresaContaCaixa.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEmpresaContaCaixa.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblEmpresaContaCaixa.Location = new System.Drawing.Point(10, 10);
			this.lblEmpresaContaCaixa.Size = new System.Drawing.Size(87, 17);
			this.lblEmpresaContaCaixa.TabIndex = 2;
			this.lblEmpresaContaCaixa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmpresaContaCaixa.TabStop = false;
			// 
			// cpoEmpresaContaCaixa
			// 
			this.cpoEmpresaContaCaixa.Name = "cpoEmpresaContaCaixa";
			this.cpoEmpresaContaCaixa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoEmpresaContaCaixa.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEmpresaContaCaixa.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEmpresaContaCaixa.Location = new System.Drawing.Point(104, 10);
			this.cpoEmpresaContaCaixa.Size = new System.Drawing.Size(83, 21);
			this.cpoEmpresaContaCaixa.TabIndex = 3;
			this.cpoEmpresaContaCaixa.MaxLength = 10;
			this.cpoEmpresaContaCaixa.Multiline = false;
			this.cpoEmpresaContaCaixa.WordWrap = false;
			this.cpoEmpresaContaCaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoEmpresaContaCaixa, "Empresa");
			this.cpoEmpresaContaCaixa.TabStop = true;
			// 
			// btnEmpresaContaCaixa
			// 
			this.btnEmpresaContaCaixa.Name = "btnEmpresaContaCaixa";
			this.btnEmpresaContaCaixa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEmpresaContaCaixa.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnEmpresaContaCaixa.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnEmpresaContaCaixa.Location = new System.Drawing.Point(187, 10);
			this.btnEmpresaContaCaixa.Size = new System.Drawing.Size(21, 21);
			this.btnEmpresaContaCaixa.TabIndex = 4;
			this.btnEmpresaContaCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEmpresaContaCaixa.ImageList = Thread.Presentation.ImageList;
			this.btnEmpresaContaCaixa.ImageIndex = 12;
			this.btnEmpresaContaCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEmpresaContaCaixa.BackColor = System.Drawing.Color.Transparent;
			this.btnEmpresaContaCaixa.TabStop = false;
			this.btnEmpresaContaCaixa.Tag = "EmpresaContaCaixa";
			// 
			// lblEmpresaContaCaixaPF
			// 
			this.lblEmpresaContaCaixaPF.Name = "lblEmpresaContaCaixaPF";
			this.lblEmpresaContaCaixaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmpresaContaCaixaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEmpresaContaCaixaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblEmpresaContaCaixaPF.Location = new System.Drawing.Point(208, 10);
			this.lblEmpresaContaCaixaPF.Size = new System.Drawing.Size(234, 21);
			this.lblEmpresaContaCaixaPF.TabIndex = 5;
			this.lblEmpresaContaCaixaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmpresaContaCaixaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEmpresaContaCaixaPF.TabStop = false;
			// 
			// lblCodigo
			// 
			this.lblCodigo.Name = "lblCodigo";
			this.lblCodigo.Text = "Código";
			this.lblCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCodigo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCodigo.Location = new System.Drawing.Point(10, 36);
			this.lblCodigo.Size = new System.Drawing.Size(87, 17);
			this.lblCodigo.TabIndex = 6;
			this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCodigo.TabStop = false;
			// 
			// cpoCodigo
			// 
			this.cpoCodigo.Name = "cpoCodigo";
			this.cpoCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoCodigo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCodigo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCodigo.Location = new System.Drawing.Point(104, 36);
			this.cpoCodigo.Size = new System.Drawing.Size(48, 21);
			this.cpoCodigo.TabIndex = 7;
			this.cpoCodigo.MaxLength = 5;
			this.cpoCodigo.Multiline = false;
			this.cpoCodigo.WordWrap = false;
			this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCodigo, "Código");
			this.cpoCodigo.TabStop = true;
			// 
			// lblTipo
			// 
			this.lblTipo.Name = "lblTipo";
			this.lblTipo.Text = "Tipo";
			this.lblTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTipo.Location = new System.Drawing.Point(10, 62);
			this.lblTipo.Size = new System.Drawing.Size(87, 17);
			this.lblTipo.TabIndex = 8;
			this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipo.TabStop = false;
			// 
			// cpoTipo
			// 
			this.cpoTipo.Name = "cpoTipo";
			this.cpoTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipo.Location = new System.Drawing.Point(104, 62);
			this.cpoTipo.Size = new System.Drawing.Size(62, 21);
			this.cpoTipo.TabIndex = 9;
			this.cpoTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTipo.DropDownWidth = 121;
			this.cpoTipo.MaxDropDownItems = 10;
			this.cpoTipo.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoTipo, "Tipo");
			this.cpoTipo.TabStop = true;
			// 
			// lblDescricao
			// 
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Text = "Descrição";
			this.lblDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDescricao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDescricao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDescricao.Location = new System.Drawing.Point(10, 88);
			this.lblDescricao.Size = new System.Drawing.Size(87, 17);
			this.lblDescricao.TabIndex = 10;
			this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDescricao.TabStop = false;
			// 
			// cpoDescricao
			// 
			this.cpoDescricao.Name = "cpoDescricao";
			this.cpoDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDescricao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDescricao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDescricao.Location = new System.Drawing.Point(104, 88);
			this.cpoDescricao.Size = new System.Drawing.Size(186, 21);
			this.cpoDescricao.TabIndex = 11;
			this.cpoDescricao.MaxLength = 25;
			this.cpoDescricao.Multiline = false;
			this.cpoDescricao.WordWrap = false;
			this.cpoDescricao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDescricao, "Descrição");
			this.cpoDescricao.TabStop = true;
			// 
			// lblAgenciaConta
			// 
			this.lblAgenciaConta.Name = "lblAgenciaConta";
			this.lblAgenciaConta.Text = "Agência";
			this.lblAgenciaConta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAgenciaConta.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAgenciaConta.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAgenciaConta.Location = new System.Drawing.Point(10, 114);
			this.lblAgenciaConta.Size = new System.Drawing.Size(87, 17);
			this.lblAgenciaConta.TabIndex = 12;
			this.lblAgenciaConta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgenciaConta.TabStop = false;
			// 
			// cpoAgenciaConta
			// 
			this.cpoAgenciaConta.Name = "cpoAgenciaConta";
			this.cpoAgenciaConta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoAgenciaConta.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAgenciaConta.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAgenciaConta.Location = new System.Drawing.Point(104, 114);
			this.cpoAgenciaConta.Size = new System.Drawing.Size(83, 21);
			this.cpoAgenciaConta.TabIndex = 13;
			this.cpoAgenciaConta.MaxLength = 10;
			this.cpoAgenciaConta.Multiline = false;
			this.cpoAgenciaConta.WordWrap = false;
			this.cpoAgenciaConta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoAgenciaConta, "Agência");
			this.cpoAgenciaConta.TabStop = true;
			// 
			// btnAgenciaConta
			// 
			this.btnAgenciaConta.Name = "btnAgenciaConta";
			this.btnAgenciaConta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAgenciaConta.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnAgenciaConta.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnAgenciaConta.Location = new System.Drawing.Point(187, 114);
			this.btnAgenciaConta.Size = new System.Drawing.Size(21, 21);
			this.btnAgenciaConta.TabIndex = 14;
			this.btnAgenciaConta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAgenciaConta.ImageList = Thread.Presentation.ImageList;
			this.btnAgenciaConta.ImageIndex = 12;
			this.btnAgenciaConta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAgenciaConta.BackColor = System.Drawing.Color.Transparent;
			this.btnAgenciaConta.TabStop = false;
			this.btnAgenciaConta.Tag = "AgenciaConta";
			// 
			// lblAgenciaContaPF
			// 
			this.lblAgenciaContaPF.Name = "lblAgenciaContaPF";
			this.lblAgenciaContaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAgenciaContaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAgenciaContaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblAgenciaContaPF.Location = new System.Drawing.Point(208, 114);
			this.lblAgenciaContaPF.Size = new System.Drawing.Size(575, 21);
			this.lblAgenciaContaPF.TabIndex = 15;
			this.lblAgenciaContaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgenciaContaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAgenciaContaPF.TabStop = false;
			// 
			// lblNumero
			// 
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Text = "Número";
			this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumero.Location = new System.Drawing.Point(10, 140);
			this.lblNumero.Size = new System.Drawing.Size(87, 17);
			this.lblNumero.TabIndex = 16;
			this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumero.TabStop = false;
			// 
			// cpoNumero
			// 
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumero.Location = new System.Drawing.Point(104, 140);
			this.cpoNumero.Size = new System.Drawing.Size(117, 21);
			this.cpoNumero.TabIndex = 17;
			this.cpoNumero.MaxLength = 15;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.WordWrap = false;
			this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNumero, "Número");
			this.cpoNumero.TabStop = true;
			// 
			// lblTipoCT
			// 
			this.lblTipoCT.Name = "lblTipoCT";
			this.lblTipoCT.Text = "Tipo da Conta";
			this.lblTipoCT.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoCT.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoCT.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTipoCT.Location = new System.Drawing.Point(10, 166);
			this.lblTipoCT.Size = new System.Drawing.Size(87, 17);
			this.lblTipoCT.TabIndex = 18;
			this.lblTipoCT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoCT.TabStop = false;
			// 
			// cpoTipoCT
			// 
			this.cpoTipoCT.Name = "cpoTipoCT";
			this.cpoTipoCT.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTipoCT.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoCT.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoCT.Location = new System.Drawing.Point(104, 166);
			this.cpoTipoCT.Size = new System.Drawing.Size(41, 21);
			this.cpoTipoCT.TabIndex = 19;
			this.cpoTipoCT.MaxLength = 3;
			this.cpoTipoCT.Multiline = false;
			this.cpoTipoCT.WordWrap = false;
			this.cpoTipoCT.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTipoCT, "Tipo da Conta");
			this.cpoTipoCT.TabStop = true;
			// 
			// btnTipoCT
			// 
			this.btnTipoCT.Name = "btnTipoCT";
			this.btnTipoCT.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTipoCT.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoCT.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoCT.Location = new System.Drawing.Point(145, 166);
			this.btnTipoCT.Size = new System.Drawing.Size(21, 21);
			this.btnTipoCT.TabIndex = 20;
			this.btnTipoCT.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoCT.ImageList = Thread.Presentation.ImageList;
			this.btnTipoCT.ImageIndex = 12;
			this.btnTipoCT.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoCT.BackColor = System.Drawing.Color.Transparent;
			this.btnTipoCT.TabStop = false;
			this.btnTipoCT.Tag = "TipoCT";
			// 
			// lblTipoCTPF
			// 
			this.lblTipoCTPF.Name = "lblTipoCTPF";
			this.lblTipoCTPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoCTPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoCTPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblTipoCTPF.Location = new System.Drawing.Point(166, 166);
			this.lblTipoCTPF.Size = new System.Drawing.Size(186, 21);
			this.lblTipoCTPF.TabIndex = 21;
			this.lblTipoCTPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoCTPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoCTPF.TabStop = false;
			// 
			// cpoDesativada
			// 
			this.cpoDesativada.Name = "cpoDesativada";
			this.cpoDesativada.Text = "Incluir Contas Desativadas";
			this.cpoDesativada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDesativada.Text = "Incluir Contas Desativadas";
			this.cpoDesativada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoDesativada.Location = new System.Drawing.Point(10, 197);
			this.cpoDesativada.Size = new System.Drawing.Size(183, 21);
			this.cpoDesativada.TabIndex = 22;
			this.cpoDesativada.Checked = false;
			this.cpoDesativada.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoDesativada.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDesativada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoDesativada, "Se este campo estiver marcado, esta conta está Desativada");
			this.cpoDesativada.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblEmpresaContaCaixa,
				this.cpoEmpresaContaCaixa,
				this.btnEmpresaContaCaixa,
				this.lblEmpresaContaCaixaPF,
				this.lblCodigo,
				this.cpoCodigo,
				this.lblTipo,
				this.cpoTipo,
				this.lblDescricao,
				this.cpoDescricao,
				this.lblAgenciaConta,
				this.cpoAgenciaConta,
				this.btnAgenciaConta,
				this.lblAgenciaContaPF,
				this.lblNumero,
				this.cpoNumero,
				this.lblTipoCT,
				this.cpoTipoCT,
				this.btnTipoCT,
				this.lblTipoCTPF,
				this.cpoDesativada});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(615, 373);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(83, 30);
			this.btnBrabevexClearCtrls.TabIndex = 23;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			// 
			// btnBrabevexRecover
			// 
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.Text = "Recuperar";
			this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexRecover.Location = new System.Drawing.Point(712, 373);
			this.btnBrabevexRecover.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexRecover.TabIndex = 24;
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Recupera os registros que atendem às restrições informadas");
			this.btnBrabevexRecover.TabStop = true;
			// 
			// dgBrabevexObjs
			// 
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgBrabevexObjs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 408);
			this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 148);
			this.dgBrabevexObjs.TabIndex = 25;
			this.dgBrabevexObjs.TabStop = true;
			// 
			// SelContaCaixa
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexRecover,
				this.dgBrabevexObjs});
			this.Name = "SelContaCaixa";
			this.Text = "Selecionar Conta/Caixa";
			this.lblBrabevexFormLabel.Text = "Selecionar Conta/Caixa";
			this.brabevexTip.SetToolTip(this, "Conta ou Caixa");
			this.ShowInTaskbar = false;
			this.AcceptButton = this.btnBrabevexRecover;
			this.ResumeLayout(false);
		}
		#endregion
    }

}
