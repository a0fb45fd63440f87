/*
 * Runs a report filter form on the Brabevex framework: a report-type dropdown, a checkbox grid of
 * commitment documents, two option checkboxes, and Clear, Visualize, Print and Save links. Each
 * control is bound to a Brabevex component that is held by one BrabevexReportForm, and that form
 * carries out validation, filling, closing and the report actions. The constructor builds the
 * controls and binds them, but Prepare must run afterwards to fill the dropdown, pick its default
 * and set up the grid. A grid search stores its filter hash in a field. Before Visualize, Print or
 * Save, the selected ids (as XML) and that hash (serialized) are written to the session's
 * CustomValue under fixed keys, and then the matching report-form action is called.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 182

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Exceptions;
using Brabevex.Security;

using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Financeiro.ContasPagar.ControleCl;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Relatorio
{
	/// <summary>
	/// Description of RptCompromissosPorCredor.
	/// </summary>
	public class RptCompromissosPorCredor : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		                     
		/// <summary>
		/// Passed as the second argument of SetComplInfo in ConfigureComponentHandler, together
		/// with the "1025" identifier and the class's full name.
		/// </summary>
		private string FORM_VERSION="08d592ba-dae7-444a-bd3d-e93b9071797b";
		private System.ComponentModel.Container components = null;
		private ResourceManager resources;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblTipoRelatorio;
		private System.Windows.Forms.ComboBox cpoTipoRelatorio;
		private System.Windows.Forms.LinkLabel lblFiltroDocumentos;
		private System.Windows.Forms.ListView dgFiltroDocumentos;
		private System.Windows.Forms.CheckBox cpoNomeCompleto;
		private System.Windows.Forms.CheckBox cpoAgruparCentroResultados;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
		
		/// <summary>
		/// Bound to the "BrabevexPKey" source but with no control, not required and hidden, so the
		/// user never sees or edits it.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		private BrabevexAppObject componTipoRelatorio;
		private BrabevexGrid componDgFiltroDocumentos;
		private BrabevexBoolean componNomeCompleto;
		private BrabevexBoolean componAgruparCentroResultados;
		private BrabevexReportForm componBrabevexFrm;
		
		
		private const string OPCAO_TIPORELATORIO = "PelsaZa.SGE.ContasPagar.Fronteira.CompromissosPorCredor.OpcaoTipoRelatorio";
		/// <summary>
		/// Stays null until the grid's New handler runs a search, and is replaced by every later
		/// search. PassarFiltros writes it to the session only when it is non-null and has at least
		/// one entry.
		/// </summary>
		private BrabevexHashTable hashFiltrosCompromissos;
		private const string IDS_DOCUMENTOS = "RptAgendaPagamentos.IdsDocumentos";
		private const string DOCUMENTOS_SELECIONADOS_FILTRO = "PelsaZa.SGE.ContasPagar.ActAcaoSelecaoDocumento.DocumentosSelecionados";

		/// <summary>
		/// Constructor
		/// </summary>
		public RptCompromissosPorCredor(BrabevexThreadContext thread) : base(thread)
		{
			// Created before InitializeComponent because ConfigureComponentHandler makes it the
			// Container of every component. Dispose releases it and sets it to null.
			componBrabevexFrm = new BrabevexReportForm(Thread);
			resources = new ResourceManager(typeof(RptCompromissosPorCredor));
		   	InitializeComponent();
		   	// Replaces the size set in the designer code with the presentation's form width and
		   	// height, so every form opened on this thread shares one size.
		   	this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
		   	// Called after InitializeComponent so the skin reaches the controls that it created.
		   	thread.Presentation.SetSkin(this);
		   	// This must run after InitializeComponent, because it binds the Brabevex components to
		   	// the controls created there; earlier, those controls would still be null.
		   	ConfigureComponentHandler();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			// Setting the field to null makes a second Dispose call skip the report form rather
			// than dispose it again.
			if (componBrabevexFrm != null) { componBrabevexFrm.Dispose(); componBrabevexFrm = null; }
			if(components != null) { components.Dispose(); }
			base.Dispose();
		}

		/// <summary>
		/// Configure the componentes handlers
		/// </summary>
        private void ConfigureComponentHandler()
        {
            //Atributo BrabevexPKey
            componBrabevexPKey = new BrabevexNum();
            // Name and SourceName are both "BrabevexPKey", which ties the component to that
            // attribute of the bound object.
            componBrabevexPKey.Name = "BrabevexPKey";
            componBrabevexPKey.SourceName = "BrabevexPKey";
            componBrabevexPKey.Container = componBrabevexFrm;
            componBrabevexPKey.Required = false;
            componBrabevexPKey.Visible = false;
            //Atributo TipoRelatorio
            componTipoRelatorio = new BrabevexAppObject();
            componTipoRelatorio.Name = "TipoRelatorio";
            componTipoRelatorio.SourceName = "TipoRelatorio";
            componTipoRelatorio.Container = componBrabevexFrm;
            componTipoRelatorio.LabelControl = lblTipoRelatorio;
            // Binds the combo box as the editing control. Its Validating and GotFocus events reach
            // the component through the two handlers set on the next lines.
            componTipoRelatorio.EKControl = cpoTipoRelatorio;
            componTipoRelatorio.ValidatingHandler = new CancelEventHandler(cpoTipoRelatorio_Validating);
            componTipoRelatorio.GotFocusHandler = new EventHandler(cpoTipoRelatorio_GotFocus);
            // Because the field is required, Prepare sets a default value right after it fills the
            // dropdown, so the form never starts with it empty.
            componTipoRelatorio.Required = true;
            componTipoRelatorio.Custom = true;
            //Atributo FiltroDocumentos
            componDgFiltroDocumentos = new BrabevexGrid();
			componDgFiltroDocumentos.Name = "FiltroDocumentos";
			// The grid is bound through ObjectName, whereas the scalar components use SourceName.
			componDgFiltroDocumentos.ObjectName = "FiltroDocumentos";
			componDgFiltroDocumentos.Container = componBrabevexFrm;
			componDgFiltroDocumentos.LabelControl = lblFiltroDocumentos;
			componDgFiltroDocumentos.GridControl = dgFiltroDocumentos;
			// Rows get checkboxes, and PassarCompromissos later reads the compromise ids from this
			// same ListView through ControleGridCompromissos.
			componDgFiltroDocumentos.GridType = BrabevexGrid.GRID_TYPE.WITHCHECKBOXES;
			// The grid's New action runs the search, which sets hashFiltrosCompromissos (see
			// dgFiltroDocumentos_New_Click).
			componDgFiltroDocumentos.NewHandler = new EventHandler(dgFiltroDocumentos_New_Click);
			componDgFiltroDocumentos.DisableExpand = true;
			// These three callbacks are framework hooks. Each one wraps the grid's own
			// Pre/main/Pos sequence in the shared exception handling.
			componDgFiltroDocumentos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgFiltroDocumentos_MountColumns);
			componDgFiltroDocumentos.FillHandler = new BrabevexGridFillHandler(dgFiltroDocumentos_Fill);
			componDgFiltroDocumentos.MountRowHandler = new BrabevexGridMountRowHandler(dgFiltroDocumentos_MountRow);
            //Atributo NomeCompleto
            componNomeCompleto = new BrabevexBoolean();
            componNomeCompleto.Name = "NomeCompleto";
            componNomeCompleto.SourceName = "NomeCompleto";
            componNomeCompleto.Container = componBrabevexFrm;
            componNomeCompleto.EKControl = cpoNomeCompleto;
            componNomeCompleto.ValidatingHandler = new CancelEventHandler(cpoNomeCompleto_Validating);
            componNomeCompleto.GotFocusHandler = new EventHandler(cpoNomeCompleto_GotFocus);
            componNomeCompleto.Required = false;
            componNomeCompleto.Custom = true;
            //Atributo AgruparCentroResultados
            componAgruparCentroResultados = new BrabevexBoolean();
            componAgruparCentroResultados.Name = "AgruparCentroResultados";
            componAgruparCentroResultados.SourceName = "AgruparCentroResultados";
            componAgruparCentroResultados.Container = componBrabevexFrm;
            componAgruparCentroResultados.EKControl = cpoAgruparCentroResultados;
            componAgruparCentroResultados.ValidatingHandler = new CancelEventHandler(cpoAgruparCentroResultados_Validating);
            componAgruparCentroResultados.GotFocusHandler = new EventHandler(cpoAgruparCentroResultados_GotFocus);
            componAgruparCentroResultados.Required = false;
            componAgruparCentroResultados.Custom = true;

            //BrabevexForm
            componBrabevexFrm.Form = this;
            componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
            componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
            componBrabevexFrm.PrintControl = btnBrabevexPrint;
            componBrabevexFrm.SaveControl = btnBrabevexRptSave;
            componBrabevexFrm.SchType = BrabevexSchForm.SCH_TYPE.WZSTEP;
            // Identifies this form to the framework by the "1025" id, FORM_VERSION and the class's
            // full name. The final false is passed through as given.
            componBrabevexFrm.SetComplInfo("1025", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasPagar.Relatorio.RptCompromissosPorCredor", false);
            componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
            componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
            // The Visualize, Print and Save links go through handlers in this class rather than
            // straight to the report form, so session values are written before the action runs.
            componBrabevexFrm.VisualizeHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexVisualize_LinkClicked);
            componBrabevexFrm.PrintHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexPrint_LinkClicked);
            componBrabevexFrm.SaveHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexRptSave_LinkClicked);
        }
        
        /// <summary>
        /// Prepare form
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
			//Prepara o form
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			
   			//Monta drop down list do Tipo de Relatório
   			object[] tipoBuscaKey = {
    			 "ACR",
    			 "A",
    			 "S",
    			 "PGS"
   			};
   			// This array is parallel to tipoBuscaKey by index. For example, index 2 pairs key "S"
   			// with "Sintético", which is the default chosen below.
   			object[] tipoBuscaDescription = {
   				 "Analítico Centro Resultados",
   				 "Analítico",
   				 "Sintético",
   				 "Analítico C/ Pagtos Separados"
   			};
   			// Passed by ref, so the helper may replace the component reference that is stored in
   			// the field.
   			Utilidades.MontarDropDownList(ref componTipoRelatorio, tipoBuscaKey, tipoBuscaDescription);
    		// Selects the default by its description text, not its key. The Validating handler
    		// also passes cpoTipoRelatorio.Text, so the component works with descriptions.
    		componTipoRelatorio.Validate("Sintético");
    		
    		// A fresh controller wraps the same ListView here and in the other grid methods. Only
    		// the ListView carries state between them.
    		ControleGridCompromissos controleGridCompromissos = new ControleGridCompromissos(dgFiltroDocumentos);
    		controleGridCompromissos.IniciarGridCompromissos(false);
        }

		/// <summary>
		/// Refreshes TObjects
		/// </summary>
		public virtual void RefreshObjects()
		{
			// Delegates to the report form, which owns the bound objects.
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Retorna o componente da aplicação
		/// </summary>
		public BrabevexReportForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		/// <summary>
		/// Retorna o Thread
		/// </summary>
		public BrabevexThreadContext Thread
		{
			// Uses "as", so the result is null when the base thread is not a
			// BrabevexThreadContext. InitializeComponent already reads Thread.Presentation through
			// this property.
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// Retorna o resource 
		/// </summary>
		public ResourceManager Resources
		{
			get { return resources; }
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        	this.components = new System.ComponentModel.Container();
        	this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
        	this.lblTipoRelatorio = new System.Windows.Forms.Label();
        	this.cpoTipoRelatorio = new System.Windows.Forms.ComboBox();
        	this.lblFiltroDocumentos = new System.Windows.Forms.LinkLabel();
        	this.dgFiltroDocumentos = new System.Windows.Forms.ListView();
        	this.cpoNomeCompleto = new System.Windows.Forms.CheckBox();
        	this.cpoAgruparCentroResultados = new System.Windows.Forms.CheckBox();
        	this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
        	this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
        	this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
        	this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
        	this.SuspendLayout();
        	// 
        	// cpoBrabevexRoot
        	// 
        	this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
        	this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
        	this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
        	this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
        	this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 453);
        	this.cpoBrabevexRoot.TabIndex = 1;
        	this.cpoBrabevexRoot.TabStop = false;
        	this.cpoBrabevexRoot.Text = "";
        	this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
        	// 
        	// lblTipoRelatorio
        	// 
        	this.lblTipoRelatorio.Name = "lblTipoRelatorio";
        	this.lblTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
        	this.lblTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
        	this.lblTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.lblTipoRelatorio.Location = new System.Drawing.Point(10, 12);
        	this.lblTipoRelatorio.Size = new System.Drawing.Size(124, 17);
        	this.lblTipoRelatorio.TabIndex = 2;
        	this.lblTipoRelatorio.Text = "Tipo de Relatório";
        	this.lblTipoRelatorio.TabStop = false;
        	this.lblTipoRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
        	// 
        	// cpoTipoRelatorio
        	// 
        	this.cpoTipoRelatorio.Name = "cpoTipoRelatorio";
        	this.cpoTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
        	this.cpoTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
        	this.cpoTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.cpoTipoRelatorio.Location = new System.Drawing.Point(144, 12);
        	this.cpoTipoRelatorio.Size = new System.Drawing.Size(151, 17);
        	this.cpoTipoRelatorio.TabIndex = 3;
        	this.cpoTipoRelatorio.Text = "";
        	this.brabevexTip.SetToolTip(this.cpoTipoRelatorio, "Tipo de Relatório");
        	this.cpoTipoRelatorio.TabStop = true;
        	this.cpoTipoRelatorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cpoTipoRelatorio.DropDownWidth = 121;
        	this.cpoTipoRelatorio.MaxDropDownItems = 10;
        	this.cpoTipoRelatorio.Sorted = true;
        	// 
        	// lblFiltroDocumentos
        	// 
        	this.lblFiltroDocumentos.Name = "lblFiltroDocumentos";
        	this.lblFiltroDocumentos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
        	this.lblFiltroDocumentos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
        	this.lblFiltroDocumentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.lblFiltroDocumentos.Location = new System.Drawing.Point(10, 39);
        	this.lblFiltroDocumentos.Size = new System.Drawing.Size(89, 17);
        	this.lblFiltroDocumentos.TabIndex = 4;
        	this.lblFiltroDocumentos.Text = "Compromissos";
        	this.lblFiltroDocumentos.TabStop = true;
        	this.lblFiltroDocumentos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        	this.lblFiltroDocumentos.UseMnemonic = true;
        	this.lblFiltroDocumentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
        	// 
        	// dgFiltroDocumentos
        	// 
        	this.dgFiltroDocumentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.dgFiltroDocumentos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
        	this.dgFiltroDocumentos.Location = new System.Drawing.Point(10, 56);
        	this.dgFiltroDocumentos.Name = "dgFiltroDocumentos";
        	this.dgFiltroDocumentos.Size = new System.Drawing.Size(773, 307);
        	this.dgFiltroDocumentos.TabIndex = 5;
        	this.dgFiltroDocumentos.TabStop = false;
        	// 
        	// cpoNomeCompleto
        	// 
        	this.cpoNomeCompleto.Name = "cpoNomeCompleto";
        	this.cpoNomeCompleto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
        	this.cpoNomeCompleto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
        	this.cpoNomeCompleto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.cpoNomeCompleto.Location = new System.Drawing.Point(10, 383);
        	this.cpoNomeCompleto.Size = new System.Drawing.Size(172, 17);
        	this.cpoNomeCompleto.TabIndex = 6;
        	this.cpoNomeCompleto.Text = "Exibir Nome Completo";
        	this.brabevexTip.SetToolTip(this.cpoNomeCompleto, "Exibir Nome Completo");
        	this.cpoNomeCompleto.TabStop = true;
        	this.cpoNomeCompleto.Checked = false;
        	this.cpoNomeCompleto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        	this.cpoNomeCompleto.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft ;
        	this.cpoNomeCompleto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
        	// 
        	// cpoAgruparCentroResultados
        	// 
        	this.cpoAgruparCentroResultados.Name = "cpoAgruparCentroResultados";
        	this.cpoAgruparCentroResultados.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
        	this.cpoAgruparCentroResultados.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
        	this.cpoAgruparCentroResultados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.cpoAgruparCentroResultados.Location = new System.Drawing.Point(10, 420);
        	this.cpoAgruparCentroResultados.Size = new System.Drawing.Size(241, 17);
        	this.cpoAgruparCentroResultados.TabIndex = 7;
        	this.cpoAgruparCentroResultados.Text = "Visão por Centro de Resultados";
        	this.brabevexTip.SetToolTip(this.cpoAgruparCentroResultados, "Visão por Centro de Resultados");
        	this.cpoAgruparCentroResultados.TabStop = true;
        	this.cpoAgruparCentroResultados.Checked = false;
        	this.cpoAgruparCentroResultados.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        	this.cpoAgruparCentroResultados.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft ;
        	this.cpoAgruparCentroResultados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
        	//
        	// cpoBrabevexRoot controls
        	//
        	this.cpoBrabevexRoot.Controls.AddRange(new Control[] {
        		lblTipoRelatorio ,
        		cpoTipoRelatorio ,
				lblFiltroDocumentos ,
				dgFiltroDocumentos,
    			cpoNomeCompleto ,
				cpoAgruparCentroResultados
        	} );
        	
        	// 
        	// btnBrabevexClearCtrls
        	// 
        	this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
        	this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
        	this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
        	this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 585);
        	this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
        	this.btnBrabevexClearCtrls.TabIndex = 8;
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
        	// 
        	// btnBrabevexVisualize
        	// 
        	this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
        	this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
        	this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
        	this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 585);
        	this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
        	this.btnBrabevexVisualize.TabIndex = 9;
        	this.btnBrabevexVisualize.Text = "Visualize ";
        	this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
        	this.btnBrabevexVisualize.TabStop = true;
        	this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        	this.btnBrabevexVisualize.UseMnemonic = true;
        	this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
        	this.btnBrabevexVisualize.ImageIndex = 6;
        	this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
        	// 
        	// btnBrabevexPrint
        	// 
        	this.btnBrabevexPrint.Name = "btnBrabevexPrint";
        	this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
        	this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
        	this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 585);
        	this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
        	this.btnBrabevexPrint.TabIndex = 10;
        	this.btnBrabevexPrint.Text = "Print   ";
        	this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
        	this.btnBrabevexPrint.TabStop = true;
        	this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        	this.btnBrabevexPrint.UseMnemonic = true;
        	this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
        	this.btnBrabevexPrint.ImageIndex = 6;
        	this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
        	// 
        	// btnBrabevexRptSave
        	// 
        	this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
        	this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
        	this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
        	this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        	this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 585);
        	this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
        	this.btnBrabevexRptSave.TabIndex = 11;
        	this.btnBrabevexRptSave.Text = "Save  ";
        	this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
        	this.btnBrabevexRptSave.TabStop = true;
        	this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        	this.btnBrabevexRptSave.UseMnemonic = true;
        	this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
        	this.btnBrabevexRptSave.ImageIndex = 6;
        	this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        	this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;

        	//
        	// RptCompromissosPorCredor controls
        	//
        	this.Controls.AddRange(new Control[] {
        		cpoBrabevexRoot ,
        		btnBrabevexClearCtrls ,
        		btnBrabevexVisualize ,
        		btnBrabevexPrint ,
        		btnBrabevexRptSave
        	} );

        	// 
        	// RptCompromissosPorCredor
        	// 
        	this.Name = "RptCompromissosPorCredor";
        	this.Text = "Compromissos Por Credor";
        	this.lblBrabevexFormName.Text = "Compromissos Por Credor";
        	this.brabevexTip.SetToolTip(this, "Compromissos Por Credor");
        	this.ShowInTaskbar = false;
        	this.ResumeLayout(false);
        }

		
		/// <summary>
		///  LinkClicked event
		/// </summary>
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

        /// <summary>
        /// Click event closes the form
        /// </summary>
        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            // Closing runs in three steps. ClosePre returns the dialog result and whether any
            // field changed, Close acts on those two values, and ClosePos finishes.
            try
            {
                DialogResult dr;
                bool fldChanged;

                componBrabevexFrm.ClosePre(out dr, out fldChanged);
                componBrabevexFrm.Close(dr, fldChanged);
                componBrabevexFrm.ClosePos();
            }
            catch (Exception ex)
            {
                // An exception is raised into the thread only when no exception number has been
                // recorded yet, so an error the framework already raised keeps its number. The
                // current exception is then shown.
                if (Thread.Exception.Number == 0) Thread.Exception.Raise(ex);
                Thread.Presentation.ShowException();
            }
        }
		
		/// <summary>
		///  Click event
		/// </summary>
		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		///  LinkClicked event
		/// </summary>
		public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Writes the current grid selection and search filters to the session before printing,
			// so the print runs with the latest choices and not those of an earlier run.
			PassarCompromissos();
			PassarFiltros();
			
			FormCompon.Print_Click(sender, e);
		}
		
		/// <summary>
		///  LinkClicked event
		/// </summary>
		public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Same order as Print: both session entries are refreshed first, then the save action
			// runs.
			PassarCompromissos();
			PassarFiltros();
			
			FormCompon.Save_Click(sender, e);
		}
		
		/// <summary>
		///  LinkClicked event
		/// </summary>
		public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Same order as Print: both session entries are refreshed first, then the report is
			// shown on screen.
			PassarCompromissos();
			PassarFiltros();
			
			FormCompon.Visualize_Click(sender, e);
		}

		/// <summary>
		/// GotFocus event
		/// </summary>
		public void cpoAgruparCentroResultados_GotFocus(object sender, EventArgs e)
		{
			// Forwards focus to the component so the framework can react when the checkbox is
			// entered.
			componAgruparCentroResultados.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Validating event
		/// </summary>
		public void cpoAgruparCentroResultados_Validating(object sender, CancelEventArgs e)
		{
			// Any exception from Validate cancels the WinForms Validating event, which keeps focus
			// on the checkbox until it holds a value the component accepts.
			try
			{
			componAgruparCentroResultados.Validate(cpoAgruparCentroResultados.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// GotFocus event
		/// </summary>
		public void cpoNomeCompleto_GotFocus(object sender, EventArgs e)
		{
			componNomeCompleto.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Validating event
		/// </summary>
		public void cpoNomeCompleto_Validating(object sender, CancelEventArgs e)
		{
			try
			{
			// Passes the checked state. A rejected value cancels validation and keeps focus here.
			componNomeCompleto.Validate(cpoNomeCompleto.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// GotFocus event
		/// </summary>
		public void cpoTipoRelatorio_GotFocus(object sender, EventArgs e)
		{
			componTipoRelatorio.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Validating event
		/// </summary>
		public void cpoTipoRelatorio_Validating(object sender, CancelEventArgs e)
		{
			try
			{
			// Validates by the displayed description, the same text Prepare uses when it sets the
			// default.
			componTipoRelatorio.Validate(cpoTipoRelatorio.Text);
			}
			catch
			{
				// A rejected or unknown description keeps focus on the dropdown. As the field is
				// required, an invalid choice cannot be left behind here.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Fill grid content
		/// </summary>
		public void dgFiltroDocumentos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// Only an initial value. FillPre overwrites it through its out parameter before Fill
			// uses it.
			Color DEFAULT_ROW_COLOR = new Color();
			
			try
			{
				// Fill runs in Pre, main and Pos steps. A failure in any step skips the rest and
				// goes to the shared exception display.
				componDgFiltroDocumentos.FillPre(refreshing, out DEFAULT_ROW_COLOR);
				componDgFiltroDocumentos.Fill(refreshing, DEFAULT_ROW_COLOR, ref hasModifiedRows);
				componDgFiltroDocumentos.FillPos(refreshing);
			}
			catch(Exception e)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise(e);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Mount grid columns
		/// </summary>
		public void dgFiltroDocumentos_MountColumns(ref bool hasAppCols)
		{
			try
			{				
				// If MountColumnsPre throws, neither MountColumns nor MountColumnsPos runs, so
				// hasAppCols keeps the value it was passed in with.
				componDgFiltroDocumentos.MountColumnsPre();
				componDgFiltroDocumentos.MountColumns(ref hasAppCols);
				componDgFiltroDocumentos.MountColumnsPos();
			}
			catch(Exception e)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise(e);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Mount grid row
		/// </summary>
		public ListViewItem dgFiltroDocumentos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Stays null if MountRowPre or MountRow throws, and the method returns null after
			// showing the exception.
			ListViewItem row = null;
			TELOSOBJECT_EVENT_TYPE objEvt;
			BrabevexHashTable rowHash;
			
			try
			{
				// MountRowPre produces the event type and row hash that MountRow needs, and it may
				// set the modified flag.
				componDgFiltroDocumentos.MountRowPre(objRow, out objEvt, out rowHash, ref modified);
				row = componDgFiltroDocumentos.MountRow(objRow, objEvt, rowHash, rowIndex);
				componDgFiltroDocumentos.MountRowPos(row);
			}
			catch(Exception e)
			{
				if(Thread.Exception.Number == 0) Thread.Exception.Raise(e);
				Thread.Presentation.ShowException();
			}
			return row;
		}
		
		/// <summary>
		/// Click event
		/// </summary>
		public void dgFiltroDocumentos_New_Click(object sender, EventArgs e)
		{
			// Each click replaces hashFiltrosCompromissos with the result of this search, so only
			// the last search's filters are sent to the report.
			ControleGridCompromissos controleGridCompromissos = new ControleGridCompromissos(dgFiltroDocumentos);
            hashFiltrosCompromissos = controleGridCompromissos.ExecutarPesquisa(Thread, FormCompon);
		}
	
        /// <summary>
        /// Fill component content
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                //Preenche apresentação
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception e)
            {
                if (Thread.Exception.Number == 0) Thread.Exception.Raise(e);
                Thread.Presentation.ShowException();
            }
        }
        
        private void PassarCompromissos()
        {
        	ControleGridCompromissos controleGridCompromissos = new ControleGridCompromissos(dgFiltroDocumentos);
        	// Reads the compromise ids from the grid into a DataSet, using the same controller
        	// class as Prepare and the search.
        	DataSet dsIdCompromissosSelecionados = controleGridCompromissos.ObterIdCompromissos(false);
        	
        	// The existing key is removed first so that Add never meets a duplicate key when a
        	// report is run more than once.
        	if(Thread.Session.CustomValue.ContainsKey("CompromissosSelecionados")) Thread.Session.CustomValue.Remove("CompromissosSelecionados");
        	// The DataSet is stored as XML text, not as an object.
        	Thread.Session.CustomValue.Add("CompromissosSelecionados", UtilidadesGn.DataSetParaXML(dsIdCompromissosSelecionados));
        }
        
        private void PassarFiltros()
        {
        	// The key is removed every time, so when the hash is null or empty the session holds
        	// no filter entry instead of an earlier run's filters.
        	if(Thread.Session.CustomValue.ContainsKey("FiltrosCompromissos")) Thread.Session.CustomValue.Remove("FiltrosCompromissos");
        	// The hash is serialized before it is stored. Nothing is written when no search has
        	// run or the search returned no filters.
        	if(hashFiltrosCompromissos != null && hashFiltrosCompromissos.Count > 0) Thread.Session.CustomValue.Add("FiltrosCompromissos", UtilidadesGn.Serializar(hashFiltrosCompromissos));
        }
	}
}
