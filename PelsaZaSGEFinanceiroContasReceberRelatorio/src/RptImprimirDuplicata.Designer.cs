namespace PelsaZa.SGE.Financeiro.ContasReceber.Relatorio
{
    using System.Data;
    using System.Windows.Forms;
    using System;
    using System.Resources;

    using Brabevex;
    using Brabevex.Exceptions;
    using Brabevex.Context;
    using Brabevex.Reflection;
    using Brabevex.Security;
    using Brabevex.Collections;
    using Brabevex.Event;

    using Brabevex.Client;
    using Brabevex.Client.Context;
    using Brabevex.Client.Data;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation;
    using Brabevex.Client.Presentation.Forms;
    using BrabevexCl = Brabevex.Client;

    /// <summary>
    /// -SGE Imprimir Duplicatas
    /// </summary>
    public class RptImprimirDuplicata : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, System.IDisposable, IFrmBrabevexNet
    {
		private const string RETORNO_PESQUISA =  "PelsaZa.SGE.Financeiro.ContasReceber.ActSelecaoGeral.RetornoPesquisa";
        /// <summary>
        /// Form Version
        /// </summary>
        private string FORM_VERSION  = "b20543d7-6b70-49cd-8619-acf58f179ef3";
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label btnlg;
        private System.Windows.Forms.LinkLabel lblDocumentosReceber;
        private System.Windows.Forms.ListView dgDocumentosReceber;
        private System.Windows.Forms.LinkLabel btnImprimeMatricial;
        private System.Windows.Forms.CheckBox cpoobs;
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
        private System.Windows.Forms.LinkLabel btnBrabevexPrint;
        private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
        private BrabevexNum componBrabevexPKey;
        private BrabevexGrid componDgDocumentosReceber;
        private BrabevexBoolean componobs;
        private BrabevexReportForm componBrabevexFrm;
        /// <summary>
        /// Default constructor
        /// </summary>
        public RptImprimirDuplicata(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
        {
            //
            // Required for Brabevex NET Windows Form Designer support
            //
            components = null;
            resources = new System.Resources.ResourceManager(typeof(RptImprimirDuplicata));
            componBrabevexFrm = new BrabevexReportForm(this.Thread);
            InitializeComponent();
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            thread.Presentation.SetSkin(this);
            ConfigureComponentHandler();
        }
        /// <summary>
        /// A object to hold resources 
        /// </summary>
        private System.Resources.ResourceManager resources;

        /// <summary>
        /// Cada form tracks seus proprios componentes
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used releasing some form objects before to invoke.
        /// </summary>
        public override void Dispose()
        {
            if (componBrabevexFrm != null)
            {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            if (components != null)
            {
                components.Dispose();
            }
            base.Dispose();
        }
        /// <summary>
        /// ConfigureComponentHandler(); Configure every component handlers
        /// </summary>
        private void ConfigureComponentHandler()
        {
            //
            // BRABEVEX COMPONENTS DEFINITION
            // ===========================
            // Brabevex Components are the way underlying business objects and forms interacts.
            //
            // Example:
            //
            // If form defines a text control called 'Name' means it has the matching with 
            // underlying business object attribute also called 'Name'.
	   
            // [ BrabevexPKey ] BrabevexNum //
            componBrabevexPKey = new BrabevexNum();
            this.componBrabevexPKey.Name = "BrabevexPKey";
            this.componBrabevexPKey.SourceName = "BrabevexPKey";
            this.componBrabevexPKey.Container = componBrabevexFrm;
            this.componBrabevexPKey.Required = false;
            this.componBrabevexPKey.Visible = false;

            // [ DocumentosReceber ] Brabevex Grid //
            componDgDocumentosReceber = new BrabevexGrid();
            this.componDgDocumentosReceber.Name = "DocumentosReceber";
            this.componDgDocumentosReceber.ObjectName = "DocumentosReceber";
            this.componDgDocumentosReceber.Container = componBrabevexFrm;
            this.componDgDocumentosReceber.LabelControl = lblDocumentosReceber;
            this.componDgDocumentosReceber.GridControl = dgDocumentosReceber;
	        this.componDgDocumentosReceber.GridType = BrabevexGrid.GRID_TYPE.EXPANDABLE_SIMPLE_GRID;
	        this.componDgDocumentosReceber.NewHandler = new System.EventHandler(this.dgDocumentosReceber_New_Click);
	        this.componDgDocumentosReceber.DisableExpand = true;
	        this.componDgDocumentosReceber.DisableSort = true;
            this.componDgDocumentosReceber.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgDocumentosReceber_MountColumns);
            this.componDgDocumentosReceber.FillHandler = new BrabevexGridFillHandler(dgDocumentosReceber_Fill);
            this.componDgDocumentosReceber.MountRowHandler = new BrabevexGridMountRowHandler(dgDocumentosReceber_MountRow);
            // [ btnImprimeMatricial ] Control - Link Label 
            this.btnImprimeMatricial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnImprimeMatricial_LinkClicked);
            // [ obs ] Brabevex Checkbox //
            componobs = new BrabevexBoolean();
            this.componobs.Name = "obs";
            this.componobs.SourceName = "obs";
            this.componobs.Container = componBrabevexFrm;
            this.componobs.EKControl = cpoobs;
            this.componobs.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoobs_Validating);
            this.componobs.GotFocusHandler = new System.EventHandler(cpoobs_GotFocus);
            this.componobs.Required = false;

	        //
	        // BRABEVEX FORM DEFINITION
	        // =====================
	        // Brabevex Form is the component that controls the form
	        // 
            componBrabevexFrm.Form = this;
            componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
            componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
            componBrabevexFrm.PrintControl = btnBrabevexPrint;
            componBrabevexFrm.SaveControl = btnBrabevexRptSave;
            componBrabevexFrm.SchType = 1;
            componBrabevexFrm.SetComplInfo("3583",FORM_VERSION,"BrabevexObject","PelsaZa.SGE.Financeiro.ContasReceber.Relatorio.RptImprimirDuplicata", false);
        	componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
	        componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
        }	

        /// <summary>
        /// Start form controls basing on activationInfo parameter
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			IniciarGrid(); 
        }
        /// <summary>
        /// Reload important form controls basing on actions result like save or delete
        /// </summary>
        public virtual void RefreshObjects()
        {
            componBrabevexFrm.RefreshObjects();
        }

        /// <summary>
        /// Retorna o componente do formulario de relatorio
        /// </summary>
        public BrabevexReportForm FormCompon { get { return this.componBrabevexFrm; } }
        /// <summary>
        /// Retorna o contexto da thread
        /// </summary>
        public Brabevex.Client.Context.BrabevexThreadContext Thread { get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; } }
        /// <summary>
        /// O resource manager para esse form
        /// </summary>
        public ResourceManager Resources { get { return this.resources; } }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
this.resources = new System.Resources.ResourceManager(typeof(PelsaZa.SGE.Financeiro.ContasReceber.Relatorio.RptImprimirDuplicata));
this.components = new System.ComponentModel.Container();
this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
this.btnlg = new System.Windows.Forms.Label();
this.lblDocumentosReceber = new System.Windows.Forms.LinkLabel();
this.dgDocumentosReceber = new System.Windows.Forms.ListView();
this.btnImprimeMatricial = new System.Windows.Forms.LinkLabel();
this.cpoobs = new System.Windows.Forms.CheckBox();
this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
this.SuspendLayout();
// 
// cpoBrabevexRoot
// 
this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(245)), ((byte)(245)), ((byte)(245)));
this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(70)), ((byte)(130)), ((byte)(180)));
this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 404);
this.cpoBrabevexRoot.TabIndex = 1;
this.cpoBrabevexRoot.Text = "";
this.cpoBrabevexRoot.TabStop = false;
this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
// 
// btnlg
// 
this.btnlg.Name = "btnlg";
this.btnlg.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
this.btnlg.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(70)), ((byte)(130)), ((byte)(180)));
this.btnlg.Font = new System.Drawing.Font("Comic Sans MS",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.btnlg.Location = new System.Drawing.Point(10, 12);
this.btnlg.Size = new System.Drawing.Size(192, 17);
this.btnlg.TabIndex = 2;
this.btnlg.Text = "Insira abaixo os Documentos ";
this.btnlg.TabStop = false;
this.btnlg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// lblDocumentosReceber
// 
this.lblDocumentosReceber.Name = "lblDocumentosReceber";
this.lblDocumentosReceber.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
this.lblDocumentosReceber.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(70)), ((byte)(130)), ((byte)(180)));
this.lblDocumentosReceber.Font = new System.Drawing.Font("Comic Sans MS",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.lblDocumentosReceber.Location = new System.Drawing.Point(10, 39);
this.lblDocumentosReceber.Size = new System.Drawing.Size(131, 17);
this.lblDocumentosReceber.TabIndex = 3;
this.lblDocumentosReceber.Text = "Documentos Receber";
this.lblDocumentosReceber.TabStop = true;
this.lblDocumentosReceber.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
this.lblDocumentosReceber.UseMnemonic = true;
this.lblDocumentosReceber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// dgDocumentosReceber
// 
this.dgDocumentosReceber.Font = new System.Drawing.Font("Comic Sans MS",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.dgDocumentosReceber.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(245)), ((byte)(245)), ((byte)(245)));
this.dgDocumentosReceber.Location = new System.Drawing.Point(10, 56);
this.dgDocumentosReceber.Name = "dgDocumentosReceber";
this.dgDocumentosReceber.Size = new System.Drawing.Size(773, 255);
this.dgDocumentosReceber.TabIndex = 4;
this.dgDocumentosReceber.TabStop = false;
// 
// btnImprimeMatricial
// 
this.btnImprimeMatricial.Name = "btnImprimeMatricial";
this.btnImprimeMatricial.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
this.btnImprimeMatricial.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(65)), ((byte)(105)), ((byte)(225)));
this.btnImprimeMatricial.Font = new System.Drawing.Font("Comic Sans MS",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.btnImprimeMatricial.Location = new System.Drawing.Point(10, 321);
this.btnImprimeMatricial.Size = new System.Drawing.Size(124, 30);
this.btnImprimeMatricial.TabIndex = 5;
this.btnImprimeMatricial.Text = "Imprimir Matricial";
this.btnImprimeMatricial.TabStop = true;
this.btnImprimeMatricial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
this.btnImprimeMatricial.UseMnemonic = true;
this.btnImprimeMatricial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// cpoobs
// 
this.cpoobs.Name = "cpoobs";
this.cpoobs.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(245)), ((byte)(245)), ((byte)(245)));
this.cpoobs.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(70)), ((byte)(130)), ((byte)(180)));
this.cpoobs.Font = new System.Drawing.Font("Comic Sans MS",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.cpoobs.Location = new System.Drawing.Point(10, 371);
this.cpoobs.Size = new System.Drawing.Size(158, 17);
this.cpoobs.TabIndex = 6;
this.cpoobs.Text = "Imprime Observacao";
brabevexTip.SetToolTip(this.cpoobs , "Imprime Observacao");
this.cpoobs.TabStop = true;
this.cpoobs.Checked = false;
this.cpoobs.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
this.cpoobs.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.cpoobs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnlg,
this.lblDocumentosReceber,
this.dgDocumentosReceber,
this.btnImprimeMatricial,
this.cpoobs});
// 
// btnBrabevexClearCtrls
// 
this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(65)), ((byte)(105)), ((byte)(225)));
this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 536);
this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
this.btnBrabevexClearCtrls.TabIndex = 7;
this.btnBrabevexClearCtrls.Text = " C&lear ";
brabevexTip.SetToolTip(this.btnBrabevexClearCtrls , "Clear the informed contraints");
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
this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(65)), ((byte)(105)), ((byte)(225)));
this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 536);
this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
this.btnBrabevexVisualize.TabIndex = 8;
this.btnBrabevexVisualize.Text = "Visualize ";
brabevexTip.SetToolTip(this.btnBrabevexVisualize , "Visualize the report result on  screen");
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
this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(65)), ((byte)(105)), ((byte)(225)));
this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 536);
this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
this.btnBrabevexPrint.TabIndex = 9;
this.btnBrabevexPrint.Text = "Print   ";
brabevexTip.SetToolTip(this.btnBrabevexPrint , "Print the report");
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
this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(65)), ((byte)(105)), ((byte)(225)));
this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS",8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 536);
this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
this.btnBrabevexRptSave.TabIndex = 10;
this.btnBrabevexRptSave.Text = "Save  ";
brabevexTip.SetToolTip(this.btnBrabevexRptSave , "Save the output report to file");
this.btnBrabevexRptSave.TabStop = true;
this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
this.btnBrabevexRptSave.UseMnemonic = true;
this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
this.btnBrabevexRptSave.ImageIndex = 6;
this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
// 
// RptImprimirDuplicata
// 
this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot,
this.btnBrabevexClearCtrls,
this.btnBrabevexVisualize,
this.btnBrabevexPrint,
this.btnBrabevexRptSave});
this.Name = "RptImprimirDuplicata";
this.Text = "Imprimir Duplicatas";
this.lblBrabevexFormName.Text = "Imprimir Duplicatas";
brabevexTip.SetToolTip(this , "Imprime Duplicatas dentro de um Periodo");
this.ShowInTaskbar = false;
this.ResumeLayout( false );
}
        #endregion
        /// <summary>
        /// btnBrabevexClearCtrls_LinkClicked();
        /// </summary>
        public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

        }
        /// <summary>
        /// btnBrabevexClose_Click()
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
            DialogResult resultCode;
            bool isBackground;
            try{	
	           componBrabevexFrm.ClosePre(out resultCode, out isBackground);
	           componBrabevexFrm.Close(resultCode, isBackground);
	           componBrabevexFrm.ClosePos();	
            }catch(System.Exception excp){
                if(Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(InfraException.APPLICATION_ID, (int)InfraException.Names.InternalError, excp.Message, excp);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// btnBrabevexHelp_Click()
        /// </summary>
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// btnBrabevexPrint_LinkClicked();
        /// </summary>
        public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

        }
        /// <summary>
        /// btnBrabevexRptSave_LinkClicked();
        /// </summary>
        public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

        }
        /// <summary>
        /// btnBrabevexVisualize_LinkClicked();
        /// </summary>
        public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

        }
        /// <summary>
        /// cpoobs_GotFocus()
        /// </summary>
        public void cpoobs_GotFocus(object sender, System.EventArgs e)
        {
            this.componobs.GotFocus(sender, e);
        }
        /// <summary>
        /// cpoobs_Validating()
        /// </summary>
        public void cpoobs_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try{
                this.componobs.Validate(this.cpoobs.Checked);
            }
            catch(System.Exception exc)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// dgDocumentosReceber_Fill() - Fills aggregation DocumentosReceber
        /// </summary>
        public void dgDocumentosReceber_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            System.Drawing.Color objGridColor;
            try{
                componDgDocumentosReceber.FillPre(refreshing, out objGridColor);
                componDgDocumentosReceber.Fill(refreshing, objGridColor, ref hasModifiedRows);
                componDgDocumentosReceber.FillPos(refreshing);
            }catch(System.Exception excp){
                if(Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(InfraException.APPLICATION_ID, (int)InfraException.Names.InternalError, excp.Message, excp);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// dgDocumentosReceber_MountColumns(); Mount dgDocumentosReceber columns
        /// </summary>
        public void dgDocumentosReceber_MountColumns(ref bool hasAppCols)
        {
            try{
                componDgDocumentosReceber.MountColumnsPre();
                componDgDocumentosReceber.MountColumns(ref hasAppCols);
                componDgDocumentosReceber.MountColumnsPos();
            }catch(System.Exception excp){
                if(Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(InfraException.APPLICATION_ID, (int)InfraException.Names.InternalError, excp.Message, excp);
                }
                Thread.Presentation.ShowException();
            }
        }
        /// <summary>
        /// dgDocumentosReceber_MountRow() Mount dgDocumentosReceber row
        /// </summary>
        public ListViewItem dgDocumentosReceber_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem objGridViewRow = null;
            TELOSOBJECT_EVENT_TYPE objEvent;
            BrabevexHashTable objEventProperties;
            try{
                componDgDocumentosReceber.MountRowPre(objRow, out objEvent, out objEventProperties, ref modified);
                objGridViewRow = componDgDocumentosReceber.MountRow(objRow, objEvent, objEventProperties, rowIndex);
                componDgDocumentosReceber.MountRowPos(objGridViewRow);
            }catch(System.Exception excp){
                if(Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise(InfraException.APPLICATION_ID, (int)InfraException.Names.InternalError, excp.Message, excp);
                }
                Thread.Presentation.ShowException();
            }
            return objGridViewRow;
        }
        /// <summary>
        /// dgDocumentosReceber_New_Click() - New aggregation DocumentosReceber
        /// </summary>
        public void dgDocumentosReceber_New_Click(object sender, System.EventArgs e)
        {
            ChamarTelaSelecao();
	    	PreencherGrid();
        }
        /// <summary>
        /// brabevexObject_Fill() - Fills the business entity
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try{
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }catch(System.Exception excp){
                if(Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excp.Message, excp);
                }
                Thread.Presentation.ShowException();
            }
        }
		/// <summary>
        /// Imprime as Duplicatas ligadas aos documentos selecionados
        /// </summary>
        public string ImprimeDuplicata()
		{
			BrabevexHashTable htInput = new BrabevexHashTable(1);
			System.Data.DataSet dsPars = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htInput);
			System.Data.DataSet dsRet = this.componBrabevexFrm.ProcessOperation("ImprimeDuplicata2194",dsPars);

			string documento = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsRet));
				
			htInput.Dispose();
			htInput=null;
			dsPars.Dispose();
            dsPars = null;
			return documento;			
		}
		/// <summary>
		/// Inclue a listagem de Duplicatas selecionados ao DataSet para serem enviados para o servidor	
		/// </summary>
		/// <returns>Sucesso (true/false)</returns> 
		private bool GerarRetorno()
		{
			bool retorno = true;

			try
			{
				if(((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey( "RELATORIO_AGENDA" ))
				{
					((System.Collections.Hashtable)Thread.Session.CustomValue).Remove( "RELATORIO_AGENDA" );
				}

				System.Data.DataSet dsRetorno = new System.Data.DataSet("DataSetRetorno");
				System.Data.DataTable dt = new System.Data.DataTable("TabelaRetorno");

				dt.Columns.Add( "AutoId", System.Type.GetType("System.Int32"));
				
				foreach(System.Windows.Forms.ListViewItem item in dgDocumentosReceber.Items)
				{
					dt.Rows.Add(new object[] {( (System.Data.DataRow) item.Tag ).ItemArray[0]} );		
				}

				dsRetorno.Tables.Add( dt );
			
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				System.IO.StringWriter sw = new System.IO.StringWriter(sb);

				dsRetorno.WriteXml(sw , System.Data.XmlWriteMode.WriteSchema);

				((System.Collections.Hashtable)Thread.Session.CustomValue).Add("RELATORIO_AGENDA" , sb.ToString());
			}
			catch(Exception ex)
			{
				MessageBox.Show("Erro: " + ex.Message);
				retorno=false;
			}

			return retorno;
		}
		/// <summary>
		/// Faz a chamada a tela de selecao responsavel por preencher a listview de selecao de documentos
		/// </summary>
		private void ChamarTelaSelecao()
		{
	    	if(((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey( "RELATORIO_AGENDA" ))
			{	                                          
				((System.Collections.Hashtable)Thread.Session.CustomValue).Remove( "RELATORIO_AGENDA" );
			}
			if(((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey( RETORNO_PESQUISA ))
			{	                                          
				((System.Collections.Hashtable)Thread.Session.CustomValue).Remove( RETORNO_PESQUISA );
			}

			BrabevexActionForm.CallActionForm( new BrabevexProviderInfo("","ActSelecaoGeralDocumentosReceber","PelsaZa.SGE.Financeiro.ContasReceber.Relatorio","ActSelecaoGeralDocumentosReceber","","Consulta Geral de Documentos"),
				null,  (BrabevexCl.Component.Compounds.Forms.IBrabevexFormComponent) this.componBrabevexFrm, Thread );	
		}
		/// <summary>
		/// Preenche a grid na tela de relatorio de duplicatas
		/// </summary>
		private void PreencherGrid()
		{
			if( ((System.Collections.Hashtable)Thread.Session.CustomValue).Contains( RETORNO_PESQUISA ))
			{
                dgDocumentosReceber.Items.Clear();  

				System.Data.DataSet ds = new System.Data.DataSet();

                ds.ReadXml(new System.IO.StringReader(((System.Collections.Hashtable)Thread.Session.CustomValue)[RETORNO_PESQUISA].ToString()),System.Data.XmlReadMode.ReadSchema);

				PelsaZa.OfficeManager.ControleCl.ManipuladorListView iniciaList = new PelsaZa.OfficeManager.ControleCl.ManipuladorListView(dgDocumentosReceber , ds.Tables[0].Rows);

				iniciaList.AssociarDados();
			}
			GerarRetorno();
		}
		/// <summary>
		/// Incializa os nomes de colunas para a gride de pesquisa
		/// </summary>
		private void IniciarGrid()
		{
			dgDocumentosReceber.Clear();
		
			dgDocumentosReceber.CheckBoxes = false;				
			dgDocumentosReceber.Columns.Add("",25,System.Windows.Forms.HorizontalAlignment.Center);
            dgDocumentosReceber.Columns.Add("AutoId",0,System.Windows.Forms.HorizontalAlignment.Left);
			dgDocumentosReceber.Columns.Add("Empresa",115,System.Windows.Forms.HorizontalAlignment.Left);
			dgDocumentosReceber.Columns.Add("Número Documento",115,System.Windows.Forms.HorizontalAlignment.Right);
			dgDocumentosReceber.Columns.Add("Tipo de Documento",110,System.Windows.Forms.HorizontalAlignment.Right);
			dgDocumentosReceber.Columns.Add("Série",50,System.Windows.Forms.HorizontalAlignment.Right);
			dgDocumentosReceber.Columns.Add("Cliente",330,System.Windows.Forms.HorizontalAlignment.Left);
			dgDocumentosReceber.Columns.Add("Agente Recebedor",120,System.Windows.Forms.HorizontalAlignment.Left);
			dgDocumentosReceber.Columns.Add("Tipo de Operação",0,System.Windows.Forms.HorizontalAlignment.Left);
			dgDocumentosReceber.Columns.Add("Renegociação",0,System.Windows.Forms.HorizontalAlignment.Left);
			dgDocumentosReceber.Columns.Add("Data Emissao",0,System.Windows.Forms.HorizontalAlignment.Left);
			dgDocumentosReceber.Columns.Add("Data de Vencimento",115,System.Windows.Forms.HorizontalAlignment.Right);
			dgDocumentosReceber.Columns.Add("Valor Documento",0,System.Windows.Forms.HorizontalAlignment.Left);
			dgDocumentosReceber.Columns.Add("Desconto",0,System.Windows.Forms.HorizontalAlignment.Left);
			dgDocumentosReceber.Columns.Add("Valor a Receber",150,System.Windows.Forms.HorizontalAlignment.Right);
			dgDocumentosReceber.Columns.Add("Valor Renegociado",150,System.Windows.Forms.HorizontalAlignment.Right);
			dgDocumentosReceber.Columns.Add("Total Recebido",150,System.Windows.Forms.HorizontalAlignment.Right);
			dgDocumentosReceber.Columns.Add("Total Principal Recebido",0,System.Windows.Forms.HorizontalAlignment.Right);
			dgDocumentosReceber.Columns.Add("Valor Debitado Adiantamento",0,System.Windows.Forms.HorizontalAlignment.Right);
			dgDocumentosReceber.Columns.Add("Observacao",0,System.Windows.Forms.HorizontalAlignment.Left);
			dgDocumentosReceber.Columns.Add("Status",120,System.Windows.Forms.HorizontalAlignment.Left);
		}

		private void btnImprimeMatricial_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

			if(!GerarRetorno())
				return;
			ImprimeDuplicata();

			try
			{
				string strTemp = Thread.Session.Application.FullOnlineRptExpPath + (String) ((System.Collections.Hashtable)Thread.Session.CustomValue)["DOCUMENTOIMPRESSAO"];

				string strArquivo = (string)((System.Collections.Hashtable)Thread.Session.CustomValue)["DOCUMENTOIMPRESSAO"];

                string tipoImpressao = System.Convert.ToString(((System.Collections.Hashtable)Thread.Session.CustomValue)["MODOIMPRESSAO"]);

                string impressora = (string)((System.Collections.Hashtable)Thread.Session.CustomValue)["NOMEIMPRESSORA"];

                float tamanho = float.Parse(System.Convert.ToString(((System.Collections.Hashtable)Thread.Session.CustomValue)["TAMANHOFONTE"]));

                if(tipoImpressao == "BROWSER" || tipoImpressao == null || tipoImpressao == String.Empty)
                {
                    Thread.Presentation.NavigateTo(strTemp);
                    MessageBox.Show(this, "A duplicata está disponível no navegador.");
                }
                else if(tipoImpressao == "TEXTO")
                {
                    PelsaZa.OfficeManager.ControleGn.ControleImpresao impressao = new PelsaZa.OfficeManager.ControleGn.ControleImpresao(strArquivo,impressora,tamanho);
                    impressao.ImprimirLista();
                }
                else if(tipoImpressao == "DIALOGO")
                {
                    PelsaZa.OfficeManager.ControleGn.HtmlPrinter hp = new PelsaZa.OfficeManager.ControleGn.HtmlPrinter();
                    hp.PrintUrlFromMemory(strTemp);
                }
			}
			catch(System.Exception Exc)
			{
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Exc.Message);
				Thread.Presentation.ShowException();
			}
			finally
			{
				if(((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey("DOCUMENTOIMPRESSAO"))
					((System.Collections.Hashtable)Thread.Session.CustomValue).Remove("DOCUMENTOIMPRESSAO");
				if(((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey("MODOIMPRESSAO"))
					((System.Collections.Hashtable)Thread.Session.CustomValue).Remove("MODOIMPRESSAO");
				if(((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey("NOMEIMPRESSORA"))
					((System.Collections.Hashtable)Thread.Session.CustomValue).Remove("NOMEIMPRESSORA");
				if(((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey("TAMANHOFONTE"))
					((System.Collections.Hashtable)Thread.Session.CustomValue).Remove("TAMANHOFONTE");
			}
		}
    }
}
