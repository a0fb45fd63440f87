/*
 * Collects a data source, a date range, two percentages and an optional operation type on a
 * framework action form, then lets the framework run the process and writes the texts it returns
 * to files the user picks. The constructor creates the shared BrabevexActionForm component, builds
 * the designer controls, and then binds each control to a typed component in
 * ConfigureComponentHandler. Prepare forwards to that component and then fills the data source
 * combo. The Finish link runs the ExecutePre, Execute and ExecutePos steps and, depending on
 * Execute's flag, hands the returned data set to SalvarArquivos, which opens one save dialog per
 * row. Field handlers forward focus and validation to their components, and the close, fill and
 * finish handlers report failures through the thread's exception object.
 */
#region Using

using System;
using System.IO;

using Brabevex;

using Brabevex.Client;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using Brabevex.Reflection;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

#endregion
namespace  PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira {

	//Classe: ActReintegra 
    public class ActReintegra : FrmBrabevexAction, IFrmBrabevexAction {
	
		#region Declarations		
		/// <summary>
		/// Panel that holds every label, input and the search button, so all field controls are
		/// laid out relative to it.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblFonteDados;
		private System.Windows.Forms.ComboBox cpoFonteDados;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblPercentualReducaoBaseCalculo;
		private System.Windows.Forms.TextBox cpoPercentualReducaoBaseCalculo;
		private System.Windows.Forms.Label lblPercentualReintegra;
		private System.Windows.Forms.TextBox cpoPercentualReintegra;
		private System.Windows.Forms.Label lblTipoOperacao;
		private System.Windows.Forms.TextBox cpoTipoOperacao;
		private System.Windows.Forms.Button btnTipoOperacao;
		private System.Windows.Forms.Label lblTipoOperacaoPF;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;
		/// <summary>
		/// Hidden key component. It has no label or input control and is only registered with the
		/// action form.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		private BrabevexAppObject componFonteDados;
		private BrabevexDate componDataInicial;
		private BrabevexDate componDataFinal;
		private BrabevexPercent componPercentualReducaoBaseCalculo;
		private BrabevexPercent componPercentualReintegra;
		private BrabevexUserObject componTipoOperacao;
		/// <summary>
		/// Shared by every handler, property and interface member below. Dispose sets it to null,
		/// so any call into the form after Dispose that reaches it throws.
		/// </summary>
		private BrabevexActionForm componBrabevexFrm;
		/// <summary>
		/// Designer container. Dispose releases it after the action form component.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Created in the constructor and exposed through Resources. InitializeComponent builds its
		/// own local manager of the same type and does not touch this field.
		/// </summary>
		private System.Resources.ResourceManager resources = null;
		#endregion


        /* Construtor */
        public ActReintegra(BrabevexThreadContext thread) : base(thread) {
			// Created first in the constructor body, so Resources is already set when the designer
			// code and component wiring run.
			resources = new System.Resources.ResourceManager(typeof(ActReintegra));

			// The action form component must exist before InitializeComponent and
			// ConfigureComponentHandler, because both refer to it.
			componBrabevexFrm = new BrabevexActionForm(Thread);
			InitializeComponent();
			// The designer size is replaced by the size set by the presentation layer.
			Size = new System.Drawing.Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);
			// The skin receives the finished form, after the designer controls exist and the
			// presentation size has been applied.
			thread.Presentation.SetSkin(this);
			// Component wiring comes after InitializeComponent, because it attaches the controls
			// created there.
			ConfigureComponentHandler();
		} 
		 /// <summary>
		 /// Instance field rather than a constant. Field initializers run before the constructor
		 /// body, so it already holds its value when ConfigureComponentHandler passes it to
		 /// SetComplInfo.
		 /// </summary>
		 private string FORM_VERSION = "a31d0448-cbcb-41f3-b4db-f6583d531da9";
		 
		/// <summary>
		/// The action form component is disposed and set to null before the designer container and
		/// the base form are disposed.
		/// </summary>
		public override void Dispose() {
            // Because the field is cleared after disposal, a second Dispose call skips this
            // component instead of disposing it again.
            if(componBrabevexFrm != null) {
                componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			if(components != null) {
				components.Dispose();
			}
			base.Dispose();			
		}

		#region Delegados para Componentes
		/// <summary>
		/// Binds each input control to a typed component by name. Required fields must be valid
		/// before processing. The operation type field is optional.
		/// </summary>
		private void ConfigureComponentHandler() {
			// All seven components are created before any is configured. Each one then gets the
			// same string as Name and SourceName and the shared action form as its Container.
			componBrabevexPKey = new BrabevexNum();
			componFonteDados = new BrabevexAppObject();
			componDataInicial = new BrabevexDate();
			componDataFinal = new BrabevexDate();
			componPercentualReducaoBaseCalculo = new BrabevexPercent();
			componPercentualReintegra = new BrabevexPercent();
			componTipoOperacao = new BrabevexUserObject();
			


			// Hidden key field that is not required, as the framework expects on action forms.
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			
			// The combo is bound like the text fields. Its list comes from MontarComboFonteDados
			// during Prepare, not from a client provider.
			componFonteDados.Name = "FonteDados";
			componFonteDados.SourceName = "FonteDados";
			componFonteDados.Container = componBrabevexFrm;
			componFonteDados.LabelControl = lblFonteDados;
			componFonteDados.EKControl = cpoFonteDados;
			// The component holds this form's Validating and GotFocus handlers as delegates. Each
			// handler below forwards to its own component.
			componFonteDados.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoFonteDados_Validating);
			componFonteDados.GotFocusHandler = new System.EventHandler(cpoFonteDados_GotFocus);
			componFonteDados.Required = true;
			// Marked custom because its items are supplied by MontarComboFonteDados, not by a
			// provider.
			componFonteDados.Custom = true;
			
			componDataInicial.Name = "DataInicial";
			componDataInicial.SourceName = "DataInicial";
			componDataInicial.Container = componBrabevexFrm;
			componDataInicial.LabelControl = lblDataInicial;
			componDataInicial.EKControl = cpoDataInicial;
			componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataInicial_Validating);
			componDataInicial.GotFocusHandler = new System.EventHandler(cpoDataInicial_GotFocus);
			componDataInicial.Required = true;
			// The client provider fixes how the typed text is parsed as a date.
			componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			componDataFinal.Name = "DataFinal";
			componDataFinal.SourceName = "DataFinal";
			componDataFinal.Container = componBrabevexFrm;
			componDataFinal.LabelControl = lblDataFinal;
			componDataFinal.EKControl = cpoDataFinal;
			componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataFinal_Validating);
			componDataFinal.GotFocusHandler = new System.EventHandler(cpoDataFinal_GotFocus);
			componDataFinal.Required = true;
			// Same date provider as the initial date, so both dates are parsed in the same way.
			componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			componPercentualReducaoBaseCalculo.Name = "PercentualReducaoBaseCalculo";
			componPercentualReducaoBaseCalculo.SourceName = "PercentualReducaoBaseCalculo";
			componPercentualReducaoBaseCalculo.Container = componBrabevexFrm;
			componPercentualReducaoBaseCalculo.LabelControl = lblPercentualReducaoBaseCalculo;
			componPercentualReducaoBaseCalculo.EKControl = cpoPercentualReducaoBaseCalculo;
			componPercentualReducaoBaseCalculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPercentualReducaoBaseCalculo_Validating);
			componPercentualReducaoBaseCalculo.GotFocusHandler = new System.EventHandler(cpoPercentualReducaoBaseCalculo_GotFocus);
			componPercentualReducaoBaseCalculo.Required = true;
			// Both percentage fields use the same percent provider and the same 16-character input
			// limit.
			componPercentualReducaoBaseCalculo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			
			componPercentualReintegra.Name = "PercentualReintegra";
			componPercentualReintegra.SourceName = "PercentualReintegra";
			componPercentualReintegra.Container = componBrabevexFrm;
			componPercentualReintegra.LabelControl = lblPercentualReintegra;
			componPercentualReintegra.EKControl = cpoPercentualReintegra;
			componPercentualReintegra.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPercentualReintegra_Validating);
			componPercentualReintegra.GotFocusHandler = new System.EventHandler(cpoPercentualReintegra_GotFocus);
			componPercentualReintegra.Required = true;
			// Supplies the default value through cpoPercentualReintegra_GetDValue.
			componPercentualReintegra.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(cpoPercentualReintegra_GetDValue);
			componPercentualReintegra.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexPercent", "", "");
			
			componTipoOperacao.Name = "TipoOperacao";
			componTipoOperacao.SourceName = "TipoOperacao";
			componTipoOperacao.Container = componBrabevexFrm;
			componTipoOperacao.LabelControl = lblTipoOperacao;
			componTipoOperacao.EKControl = cpoTipoOperacao;
			componTipoOperacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoOperacao_Validating);
			componTipoOperacao.GotFocusHandler = new System.EventHandler(cpoTipoOperacao_GotFocus);
			// The search button and the PF label are handed to the component.
			// btnTipoOperacao_Click is empty, so any search behaviour comes through the
			// component's SearchControl and SearchProvider.
			componTipoOperacao.SearchControl = btnTipoOperacao;
			componTipoOperacao.PFControl = lblTipoOperacaoPF;
			componTipoOperacao.Required = false;
			// The three client providers describe the parts of the operation type key by index.
			// The server provider resolves the entity, and the search provider opens the selection
			// form behind the search button.
			componTipoOperacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componTipoOperacao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componTipoOperacao.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componTipoOperacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoOperacaoNF", "", "");
			componTipoOperacao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelTipoOperacaoNF", "", "Tipo de Operação");
			// Links the action form back to this form and gives it the Clear and Process link
			// labels, so the framework drives both buttons.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			// Registers the form identifier and FORM_VERSION with the framework, so FORM_VERSION
			// must match the registered form.
			componBrabevexFrm.SetComplInfo("4088",FORM_VERSION,"BrabevexObject","PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira.ActReintegra",false);
			// These three callbacks route the framework's fill, close and finish events into
			// brabevexObject_Fill, btnBrabevexClose_Click and btnBrabevexFinish_LinkClicked.
			componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
			
		}
		#endregion
		
		#region Implementação dos métodos de FrmBrabevex*	
		/// <summary>
		/// Interface entry point. Activation info, container and returned info are passed to the
		/// framework unchanged.
		/// </summary>
		public virtual void  Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			componBrabevexFrm.Prepare(activationInfo,container,returnedInfo);
			// The combo is filled after the framework Prepare, so the default selection is not
			// overwritten by it.
			MontarComboFonteDados();
		}
		/// <summary>
		/// Only forwards to the framework. The data source combo is not rebuilt on refresh.
		/// </summary>
		public virtual void  RefreshObjects() {
			componBrabevexFrm.RefreshObjects();
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Exposes the shared action form component. It returns null after Dispose.
		/// </summary>
		public BrabevexActionForm FormCompon {
            get { return componBrabevexFrm; }
		}
		/// <summary>
		/// Hides the base Thread with the Brabevex context type. The result is null if the base thread
		/// is another type.
		/// </summary>
		public new BrabevexThreadContext Thread {
			get { return base.Thread as BrabevexThreadContext; }
		}
		/// <summary>
		/// Returns the manager created in the constructor, not the local one built inside
		/// InitializeComponent.
		/// </summary>
		public System.Resources.ResourceManager Resources {
			get { return resources; }
		}
		#endregion
	
		#region Windows Form Designer generated code
		/// <summary>
		/// Creates, styles and positions every control, puts the fourteen field controls in
		/// cpoBrabevexRoot with tab indexes 2 to 15, and adds the panel and the Clear and Process
		/// links to the form. It reads Thread.Presentation.ImageList, so Thread must resolve to a
		/// BrabevexThreadContext, or the image list assignments throw.
		/// </summary>
		private void InitializeComponent() {
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActReintegra));
		this.components = new System.ComponentModel.Container();
		this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
		this.lblFonteDados = new System.Windows.Forms.Label();
		this.cpoFonteDados = new System.Windows.Forms.ComboBox();
		this.lblDataInicial = new System.Windows.Forms.Label();
		this.cpoDataInicial = new System.Windows.Forms.TextBox();
		this.lblDataFinal = new System.Windows.Forms.Label();
		this.cpoDataFinal = new System.Windows.Forms.TextBox();
		this.lblPercentualReducaoBaseCalculo = new System.Windows.Forms.Label();
		this.cpoPercentualReducaoBaseCalculo = new System.Windows.Forms.TextBox();
		this.lblPercentualReintegra = new System.Windows.Forms.Label();
		this.cpoPercentualReintegra = new System.Windows.Forms.TextBox();
		this.lblTipoOperacao = new System.Windows.Forms.Label();
		this.cpoTipoOperacao = new System.Windows.Forms.TextBox();
		this.btnTipoOperacao = new System.Windows.Forms.Button();
		this.lblTipoOperacaoPF = new System.Windows.Forms.Label();
		this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
		this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
		this.SuspendLayout();

		this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
		this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(245)))), ((System.Int32)(((System.Byte)(245)))), ((System.Int32)(((System.Byte)(245)))));
		this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(70)))), ((System.Int32)(((System.Byte)(130)))), ((System.Int32)(((System.Byte)(180)))));

		this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
		this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 180);
		this.cpoBrabevexRoot.TabIndex = 1;
		this.cpoBrabevexRoot.Text = "";
		this.cpoBrabevexRoot.TabStop = false;
		this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.lblFonteDados.Name = "lblFonteDados";
		this.lblFonteDados.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.lblFonteDados.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))));

		this.lblFonteDados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblFonteDados.Location = new System.Drawing.Point(10, 12);
		this.lblFonteDados.Size = new System.Drawing.Size(158, 17);
		this.lblFonteDados.TabIndex = 2;
		this.lblFonteDados.Text = "Fonte de Dados";
		this.lblFonteDados.TabStop = false;
		this.lblFonteDados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cpoFonteDados.Name = "cpoFonteDados";
		this.cpoFonteDados.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.cpoFonteDados.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))));

		this.cpoFonteDados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoFonteDados.Location = new System.Drawing.Point(178, 12);
		this.cpoFonteDados.Size = new System.Drawing.Size(220, 17);
		this.cpoFonteDados.TabIndex = 3;
		this.cpoFonteDados.Text = "";
		this.brabevexTip.SetToolTip(this.cpoFonteDados, "Fonte de Dados");
		this.cpoFonteDados.TabStop = true;
		this.cpoFonteDados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cpoFonteDados.DropDownWidth = 121;
		this.cpoFonteDados.MaxDropDownItems = 10;
		this.cpoFonteDados.Sorted = true;
		this.lblDataInicial.Name = "lblDataInicial";
		this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))));

		this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblDataInicial.Location = new System.Drawing.Point(10, 39);
		this.lblDataInicial.Size = new System.Drawing.Size(158, 17);
		this.lblDataInicial.TabIndex = 4;
		this.lblDataInicial.Text = "Data Inicial";
		this.lblDataInicial.TabStop = false;
		this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cpoDataInicial.Name = "cpoDataInicial";
		this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))));

		this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDataInicial.Location = new System.Drawing.Point(178, 39);
		this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
		this.cpoDataInicial.TabIndex = 5;
		this.cpoDataInicial.Text = "";
		this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
		this.cpoDataInicial.TabStop = true;
		this.cpoDataInicial.MaxLength = 10;
		this.cpoDataInicial.Multiline = false;
		this.cpoDataInicial.WordWrap = false;
		this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.lblDataFinal.Name = "lblDataFinal";
		this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))));

		this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblDataFinal.Location = new System.Drawing.Point(10, 66);
		this.lblDataFinal.Size = new System.Drawing.Size(158, 17);
		this.lblDataFinal.TabIndex = 6;
		this.lblDataFinal.Text = "Data Final";
		this.lblDataFinal.TabStop = false;
		this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cpoDataFinal.Name = "cpoDataFinal";
		this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))));

		this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDataFinal.Location = new System.Drawing.Point(178, 66);
		this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
		this.cpoDataFinal.TabIndex = 7;
		this.cpoDataFinal.Text = "";
		this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
		this.cpoDataFinal.TabStop = true;
		this.cpoDataFinal.MaxLength = 10;
		this.cpoDataFinal.Multiline = false;
		this.cpoDataFinal.WordWrap = false;
		this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.lblPercentualReducaoBaseCalculo.Name = "lblPercentualReducaoBaseCalculo";
		this.lblPercentualReducaoBaseCalculo.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.lblPercentualReducaoBaseCalculo.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))));

		this.lblPercentualReducaoBaseCalculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblPercentualReducaoBaseCalculo.Location = new System.Drawing.Point(10, 93);
		this.lblPercentualReducaoBaseCalculo.Size = new System.Drawing.Size(158, 17);
		this.lblPercentualReducaoBaseCalculo.TabIndex = 8;
		this.lblPercentualReducaoBaseCalculo.Text = "% Redução Base Cálculo";
		this.lblPercentualReducaoBaseCalculo.TabStop = false;
		this.lblPercentualReducaoBaseCalculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cpoPercentualReducaoBaseCalculo.Name = "cpoPercentualReducaoBaseCalculo";
		this.cpoPercentualReducaoBaseCalculo.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.cpoPercentualReducaoBaseCalculo.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))));

		this.cpoPercentualReducaoBaseCalculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoPercentualReducaoBaseCalculo.Location = new System.Drawing.Point(178, 93);
		this.cpoPercentualReducaoBaseCalculo.Size = new System.Drawing.Size(76, 17);
		this.cpoPercentualReducaoBaseCalculo.TabIndex = 9;
		this.cpoPercentualReducaoBaseCalculo.Text = "";
		this.brabevexTip.SetToolTip(this.cpoPercentualReducaoBaseCalculo, "% Redução Base Cálculo");
		this.cpoPercentualReducaoBaseCalculo.TabStop = true;
		this.cpoPercentualReducaoBaseCalculo.MaxLength = 16;
		this.cpoPercentualReducaoBaseCalculo.Multiline = false;
		this.cpoPercentualReducaoBaseCalculo.WordWrap = false;
		this.cpoPercentualReducaoBaseCalculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.lblPercentualReintegra.Name = "lblPercentualReintegra";
		this.lblPercentualReintegra.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.lblPercentualReintegra.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))));

		this.lblPercentualReintegra.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblPercentualReintegra.Location = new System.Drawing.Point(10, 120);
		this.lblPercentualReintegra.Size = new System.Drawing.Size(158, 17);
		this.lblPercentualReintegra.TabIndex = 10;
		this.lblPercentualReintegra.Text = "% Reintegra";
		this.lblPercentualReintegra.TabStop = false;
		this.lblPercentualReintegra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cpoPercentualReintegra.Name = "cpoPercentualReintegra";
		this.cpoPercentualReintegra.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.cpoPercentualReintegra.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))));

		this.cpoPercentualReintegra.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoPercentualReintegra.Location = new System.Drawing.Point(178, 120);
		this.cpoPercentualReintegra.Size = new System.Drawing.Size(76, 17);
		this.cpoPercentualReintegra.TabIndex = 11;
		this.cpoPercentualReintegra.Text = "";
		this.brabevexTip.SetToolTip(this.cpoPercentualReintegra, "% Reintegra");
		this.cpoPercentualReintegra.TabStop = true;
		this.cpoPercentualReintegra.MaxLength = 16;
		this.cpoPercentualReintegra.Multiline = false;
		this.cpoPercentualReintegra.WordWrap = false;
		this.cpoPercentualReintegra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.lblTipoOperacao.Name = "lblTipoOperacao";
		this.lblTipoOperacao.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.lblTipoOperacao.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(70)))), ((System.Int32)(((System.Byte)(130)))), ((System.Int32)(((System.Byte)(180)))));

		this.lblTipoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblTipoOperacao.Location = new System.Drawing.Point(10, 147);
		this.lblTipoOperacao.Size = new System.Drawing.Size(158, 17);
		this.lblTipoOperacao.TabIndex = 12;
		this.lblTipoOperacao.Text = "Tipo de Operação";
		this.lblTipoOperacao.TabStop = false;
		this.lblTipoOperacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cpoTipoOperacao.Name = "cpoTipoOperacao";
		this.cpoTipoOperacao.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.cpoTipoOperacao.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))));

		this.cpoTipoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoTipoOperacao.Location = new System.Drawing.Point(178, 147);
		this.cpoTipoOperacao.Size = new System.Drawing.Size(179, 17);
		this.cpoTipoOperacao.TabIndex = 13;
		this.cpoTipoOperacao.Text = "";
		this.brabevexTip.SetToolTip(this.cpoTipoOperacao, "Tipo de Operação");
		this.cpoTipoOperacao.TabStop = true;
		this.cpoTipoOperacao.MaxLength = 24;
		this.cpoTipoOperacao.Multiline = false;
		this.cpoTipoOperacao.WordWrap = false;
		this.cpoTipoOperacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.btnTipoOperacao.Name = "btnTipoOperacao";
		this.btnTipoOperacao.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))));
		this.btnTipoOperacao.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(0)))));

		this.btnTipoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnTipoOperacao.Location = new System.Drawing.Point(367, 147);
		this.btnTipoOperacao.Size = new System.Drawing.Size(22, 22);
		this.btnTipoOperacao.TabIndex = 14;
		this.btnTipoOperacao.Text = "";
		this.btnTipoOperacao.TabStop = false;
		this.btnTipoOperacao.Tag = "TipoOperacao";
		this.btnTipoOperacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnTipoOperacao.ImageList = Thread.Presentation.ImageList;
		this.btnTipoOperacao.ImageIndex = 12;
		this.btnTipoOperacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;

		this.btnTipoOperacao.BackColor = System.Drawing.Color.Transparent;
		// lblTipoOperacaoPF
		this.lblTipoOperacaoPF.Name = "lblTipoOperacaoPF";
		this.lblTipoOperacaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.lblTipoOperacaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(128)))), ((System.Int32)(((System.Byte)(128)))), ((System.Int32)(((System.Byte)(128)))));

		this.lblTipoOperacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblTipoOperacaoPF.Location = new System.Drawing.Point(399, 147);
		this.lblTipoOperacaoPF.Size = new System.Drawing.Size(227, 21);
		this.lblTipoOperacaoPF.TabIndex = 15;
		this.lblTipoOperacaoPF.Text = "";
		this.lblTipoOperacaoPF.TabStop = false;
		this.lblTipoOperacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblTipoOperacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.lblFonteDados,
																					this.cpoFonteDados,
																					this.lblDataInicial,
																					this.cpoDataInicial,
																					this.lblDataFinal,
																					this.cpoDataFinal,
																					this.lblPercentualReducaoBaseCalculo,
																					this.cpoPercentualReducaoBaseCalculo,
																					this.lblPercentualReintegra,
																					this.cpoPercentualReintegra,
																					this.lblTipoOperacao,
																					this.cpoTipoOperacao,
																					this.btnTipoOperacao,
																					this.lblTipoOperacaoPF});
		this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
		this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(65)))), ((System.Int32)(((System.Byte)(105)))), ((System.Int32)(((System.Byte)(225)))));

		this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 312);
		this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
		this.btnBrabevexClearCtrls.TabIndex = 16;
		this.btnBrabevexClearCtrls.Text = " C&lear ";
		this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
		this.btnBrabevexClearCtrls.TabStop = false;
		this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnBrabevexClearCtrls.UseMnemonic = true;
		this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
		this.btnBrabevexClearCtrls.ImageIndex = 6;
		this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		// btnBrabevexFinish
		this.btnBrabevexFinish.Name = "btnBrabevexFinish";
		this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
		this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(65)))), ((System.Int32)(((System.Byte)(105)))), ((System.Int32)(((System.Byte)(225)))));

		this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 312);
		this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
		this.btnBrabevexFinish.TabIndex = 17;
		this.btnBrabevexFinish.Text = "Process  ";
		this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
		this.btnBrabevexFinish.TabStop = true;
		this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnBrabevexFinish.UseMnemonic = true;
		this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
		this.btnBrabevexFinish.ImageIndex = 6;
		this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.cpoBrabevexRoot,
																	  this.btnBrabevexClearCtrls,
																	  this.btnBrabevexFinish});

		this.Name = "ActReintegra";		
		this.Text = "Geração de Arquivo - Reintegra";
		this.lblBrabevexFormName.Text = "Geração de Arquivo - Reintegra";
		this.brabevexTip.SetToolTip(this, "Gera arquivos para o Reintegra.");	
		this.ShowInTaskbar = false;		
		this.ResumeLayout(false);
		}
		#endregion


		#region Brabevex Handler Events Methods	
		/// <summary>
		/// Empty. Clearing goes through btnBrabevexClearCtrls, which the action form receives as
		/// ClearControl.
		/// </summary>
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {			
		}

		//btnBrabevexClose_Click
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
			System.Windows.Forms.DialogResult dr;
			bool refreshLink;
			// The three close steps run in order, and the decision from ClosePre (dialog result
			// and whether to refresh the link) feeds Close.
			try {
			// ClosePre fills both out values before Close reads them, so the three calls must stay
			// in this order.
			componBrabevexFrm.ClosePre(out dr, out refreshLink);
			componBrabevexFrm.Close(dr, refreshLink);
			componBrabevexFrm.ClosePos();
			}
			catch(Exception ex) {				
				// Raises a generic client error only when nothing is recorded yet, so an error
				// already set by the framework is shown unchanged.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message,ex);			
				// Runs on every failure path, whether the error was raised here or was already on
				// the thread.
				Thread.Presentation.ShowException();
			}
		}
		
		
		//btnBrabevexFinish_LinkClicked
		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			// The data set is declared outside the try so the finally block can dispose it on both
			// the normal and the exception path.
			System.Data.DataSet data = null;
			// refresh starts true and is cleared only when errorOccur is true, so it always ends
			// as the opposite of errorOccur.
			bool refresh = true, errorOccur;
			bool fullMessage;
			try {
				// Runs the framework's pre-step, execution and post-step in that order. Execute
				// fills the message, the error flag and the data set that the save step reads
				// afterwards.
				componBrabevexFrm.ExecutePre();
				// data may come back null. The finally block and SalvarArquivos both check for
				// that before using it.
				componBrabevexFrm.Execute(out fullMessage, out errorOccur, out data);
				// Execute's second out is its success flag (named errorOccur here): a failed run
				// shows its result (the error); a successful one skips it and saves the files.
				if(errorOccur)	refresh = false;
				// Worked case: when errorOccur is false, refresh stays true, so
				// ShowExecutionResult is always called with errorOccur false. When errorOccur is
				// true, this call is skipped.
				if(refresh) {
					componBrabevexFrm.ShowExecutionResult(fullMessage, errorOccur, data);
				}	
				// The post-step runs before any save dialog opens, whichever branch was taken.
				componBrabevexFrm.ExecutePos();
				
				if (errorOccur) {
					// Receives the data set exactly as Execute returned it.
					this.SalvarArquivos(data);
				}
			}
			catch(Exception ex) {				
				// Same rule as on close: an error already on the thread takes precedence over the
				// caught exception.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message,ex);			
				// Exceptions from the save dialogs or file writes also end up here. Once one is
				// thrown, the remaining rows are not offered for saving.
				Thread.Presentation.ShowException();
			}
			finally{
				// Disposes the data set only after the save dialogs have returned, because they
				// read from it.
				if(data!=null){
						// Setting the local to null after Dispose only clears this method's
						// reference.
						data.Dispose();
						data=null;
				}
			}
		}
		
		
		
		//btnBrabevexHelp_Click
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
		}

		//btnTipoOperacao_Click
		public void btnTipoOperacao_Click(object sender, System.EventArgs e) {
		}
		
		//cpoDataFinal_GotFocus
		public void cpoDataFinal_GotFocus(object sender, System.EventArgs e) {
			// Each GotFocus handler only forwards the sender and event arguments to its component.
			componDataFinal.GotFocus(sender, e);
		}
			
		//cpoDataFinal_Validating
		public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// Any validation exception cancels the event, so focus stays on the field until the
			// text is valid.
			try {
				// Validate receives the raw text. The exception it throws is discarded here, and
				// only the cancel flag is set.
				componDataFinal.Validate(cpoDataFinal.Text);
				#region Custom Code
				#endregion
			}catch {
				e.Cancel = true;
			}
		}
		
		//cpoDataInicial_GotFocus
		public void cpoDataInicial_GotFocus(object sender, System.EventArgs e) {
			componDataInicial.GotFocus(sender, e);
		}
			
		//cpoDataInicial_Validating
		public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// Any validation failure keeps focus in this field.
			try {
				// Validated on its own. Nothing in this handler compares the initial date with the
				// final date.
				componDataInicial.Validate(cpoDataInicial.Text);
				#region Custom Code
				#endregion
			}catch {
				e.Cancel = true;
			}
		}
		
		//cpoFonteDados_GotFocus
		public void cpoFonteDados_GotFocus(object sender, System.EventArgs e) {
			componFonteDados.GotFocus(sender, e);
		}
			
		//cpoFonteDados_Validating
		public void cpoFonteDados_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// Any validation failure keeps focus on the combo.
			try {
				// Validates the displayed text, the same form MontarComboFonteDados passes when it
				// selects "Embarques".
				componFonteDados.Validate(cpoFonteDados.Text);
				#region Custom Code
				#endregion
			}catch {
				e.Cancel = true;
			}
		}
		
		//cpoPercentualReducaoBaseCalculo_GotFocus
		public void cpoPercentualReducaoBaseCalculo_GotFocus(object sender, System.EventArgs e) {
			componPercentualReducaoBaseCalculo.GotFocus(sender, e);
		}
			
		//cpoPercentualReducaoBaseCalculo_Validating
		public void cpoPercentualReducaoBaseCalculo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// Any validation failure keeps focus in this field.
			try {
				// The percentage is validated from its text as typed, within the 16-character
				// limit set by the designer.
				componPercentualReducaoBaseCalculo.Validate(cpoPercentualReducaoBaseCalculo.Text);
				#region Custom Code
				#endregion
			}catch {
				e.Cancel = true;
			}
		}
		
		//cpoPercentualReintegra_GetDValue
		object cpoPercentualReintegra_GetDValue() {
			#region Custom Code
			// Default for the refund percentage when the field is empty. It is a string with a
			// comma decimal separator, to be parsed by the percent component like typed input, so
			// 0,03 is three hundredths.
			return "0,03";
			#endregion
		}
			
		//cpoPercentualReintegra_GotFocus
		public void cpoPercentualReintegra_GotFocus(object sender, System.EventArgs e) {
			componPercentualReintegra.GotFocus(sender, e);
		}
			
		//cpoPercentualReintegra_Validating
		public void cpoPercentualReintegra_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// Any validation failure keeps focus in this field.
			try {
				// Validated from the typed text like the other percentage. This component also has
				// cpoPercentualReintegra_GetDValue as its default-value handler.
				componPercentualReintegra.Validate(cpoPercentualReintegra.Text);
				#region Custom Code
				#endregion
			}catch {
				e.Cancel = true;
			}
		}
		
		//cpoTipoOperacao_GotFocus
		public void cpoTipoOperacao_GotFocus(object sender, System.EventArgs e) {
			componTipoOperacao.GotFocus(sender, e);
		}
			
		//cpoTipoOperacao_Validating
		public void cpoTipoOperacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// Optional field. Any validation failure still keeps focus here.
			try {
				// An empty value is judged by the component, which was set with Required false.
				componTipoOperacao.Validate(cpoTipoOperacao.Text);
				#region Custom Code
				#endregion
			}catch {
				e.Cancel = true;
			}
		}
		
		
		//brabevexObject_Fill
		public void brabevexObject_Fill(bool refreshing) {
			// The fill runs as pre-step, fill, post-step. The same refreshing flag is passed to
			// each step.
			try {
				// If any step throws, the later steps are skipped and the catch block reports the
				// error.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception ex) {				
				// Same rule as on close: an error already recorded on the thread is kept.
				if(Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message,ex);			
				// Same reporting path as close and finish: the thread's exception is shown by the
				// presentation layer.
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The codes "E" and "N" pair by position with the labels "Embarques" and "Notas Fiscais".
		/// Both arrays must keep the same length and order.
		/// </summary>
		private void MontarComboFonteDados() {
			// componFonteDados is passed by ref, so the helper may replace the field. The
			// selection that follows uses whatever the field holds after the call.
			PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(
				ref componFonteDados,
				new object[] 
					{
						"E",
						"N"
					}, 
				new object[] 
					{
						"Embarques",
						"Notas Fiscais"
					});

			// Seleciona o item "Embarques" por padrão
			componFonteDados.Validate("Embarques");
		}
		#endregion
		
		/// <summary>
		/// Writes out every row of the "Reintegra" table, one save dialog per row in table order. A
		/// null data set or a missing table writes nothing. Each row must have string values in
		/// "SugestaoNomeArquivo" and "ConteudoArquivo"; the casts throw on DBNull or on any other
		/// type.
		/// </summary>
		private void SalvarArquivos(System.Data.DataSet dadosArquivos) {
			if (dadosArquivos != null) {
				// A data set without a "Reintegra" table produces no dialog and no error.
				System.Data.DataTable tabela = dadosArquivos.Tables["Reintegra"];
				if (tabela != null) {
					foreach (System.Data.DataRow linha in tabela.Rows) {
						// Worked case: three rows open three dialogs in row order. Cancelling the
						// second still offers the third, but an exception on the second stops the
						// loop.
						this.SalvarArquivo((string)linha["SugestaoNomeArquivo"], (string)linha["ConteudoArquivo"]);
					}
				}
			}
		}

		/// <summary>
		/// Lets the user choose where one generated text is written. The name from the data is only
		/// a suggestion, and the user may change it or cancel.
		/// </summary>
		private void SalvarArquivo(string nomeSugerido, string conteudo) {
			// The using block disposes the dialog after each row, so every row gets a fresh dialog
			// with its own suggested name.
			using (System.Windows.Forms.SaveFileDialog saveDialog = new System.Windows.Forms.SaveFileDialog()) {

			saveDialog.FileName = nomeSugerido;
			// With AddExtension at its default of true, a name typed without an extension, such as
			// "reintegra", is saved as "reintegra.txt".
			saveDialog.DefaultExt = ".txt";
			// The filter has one entry, with "*.txt" as both the description and the pattern, so
			// the dialog lists only .txt files.
			saveDialog.Filter = "*.txt|*.txt";

			// The dialog is owned by this form so it stays in front of it. Any result other than
			// OK, such as Cancel, skips this file and leaves the other rows unaffected.
			System.Windows.Forms.DialogResult resultado = saveDialog.ShowDialog(this);

			if (System.Windows.Forms.DialogResult.OK == resultado) {
				// The using block closes the file even if the write throws. An existing file at
				// the chosen path is overwritten, and the text is written with StreamWriter's
				// default UTF-8 encoding.
				using(StreamWriter arquivo = new System.IO.StreamWriter(saveDialog.FileName)) {
					// The whole text is written in one call. The chosen path is the one the user
					// confirmed, not the suggested name.
					arquivo.Write(conteudo);
				}
			}
			}
		}

		#region "IFrmBrabevex/IFrmBrabevexNet implementation"
		//*********************** IFrmBrabevex implementation ***********************//
		string IFrmBrabevex.BrabevexFormName { get { return base.BrabevexFormName; } }
		/// <summary>
		/// Each explicit IFrmBrabevex member returns the base form's member of the same name, so
		/// callers using the interface see the base controls.
		/// </summary>
		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl {
			get { return base.BrabevexFormLabelCtrl; }
		}
		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl {
			get { return base.BrabevexActionsCtrl; }
		}

		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl {
			get { return base.BrabevexDescLineCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl {
			get { return base.BrabevexStateCtrl; }
		}
		/// <summary>
		/// The setter writes through to the base, so an accept control assigned through the
		/// interface is the base form's accept control.
		/// </summary>
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
		}


		/// <summary>
		/// Same write-through as the accept control, for the cancel control.
		/// </summary>
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		}


		//*********************** IFrmBrabevexNet implementation ***********************//
		void IFrmBrabevexNet.Hide() {
			// The IFrmBrabevexNet members forward to the base Form methods and properties without
			// adding behaviour.
			base.Hide();
		}

		void IFrmBrabevexNet.Show() {
			base.Show();
		}

		/// <summary>
		/// Returns the base dialog result unchanged to the interface caller.
		/// </summary>
		System.Windows.Forms.DialogResult IFrmBrabevexNet.ShowDialog() {
			return base.ShowDialog();
		}
		void IFrmBrabevexNet.Close() {
			base.Close();
		}

		void IFrmBrabevexNet.SuspendLayout() {
			base.SuspendLayout();
		}

		void IFrmBrabevexNet.ResumeLayout(bool performLayout) {
			base.ResumeLayout(performLayout);
		}

		/// <summary>
		/// Getter and setter both go to the base form, so the value set through the interface is
		/// the value the form uses when shown.
		/// </summary>
		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition {
			get { return base.StartPosition; }
			set { base.StartPosition = value; }
		}

		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
			get { return base.FormBorderStyle; }
			set { base.FormBorderStyle = value; }
		}

		System.Drawing.Point IFrmBrabevexNet.Location {
			get { return base.Location; }
			set { base.Location = value; }
		}

		/// <summary>
		/// Setting MdiParent through the interface sets the base form's MDI parent directly.
		/// </summary>
		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent {
			get { return base.MdiParent; }
			set { base.MdiParent = value; }
		}

		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult {
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		}

		/// <summary>
		/// The three tool panels and the footer panel are exposed read-only and come from the base
		/// form.
		/// </summary>
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
			get { return base.BrabevexTools1Ctrl; }
		}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
			get { return base.BrabevexTools2Ctrl; }
		}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
			get { return base.BrabevexTools3Ctrl; }
		}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl {
			get { return base.BrabevexFooterCtrl; }
		}

		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl {
			get { return base.BrabevexCloseCtrl; }
		}
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl {
			get { return base.BrabevexHelpCtrl; }
		}

		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
			get { return base.BrabevexTipCtrl; }
		}
		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get { return base.BrabevexFooterMsgCtrl; }
		}

		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get { return base.BrabevexFooterSignCtrl; }
		}

		/// <summary>
		/// Returns the base form's control collection, so anything added through it is added to the
		/// base form.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
			get { return base.FormControls; }

		}

		/// <summary>
		/// Writes through to the base size, the same property the constructor sets from the
		/// presentation layer.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size {
			get { return base.Size; }
			set { base.Size = value; }

		}
		#endregion

	}
}
