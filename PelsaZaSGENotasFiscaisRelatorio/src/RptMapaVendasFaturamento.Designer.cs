using System;
using System.Resources;
using Brabevex;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using Brabevex.Collections;
using System.Drawing;
using System.Collections.Generic;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Relatorio
{
    using PelsaZa.OfficeManager.ControleCl;

	public class RptMapaVendasFaturamento : Brabevex.Client.Presentation.Forms.FrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
    {
        #region ' IFrmBrabevex Membros

        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
        {
            get { return base.BrabevexFormName; }
        }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
        {
            get { return base.BrabevexFormLabelCtrl; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
        {
            get { return base.BrabevexActionsCtrl; }
        }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
        {
            get { return base.BrabevexDescLineCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
        {
            get { return base.BrabevexStateCtrl; }
        }

        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
        {
            get { return base.BrabevexAcceptCtrl; }

            set { base.BrabevexAcceptCtrl = value; }
        }

        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
        {
            get { return base.BrabevexCancelCtrl; }

            set { base.BrabevexCancelCtrl = value; }
        }

        #endregion

        #region ' IFrmBrabevexNet Membros

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
        {
            this.Hide();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
        {
            this.Show();
        }

        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
        {
            return this.ShowDialog();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
        {
            this.Close();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
        {
            this.SuspendLayout();
        }

        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
        {
            this.ResumeLayout(a);
        }

        System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
        {
            get { return this.StartPosition; }
            set { this.StartPosition = value; }
        }

        System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
        {
            get { return this.FormBorderStyle; }
            set { this.FormBorderStyle = value; }
        }

        System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
        {
            get { return this.Location; }
            set { this.Location = value; }
        }

        System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
        {
            get { return this.MdiParent; }

            set { this.MdiParent = value; }
        }

        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
        {
            get { return this.DialogResult; }

            set { this.DialogResult = value; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
        {
            get { return base.BrabevexTools1Ctrl; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
        {
            get { return base.BrabevexTools2Ctrl; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
        {
            get { return base.BrabevexTools3Ctrl; }
        }

        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
        {
            get { return base.BrabevexFooterCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
        {
            get { return base.BrabevexCloseCtrl; }
        }

        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
        {
            get { return base.BrabevexHelpCtrl; }
        }

        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
        {
            get { return base.BrabevexTipCtrl; }
        }

        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
        {
            get { return base.BrabevexFooterMsgCtrl; }
        }

        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
        {
            get { return base.BrabevexFooterSignCtrl; }
        }

        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
        {
            get { return base.FormControls; }
        }

        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
        {
            get { return this.Size; }
            set { this.Size = value; }
        }

        #endregion

        #region ' Compon Declarations

		private BrabevexNum componBrabevexPKey;
		
		private BrabevexDate componDataInicial;
		
		private BrabevexDate componDataFinal;
		
		private BrabevexUserObject componCliente;
		
		private BrabevexUserObject componGrupoMateriais;
		
		private BrabevexUserObject componMaterial;
		
		private BrabevexUserObject componAgente;
		
		private BrabevexAppObject componAgrupamento;
		
		private BrabevexAppObject componVisao;
		
		private BrabevexAppObject componAnaliseQuantidadePeso;
		
		private BrabevexAppObject componTratamentoDevolucao;
		
		private BrabevexBoolean componApresentarChaveAcesso;

        private string FORM_VERSION = "df5a3aa5-b48b-420e-95af-086dac88f658";

        #endregion

        #region ' Fields

        private BrabevexReportForm componBrabevexFrm = null;

        ResourceManager resources = new ResourceManager(typeof (RptMapaVendasFaturamento));

        #endregion

        #region ' Constructors

        public RptMapaVendasFaturamento(BrabevexThreadContext thread) : base(thread)
        {
            this.componBrabevexFrm = new BrabevexReportForm(this.Thread);

            InitializeComponent();

            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

            thread.Presentation.SetSkin(this);

            ConfigureComponentHandler();
        }



        #endregion

        #region ' Object Dispose

        public override void Dispose()
        {
            if (this.componBrabevexFrm != null) { this.componBrabevexFrm.Dispose(); this.componBrabevexFrm = null; }

            Dispose(true);
        }

        #endregion

        #region ' Screen and Control Configuration

        private void ConfigureComponentHandler()
        {
			
			this.componBrabevexPKey = new BrabevexNum();
			
			this.componDataInicial = new BrabevexDate();
			
			this.componDataFinal = new BrabevexDate();
			
			this.componCliente = new BrabevexUserObject();
			
			this.componGrupoMateriais = new BrabevexUserObject();
			
			this.componMaterial = new BrabevexUserObject();
			
			this.componAgente = new BrabevexUserObject();
			
			this.componAgrupamento = new BrabevexAppObject();
			
			this.componVisao = new BrabevexAppObject();
			
			this.componAnaliseQuantidadePeso = new BrabevexAppObject();
			
			this.componTratamentoDevolucao = new BrabevexAppObject();
			
			this.componApresentarChaveAcesso = new BrabevexBoolean();
			
            // 
			// componBrabevexPKey
			// 
			this.componBrabevexPKey.Name = "BrabevexPKey";
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;

			// 
			// componDataInicial
			// 
			this.componDataInicial.Name = "DataInicial";
			this.componDataInicial.SourceName = "DataInicial";
			this.componDataInicial.Container = this.componBrabevexFrm;
			this.componDataInicial.LabelControl = this.lblDataInicial;
			this.componDataInicial.EKControl = this.cpoDataInicial;
			this.componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating);			
			this.componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
			this.componDataInicial.Required = true;
			this.componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// 
			// componDataFinal
			// 
			this.componDataFinal.Name = "DataFinal";
			this.componDataFinal.SourceName = "DataFinal";
			this.componDataFinal.Container = this.componBrabevexFrm;
			this.componDataFinal.LabelControl = this.lblDataFinal;
			this.componDataFinal.EKControl = this.cpoDataFinal;
			this.componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating);			
			this.componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
			this.componDataFinal.Required = true;
			this.componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// 
			// componCliente
			// 
			this.componCliente.Name = "Cliente";
			this.componCliente.SourceName = "Cliente";
			this.componCliente.Container = this.componBrabevexFrm;
			this.componCliente.LabelControl = this.lblCliente;
			this.componCliente.EKControl = this.cpoCliente;
			this.componCliente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCliente_Validating);			
			this.componCliente.GotFocusHandler = new System.EventHandler(this.cpoCliente_GotFocus);
			this.componCliente.SearchControl = this.btnCliente;
			this.componCliente.PFControl = this.lblClientePF;
			this.componCliente.Required = false;
			this.componCliente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componCliente.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
			this.componCliente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
			this.componCliente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");

			// 
			// componGrupoMateriais
			// 
			this.componGrupoMateriais.Name = "GrupoMateriais";
			this.componGrupoMateriais.SourceName = "GrupoMateriais";
			this.componGrupoMateriais.Container = this.componBrabevexFrm;
			this.componGrupoMateriais.LabelControl = this.lblGrupoMateriais;
			this.componGrupoMateriais.EKControl = this.cpoGrupoMateriais;
			this.componGrupoMateriais.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoGrupoMateriais_Validating);			
			this.componGrupoMateriais.GotFocusHandler = new System.EventHandler(this.cpoGrupoMateriais_GotFocus);
			this.componGrupoMateriais.SearchControl = this.btnGrupoMateriais;
			this.componGrupoMateriais.PFControl = this.lblGrupoMateriaisPF;
			this.componGrupoMateriais.Required = false;
			this.componGrupoMateriais.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componGrupoMateriais.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "GrupoMateriais", "", "");
			this.componGrupoMateriais.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmGrupoMateriais", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelGrupoMateriais", "", "frm:1046", "Grupo de Materiais");

			// 
			// componMaterial
			// 
			this.componMaterial.Name = "Material";
			this.componMaterial.SourceName = "Material";
			this.componMaterial.Container = this.componBrabevexFrm;
			this.componMaterial.LabelControl = this.lblMaterial;
			this.componMaterial.EKControl = this.cpoMaterial;
			this.componMaterial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoMaterial_Validating);			
			this.componMaterial.GotFocusHandler = new System.EventHandler(this.cpoMaterial_GotFocus);
			this.componMaterial.SearchControl = this.btnMaterial;
			this.componMaterial.PFControl = this.lblMaterialPF;
			this.componMaterial.Required = false;
			this.componMaterial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			this.componMaterial.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Material", "", "");
			this.componMaterial.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmMaterial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "", "frm:1236", "Material");

			// 
			// componAgente
			// 
			this.componAgente.Name = "Agente";
			this.componAgente.SourceName = "Agente";
			this.componAgente.Container = this.componBrabevexFrm;
			this.componAgente.LabelControl = this.lblAgente;
			this.componAgente.EKControl = this.cpoAgente;
			this.componAgente.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgente_Validating);			
			this.componAgente.GotFocusHandler = new System.EventHandler(this.cpoAgente_GotFocus);
			this.componAgente.SearchControl = this.btnAgente;
			this.componAgente.PFControl = this.lblAgentePF;
			this.componAgente.Required = false;
			this.componAgente.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componAgente.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			this.componAgente.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "");
			this.componAgente.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Agente Comercial");

			// 
			// componAgrupamento
			// 
			this.componAgrupamento.Name = "Agrupamento";
			this.componAgrupamento.SourceName = "Agrupamento";
			this.componAgrupamento.Container = this.componBrabevexFrm;
			this.componAgrupamento.LabelControl = this.lblAgrupamento;
			this.componAgrupamento.EKControl = this.cpoAgrupamento;
			this.componAgrupamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAgrupamento_Validating);			
			this.componAgrupamento.GotFocusHandler = new System.EventHandler(this.cpoAgrupamento_GotFocus);
			this.componAgrupamento.Required = true;
			this.componAgrupamento.Custom = true;

			// 
			// componVisao
			// 
			this.componVisao.Name = "Visao";
			this.componVisao.SourceName = "Visao";
			this.componVisao.Container = this.componBrabevexFrm;
			this.componVisao.LabelControl = this.lblVisao;
			this.componVisao.EKControl = this.cpoVisao;
			this.componVisao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoVisao_Validating);			
			this.componVisao.GotFocusHandler = new System.EventHandler(this.cpoVisao_GotFocus);
			this.componVisao.Required = true;
			this.componVisao.Custom = true;

			// 
			// componAnaliseQuantidadePeso
			// 
			this.componAnaliseQuantidadePeso.Name = "AnaliseQuantidadePeso";
			this.componAnaliseQuantidadePeso.SourceName = "AnaliseQuantidadePeso";
			this.componAnaliseQuantidadePeso.Container = this.componBrabevexFrm;
			this.componAnaliseQuantidadePeso.LabelControl = this.lblAnaliseQuantidadePeso;
			this.componAnaliseQuantidadePeso.EKControl = this.cpoAnaliseQuantidadePeso;
			this.componAnaliseQuantidadePeso.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAnaliseQuantidadePeso_Validating);			
			this.componAnaliseQuantidadePeso.GotFocusHandler = new System.EventHandler(this.cpoAnaliseQuantidadePeso_GotFocus);
			this.componAnaliseQuantidadePeso.Required = true;
			this.componAnaliseQuantidadePeso.Custom = true;

			// 
			// componTratamentoDevolucao
			// 
			this.componTratamentoDevolucao.Name = "TratamentoDevolucao";
			this.componTratamentoDevolucao.SourceName = "TratamentoDevolucao";
			this.componTratamentoDevolucao.Container = this.componBrabevexFrm;
			this.componTratamentoDevolucao.LabelControl = this.lblTratamentoDevolucao;
			this.componTratamentoDevolucao.EKControl = this.cpoTratamentoDevolucao;
			this.componTratamentoDevolucao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTratamentoDevolucao_Validating);			
			this.componTratamentoDevolucao.GotFocusHandler = new System.EventHandler(this.cpoTratamentoDevolucao_GotFocus);
			this.componTratamentoDevolucao.Required = true;
			this.componTratamentoDevolucao.Custom = true;

			// 
			// componApresentarChaveAcesso
			// 
			this.componApresentarChaveAcesso.Name = "ApresentarChaveAcesso";
			this.componApresentarChaveAcesso.SourceName = "ApresentarChaveAcesso";
			this.componApresentarChaveAcesso.Container = this.componBrabevexFrm;
			this.componApresentarChaveAcesso.EKControl = this.cpoApresentarChaveAcesso;
			this.componApresentarChaveAcesso.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoApresentarChaveAcesso_Validating);			
			this.componApresentarChaveAcesso.GotFocusHandler = new System.EventHandler(this.cpoApresentarChaveAcesso_GotFocus);
			this.componApresentarChaveAcesso.Required = false;
			this.componApresentarChaveAcesso.Custom = true;

            this.componBrabevexFrm.Form = this;

            this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
            this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
            this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
            this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;

            this.componBrabevexFrm.SchType = BrabevexSchType.Specific;


            this.componBrabevexFrm.SetComplInfo("3430", this.FORM_VERSION, "BrabevexObject",
                "PelsaZa.SGE.NotasFiscais.Relatorio.RptMapaVendasFaturamento", false);

            this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
        }

        #endregion


        #region Metodos Eventos

		public void cpoDataInicial_GotFocus(System.Object sender, System.EventArgs e)
		{
			componDataInicial.GotFocus(sender, e);
		}
	
		
		public void cpoDataInicial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataInicial.Validate(cpoDataInicial.Text);
			}
			catch(Exception)
			{
				e.Cancel = true;
			}
		}
		
		
		
		
		public void cpoDataFinal_GotFocus(System.Object sender, System.EventArgs e)
		{
			componDataFinal.GotFocus(sender, e);
		}
	
		
		public void cpoDataFinal_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataFinal.Validate(cpoDataFinal.Text);
			}
			catch(Exception)
			{
				e.Cancel = true;
			}
		}
		
		
		
		
		public void cpoCliente_GotFocus(System.Object sender, System.EventArgs e)
		{
			componCliente.GotFocus(sender, e);
		}
	
		
		public void cpoCliente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCliente.Validate(cpoCliente.Text);
			}
			catch(Exception)
			{
				e.Cancel = true;
			}
		}
		
		
		
		
		public void cpoGrupoMateriais_GotFocus(System.Object sender, System.EventArgs e)
		{
			componGrupoMateriais.GotFocus(sender, e);
		}
	
		
		public void cpoGrupoMateriais_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componGrupoMateriais.Validate(cpoGrupoMateriais.Text);
			}
			catch(Exception)
			{
				e.Cancel = true;
			}
		}
		
		
		
		
		public void cpoMaterial_GotFocus(System.Object sender, System.EventArgs e)
		{
			componMaterial.GotFocus(sender, e);
		}
	
		
		public void cpoMaterial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMaterial.Validate(cpoMaterial.Text);
			}
			catch(Exception)
			{
				e.Cancel = true;
			}
		}
		
		
		
		
		public void cpoAgente_GotFocus(System.Object sender, System.EventArgs e)
		{
			componAgente.GotFocus(sender, e);
		}
	
		
		public void cpoAgente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componAgente.Validate(cpoAgente.Text);
			}
			catch(Exception)
			{
				e.Cancel = true;
			}
		}
		
		
		public void cpoAgrupamento_GotFocus(System.Object sender, System.EventArgs e)
		{
			componAgrupamento.GotFocus(sender, e);
		}
	
		
		public void cpoAgrupamento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componAgrupamento.Validate(cpoAgrupamento.Text);

                this.HabilitarChaveAcesso();
                this.ControlarTratamentoDevolucaoConformeAgrupamento();
			}
			catch(Exception)
			{
				e.Cancel = true;
			}
		}
		
		
		public void cpoVisao_GotFocus(System.Object sender, System.EventArgs e)
		{
			componVisao.GotFocus(sender, e);
		}
	
		
		public void cpoVisao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componVisao.Validate(cpoVisao.Text);

                this.HabilitarChaveAcesso();
			}
			catch(Exception)
			{
				e.Cancel = true;
			}
		}
		
		
		public void cpoAnaliseQuantidadePeso_GotFocus(System.Object sender, System.EventArgs e)
		{
			componAnaliseQuantidadePeso.GotFocus(sender, e);
		}
	
		
		public void cpoAnaliseQuantidadePeso_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componAnaliseQuantidadePeso.Validate(cpoAnaliseQuantidadePeso.Text);
			}
			catch(Exception)
			{
				e.Cancel = true;
			}
		}
		
		
		public void cpoTratamentoDevolucao_GotFocus(System.Object sender, System.EventArgs e)
		{
			componTratamentoDevolucao.GotFocus(sender, e);
		}
	
		
		public void cpoTratamentoDevolucao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTratamentoDevolucao.Validate(cpoTratamentoDevolucao.Text);
			}
			catch(Exception)
			{
				e.Cancel = true;
			}
		}
		
		
		public void cpoApresentarChaveAcesso_GotFocus(System.Object sender, System.EventArgs e)
		{
			componApresentarChaveAcesso.GotFocus(sender, e);
		}
	
		
		public void cpoApresentarChaveAcesso_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componApresentarChaveAcesso.Validate(cpoApresentarChaveAcesso.Checked);
			}
			catch(Exception)
			{
				e.Cancel = true;
			}
		}
		

        /* Este evento não deve ser modificado.*/
        /// <remarks>Executa o Prepare do FrmBrabevex.</remarks>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container,
                                    BrabevexReturnedInfo returnedInfo)
        {
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

            this.MontarComboAgrupamento();
            this.MontarComboVisao();
            this.MontarComboAnaliseQuantidadePeso();
            this.MontarComboTratamentoDevolucao();
            this.HabilitarChaveAcesso();
        }

        /* Este evento não deve ser modificado.*/

        /// <remarks>Executa o RefreshObjects do FrmBrabevex.</remarks>
        public virtual void RefreshObjects()
        {
            this.componBrabevexFrm.RefreshObjects();
        }

        #endregion

        #region Bind Object in/out Form


        /* Este evento não deve ser modificado.*/

        /// <remarks>Propriedade que retorna a instância do compon da tela.c(Utilizado em caso de polimorfismo das telas.)</remarks>
        public BrabevexReportForm FormCompon
        {
            get { return componBrabevexFrm; }
        }

        /* Este evento não deve ser modificado.*/

        /// <remarks>Propriedade que retorna uma referência para o ThreadContext.</remarks>
        public new BrabevexThreadContext Thread
        {
            get { return base.Thread as BrabevexThreadContext; }
        }

        /* Este evento não deve ser modificado.*/

        /// <remarks>Propriedade que retorna uma referência para o ResourceManager.</remarks>
        public ResourceManager Resources
        {
            get { return resources; }
        }


        /* Este evento não deve ser modificado.*/
        /// <remarks>Evento que executa as validações e o método para preenchimento do compon através da interface para a Tela.</remarks>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }

            catch (Exception e)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);

                Thread.Presentation.ShowException();
            }
        }

        #endregion

        #region ' Button Event Handlers

        /* Este evento não deve ser modificado.*/
        /// <summary>
        /// Fecha a tela através do compon da Tela.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.DialogResult dialogResult;
                bool cancel;

                this.componBrabevexFrm.ClosePre(out dialogResult, out cancel);
                this.componBrabevexFrm.Close(dialogResult, cancel);
                this.componBrabevexFrm.ClosePos();
            }

            catch (Exception exc)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);

                Thread.Presentation.ShowException();
            }
        }

        /* Este evento não deve ser modificado.*/

        public void btnBrabevexHelp_Click(object sender, EventArgs e)
        {
        }

        public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }


        public void btnCliente_Click(object sender, EventArgs e)
        {
        }

        public void btnGrupoMateriais_Click(object sender, EventArgs e)
        {
        }

        public void btnMaterial_Click(object sender, EventArgs e)
        {
        }

        public void btnAgente_Click(object sender, EventArgs e)
        {
        }

        public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        #endregion

        #region Código Inserido Pelo Usuário

        private void MontarComboAgrupamento()
        {
            Utilidades.MontarDropDownList(ref this.componAgrupamento,
                                          new object[] {"C", "G", "A", "F"},
                  new object[] {"Cliente / Material", "Grupo de Materiais", "Grupo de Materiais / Apuração", "CFOP"});

            this.componAgrupamento.Validate("Cliente / Material");
        }

        private void MontarComboVisao()
        {
            Utilidades.MontarDropDownList(ref this.componVisao,
                                          new object[] {"A", "S", "R"},
                                          new object[]
                                              {
                                                  "Analítica", "Sintética",
                                                  "Sintética com Resumo (só para agrupamento Cliente/Material)"
                                              });

            this.componVisao.Validate("Sintética");
        }

        private void MontarComboTratamentoDevolucao()
        {
            BrabevexHashTable valores = new BrabevexHashTable();
            valores.Add("I", "Ignorar Devoluções");
            valores.Add("S", "Somente Notas Fiscais com Devoluções");
            valores.Add("N", "Notas Fiscais sem Devoluções e com Devoluções");

            Utilidades.MontarDropDownList(ref this.componTratamentoDevolucao, valores, "I");
        }

        private void MontarComboAnaliseQuantidadePeso()
        {
            Utilidades.MontarDropDownList(ref this.componAnaliseQuantidadePeso,
                                          new object[] {"Q", "P"},
                                          new object[]
                                              {
                                                  "Quantidade", "Peso"
                                              });

            this.componAnaliseQuantidadePeso.Validate("Quantidade");
        }

        private void HabilitarChaveAcesso()
        {
            string agrupamento = this.cpoAgrupamento.Text;
            string visao = this.cpoVisao.Text;

            if (agrupamento == "Cliente / Material" && visao == "Analítica")
                Utilidades.HabilitarComponente(this.componApresentarChaveAcesso, true);

            else
            {
                this.componApresentarChaveAcesso.Validate(false);
                Utilidades.HabilitarComponente(this.componApresentarChaveAcesso, false);
            }
        }

        private void ControlarTratamentoDevolucaoConformeAgrupamento()
        {
            bool agrupamentoApuracao = (this.componAgrupamento.EKValue == "A");

            Utilidades.HabilitarComponente(this.componTratamentoDevolucao, !agrupamentoApuracao);

            if (agrupamentoApuracao) this.componTratamentoDevolucao.Validate("Ignorar Devoluções");
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblCliente;
		private System.Windows.Forms.TextBox cpoCliente;
		private System.Windows.Forms.Button btnCliente;
		private System.Windows.Forms.Label lblClientePF;
		private System.Windows.Forms.Label lblGrupoMateriais;
		private System.Windows.Forms.TextBox cpoGrupoMateriais;
		private System.Windows.Forms.Button btnGrupoMateriais;
		private System.Windows.Forms.Label lblGrupoMateriaisPF;
		private System.Windows.Forms.Label lblMaterial;
		private System.Windows.Forms.TextBox cpoMaterial;
		private System.Windows.Forms.Button btnMaterial;
		private System.Windows.Forms.Label lblMaterialPF;
		private System.Windows.Forms.Label lblAgente;
		private System.Windows.Forms.TextBox cpoAgente;
		private System.Windows.Forms.Button btnAgente;
		private System.Windows.Forms.Label lblAgentePF;
		private System.Windows.Forms.Label lblAgrupamento;
		private System.Windows.Forms.ComboBox cpoAgrupamento;
		private System.Windows.Forms.Label lblVisao;
		private System.Windows.Forms.ComboBox cpoVisao;
		private System.Windows.Forms.Label lblAnaliseQuantidadePeso;
		private System.Windows.Forms.ComboBox cpoAnaliseQuantidadePeso;
		private System.Windows.Forms.Label lblTratamentoDevolucao;
		private System.Windows.Forms.ComboBox cpoTratamentoDevolucao;
		private System.Windows.Forms.CheckBox cpoApresentarChaveAcesso;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(RptMapaVendasFaturamento));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblCliente = new System.Windows.Forms.Label();
			this.cpoCliente = new System.Windows.Forms.TextBox();
			this.btnCliente = new System.Windows.Forms.Button();
			this.lblClientePF = new System.Windows.Forms.Label();
			this.lblGrupoMateriais = new System.Windows.Forms.Label();
			this.cpoGrupoMateriais = new System.Windows.Forms.TextBox();
			this.btnGrupoMateriais = new System.Windows.Forms.Button();
			this.lblGrupoMateriaisPF = new System.Windows.Forms.Label();
			this.lblMaterial = new System.Windows.Forms.Label();
			this.cpoMaterial = new System.Windows.Forms.TextBox();
			this.btnMaterial = new System.Windows.Forms.Button();
			this.lblMaterialPF = new System.Windows.Forms.Label();
			this.lblAgente = new System.Windows.Forms.Label();
			this.cpoAgente = new System.Windows.Forms.TextBox();
			this.btnAgente = new System.Windows.Forms.Button();
			this.lblAgentePF = new System.Windows.Forms.Label();
			this.lblAgrupamento = new System.Windows.Forms.Label();
			this.cpoAgrupamento = new System.Windows.Forms.ComboBox();
			this.lblVisao = new System.Windows.Forms.Label();
			this.cpoVisao = new System.Windows.Forms.ComboBox();
			this.lblAnaliseQuantidadePeso = new System.Windows.Forms.Label();
			this.cpoAnaliseQuantidadePeso = new System.Windows.Forms.ComboBox();
			this.lblTratamentoDevolucao = new System.Windows.Forms.Label();
			this.cpoTratamentoDevolucao = new System.Windows.Forms.ComboBox();
			this.cpoApresentarChaveAcesso = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();

			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 316);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;

			// 
			// lblDataInicial
			// 
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataInicial.Location = new System.Drawing.Point(10, 10);
			this.lblDataInicial.Size = new System.Drawing.Size(116, 17);
			this.lblDataInicial.TabIndex = 2;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicial.TabStop = false;

			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(133, 10);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
			this.cpoDataInicial.TabIndex = 3;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.WordWrap = false;
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
			this.cpoDataInicial.TabStop = true;

			// 
			// lblDataFinal
			// 
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataFinal.Location = new System.Drawing.Point(10, 36);
			this.lblDataFinal.Size = new System.Drawing.Size(116, 17);
			this.lblDataFinal.TabIndex = 4;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataFinal.TabStop = false;

			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(133, 36);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
			this.cpoDataFinal.TabIndex = 5;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			this.cpoDataFinal.TabStop = true;

			// 
			// lblCliente
			// 
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Text = "Cliente";
			this.lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblCliente.Location = new System.Drawing.Point(10, 62);
			this.lblCliente.Size = new System.Drawing.Size(116, 17);
			this.lblCliente.TabIndex = 6;
			this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCliente.TabStop = false;

			// 
			// cpoCliente
			// 
			this.cpoCliente.Name = "cpoCliente";
			this.cpoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCliente.Location = new System.Drawing.Point(133, 62);
			this.cpoCliente.Size = new System.Drawing.Size(131, 21);
			this.cpoCliente.TabIndex = 7;
			this.cpoCliente.MaxLength = 17;
			this.cpoCliente.Multiline = false;
			this.cpoCliente.WordWrap = false;
			this.cpoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCliente, "Cliente");
			this.cpoCliente.TabStop = true;

			// 
			// btnCliente
			// 
			this.btnCliente.Name = "btnCliente";
			this.btnCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnCliente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCliente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCliente.Location = new System.Drawing.Point(264, 62);
			this.btnCliente.Size = new System.Drawing.Size(21, 21);
			this.btnCliente.TabIndex = 8;
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.ImageList = this.Thread.Presentation.ImageList;
			this.btnCliente.ImageIndex = 12;
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.BackColor = System.Drawing.Color.Transparent;
			this.btnCliente.TabStop = false;
			this.btnCliente.Tag = "Cliente";

			// 
			// lblClientePF
			// 
			this.lblClientePF.Name = "lblClientePF";
			this.lblClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClientePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblClientePF.Location = new System.Drawing.Point(285, 62);
			this.lblClientePF.Size = new System.Drawing.Size(289, 21);
			this.lblClientePF.TabIndex = 9;
			this.lblClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClientePF.TabStop = false;

			// 
			// lblGrupoMateriais
			// 
			this.lblGrupoMateriais.Name = "lblGrupoMateriais";
			this.lblGrupoMateriais.Text = "Grupo de Materiais";
			this.lblGrupoMateriais.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblGrupoMateriais.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblGrupoMateriais.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblGrupoMateriais.Location = new System.Drawing.Point(10, 88);
			this.lblGrupoMateriais.Size = new System.Drawing.Size(116, 17);
			this.lblGrupoMateriais.TabIndex = 10;
			this.lblGrupoMateriais.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGrupoMateriais.TabStop = false;

			// 
			// cpoGrupoMateriais
			// 
			this.cpoGrupoMateriais.Name = "cpoGrupoMateriais";
			this.cpoGrupoMateriais.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoGrupoMateriais.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoGrupoMateriais.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoGrupoMateriais.Location = new System.Drawing.Point(133, 88);
			this.cpoGrupoMateriais.Size = new System.Drawing.Size(76, 21);
			this.cpoGrupoMateriais.TabIndex = 11;
			this.cpoGrupoMateriais.MaxLength = 9;
			this.cpoGrupoMateriais.Multiline = false;
			this.cpoGrupoMateriais.WordWrap = false;
			this.cpoGrupoMateriais.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoGrupoMateriais, "Grupo de Materiais");
			this.cpoGrupoMateriais.TabStop = true;

			// 
			// btnGrupoMateriais
			// 
			this.btnGrupoMateriais.Name = "btnGrupoMateriais";
			this.btnGrupoMateriais.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnGrupoMateriais.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnGrupoMateriais.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnGrupoMateriais.Location = new System.Drawing.Point(209, 88);
			this.btnGrupoMateriais.Size = new System.Drawing.Size(21, 21);
			this.btnGrupoMateriais.TabIndex = 12;
			this.btnGrupoMateriais.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnGrupoMateriais.ImageList = this.Thread.Presentation.ImageList;
			this.btnGrupoMateriais.ImageIndex = 12;
			this.btnGrupoMateriais.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnGrupoMateriais.BackColor = System.Drawing.Color.Transparent;
			this.btnGrupoMateriais.TabStop = false;
			this.btnGrupoMateriais.Tag = "GrupoMateriais";

			// 
			// lblGrupoMateriaisPF
			// 
			this.lblGrupoMateriaisPF.Name = "lblGrupoMateriaisPF";
			this.lblGrupoMateriaisPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblGrupoMateriaisPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblGrupoMateriaisPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblGrupoMateriaisPF.Location = new System.Drawing.Point(230, 88);
			this.lblGrupoMateriaisPF.Size = new System.Drawing.Size(553, 21);
			this.lblGrupoMateriaisPF.TabIndex = 13;
			this.lblGrupoMateriaisPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGrupoMateriaisPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblGrupoMateriaisPF.TabStop = false;

			// 
			// lblMaterial
			// 
			this.lblMaterial.Name = "lblMaterial";
			this.lblMaterial.Text = "Material";
			this.lblMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblMaterial.Location = new System.Drawing.Point(10, 114);
			this.lblMaterial.Size = new System.Drawing.Size(116, 17);
			this.lblMaterial.TabIndex = 14;
			this.lblMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMaterial.TabStop = false;

			// 
			// cpoMaterial
			// 
			this.cpoMaterial.Name = "cpoMaterial";
			this.cpoMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoMaterial.Location = new System.Drawing.Point(133, 114);
			this.cpoMaterial.Size = new System.Drawing.Size(69, 21);
			this.cpoMaterial.TabIndex = 15;
			this.cpoMaterial.MaxLength = 8;
			this.cpoMaterial.Multiline = false;
			this.cpoMaterial.WordWrap = false;
			this.cpoMaterial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoMaterial, "Material");
			this.cpoMaterial.TabStop = true;

			// 
			// btnMaterial
			// 
			this.btnMaterial.Name = "btnMaterial";
			this.btnMaterial.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnMaterial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMaterial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMaterial.Location = new System.Drawing.Point(202, 114);
			this.btnMaterial.Size = new System.Drawing.Size(21, 21);
			this.btnMaterial.TabIndex = 16;
			this.btnMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMaterial.ImageList = this.Thread.Presentation.ImageList;
			this.btnMaterial.ImageIndex = 12;
			this.btnMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMaterial.BackColor = System.Drawing.Color.Transparent;
			this.btnMaterial.TabStop = false;
			this.btnMaterial.Tag = "Material";

			// 
			// lblMaterialPF
			// 
			this.lblMaterialPF.Name = "lblMaterialPF";
			this.lblMaterialPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblMaterialPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMaterialPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblMaterialPF.Location = new System.Drawing.Point(223, 114);
			this.lblMaterialPF.Size = new System.Drawing.Size(454, 21);
			this.lblMaterialPF.TabIndex = 17;
			this.lblMaterialPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMaterialPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMaterialPF.TabStop = false;

			// 
			// lblAgente
			// 
			this.lblAgente.Name = "lblAgente";
			this.lblAgente.Text = "Agente Comercial";
			this.lblAgente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblAgente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAgente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblAgente.Location = new System.Drawing.Point(10, 140);
			this.lblAgente.Size = new System.Drawing.Size(116, 17);
			this.lblAgente.TabIndex = 18;
			this.lblAgente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgente.TabStop = false;

			// 
			// cpoAgente
			// 
			this.cpoAgente.Name = "cpoAgente";
			this.cpoAgente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoAgente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAgente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAgente.Location = new System.Drawing.Point(133, 140);
			this.cpoAgente.Size = new System.Drawing.Size(193, 21);
			this.cpoAgente.TabIndex = 19;
			this.cpoAgente.MaxLength = 26;
			this.cpoAgente.Multiline = false;
			this.cpoAgente.WordWrap = false;
			this.cpoAgente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoAgente, "Agente Comercial");
			this.cpoAgente.TabStop = true;

			// 
			// btnAgente
			// 
			this.btnAgente.Name = "btnAgente";
			this.btnAgente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnAgente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAgente.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAgente.Location = new System.Drawing.Point(326, 140);
			this.btnAgente.Size = new System.Drawing.Size(21, 21);
			this.btnAgente.TabIndex = 20;
			this.btnAgente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAgente.ImageList = this.Thread.Presentation.ImageList;
			this.btnAgente.ImageIndex = 12;
			this.btnAgente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAgente.BackColor = System.Drawing.Color.Transparent;
			this.btnAgente.TabStop = false;
			this.btnAgente.Tag = "Agente";

			// 
			// lblAgentePF
			// 
			this.lblAgentePF.Name = "lblAgentePF";
			this.lblAgentePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblAgentePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAgentePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblAgentePF.Location = new System.Drawing.Point(347, 140);
			this.lblAgentePF.Size = new System.Drawing.Size(358, 21);
			this.lblAgentePF.TabIndex = 21;
			this.lblAgentePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAgentePF.TabStop = false;

			// 
			// lblAgrupamento
			// 
			this.lblAgrupamento.Name = "lblAgrupamento";
			this.lblAgrupamento.Text = "Agrupamento";
			this.lblAgrupamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblAgrupamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAgrupamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblAgrupamento.Location = new System.Drawing.Point(10, 166);
			this.lblAgrupamento.Size = new System.Drawing.Size(116, 17);
			this.lblAgrupamento.TabIndex = 22;
			this.lblAgrupamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgrupamento.TabStop = false;

			// 
			// cpoAgrupamento
			// 
			this.cpoAgrupamento.Name = "cpoAgrupamento";
			this.cpoAgrupamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoAgrupamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAgrupamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAgrupamento.Location = new System.Drawing.Point(133, 166);
			this.cpoAgrupamento.Size = new System.Drawing.Size(186, 21);
			this.cpoAgrupamento.TabIndex = 23;
			this.cpoAgrupamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoAgrupamento.DropDownWidth = 121;
			this.cpoAgrupamento.MaxDropDownItems = 10;
			this.cpoAgrupamento.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoAgrupamento, "Agrupamento");
			this.cpoAgrupamento.TabStop = true;

			// 
			// lblVisao
			// 
			this.lblVisao.Name = "lblVisao";
			this.lblVisao.Text = "Visão";
			this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblVisao.Location = new System.Drawing.Point(10, 192);
			this.lblVisao.Size = new System.Drawing.Size(116, 17);
			this.lblVisao.TabIndex = 24;
			this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVisao.TabStop = false;

			// 
			// cpoVisao
			// 
			this.cpoVisao.Name = "cpoVisao";
			this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoVisao.Location = new System.Drawing.Point(133, 192);
			this.cpoVisao.Size = new System.Drawing.Size(357, 21);
			this.cpoVisao.TabIndex = 25;
			this.cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoVisao.DropDownWidth = 121;
			this.cpoVisao.MaxDropDownItems = 10;
			this.cpoVisao.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
			this.cpoVisao.TabStop = true;

			// 
			// lblAnaliseQuantidadePeso
			// 
			this.lblAnaliseQuantidadePeso.Name = "lblAnaliseQuantidadePeso";
			this.lblAnaliseQuantidadePeso.Text = "Análise";
			this.lblAnaliseQuantidadePeso.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblAnaliseQuantidadePeso.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAnaliseQuantidadePeso.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblAnaliseQuantidadePeso.Location = new System.Drawing.Point(10, 218);
			this.lblAnaliseQuantidadePeso.Size = new System.Drawing.Size(116, 17);
			this.lblAnaliseQuantidadePeso.TabIndex = 26;
			this.lblAnaliseQuantidadePeso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAnaliseQuantidadePeso.TabStop = false;

			// 
			// cpoAnaliseQuantidadePeso
			// 
			this.cpoAnaliseQuantidadePeso.Name = "cpoAnaliseQuantidadePeso";
			this.cpoAnaliseQuantidadePeso.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoAnaliseQuantidadePeso.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAnaliseQuantidadePeso.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAnaliseQuantidadePeso.Location = new System.Drawing.Point(133, 218);
			this.cpoAnaliseQuantidadePeso.Size = new System.Drawing.Size(96, 21);
			this.cpoAnaliseQuantidadePeso.TabIndex = 27;
			this.cpoAnaliseQuantidadePeso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoAnaliseQuantidadePeso.DropDownWidth = 121;
			this.cpoAnaliseQuantidadePeso.MaxDropDownItems = 10;
			this.cpoAnaliseQuantidadePeso.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoAnaliseQuantidadePeso, "Análise");
			this.cpoAnaliseQuantidadePeso.TabStop = true;

			// 
			// lblTratamentoDevolucao
			// 
			this.lblTratamentoDevolucao.Name = "lblTratamentoDevolucao";
			this.lblTratamentoDevolucao.Text = "Tratamento Devolução";
			this.lblTratamentoDevolucao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblTratamentoDevolucao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTratamentoDevolucao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblTratamentoDevolucao.Location = new System.Drawing.Point(10, 244);
			this.lblTratamentoDevolucao.Size = new System.Drawing.Size(131, 17);
			this.lblTratamentoDevolucao.TabIndex = 28;
			this.lblTratamentoDevolucao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTratamentoDevolucao.TabStop = false;

			// 
			// cpoTratamentoDevolucao
			// 
			this.cpoTratamentoDevolucao.Name = "cpoTratamentoDevolucao";
			this.cpoTratamentoDevolucao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoTratamentoDevolucao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTratamentoDevolucao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTratamentoDevolucao.Location = new System.Drawing.Point(148, 244);
			this.cpoTratamentoDevolucao.Size = new System.Drawing.Size(357, 21);
			this.cpoTratamentoDevolucao.TabIndex = 29;
			this.cpoTratamentoDevolucao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTratamentoDevolucao.DropDownWidth = 121;
			this.cpoTratamentoDevolucao.MaxDropDownItems = 10;
			this.cpoTratamentoDevolucao.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoTratamentoDevolucao, "Tratamento Devolução");
			this.cpoTratamentoDevolucao.TabStop = true;

			// 
			// cpoApresentarChaveAcesso
			// 
			this.cpoApresentarChaveAcesso.Name = "cpoApresentarChaveAcesso";
			this.cpoApresentarChaveAcesso.Text = "Apresentar Chave de Acesso";
			this.cpoApresentarChaveAcesso.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoApresentarChaveAcesso.Text = "Apresentar Chave de Acesso";
			this.cpoApresentarChaveAcesso.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoApresentarChaveAcesso.Location = new System.Drawing.Point(10, 275);
			this.cpoApresentarChaveAcesso.Size = new System.Drawing.Size(190, 21);
			this.cpoApresentarChaveAcesso.TabIndex = 30;
			this.cpoApresentarChaveAcesso.Checked = false;
			this.cpoApresentarChaveAcesso.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoApresentarChaveAcesso.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoApresentarChaveAcesso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoApresentarChaveAcesso, "Apresentar Chave de Acesso");
			this.cpoApresentarChaveAcesso.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblDataInicial, this.cpoDataInicial, this.lblDataFinal, this.cpoDataFinal, this.lblCliente, this.cpoCliente, this.btnCliente, this.lblClientePF, this.lblGrupoMateriais, this.cpoGrupoMateriais, this.btnGrupoMateriais, this.lblGrupoMateriaisPF, this.lblMaterial, this.cpoMaterial, this.btnMaterial, this.lblMaterialPF, this.lblAgente, this.cpoAgente, this.btnAgente, this.lblAgentePF, this.lblAgrupamento, this.cpoAgrupamento, this.lblVisao, this.cpoVisao, this.lblAnaliseQuantidadePeso, this.cpoAnaliseQuantidadePeso, this.lblTratamentoDevolucao, this.cpoTratamentoDevolucao, this.cpoApresentarChaveAcesso});

			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 447);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 31;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;

			// 
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.Text = "Visualizar";
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 447);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexVisualize.TabIndex = 32;
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
			this.btnBrabevexVisualize.TabStop = true;

			// 
			// btnBrabevexPrint
			// 
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.Text = "Imprimir";
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 447);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexPrint.TabIndex = 33;
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
			this.btnBrabevexPrint.TabStop = true;

			// 
			// btnBrabevexRptSave
			// 
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.Text = "Salvar";
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), ((System.Drawing.GraphicsUnit)(System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 447);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
			this.btnBrabevexRptSave.TabIndex = 34;
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
			this.btnBrabevexRptSave.TabStop = true;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexVisualize, this.btnBrabevexPrint, this.btnBrabevexRptSave});

			this.Name = "RptMapaVendasFaturamento";
			this.Text = "Mapa de Faturamento";
			this.lblBrabevexFormLabel.Text = "Mapa de Faturamento";
			this.brabevexTip.SetToolTip(this, "Mapa de faturamento.");
			this.ShowInTaskbar = false;

			this.ResumeLayout(false);
		}

		#endregion
	}
}
