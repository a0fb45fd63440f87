using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Brabevex;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Event;


using Brabevex.Client;
using Brabevex.Client.Presentation.Forms;


namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira {

	public class SelModalidadeAplicacao : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet {


		#region VARIABLES


		private Brabevex.Client.Component.Atomics.BrabevexText componCodigo;
		private Brabevex.Client.Component.Atomics.BrabevexNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexText componDescricao;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componUtilizaFaixaDeducao;
		private Brabevex.Client.Component.Atomics.BrabevexPercent componPercentualDeducaoInformada;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componRecolhimentoSemestralIRRF;

		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgBrabevexObjsCodigo;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgBrabevexObjsAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgBrabevexObjsDescricao;
		private Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn componDgBrabevexObjsUtilizaFaixaDeducao;
		private Brabevex.Client.Component.Atomics.BrabevexPercentColumn componDgBrabevexObjsPercentualDeducaoInformada;
		private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgBrabevexObjsRecolhimentoSemestralIRRF;

		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgBrabevexObjs;
		private Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm componBrabevexFrm;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel cpoBrabevexRoot;

		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;

		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.TextBox cpoDescricao;

		private System.Windows.Forms.Label lblUtilizaFaixaDeducao;
		private System.Windows.Forms.ComboBox cpoUtilizaFaixaDeducao;

		private System.Windows.Forms.Label lblPercentualDeducaoInformada;
		private System.Windows.Forms.TextBox cpoPercentualDeducaoInformada;

		private System.Windows.Forms.CheckBox cpoRecolhimentoSemestralIRRF;
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		private System.Windows.Forms.ListView dgBrabevexObjs;


		private String FORM_VERSION = "49ef1ae4-5bec-4318-8831-c96d1fa5951d";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelModalidadeAplicacao));



		#endregion


		public SelModalidadeAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread) {
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm(Thread);
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}


		public override void Dispose() {
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose();
		}


		#region FORM


		void ConfigureComponentHandler() {


			componCodigo = new Brabevex.Client.Component.Atomics.BrabevexText();
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDescricao = new Brabevex.Client.Component.Atomics.BrabevexText();
			componUtilizaFaixaDeducao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componPercentualDeducaoInformada = new Brabevex.Client.Component.Atomics.BrabevexPercent();
			componRecolhimentoSemestralIRRF = new Brabevex.Client.Component.Atomics.BrabevexBoolean();

			componDgBrabevexObjsCodigo = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			componDgBrabevexObjsAutoId = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgBrabevexObjsDescricao = new Brabevex.Client.Component.Atomics.BrabevexTextColumn();
			componDgBrabevexObjsUtilizaFaixaDeducao = new Brabevex.Client.Component.Atomics.BrabevexAppObjectColumn();
			componDgBrabevexObjsPercentualDeducaoInformada = new Brabevex.Client.Component.Atomics.BrabevexPercentColumn();
			componDgBrabevexObjsRecolhimentoSemestralIRRF = new Brabevex.Client.Component.Atomics.BrabevexBooleanColumn();

			componDgBrabevexObjs = new Brabevex.Client.Component.Compounds.BrabevexGrid();



			componCodigo.Name = "Codigo";
			componCodigo.SourceName = "Codigo";
			componCodigo.Container = componBrabevexFrm;
			componCodigo.LabelControl = lblCodigo;
			componCodigo.EKControl = cpoCodigo;
			componCodigo.ValidatingHandler = cpoCodigo_Validating;
			componCodigo.GotFocusHandler = cpoCodigo_GotFocus;
			componCodigo.Required = false;
			componCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,3", "");

			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = false;
			componAutoId.Visible = false;

			componDescricao.Name = "Descricao";
			componDescricao.SourceName = "Descricao";
			componDescricao.Container = componBrabevexFrm;
			componDescricao.LabelControl = lblDescricao;
			componDescricao.EKControl = cpoDescricao;
			componDescricao.ValidatingHandler = cpoDescricao_Validating;
			componDescricao.GotFocusHandler = cpoDescricao_GotFocus;
			componDescricao.Required = false;
			componDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,40", "");

			componUtilizaFaixaDeducao.Name = "UtilizaFaixaDeducao";
			componUtilizaFaixaDeducao.SourceName = "UtilizaFaixaDeducao";
			componUtilizaFaixaDeducao.Container = componBrabevexFrm;
			componUtilizaFaixaDeducao.LabelControl = lblUtilizaFaixaDeducao;
			componUtilizaFaixaDeducao.EKControl = cpoUtilizaFaixaDeducao;
			componUtilizaFaixaDeducao.ValidatingHandler = cpoUtilizaFaixaDeducao_Validating;
			componUtilizaFaixaDeducao.GotFocusHandler = cpoUtilizaFaixaDeducao_GotFocus;
			componUtilizaFaixaDeducao.Required = false;
			componUtilizaFaixaDeducao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			componUtilizaFaixaDeducao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoSimNao", "", "");

			componPercentualDeducaoInformada.Name = "PercentualDeducaoInformada";
			componPercentualDeducaoInformada.SourceName = "PercentualDeducaoInformada";
			componPercentualDeducaoInformada.Container = componBrabevexFrm;
			componPercentualDeducaoInformada.LabelControl = lblPercentualDeducaoInformada;
			componPercentualDeducaoInformada.EKControl = cpoPercentualDeducaoInformada;
			componPercentualDeducaoInformada.ValidatingHandler = cpoPercentualDeducaoInformada_Validating;
			componPercentualDeducaoInformada.GotFocusHandler = cpoPercentualDeducaoInformada_GotFocus;
			componPercentualDeducaoInformada.Required = false;
			componPercentualDeducaoInformada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			componRecolhimentoSemestralIRRF.Name = "RecolhimentoSemestralIRRF";
			componRecolhimentoSemestralIRRF.SourceName = "RecolhimentoSemestralIRRF";
			componRecolhimentoSemestralIRRF.Container = componBrabevexFrm;
			componRecolhimentoSemestralIRRF.EKControl = cpoRecolhimentoSemestralIRRF;
			componRecolhimentoSemestralIRRF.ValidatingHandler = cpoRecolhimentoSemestralIRRF_Validating;
			componRecolhimentoSemestralIRRF.GotFocusHandler = cpoRecolhimentoSemestralIRRF_GotFocus;
			componRecolhimentoSemestralIRRF.Required = false;

			componDgBrabevexObjsCodigo.Name = "Codigo";
			componDgBrabevexObjsCodigo.SourceName = "Codigo";
			componDgBrabevexObjsCodigo.Container = componDgBrabevexObjs;
			componDgBrabevexObjsCodigo.Label = "Código";
			componDgBrabevexObjsCodigo.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Left;
			componDgBrabevexObjsCodigo.DataLength = 3;
			componDgBrabevexObjsCodigo.PfLength = 6;
			componDgBrabevexObjsCodigo.PfType = 0;
			componDgBrabevexObjsCodigo.Required = false;
			componDgBrabevexObjsCodigo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,3", "");

			componDgBrabevexObjsAutoId.Name = "AutoId";
			componDgBrabevexObjsAutoId.SourceName = "AutoId";
			componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
			componDgBrabevexObjsAutoId.Label = "AutoId";
			componDgBrabevexObjsAutoId.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
			componDgBrabevexObjsAutoId.DataLength = 9;
			componDgBrabevexObjsAutoId.PfLength = 9;
			componDgBrabevexObjsAutoId.PfType = 0;
			componDgBrabevexObjsAutoId.Required = false;
			componDgBrabevexObjsAutoId.Visible = false;

			componDgBrabevexObjsDescricao.Name = "Descricao";
			componDgBrabevexObjsDescricao.SourceName = "Descricao";
			componDgBrabevexObjsDescricao.Container = componDgBrabevexObjs;
			componDgBrabevexObjsDescricao.Label = "Descrição";
			componDgBrabevexObjsDescricao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Left;
			componDgBrabevexObjsDescricao.DataLength = 40;
			componDgBrabevexObjsDescricao.PfLength = 40;
			componDgBrabevexObjsDescricao.PfType = 0;
			componDgBrabevexObjsDescricao.Required = false;
			componDgBrabevexObjsDescricao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,40", "");

			componDgBrabevexObjsUtilizaFaixaDeducao.Name = "UtilizaFaixaDeducao";
			componDgBrabevexObjsUtilizaFaixaDeducao.SourceName = "UtilizaFaixaDeducao";
			componDgBrabevexObjsUtilizaFaixaDeducao.Container = componDgBrabevexObjs;
			componDgBrabevexObjsUtilizaFaixaDeducao.Label = "Utiliza Faixa de Dedução";
			componDgBrabevexObjsUtilizaFaixaDeducao.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Left;
			componDgBrabevexObjsUtilizaFaixaDeducao.DataLength = 1;
			componDgBrabevexObjsUtilizaFaixaDeducao.PfLength = 24;
			componDgBrabevexObjsUtilizaFaixaDeducao.PfType = 0;
			componDgBrabevexObjsUtilizaFaixaDeducao.Required = false;
			componDgBrabevexObjsUtilizaFaixaDeducao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			componDgBrabevexObjsUtilizaFaixaDeducao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-Enumeracoes", "PelsaZa.SGE.Enumeracoes", "TipoSimNao", "", "");

			componDgBrabevexObjsPercentualDeducaoInformada.Name = "PercentualDeducaoInformada";
			componDgBrabevexObjsPercentualDeducaoInformada.SourceName = "PercentualDeducaoInformada";
			componDgBrabevexObjsPercentualDeducaoInformada.Container = componDgBrabevexObjs;
			componDgBrabevexObjsPercentualDeducaoInformada.Label = "% Dedução Informada";
			componDgBrabevexObjsPercentualDeducaoInformada.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Right;
			componDgBrabevexObjsPercentualDeducaoInformada.DataLength = 10;
			componDgBrabevexObjsPercentualDeducaoInformada.PfLength = 19;
			componDgBrabevexObjsPercentualDeducaoInformada.PfType = 0;
			componDgBrabevexObjsPercentualDeducaoInformada.Required = false;
			componDgBrabevexObjsPercentualDeducaoInformada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");

			componDgBrabevexObjsRecolhimentoSemestralIRRF.Name = "RecolhimentoSemestralIRRF";
			componDgBrabevexObjsRecolhimentoSemestralIRRF.SourceName = "RecolhimentoSemestralIRRF";
			componDgBrabevexObjsRecolhimentoSemestralIRRF.Container = componDgBrabevexObjs;
			componDgBrabevexObjsRecolhimentoSemestralIRRF.Label = "Recolhimento Semestral (IRRF)";
			componDgBrabevexObjsRecolhimentoSemestralIRRF.DataAlign = Brabevex.Client.Component.Atomics.BrabevexEditableComponent.DATA_ALIGN.Center;
			componDgBrabevexObjsRecolhimentoSemestralIRRF.DataLength = 1;
			componDgBrabevexObjsRecolhimentoSemestralIRRF.PfLength = 29;
			componDgBrabevexObjsRecolhimentoSemestralIRRF.PfType = 0;
			componDgBrabevexObjsRecolhimentoSemestralIRRF.Required = false;

			componDgBrabevexObjs.Name = "ModalidadeAplicacao";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			componDgBrabevexObjs.LabelControl = null;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			componDgBrabevexObjs.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.Normal;
			componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmModalidadeAplicacao", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmModalidadeAplicacao", "", "frm:4785", " ");
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.Numeric, null);
			componDgBrabevexObjs.NewHandler = dgBrabevexObjs_New_Click;
			componDgBrabevexObjs.EditHandler = dgBrabevexObjs_Edit_Click;
			componDgBrabevexObjs.DeleteHandler = dgBrabevexObjs_Delete_Click;
			componDgBrabevexObjs.ExpandHandler = dgBrabevexObjs_Expand_Click;
			componDgBrabevexObjs.SelectHandler = dgBrabevexObjs_Select_Click;
			componDgBrabevexObjs.MountColumnsHandler = dgBrabevexObjs_MountColumns;
			componDgBrabevexObjs.FillHandler = dgBrabevexObjs_Fill;
			componDgBrabevexObjs.MountRowHandler = dgBrabevexObjs_MountRow;

			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			componBrabevexFrm.SelectionLblControl = base.BrabevexSelLblCtrl;
			componBrabevexFrm.SetComplInfo("4786", FORM_VERSION, "ModalidadeAplicacao", "PelsaZa.SGE.Financeiro.Entidade.ModalidadeAplicacao", false);
			componBrabevexFrm.FillHandler = brabevexObject_Fill;
			componBrabevexFrm.CloseHandler = btnBrabevexClose_Click;
		}

		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo) {
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects() {
			componBrabevexFrm.RefreshObjects();
		}

		public Brabevex.Client.Component.Compounds.Forms.BrabevexSearchForm FormCompon {
			get {return componBrabevexFrm;}
		}

		public Brabevex.Client.Context.BrabevexThreadContext Thread {
			get {return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;}
		}


		public System.Resources.ResourceManager Resources {
			get {return resources;}
		}


		#endregion
		#region EVENTS


		public void btnBrabevexClearCtrls_Click(System.Object sender, System.EventArgs e) {
			//{{USER-CODE-START-1}__btnBrabevexClearCtrls_Click
			//{{USER-CODE-END}__btnBrabevexClearCtrls_Click
		}

		public void btnBrabevexClose_Click(System.Object sender, System.EventArgs e) {
			try {
				System.Windows.Forms.DialogResult dialogResult;
				Boolean confirmed;
				//{{USER-CODE-START-2}__btnBrabevexClose_Click.ClosePre
				//{{USER-CODE-END}__btnBrabevexClose_Click.ClosePre
				componBrabevexFrm.ClosePre(out dialogResult, out confirmed);
				//{{USER-CODE-START-3}__btnBrabevexClose_Click.Close
				//{{USER-CODE-END}__btnBrabevexClose_Click.Close
				componBrabevexFrm.Close(dialogResult, confirmed);
				//{{USER-CODE-START-4}__btnBrabevexClose_Click.ClosePos
				//{{USER-CODE-END}__btnBrabevexClose_Click.ClosePos
				componBrabevexFrm.ClosePos();
			} catch (Exception objException) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", (int) Brabevex.Event.BrabevexSubEvent.TECH_MSG_EVENT, objException.Message, objException);
				}
				Thread.Presentation.ShowException();
				//{{USER-CODE-START-5}__btnBrabevexClose_Click.Exception
				//{{USER-CODE-END}__btnBrabevexClose_Click.Exception
			}
		}

		public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e) {
			//{{USER-CODE-START-6}__btnBrabevexHelp_Click
			//{{USER-CODE-END}__btnBrabevexHelp_Click
		}

		public void btnBrabevexRecover_Click(System.Object sender, System.EventArgs e) {
			//{{USER-CODE-START-7}__btnBrabevexRecover_Click
			//{{USER-CODE-END}__btnBrabevexRecover_Click
		}

		public void cpoCodigo_GotFocus(object sender, System.EventArgs e) {
			//{{USER-CODE-START-8}__cpoCodigo_GotFocus
			//{{USER-CODE-END}__cpoCodigo_GotFocus
			componCodigo.GotFocus(sender, e);
		}

		public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				//{{USER-CODE-START-9}__cpoCodigo_Validating
				//{{USER-CODE-END}__cpoCodigo_Validating
				componCodigo.Validate(cpoCodigo.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDescricao_GotFocus(object sender, System.EventArgs e) {
			//{{USER-CODE-START-10}__cpoDescricao_GotFocus
			//{{USER-CODE-END}__cpoDescricao_GotFocus
			componDescricao.GotFocus(sender, e);
		}

		public void cpoDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				//{{USER-CODE-START-11}__cpoDescricao_Validating
				//{{USER-CODE-END}__cpoDescricao_Validating
				componDescricao.Validate(cpoDescricao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPercentualDeducaoInformada_GotFocus(object sender, System.EventArgs e) {
			//{{USER-CODE-START-12}__cpoPercentualDeducaoInformada_GotFocus
			//{{USER-CODE-END}__cpoPercentualDeducaoInformada_GotFocus
			componPercentualDeducaoInformada.GotFocus(sender, e);
		}

		public void cpoPercentualDeducaoInformada_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				//{{USER-CODE-START-13}__cpoPercentualDeducaoInformada_Validating
				//{{USER-CODE-END}__cpoPercentualDeducaoInformada_Validating
				componPercentualDeducaoInformada.Validate(cpoPercentualDeducaoInformada.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoRecolhimentoSemestralIRRF_GotFocus(object sender, System.EventArgs e) {
			//{{USER-CODE-START-14}__cpoRecolhimentoSemestralIRRF_GotFocus
			//{{USER-CODE-END}__cpoRecolhimentoSemestralIRRF_GotFocus
			componRecolhimentoSemestralIRRF.GotFocus(sender, e);
		}

		public void cpoRecolhimentoSemestralIRRF_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				//{{USER-CODE-START-15}__cpoRecolhimentoSemestralIRRF_Validating
				//{{USER-CODE-END}__cpoRecolhimentoSemestralIRRF_Validating
				componRecolhimentoSemestralIRRF.Validate(cpoRecolhimentoSemestralIRRF.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoUtilizaFaixaDeducao_GotFocus(object sender, System.EventArgs e) {
			//{{USER-CODE-START-16}__cpoUtilizaFaixaDeducao_GotFocus
			//{{USER-CODE-END}__cpoUtilizaFaixaDeducao_GotFocus
			componUtilizaFaixaDeducao.GotFocus(sender, e);
		}

		public void cpoUtilizaFaixaDeducao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				//{{USER-CODE-START-17}__cpoUtilizaFaixaDeducao_Validating
				//{{USER-CODE-END}__cpoUtilizaFaixaDeducao_Validating
				componUtilizaFaixaDeducao.Validate(cpoUtilizaFaixaDeducao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void dgBrabevexObjs_Fill(System.Boolean refreshing, ref System.Boolean hasModifiedRows) {
			//{{USER-CODE-START-18}__dgBrabevexObjs_Fill.Begin
			//{{USER-CODE-END}__dgBrabevexObjs_Fill.Begin
			try {
				System.Drawing.Color parentRowBackColor;
				//{{USER-CODE-START-19}__dgBrabevexObjs_Fill.FillPre
				//{{USER-CODE-END}__dgBrabevexObjs_Fill.FillPre
				componDgBrabevexObjs.FillPre(refreshing, out parentRowBackColor);
				//{{USER-CODE-START-20}__dgBrabevexObjs_Fill.Fill
				//{{USER-CODE-END}__dgBrabevexObjs_Fill.Fill
				componDgBrabevexObjs.Fill(refreshing, parentRowBackColor, ref hasModifiedRows);
				//{{USER-CODE-START-21}__dgBrabevexObjs_Fill.FillPos
				//{{USER-CODE-END}__dgBrabevexObjs_Fill.FillPos
				componDgBrabevexObjs.FillPos(refreshing);
			} catch (Exception objException) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", (int) Brabevex.Event.BrabevexSubEvent.TECH_MSG_EVENT, objException.Message, objException);
				}
				Thread.Presentation.ShowException();
				//{{USER-CODE-START-22}__dgBrabevexObjs_Fill.Exception
				//{{USER-CODE-END}__dgBrabevexObjs_Fill.Exception
			}
			//{{USER-CODE-START-23}__DgBrabevexObjs_Fill.End
			//{{USER-CODE-END}__DgBrabevexObjs_Fill.End
		}

		public void dgBrabevexObjs_MountColumns(ref System.Boolean hasAppCols) {
			//{{USER-CODE-START-24}__dgBrabevexObjs_MountColumns.Begin
			//{{USER-CODE-END}__dgBrabevexObjs_MountColumns.Begin
			try {
				//{{USER-CODE-START-25}__dgBrabevexObjs_MountColumns.MountColumnsPre
				//{{USER-CODE-END}__dgBrabevexObjs_MountColumns.MountColumnsPre
				componDgBrabevexObjs.MountColumnsPre();
				//{{USER-CODE-START-26}__dgBrabevexObjs_MountColumns.MountColumns
				//{{USER-CODE-END}__dgBrabevexObjs_MountColumns.MountColumns
				componDgBrabevexObjs.MountColumns(ref hasAppCols);
				//{{USER-CODE-START-27}__dgBrabevexObjs_MountColumns.MountColumnsPos
				//{{USER-CODE-END}__dgBrabevexObjs_MountColumns.MountColumnsPos
				componDgBrabevexObjs.MountColumnsPos();
			} catch (Exception objException) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", (int) Brabevex.Event.BrabevexSubEvent.TECH_MSG_EVENT, objException.Message, objException);
				}
				Thread.Presentation.ShowException();
				//{{USER-CODE-START-28}__dgBrabevexObjs_MountColumns.Exception
				//{{USER-CODE-END}__dgBrabevexObjs_MountColumns.Exception
			}
			//{{USER-CODE-START-29}__dgBrabevexObjs_MountColumns.End
			//{{USER-CODE-END}__dgBrabevexObjs_MountColumns.End
		}

		public System.Windows.Forms.ListViewItem dgBrabevexObjs_MountRow(System.Data.DataRow objRow, int rowIndex, ref System.Boolean modified) {
			System.Windows.Forms.ListViewItem item = null;
			//{{USER-CODE-START-30}__dgBrabevexObjs_MountRow.Begin
			//{{USER-CODE-END}__dgBrabevexObjs_MountRow.Begin
			try {
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable eventValues;
				//{{USER-CODE-START-31}__dgBrabevexObjs_MountRow.MountRowPre
				//{{USER-CODE-END}__dgBrabevexObjs_MountRow.MountRowPre
				componDgBrabevexObjs.MountRowPre(objRow, out eventType, out eventValues, ref modified);
				//{{USER-CODE-START-32}__dgBrabevexObjs_MountRow.MountRow
				//{{USER-CODE-END}__dgBrabevexObjs_MountRow.MountRow
				item = componDgBrabevexObjs.MountRow(objRow, eventType, eventValues, rowIndex);
				//{{USER-CODE-START-33}__dgBrabevexObjs_MountRow.MountRowPos
				//{{USER-CODE-END}__dgBrabevexObjs_MountRow.MountRowPos
				componDgBrabevexObjs.MountRowPos(item);
			} catch (Exception objException) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", (int) Brabevex.Event.BrabevexSubEvent.TECH_MSG_EVENT, objException.Message, objException);
				}
				Thread.Presentation.ShowException();
				//{{USER-CODE-START-34}__dgBrabevexObjs_MountRow.Exception
				//{{USER-CODE-END}__dgBrabevexObjs_MountRow.Exception
			}
			//{{USER-CODE-START-35}__dgBrabevexObjs_MountRow.End
			//{{USER-CODE-END}__dgBrabevexObjs_MountRow.End
			return item;
		}

		public void dgBrabevexObjs_Delete_Click(System.Object sender, System.EventArgs e) {
			//{{USER-CODE-START-36}__dgBrabevexObjs_Delete_Click.Begin
			//{{USER-CODE-END}__dgBrabevexObjs_Delete_Click.Begin
			try {
				//{{USER-CODE-START-37}__dgBrabevexObjs_Delete_Click.DeleteObjectPre
				//{{USER-CODE-END}__dgBrabevexObjs_Delete_Click.DeleteObjectPre
				componDgBrabevexObjs.DeleteObjectPre();
				//{{USER-CODE-START-38}__dgBrabevexObjs_Delete_Click.DeleteObject
				//{{USER-CODE-END}__dgBrabevexObjs_Delete_Click.DeleteObject
				int rowsDeleted = componDgBrabevexObjs.DeleteObject();
				//{{USER-CODE-START-39}__dgBrabevexObjs_Delete_Click.DeleteObjectPos
				//{{USER-CODE-END}__dgBrabevexObjs_Delete_Click.DeleteObjectPos
				componDgBrabevexObjs.DeleteObjectPos(rowsDeleted);
			} catch (Exception objException) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", (int) Brabevex.Event.BrabevexSubEvent.TECH_MSG_EVENT, objException.Message, objException);
				}
				Thread.Presentation.ShowException();
				//{{USER-CODE-START-40}__dgBrabevexObjs_Delete_Click.Exception
				//{{USER-CODE-END}__dgBrabevexObjs_Delete_Click.Exception
			}
			//{{USER-CODE-START-41}__dgBrabevexObjs_Delete_Click.End
			//{{USER-CODE-END}__dgBrabevexObjs_Delete_Click.End
		}

		public void dgBrabevexObjs_Edit_Click(System.Object sender, System.EventArgs e) {
			//{{USER-CODE-START-42}__dgBrabevexObjs_Edit_Click.Begin
			//{{USER-CODE-END}__dgBrabevexObjs_Edit_Click.Begin
			try {
				//{{USER-CODE-START-43}__dgBrabevexObjs_Edit_Click.EditObjectPre
				//{{USER-CODE-END}__dgBrabevexObjs_Edit_Click.EditObjectPre
				componDgBrabevexObjs.EditObjectPre();
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
					//{{USER-CODE-START-44}__dgBrabevexObjs_Edit_Click.ReturnResult
					//{{USER-CODE-END}__dgBrabevexObjs_Edit_Click.ReturnResult
					componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.CHANGE_EVENT);
				} else {
					//{{USER-CODE-START-45}__dgBrabevexObjs_Edit_Click.EditObject
					//{{USER-CODE-END}__dgBrabevexObjs_Edit_Click.EditObject
					componDgBrabevexObjs.EditObject();
				}
				//{{USER-CODE-START-46}__dgBrabevexObjs_Edit_Click.EditObjectPos
				//{{USER-CODE-END}__dgBrabevexObjs_Edit_Click.EditObjectPos
				componDgBrabevexObjs.EditObjectPos();
			} catch (Exception objException) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", (int) Brabevex.Event.BrabevexSubEvent.TECH_MSG_EVENT, objException.Message, objException);
				}
				Thread.Presentation.ShowException();
				//{{USER-CODE-START-47}__dgBrabevexObjs_Edit_Click.Exception
				//{{USER-CODE-END}__dgBrabevexObjs_Edit_Click.Exception
			}
			//{{USER-CODE-START-48}__dgBrabevexObjs_Edit_Click.End
			//{{USER-CODE-END}__dgBrabevexObjs_Edit_Click.End
		}

		public void dgBrabevexObjs_Expand_Click(System.Object sender, System.EventArgs e) {
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			//{{USER-CODE-START-49}__dgBrabevexObjs_Expand_Click.Begin
			//{{USER-CODE-END}__dgBrabevexObjs_Expand_Click.Begin
			try {
				//{{USER-CODE-START-50}__dgBrabevexObjs_Expand_Click.ExpandObjectPre
				//{{USER-CODE-END}__dgBrabevexObjs_Expand_Click.ExpandObjectPre
				componDgBrabevexObjs.ExpandObjectPre();
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
					//{{USER-CODE-START-51}__dgBrabevexObjs_Expand_Click.ReturnResult
					//{{USER-CODE-END}__dgBrabevexObjs_Expand_Click.ReturnResult
					componDgBrabevexObjs.ReturnResult();
				} else {
					//{{USER-CODE-START-52}__dgBrabevexObjs_Expand_Click.ExpandObject
					//{{USER-CODE-END}__dgBrabevexObjs_Expand_Click.ExpandObject
					componDgBrabevexObjs.ExpandObject();
				}
				//{{USER-CODE-START-53}__dgBrabevexObjs_Expand_Click.ExpandObjectPos
				//{{USER-CODE-END}__dgBrabevexObjs_Expand_Click.ExpandObjectPos
				componDgBrabevexObjs.ExpandObjectPos();
			} catch (Exception objException) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", (int) Brabevex.Event.BrabevexSubEvent.TECH_MSG_EVENT, objException.Message, objException);
				}
				Thread.Presentation.ShowException();
				//{{USER-CODE-START-54}__dgBrabevexObjs_Expand_Click.Exception
				//{{USER-CODE-END}__dgBrabevexObjs_Expand_Click.Exception
			} finally {
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			//{{USER-CODE-START-55}__dgBrabevexObjs_Expand_Click.End
			//{{USER-CODE-END}__dgBrabevexObjs_Expand_Click.End
		}

		public void dgBrabevexObjs_New_Click(System.Object sender, System.EventArgs e) {
			//{{USER-CODE-START-56}__dgBrabevexObjs_New_Click.Begin
			//{{USER-CODE-END}__dgBrabevexObjs_New_Click.Begin
			try {
				//{{USER-CODE-START-57}__dgBrabevexObjs_New_Click.CreateNewObjectPre
				//{{USER-CODE-END}__dgBrabevexObjs_New_Click.CreateNewObjectPre
				componDgBrabevexObjs.CreateNewObjectPre();
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) {
					//{{USER-CODE-START-58}__dgBrabevexObjs_New_Click.ReturnResult
					//{{USER-CODE-END}__dgBrabevexObjs_New_Click.ReturnResult
					componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.ADD_EVENT);
				} else {
					//{{USER-CODE-START-59}__dgBrabevexObjs_New_Click.CreateNewObject
					//{{USER-CODE-END}__dgBrabevexObjs_New_Click.CreateNewObject
					componDgBrabevexObjs.CreateNewObject();
				}
				//{{USER-CODE-START-60}__dgBrabevexObjs_New_Click.CreateNewObjectPos
				//{{USER-CODE-END}__dgBrabevexObjs_New_Click.CreateNewObjectPos
				componDgBrabevexObjs.CreateNewObjectPos();
			} catch (Exception objException) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", (int) Brabevex.Event.BrabevexSubEvent.TECH_MSG_EVENT, objException.Message, objException);
				}
				Thread.Presentation.ShowException();
				//{{USER-CODE-START-61}__dgBrabevexObjs_New_Click.Exception
				//{{USER-CODE-END}__dgBrabevexObjs_New_Click.Exception
			}
			//{{USER-CODE-START-62}__dgBrabevexObjs_New_Click.End
			//{{USER-CODE-END}__dgBrabevexObjs_New_Click.End
		}

		public void dgBrabevexObjs_Select_Click(System.Object sender, System.EventArgs e) {
			//{{USER-CODE-START-63}__dgBrabevexObjs_Select_Click.Begin
			//{{USER-CODE-END}__dgBrabevexObjs_Select_Click.Begin
			try {
				//{{USER-CODE-START-64}__dgBrabevexObjs_Select_Click.ReturnResult
				//{{USER-CODE-END}__dgBrabevexObjs_Select_Click.ReturnResult
				componDgBrabevexObjs.ReturnResult();
			} catch (Exception objException) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", (int) Brabevex.Event.BrabevexSubEvent.TECH_MSG_EVENT, objException.Message, objException);
				}
				Thread.Presentation.ShowException();
				//{{USER-CODE-START-65}__dgBrabevexObjs_Select_Click.Exception
				//{{USER-CODE-END}__dgBrabevexObjs_Select_Click.Exception
			}
			//{{USER-CODE-START-66}__dgBrabevexObjs_Select_Click.End
			//{{USER-CODE-END}__dgBrabevexObjs_Select_Click.End
		}

		public void brabevexObject_Fill(System.Boolean refreshing) {
			//{{USER-CODE-START-67}__brabevexObject_Fill.Begin
			//{{USER-CODE-END}__brabevexObject_Fill.Begin
			try {
				//{{USER-CODE-START-68}__brabevexObject_Fill.FillObjectPre
				//{{USER-CODE-END}__brabevexObject_Fill.FillObjectPre
				componBrabevexFrm.FillObjectPre(refreshing);
				//{{USER-CODE-START-69}__brabevexObject_Fill.FillObject
				//{{USER-CODE-END}__brabevexObject_Fill.FillObject
				componBrabevexFrm.FillObject(refreshing);
				//{{USER-CODE-START-70}__brabevexObject_Fill.FillObjectPos
				//{{USER-CODE-END}__brabevexObject_Fill.FillObjectPos
				componBrabevexFrm.FillObjectPos(refreshing);
			} catch (Exception objException) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", (int) Brabevex.Event.BrabevexSubEvent.TECH_MSG_EVENT, objException.Message, objException);
				}
				Thread.Presentation.ShowException();
				//{{USER-CODE-START-71}__brabevexObject_Fill.Exception
				//{{USER-CODE-END}__brabevexObject_Fill.Exception
			}
			//{{USER-CODE-START-72}__brabevexObject_Fill.End
			//{{USER-CODE-END}__brabevexObject_Fill.End
		}


		#endregion
		#region Dispose


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}


		#endregion
		#region Designer generated code


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelModalidadeAplicacao));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();

			this.lblCodigo = new System.Windows.Forms.Label();
			this.cpoCodigo = new System.Windows.Forms.TextBox();

			this.lblDescricao = new System.Windows.Forms.Label();
			this.cpoDescricao = new System.Windows.Forms.TextBox();

			this.lblUtilizaFaixaDeducao = new System.Windows.Forms.Label();
			this.cpoUtilizaFaixaDeducao = new System.Windows.Forms.ComboBox();

			this.lblPercentualDeducaoInformada = new System.Windows.Forms.Label();
			this.cpoPercentualDeducaoInformada = new System.Windows.Forms.TextBox();

			this.cpoRecolhimentoSemestralIRRF = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();
			this.SuspendLayout();

			// cpoBrabevexRoot
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0x0)));
			this.cpoBrabevexRoot.BackColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(245)),										((System.Byte)(245)),										((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(70)),										((System.Byte)(130)),										((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 130);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 160);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;

			// lblCodigo
			this.lblCodigo.Name = "lblCodigo";
			this.lblCodigo.Text = "Código";
			this.lblCodigo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0x0)));
			this.lblCodigo.BackColor = Color.FromArgb(((System.Byte)(0)),										((System.Byte)(255)),										((System.Byte)(255)),										((System.Byte)(255)));
			this.lblCodigo.ForeColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(70)),										((System.Byte)(130)),										((System.Byte)(180)));
			this.lblCodigo.Location = new System.Drawing.Point(10, 10);
			this.lblCodigo.Size = new System.Drawing.Size(146, 17);
			this.lblCodigo.TabIndex = 2;
			this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCodigo.TabStop = false;


			// cpoCodigo
			this.cpoCodigo.Name = "cpoCodigo";
			this.cpoCodigo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0x0)));
			this.cpoCodigo.BackColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(255)),										((System.Byte)(255)),										((System.Byte)(255)));
			this.cpoCodigo.ForeColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(0)),										((System.Byte)(0)),										((System.Byte)(0)));
			this.cpoCodigo.Location = new System.Drawing.Point(163, 10);
			this.cpoCodigo.Size = new System.Drawing.Size(41, 21);
			this.cpoCodigo.TabIndex = 3;
			this.cpoCodigo.MaxLength = 3;
			this.cpoCodigo.Multiline = false;
			this.cpoCodigo.WordWrap = false;
			this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCodigo, "Código da modalidade");
			this.cpoCodigo.TabStop = true;


			// lblDescricao
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Text = "Descrição";
			this.lblDescricao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0x0)));
			this.lblDescricao.BackColor = Color.FromArgb(((System.Byte)(0)),										((System.Byte)(255)),										((System.Byte)(255)),										((System.Byte)(255)));
			this.lblDescricao.ForeColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(70)),										((System.Byte)(130)),										((System.Byte)(180)));
			this.lblDescricao.Location = new System.Drawing.Point(10, 36);
			this.lblDescricao.Size = new System.Drawing.Size(146, 17);
			this.lblDescricao.TabIndex = 4;
			this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDescricao.TabStop = false;


			// cpoDescricao
			this.cpoDescricao.Name = "cpoDescricao";
			this.cpoDescricao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0x0)));
			this.cpoDescricao.BackColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(255)),										((System.Byte)(255)),										((System.Byte)(255)));
			this.cpoDescricao.ForeColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(0)),										((System.Byte)(0)),										((System.Byte)(0)));
			this.cpoDescricao.Location = new System.Drawing.Point(163, 36);
			this.cpoDescricao.Size = new System.Drawing.Size(289, 21);
			this.cpoDescricao.TabIndex = 5;
			this.cpoDescricao.MaxLength = 40;
			this.cpoDescricao.Multiline = false;
			this.cpoDescricao.WordWrap = false;
			this.cpoDescricao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDescricao, "Descrição da modalidade");
			this.cpoDescricao.TabStop = true;


			// lblUtilizaFaixaDeducao
			this.lblUtilizaFaixaDeducao.Name = "lblUtilizaFaixaDeducao";
			this.lblUtilizaFaixaDeducao.Text = "Utiliza Faixa de Dedução";
			this.lblUtilizaFaixaDeducao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0x0)));
			this.lblUtilizaFaixaDeducao.BackColor = Color.FromArgb(((System.Byte)(0)),										((System.Byte)(255)),										((System.Byte)(255)),										((System.Byte)(255)));
			this.lblUtilizaFaixaDeducao.ForeColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(70)),										((System.Byte)(130)),										((System.Byte)(180)));
			this.lblUtilizaFaixaDeducao.Location = new System.Drawing.Point(10, 62);
			this.lblUtilizaFaixaDeducao.Size = new System.Drawing.Size(146, 17);
			this.lblUtilizaFaixaDeducao.TabIndex = 6;
			this.lblUtilizaFaixaDeducao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUtilizaFaixaDeducao.TabStop = false;


			// cpoUtilizaFaixaDeducao
			this.cpoUtilizaFaixaDeducao.Name = "cpoUtilizaFaixaDeducao";
			this.cpoUtilizaFaixaDeducao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0x0)));
			this.cpoUtilizaFaixaDeducao.BackColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(255)),										((System.Byte)(255)),										((System.Byte)(255)));
			this.cpoUtilizaFaixaDeducao.ForeColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(0)),										((System.Byte)(0)),										((System.Byte)(0)));
			this.cpoUtilizaFaixaDeducao.Location = new System.Drawing.Point(163, 62);
			this.cpoUtilizaFaixaDeducao.Size = new System.Drawing.Size(48, 21);
			this.cpoUtilizaFaixaDeducao.TabIndex = 7;
			this.cpoUtilizaFaixaDeducao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoUtilizaFaixaDeducao.DropDownWidth = 121;
			this.cpoUtilizaFaixaDeducao.MaxDropDownItems = 10;
			this.cpoUtilizaFaixaDeducao.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoUtilizaFaixaDeducao, "Indica se a modalidade utiliza faixa de tempos para dedução do imposto de renda.");
			this.cpoUtilizaFaixaDeducao.TabStop = true;


			// lblPercentualDeducaoInformada
			this.lblPercentualDeducaoInformada.Name = "lblPercentualDeducaoInformada";
			this.lblPercentualDeducaoInformada.Text = "% Dedução Informada";
			this.lblPercentualDeducaoInformada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0x0)));
			this.lblPercentualDeducaoInformada.BackColor = Color.FromArgb(((System.Byte)(0)),										((System.Byte)(255)),										((System.Byte)(255)),										((System.Byte)(255)));
			this.lblPercentualDeducaoInformada.ForeColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(70)),										((System.Byte)(130)),										((System.Byte)(180)));
			this.lblPercentualDeducaoInformada.Location = new System.Drawing.Point(10, 88);
			this.lblPercentualDeducaoInformada.Size = new System.Drawing.Size(146, 17);
			this.lblPercentualDeducaoInformada.TabIndex = 8;
			this.lblPercentualDeducaoInformada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPercentualDeducaoInformada.TabStop = false;


			// cpoPercentualDeducaoInformada
			this.cpoPercentualDeducaoInformada.Name = "cpoPercentualDeducaoInformada";
			this.cpoPercentualDeducaoInformada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0x0)));
			this.cpoPercentualDeducaoInformada.BackColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(255)),										((System.Byte)(255)),										((System.Byte)(255)));
			this.cpoPercentualDeducaoInformada.ForeColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(0)),										((System.Byte)(0)),										((System.Byte)(0)));
			this.cpoPercentualDeducaoInformada.Location = new System.Drawing.Point(163, 88);
			this.cpoPercentualDeducaoInformada.Size = new System.Drawing.Size(76, 21);
			this.cpoPercentualDeducaoInformada.TabIndex = 9;
			this.cpoPercentualDeducaoInformada.MaxLength = 11;
			this.cpoPercentualDeducaoInformada.Multiline = false;
			this.cpoPercentualDeducaoInformada.WordWrap = false;
			this.cpoPercentualDeducaoInformada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPercentualDeducaoInformada, "Percentual da dedução informada. Usada para deduções fixas que não variam de acordo com faixas de tempo.");
			this.cpoPercentualDeducaoInformada.TabStop = true;


			// cpoRecolhimentoSemestralIRRF
			this.cpoRecolhimentoSemestralIRRF.Name = "cpoRecolhimentoSemestralIRRF";
			this.cpoRecolhimentoSemestralIRRF.Text = "Recolhimento Semestral (IRRF)";
			this.cpoRecolhimentoSemestralIRRF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0x0)));
			this.cpoRecolhimentoSemestralIRRF.Text = "Recolhimento Semestral (IRRF)";
			this.cpoRecolhimentoSemestralIRRF.ForeColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(70)),										((System.Byte)(130)),										((System.Byte)(180)));
			this.cpoRecolhimentoSemestralIRRF.Location = new System.Drawing.Point(10, 119);
			this.cpoRecolhimentoSemestralIRRF.Size = new System.Drawing.Size(204, 21);
			this.cpoRecolhimentoSemestralIRRF.TabIndex = 10;
			this.cpoRecolhimentoSemestralIRRF.Checked = false;
			this.cpoRecolhimentoSemestralIRRF.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoRecolhimentoSemestralIRRF.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoRecolhimentoSemestralIRRF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoRecolhimentoSemestralIRRF, "Indica se o recolhimento do IRRF ocorre semestralmente.");
			this.cpoRecolhimentoSemestralIRRF.TabStop = true;

			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																this.lblCodigo,
																this.cpoCodigo,
																this.lblDescricao,
																this.cpoDescricao,
																this.lblUtilizaFaixaDeducao,
																this.cpoUtilizaFaixaDeducao,
																this.lblPercentualDeducaoInformada,
																this.cpoPercentualDeducaoInformada,
																this.cpoRecolhimentoSemestralIRRF});

			// btnBrabevexClearCtrls
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0x0)));
			this.btnBrabevexClearCtrls.BackColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(245)),										((System.Byte)(245)),										((System.Byte)(245)));
			this.btnBrabevexClearCtrls.ForeColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(65)),										((System.Byte)(105)),										((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(615, 295);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(83, 30);
			this.btnBrabevexClearCtrls.TabIndex = 11;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;


			// btnBrabevexRecover
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.Text = "Recuperar";
			this.btnBrabevexRecover.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0x0)));
			this.btnBrabevexRecover.BackColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(245)),										((System.Byte)(245)),										((System.Byte)(245)));
			this.btnBrabevexRecover.ForeColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(65)),										((System.Byte)(105)),										((System.Byte)(225)));
			this.btnBrabevexRecover.Location = new System.Drawing.Point(712, 295);
			this.btnBrabevexRecover.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexRecover.TabIndex = 12;
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Recupera os registros que atendem às restrições informadas");
			this.btnBrabevexRecover.TabStop = true;

			// dgBrabevexObjs
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0x0)));
			this.dgBrabevexObjs.BackColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(245)),										((System.Byte)(245)),										((System.Byte)(245)));
			this.dgBrabevexObjs.ForeColor = Color.FromArgb(((System.Byte)(255)),										((System.Byte)(0)),										((System.Byte)(0)),										((System.Byte)(255)));
			this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 330);
			this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 226);
			this.dgBrabevexObjs.TabIndex = 13;
			this.dgBrabevexObjs.TabStop = true;

			// SelModalidadeAplicacao
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																this.cpoBrabevexRoot,
																this.btnBrabevexClearCtrls,
																this.btnBrabevexRecover,
																this.dgBrabevexObjs});
			this.Name = "SelModalidadeAplicacao";
			this.Text = "Selecionar Modalidade de Aplicação";
			this.lblBrabevexFormLabel.Text = "Selecionar Modalidade de Aplicação";
			this.brabevexTip.SetToolTip(this, "Modalidades para aplicação financeira");
			this.ShowInTaskbar = false;
			this.AcceptButton = this.btnBrabevexRecover;
			this.ResumeLayout(false);

		}

		Label IFrmBrabevexSearch.BrabevexSelLblCtrl {
			get {return base.BrabevexSelLblCtrl;}
		}

		Label IFrmBrabevexSearch.BrabevexConstrLblCtrl {
			get {return base.BrabevexConstrLblCtrl;}
		}

		System.String IFrmBrabevex.BrabevexFormName {
			get {return base.BrabevexFormName;}
		}

		Label IFrmBrabevex.BrabevexFormLabelCtrl {
			get {return base.BrabevexFormLabelCtrl;}
		}

		Panel IFrmBrabevex.BrabevexActionsCtrl {
			get {return base.BrabevexActionsCtrl;}
		}

		Label IFrmBrabevex.BrabevexDescLineCtrl {
			get {return base.BrabevexDescLineCtrl;}
		}

		Button IFrmBrabevex.BrabevexStateCtrl {
			get {return base.BrabevexStateCtrl;}
		}

		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
			set {base.BrabevexAcceptCtrl = value;}
			get {return base.BrabevexAcceptCtrl;}
		}

		IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
			set {base.BrabevexCancelCtrl = value;}
			get {return base.BrabevexCancelCtrl;}
		}

		void IFrmBrabevexNet.Hide() {
			this.Hide();
		}

		void IFrmBrabevexNet.Show() {
			this.Show();
		}

		DialogResult IFrmBrabevexNet.ShowDialog() {
			return this.ShowDialog();
		}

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
			set {this.StartPosition = value;}
			get {return base.StartPosition;}
		}

		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
			set {this.FormBorderStyle = value;}
			get {return base.FormBorderStyle;}
		}

		System.Drawing.Point IFrmBrabevexNet.Location {
			set {this.Location = value;}
			get {return base.Location;}
		}

		Form IFrmBrabevexNet.MdiParent {
			set {this.MdiParent = value;}
			get {return base.MdiParent;}
		}

		DialogResult IFrmBrabevexNet.DialogResult {
			set {this.DialogResult = value;}
			get {return base.DialogResult;}
		}

		Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
			get {return base.BrabevexTools1Ctrl;}
		}

		Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
			get {return base.BrabevexTools2Ctrl;}
		}

		Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
			get {return base.BrabevexTools3Ctrl;}
		}

		Panel IFrmBrabevexNet.BrabevexFooterCtrl {
			get {return base.BrabevexFooterCtrl;}
		}

		Button IFrmBrabevexNet.BrabevexCloseCtrl {
			get {return base.BrabevexCloseCtrl;}
		}

		Button IFrmBrabevexNet.BrabevexHelpCtrl {
			get {return base.BrabevexHelpCtrl;}
		}

		ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
			get {return base.BrabevexTipCtrl;}
		}

		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get {return base.BrabevexFooterMsgCtrl;}
		}

		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get {return base.BrabevexFooterSignCtrl;}
		}

		Control.ControlCollection IFrmBrabevexNet.FormControls {
			get {return base.FormControls;}
		}

		System.Drawing.Size IFrmBrabevexNet.Size {
			get {return base.Size;}
			set {base.Size = value;}
		}
		#endregion Designer generated code
	}

}
