#pragma warning disable 1591

using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Exceptions;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Relatorios {

    public class RptHistoricoPresencaVeiculosEmpresa : Brabevex.Client.Presentation.Forms.FrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevexReport {
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblPlaca;
		private System.Windows.Forms.TextBox cpoPlaca;
		private System.Windows.Forms.Button btnPlaca;
		private System.Windows.Forms.Label lblPlacaPF;
		private System.Windows.Forms.Label lblTipoVeiculo;
		private System.Windows.Forms.TextBox cpoTipoVeiculo;
		private System.Windows.Forms.Button btnTipoVeiculo;
		private System.Windows.Forms.Label lblTipoVeiculoPF;
		private System.Windows.Forms.Label lblClasse;
		private System.Windows.Forms.TextBox cpoClasse;
		private System.Windows.Forms.Button btnClasse;
		private System.Windows.Forms.Label lblClassePF;
		private System.Windows.Forms.Label lblProprioTerceiros;
		private System.Windows.Forms.ComboBox cpoProprioTerceiros;
		private System.Windows.Forms.Label lblObservacao;
		private System.Windows.Forms.TextBox cpoObservacao;
		private System.Windows.Forms.Label lblSituacaoDescarga;
		private System.Windows.Forms.ComboBox cpoSituacaoDescarga;
		private System.Windows.Forms.Label lblFornecedor;
		private System.Windows.Forms.TextBox cpoFornecedor;
		private System.Windows.Forms.Button btnFornecedor;
		private System.Windows.Forms.Label lblFornecedorPF;
		private System.Windows.Forms.Label lblNomeFornecedor;
		private System.Windows.Forms.TextBox cpoNomeFornecedor;
		private System.Windows.Forms.Label lblUF;
		private System.Windows.Forms.TextBox cpoUF;
		private System.Windows.Forms.Button btnUF;
		private System.Windows.Forms.Label lblUFPF;
		private System.Windows.Forms.Label lblMunicipio;
		private System.Windows.Forms.TextBox cpoMunicipio;
		private System.Windows.Forms.Button btnMunicipio;
		private System.Windows.Forms.Label lblMunicipioPF;
		private System.Windows.Forms.Label lblVisao;
		private System.Windows.Forms.ComboBox cpoVisao;
		private System.Windows.Forms.CheckBox cpoOrdenarPorFornecedor;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

			private BrabevexNum componBrabevexPKey;
			private BrabevexDate componDataInicial;
			private BrabevexDate componDataFinal;
			private BrabevexUserObject componPlaca;
			private BrabevexUserObject componTipoVeiculo;
			private BrabevexUserObject componClasse;
			private BrabevexAppObject componProprioTerceiros;
			private BrabevexText componObservacao;
			private BrabevexAppObject componSituacaoDescarga;
			private BrabevexUserObject componFornecedor;
			private BrabevexText componNomeFornecedor;
			private BrabevexUserObject componUF;
			private BrabevexUserObject componMunicipio;
			private BrabevexAppObject componVisao;
			private BrabevexBoolean componOrdenarPorFornecedor;

			private BrabevexReportForm componBrabevexFrm;

        public RptHistoricoPresencaVeiculosEmpresa(BrabevexThreadContext thread) : base(thread) {
            FORM_VERSION = "f313e0b7-fb45-4a6a-a43d-37f2d4656f37";
        
			componBrabevexFrm = new BrabevexReportForm(Thread);

            InitializeComponent();
            Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            thread.Presentation.SetSkin(this);
            ConfigureComponentHandler();
        }

        private string FORM_VERSION;
        private System.ComponentModel.Container components = null;
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptHistoricoPresencaVeiculosEmpresa));

        public override void Dispose() {
            if (componBrabevexFrm != null) {
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
            }
            if (components != null) {
                components.Dispose();
            }
            base.Dispose();
        }

        private void ConfigureComponentHandler() {
			componBrabevexPKey = new BrabevexNum();
			componDataInicial = new BrabevexDate();
			componDataFinal = new BrabevexDate();
			componPlaca = new BrabevexUserObject();
			componTipoVeiculo = new BrabevexUserObject();
			componClasse = new BrabevexUserObject();
			componProprioTerceiros = new BrabevexAppObject();
			componObservacao = new BrabevexText();
			componSituacaoDescarga = new BrabevexAppObject();
			componFornecedor = new BrabevexUserObject();
			componNomeFornecedor = new BrabevexText();
			componUF = new BrabevexUserObject();
			componMunicipio = new BrabevexUserObject();
			componVisao = new BrabevexAppObject();
			componOrdenarPorFornecedor = new BrabevexBoolean();
			
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			
			componDataInicial.Name = "DataInicial";
			componDataInicial.SourceName = "DataInicial";
			componDataInicial.Container = componBrabevexFrm;
			componDataInicial.LabelControl = lblDataInicial;
			componDataInicial.EKControl = cpoDataInicial;
			componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataInicial_Validating);
			componDataInicial.GotFocusHandler = new System.EventHandler(cpoDataInicial_GotFocus);
			componDataInicial.Required = true;
			componDataInicial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			
			componDataFinal.Name = "DataFinal";
			componDataFinal.SourceName = "DataFinal";
			componDataFinal.Container = componBrabevexFrm;
			componDataFinal.LabelControl = lblDataFinal;
			componDataFinal.EKControl = cpoDataFinal;
			componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataFinal_Validating);
			componDataFinal.GotFocusHandler = new System.EventHandler(cpoDataFinal_GotFocus);
			componDataFinal.Required = true;
			componDataFinal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");
			
			componPlaca.Name = "Placa";
			componPlaca.SourceName = "Placa";
			componPlaca.Container = componBrabevexFrm;
			componPlaca.LabelControl = lblPlaca;
			componPlaca.EKControl = cpoPlaca;
			componPlaca.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPlaca_Validating);
			componPlaca.GotFocusHandler = new System.EventHandler(cpoPlaca_GotFocus);
			componPlaca.SearchControl = btnPlaca;
			componPlaca.PFControl = lblPlacaPF;
			componPlaca.Required = false;
			componPlaca.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			componPlaca.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Veiculo","","");
			componPlaca.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmVeiculo","PelsaZa.SGE.Fronteira","SelVeiculo","","Placa");
			
			componTipoVeiculo.Name = "TipoVeiculo";
			componTipoVeiculo.SourceName = "TipoVeiculo";
			componTipoVeiculo.Container = componBrabevexFrm;
			componTipoVeiculo.LabelControl = lblTipoVeiculo;
			componTipoVeiculo.EKControl = cpoTipoVeiculo;
			componTipoVeiculo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoVeiculo_Validating);
			componTipoVeiculo.GotFocusHandler = new System.EventHandler(cpoTipoVeiculo_GotFocus);
			componTipoVeiculo.SearchControl = btnTipoVeiculo;
			componTipoVeiculo.PFControl = lblTipoVeiculoPF;
			componTipoVeiculo.Required = false;
			componTipoVeiculo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componTipoVeiculo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","TipoVeiculo","","");
			componTipoVeiculo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmTipoVeiculo","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelTipoVeiculo","","Tipo de Veículo");
			
			componClasse.Name = "Classe";
			componClasse.SourceName = "Classe";
			componClasse.Container = componBrabevexFrm;
			componClasse.LabelControl = lblClasse;
			componClasse.EKControl = cpoClasse;
			componClasse.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoClasse_Validating);
			componClasse.GotFocusHandler = new System.EventHandler(cpoClasse_GotFocus);
			componClasse.SearchControl = btnClasse;
			componClasse.PFControl = lblClassePF;
			componClasse.Required = false;
			componClasse.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,5","");
			componClasse.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","ClasseCarvao","","");
			componClasse.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmClasseCarvao","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelClasseCarvao","","Classe");
			
			componProprioTerceiros.Name = "ProprioTerceiros";
			componProprioTerceiros.SourceName = "ProprioTerceiros";
			componProprioTerceiros.Container = componBrabevexFrm;
			componProprioTerceiros.LabelControl = lblProprioTerceiros;
			componProprioTerceiros.EKControl = cpoProprioTerceiros;
			componProprioTerceiros.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoProprioTerceiros_Validating);
			componProprioTerceiros.GotFocusHandler = new System.EventHandler(cpoProprioTerceiros_GotFocus);
			componProprioTerceiros.Required = false;
			componProprioTerceiros.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,1","");
			componProprioTerceiros.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","TipoProducaoCarvao","","");
			
			componObservacao.Name = "Observacao";
			componObservacao.SourceName = "Observacao";
			componObservacao.Container = componBrabevexFrm;
			componObservacao.LabelControl = lblObservacao;
			componObservacao.EKControl = cpoObservacao;
			componObservacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoObservacao_Validating);
			componObservacao.GotFocusHandler = new System.EventHandler(cpoObservacao_GotFocus);
			componObservacao.Required = false;
			componObservacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,255","");
			
			componSituacaoDescarga.Name = "SituacaoDescarga";
			componSituacaoDescarga.SourceName = "SituacaoDescarga";
			componSituacaoDescarga.Container = componBrabevexFrm;
			componSituacaoDescarga.LabelControl = lblSituacaoDescarga;
			componSituacaoDescarga.EKControl = cpoSituacaoDescarga;
			componSituacaoDescarga.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoSituacaoDescarga_Validating);
			componSituacaoDescarga.GotFocusHandler = new System.EventHandler(cpoSituacaoDescarga_GotFocus);
			componSituacaoDescarga.Required = false;
			componSituacaoDescarga.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","f,1","");
			componSituacaoDescarga.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","TipoSimNao","","");
			
			componFornecedor.Name = "Fornecedor";
			componFornecedor.SourceName = "Fornecedor";
			componFornecedor.Container = componBrabevexFrm;
			componFornecedor.LabelControl = lblFornecedor;
			componFornecedor.EKControl = cpoFornecedor;
			componFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoFornecedor_Validating);
			componFornecedor.GotFocusHandler = new System.EventHandler(cpoFornecedor_GotFocus);
			componFornecedor.SearchControl = btnFornecedor;
			componFornecedor.PFControl = lblFornecedorPF;
			componFornecedor.Required = false;
			componFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			componFornecedor.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,6","");
			componFornecedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Credor","","");
			componFornecedor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor","PelsaZa.SGE.Fronteira","SelCredor","","Fornecedor");
			
			componNomeFornecedor.Name = "NomeFornecedor";
			componNomeFornecedor.SourceName = "NomeFornecedor";
			componNomeFornecedor.Container = componBrabevexFrm;
			componNomeFornecedor.LabelControl = lblNomeFornecedor;
			componNomeFornecedor.EKControl = cpoNomeFornecedor;
			componNomeFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoNomeFornecedor_Validating);
			componNomeFornecedor.GotFocusHandler = new System.EventHandler(cpoNomeFornecedor_GotFocus);
			componNomeFornecedor.Required = false;
			componNomeFornecedor.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,255","");
			
			componUF.Name = "UF";
			componUF.SourceName = "UF";
			componUF.Container = componBrabevexFrm;
			componUF.LabelControl = lblUF;
			componUF.EKControl = cpoUF;
			componUF.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoUF_Validating);
			componUF.GotFocusHandler = new System.EventHandler(cpoUF_GotFocus);
			componUF.SearchControl = btnUF;
			componUF.PFControl = lblUFPF;
			componUF.Required = false;
			componUF.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,10","");
			componUF.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			componUF.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Estado","","");
			componUF.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmEstado","PelsaZa.OfficeManager.Fronteira","SelEstado","","UF");
			
			componMunicipio.Name = "Municipio";
			componMunicipio.SourceName = "Municipio";
			componMunicipio.Container = componBrabevexFrm;
			componMunicipio.LabelControl = lblMunicipio;
			componMunicipio.EKControl = cpoMunicipio;
			componMunicipio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoMunicipio_Validating);
			componMunicipio.GotFocusHandler = new System.EventHandler(cpoMunicipio_GotFocus);
			componMunicipio.SearchControl = btnMunicipio;
			componMunicipio.PFControl = lblMunicipioPF;
			componMunicipio.Required = false;
			componMunicipio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,10","");
			componMunicipio.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,5","");
			componMunicipio.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","V,10","");
			componMunicipio.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("","e-OfficeManager","PelsaZa.OfficeManager.Entidade","Municipio","","");
			componMunicipio.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmMunicipio","PelsaZa.OfficeManager.Fronteira","SelMunicipio","","Município");
			
			componVisao.Name = "Visao";
			componVisao.SourceName = "Visao";
			componVisao.Container = componBrabevexFrm;
			componVisao.LabelControl = lblVisao;
			componVisao.EKControl = cpoVisao;
			componVisao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoVisao_Validating);
			componVisao.GotFocusHandler = new System.EventHandler(cpoVisao_GotFocus);
			componVisao.Required = true;
			componVisao.Custom = true;
			
			componOrdenarPorFornecedor.Name = "OrdenarPorFornecedor";
			componOrdenarPorFornecedor.SourceName = "OrdenarPorFornecedor";
			componOrdenarPorFornecedor.Container = componBrabevexFrm;
			componOrdenarPorFornecedor.EKControl = cpoOrdenarPorFornecedor;
			componOrdenarPorFornecedor.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoOrdenarPorFornecedor_Validating);
			componOrdenarPorFornecedor.GotFocusHandler = new System.EventHandler(cpoOrdenarPorFornecedor_GotFocus);
			componOrdenarPorFornecedor.Required = false;
			componOrdenarPorFornecedor.Custom = true;
			
			componBrabevexFrm.Form = this;
			
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
			componBrabevexFrm.PrintControl = btnBrabevexPrint;
			componBrabevexFrm.SaveControl = btnBrabevexRptSave;
			
			componBrabevexFrm.SchType = 1;
			
			componBrabevexFrm.SetComplInfo("3614", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Relatorios.RptHistoricoPresencaVeiculosEmpresa", false);
			
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
		
        }

        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
            componBrabevexFrm.Prepare(activationInfo, (IBrabevexFormComponent)container, returnedInfo);
			IniciarVisao();
			HabilitarOrdenacao();
        }

        public virtual void RefreshObjects() {
            componBrabevexFrm.RefreshObjects();
        }

        public new BrabevexReportForm FormCompon {
            get {
                return componBrabevexFrm;
            }
        }

		public new BrabevexThreadContext Thread {
			get {
				return base.Thread as BrabevexThreadContext;
			}
		}

		public new System.Resources.ResourceManager Resources {
			get {
				return resources;
			}
		}

    	private void InitializeComponent() {
    		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptHistoricoPresencaVeiculosEmpresa));
			this.components = new  System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblPlaca = new System.Windows.Forms.Label();
			this.cpoPlaca = new System.Windows.Forms.TextBox();
			this.btnPlaca = new System.Windows.Forms.Button();
			this.lblPlacaPF = new System.Windows.Forms.Label();
			this.lblTipoVeiculo = new System.Windows.Forms.Label();
			this.cpoTipoVeiculo = new System.Windows.Forms.TextBox();
			this.btnTipoVeiculo = new System.Windows.Forms.Button();
			this.lblTipoVeiculoPF = new System.Windows.Forms.Label();
			this.lblClasse = new System.Windows.Forms.Label();
			this.cpoClasse = new System.Windows.Forms.TextBox();
			this.btnClasse = new System.Windows.Forms.Button();
			this.lblClassePF = new System.Windows.Forms.Label();
			this.lblProprioTerceiros = new System.Windows.Forms.Label();
			this.cpoProprioTerceiros = new System.Windows.Forms.ComboBox();
			this.lblObservacao = new System.Windows.Forms.Label();
			this.cpoObservacao = new System.Windows.Forms.TextBox();
			this.lblSituacaoDescarga = new System.Windows.Forms.Label();
			this.cpoSituacaoDescarga = new System.Windows.Forms.ComboBox();
			this.lblFornecedor = new System.Windows.Forms.Label();
			this.cpoFornecedor = new System.Windows.Forms.TextBox();
			this.btnFornecedor = new System.Windows.Forms.Button();
			this.lblFornecedorPF = new System.Windows.Forms.Label();
			this.lblNomeFornecedor = new System.Windows.Forms.Label();
			this.cpoNomeFornecedor = new System.Windows.Forms.TextBox();
			this.lblUF = new System.Windows.Forms.Label();
			this.cpoUF = new System.Windows.Forms.TextBox();
			this.btnUF = new System.Windows.Forms.Button();
			this.lblUFPF = new System.Windows.Forms.Label();
			this.lblMunicipio = new System.Windows.Forms.Label();
			this.cpoMunicipio = new System.Windows.Forms.TextBox();
			this.btnMunicipio = new System.Windows.Forms.Button();
			this.lblMunicipioPF = new System.Windows.Forms.Label();
			this.lblVisao = new System.Windows.Forms.Label();
			this.cpoVisao = new System.Windows.Forms.ComboBox();
			this.cpoOrdenarPorFornecedor = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 406);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicial.Location = new System.Drawing.Point(10, 12);
			this.lblDataInicial.Size = new System.Drawing.Size(247, 17);
			this.lblDataInicial.TabIndex = 2;
			this.lblDataInicial.Text = "Data Inicial de Entrada na Portaria";
			this.lblDataInicial.TabStop = false;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(267, 12);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
			this.cpoDataInicial.TabIndex = 3;
			this.cpoDataInicial.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial de Entrada na Portaria");
			this.cpoDataInicial.TabStop = true;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.WordWrap = false;
			this.cpoDataInicial.TextAlign = HorizontalAlignment.Left;
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.Location = new System.Drawing.Point(10, 39);
			this.lblDataFinal.Size = new System.Drawing.Size(247, 17);
			this.lblDataFinal.TabIndex = 4;
			this.lblDataFinal.Text = "Data Final de Entrada na Portaria";
			this.lblDataFinal.TabStop = false;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(267, 39);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
			this.cpoDataFinal.TabIndex = 5;
			this.cpoDataFinal.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final de Entrada na Portaria");
			this.cpoDataFinal.TabStop = true;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = HorizontalAlignment.Left;
			// 
			// lblPlaca
			// 
			this.lblPlaca.Name = "lblPlaca";
			this.lblPlaca.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPlaca.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblPlaca.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPlaca.Location = new System.Drawing.Point(10, 66);
			this.lblPlaca.Size = new System.Drawing.Size(247, 17);
			this.lblPlaca.TabIndex = 6;
			this.lblPlaca.Text = "Placa";
			this.lblPlaca.TabStop = false;
			this.lblPlaca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoPlaca
			// 
			this.cpoPlaca.Name = "cpoPlaca";
			this.cpoPlaca.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPlaca.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPlaca.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPlaca.Location = new System.Drawing.Point(267, 66);
			this.cpoPlaca.Size = new System.Drawing.Size(83, 17);
			this.cpoPlaca.TabIndex = 7;
			this.cpoPlaca.Text = "";
			this.brabevexTip.SetToolTip(this.cpoPlaca, "Placa");
			this.cpoPlaca.TabStop = true;
			this.cpoPlaca.MaxLength = 10;
			this.cpoPlaca.Multiline = false;
			this.cpoPlaca.WordWrap = false;
			this.cpoPlaca.TextAlign = HorizontalAlignment.Left;
			// 
			// btnPlaca
			// 
			this.btnPlaca.Name = "btnPlaca";
			this.btnPlaca.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPlaca.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPlaca.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPlaca.Location = new System.Drawing.Point(360, 66);
			this.btnPlaca.Size = new System.Drawing.Size(22, 22);
			this.btnPlaca.TabIndex = 8;
			this.btnPlaca.Text = "";
			this.btnPlaca.TabStop = false;
			this.btnPlaca.Tag = "Placa";
			this.btnPlaca.FlatStyle = FlatStyle.Standard;
			this.btnPlaca.ImageList = Thread.Presentation.ImageList;
			this.btnPlaca.ImageIndex = 12;
			this.btnPlaca.FlatStyle = FlatStyle.Standard;
			this.btnPlaca.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblPlacaPF
			// 
			this.lblPlacaPF.Name = "lblPlacaPF";
			this.lblPlacaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPlacaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblPlacaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPlacaPF.Location = new System.Drawing.Point(392, 66);
			this.lblPlacaPF.Size = new System.Drawing.Size(76, 21);
			this.lblPlacaPF.TabIndex = 9;
			this.lblPlacaPF.Text = "";
			this.lblPlacaPF.TabStop = false;
			this.lblPlacaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPlacaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblTipoVeiculo
			// 
			this.lblTipoVeiculo.Name = "lblTipoVeiculo";
			this.lblTipoVeiculo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoVeiculo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTipoVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoVeiculo.Location = new System.Drawing.Point(10, 93);
			this.lblTipoVeiculo.Size = new System.Drawing.Size(247, 17);
			this.lblTipoVeiculo.TabIndex = 10;
			this.lblTipoVeiculo.Text = "Tipo de Veículo";
			this.lblTipoVeiculo.TabStop = false;
			this.lblTipoVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTipoVeiculo
			// 
			this.cpoTipoVeiculo.Name = "cpoTipoVeiculo";
			this.cpoTipoVeiculo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTipoVeiculo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTipoVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoVeiculo.Location = new System.Drawing.Point(267, 93);
			this.cpoTipoVeiculo.Size = new System.Drawing.Size(83, 17);
			this.cpoTipoVeiculo.TabIndex = 11;
			this.cpoTipoVeiculo.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTipoVeiculo, "Tipo de Veículo");
			this.cpoTipoVeiculo.TabStop = true;
			this.cpoTipoVeiculo.MaxLength = 10;
			this.cpoTipoVeiculo.Multiline = false;
			this.cpoTipoVeiculo.WordWrap = false;
			this.cpoTipoVeiculo.TextAlign = HorizontalAlignment.Left;
			// 
			// btnTipoVeiculo
			// 
			this.btnTipoVeiculo.Name = "btnTipoVeiculo";
			this.btnTipoVeiculo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoVeiculo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTipoVeiculo.Location = new System.Drawing.Point(360, 93);
			this.btnTipoVeiculo.Size = new System.Drawing.Size(22, 22);
			this.btnTipoVeiculo.TabIndex = 12;
			this.btnTipoVeiculo.Text = "";
			this.btnTipoVeiculo.TabStop = false;
			this.btnTipoVeiculo.Tag = "TipoVeiculo";
			this.btnTipoVeiculo.FlatStyle = FlatStyle.Standard;
			this.btnTipoVeiculo.ImageList = Thread.Presentation.ImageList;
			this.btnTipoVeiculo.ImageIndex = 12;
			this.btnTipoVeiculo.FlatStyle = FlatStyle.Standard;
			this.btnTipoVeiculo.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblTipoVeiculoPF
			// 
			this.lblTipoVeiculoPF.Name = "lblTipoVeiculoPF";
			this.lblTipoVeiculoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblTipoVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoVeiculoPF.Location = new System.Drawing.Point(392, 93);
			this.lblTipoVeiculoPF.Size = new System.Drawing.Size(371, 21);
			this.lblTipoVeiculoPF.TabIndex = 13;
			this.lblTipoVeiculoPF.Text = "";
			this.lblTipoVeiculoPF.TabStop = false;
			this.lblTipoVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblClasse
			// 
			this.lblClasse.Name = "lblClasse";
			this.lblClasse.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClasse.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblClasse.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClasse.Location = new System.Drawing.Point(10, 120);
			this.lblClasse.Size = new System.Drawing.Size(247, 17);
			this.lblClasse.TabIndex = 14;
			this.lblClasse.Text = "Classe";
			this.lblClasse.TabStop = false;
			this.lblClasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoClasse
			// 
			this.cpoClasse.Name = "cpoClasse";
			this.cpoClasse.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoClasse.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoClasse.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoClasse.Location = new System.Drawing.Point(267, 120);
			this.cpoClasse.Size = new System.Drawing.Size(41, 17);
			this.cpoClasse.TabIndex = 15;
			this.cpoClasse.Text = "";
			this.brabevexTip.SetToolTip(this.cpoClasse, "Classe");
			this.cpoClasse.TabStop = true;
			this.cpoClasse.MaxLength = 5;
			this.cpoClasse.Multiline = false;
			this.cpoClasse.WordWrap = false;
			this.cpoClasse.TextAlign = HorizontalAlignment.Left;
			// 
			// btnClasse
			// 
			this.btnClasse.Name = "btnClasse";
			this.btnClasse.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnClasse.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnClasse.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClasse.Location = new System.Drawing.Point(318, 120);
			this.btnClasse.Size = new System.Drawing.Size(22, 22);
			this.btnClasse.TabIndex = 16;
			this.btnClasse.Text = "";
			this.btnClasse.TabStop = false;
			this.btnClasse.Tag = "Classe";
			this.btnClasse.FlatStyle = FlatStyle.Standard;
			this.btnClasse.ImageList = Thread.Presentation.ImageList;
			this.btnClasse.ImageIndex = 12;
			this.btnClasse.FlatStyle = FlatStyle.Standard;
			this.btnClasse.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblClassePF
			// 
			this.lblClassePF.Name = "lblClassePF";
			this.lblClassePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblClassePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblClassePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClassePF.Location = new System.Drawing.Point(350, 120);
			this.lblClassePF.Size = new System.Drawing.Size(144, 21);
			this.lblClassePF.TabIndex = 17;
			this.lblClassePF.Text = "";
			this.lblClassePF.TabStop = false;
			this.lblClassePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClassePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblProprioTerceiros
			// 
			this.lblProprioTerceiros.Name = "lblProprioTerceiros";
			this.lblProprioTerceiros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblProprioTerceiros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblProprioTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProprioTerceiros.Location = new System.Drawing.Point(10, 147);
			this.lblProprioTerceiros.Size = new System.Drawing.Size(247, 17);
			this.lblProprioTerceiros.TabIndex = 18;
			this.lblProprioTerceiros.Text = "Próprio/Terceiros";
			this.lblProprioTerceiros.TabStop = false;
			this.lblProprioTerceiros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoProprioTerceiros
			// 
			this.cpoProprioTerceiros.Name = "cpoProprioTerceiros";
			this.cpoProprioTerceiros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoProprioTerceiros.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoProprioTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoProprioTerceiros.Location = new System.Drawing.Point(267, 147);
			this.cpoProprioTerceiros.Size = new System.Drawing.Size(83, 17);
			this.cpoProprioTerceiros.TabIndex = 19;
			this.cpoProprioTerceiros.Text = "";
			this.brabevexTip.SetToolTip(this.cpoProprioTerceiros, "Próprio/Terceiros");
			this.cpoProprioTerceiros.TabStop = true;
			this.cpoProprioTerceiros.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoProprioTerceiros.DropDownWidth = 121;
			this.cpoProprioTerceiros.MaxDropDownItems = 10;
			this.cpoProprioTerceiros.Sorted = true;
			// 
			// lblObservacao
			// 
			this.lblObservacao.Name = "lblObservacao";
			this.lblObservacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblObservacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacao.Location = new System.Drawing.Point(10, 174);
			this.lblObservacao.Size = new System.Drawing.Size(247, 17);
			this.lblObservacao.TabIndex = 20;
			this.lblObservacao.Text = "Observação";
			this.lblObservacao.TabStop = false;
			this.lblObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoObservacao
			// 
			this.cpoObservacao.Name = "cpoObservacao";
			this.cpoObservacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoObservacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObservacao.Location = new System.Drawing.Point(267, 174);
			this.cpoObservacao.Size = new System.Drawing.Size(496, 17);
			this.cpoObservacao.TabIndex = 21;
			this.cpoObservacao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoObservacao, "Observação");
			this.cpoObservacao.TabStop = true;
			this.cpoObservacao.MaxLength = 255;
			this.cpoObservacao.Multiline = false;
			this.cpoObservacao.WordWrap = false;
			this.cpoObservacao.TextAlign = HorizontalAlignment.Left;
			// 
			// lblSituacaoDescarga
			// 
			this.lblSituacaoDescarga.Name = "lblSituacaoDescarga";
			this.lblSituacaoDescarga.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblSituacaoDescarga.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblSituacaoDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacaoDescarga.Location = new System.Drawing.Point(10, 201);
			this.lblSituacaoDescarga.Size = new System.Drawing.Size(247, 17);
			this.lblSituacaoDescarga.TabIndex = 22;
			this.lblSituacaoDescarga.Text = "Chamados para Descarga";
			this.lblSituacaoDescarga.TabStop = false;
			this.lblSituacaoDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoSituacaoDescarga
			// 
			this.cpoSituacaoDescarga.Name = "cpoSituacaoDescarga";
			this.cpoSituacaoDescarga.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoSituacaoDescarga.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoSituacaoDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSituacaoDescarga.Location = new System.Drawing.Point(267, 201);
			this.cpoSituacaoDescarga.Size = new System.Drawing.Size(41, 17);
			this.cpoSituacaoDescarga.TabIndex = 23;
			this.cpoSituacaoDescarga.Text = "";
			this.brabevexTip.SetToolTip(this.cpoSituacaoDescarga, "Chamados para Descarga");
			this.cpoSituacaoDescarga.TabStop = true;
			this.cpoSituacaoDescarga.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoSituacaoDescarga.DropDownWidth = 121;
			this.cpoSituacaoDescarga.MaxDropDownItems = 10;
			this.cpoSituacaoDescarga.Sorted = true;
			// 
			// lblFornecedor
			// 
			this.lblFornecedor.Name = "lblFornecedor";
			this.lblFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFornecedor.Location = new System.Drawing.Point(10, 228);
			this.lblFornecedor.Size = new System.Drawing.Size(247, 17);
			this.lblFornecedor.TabIndex = 24;
			this.lblFornecedor.Text = "Fornecedor";
			this.lblFornecedor.TabStop = false;
			this.lblFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoFornecedor
			// 
			this.cpoFornecedor.Name = "cpoFornecedor";
			this.cpoFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFornecedor.Location = new System.Drawing.Point(267, 228);
			this.cpoFornecedor.Size = new System.Drawing.Size(131, 17);
			this.cpoFornecedor.TabIndex = 25;
			this.cpoFornecedor.Text = "";
			this.brabevexTip.SetToolTip(this.cpoFornecedor, "Fornecedor");
			this.cpoFornecedor.TabStop = true;
			this.cpoFornecedor.MaxLength = 17;
			this.cpoFornecedor.Multiline = false;
			this.cpoFornecedor.WordWrap = false;
			this.cpoFornecedor.TextAlign = HorizontalAlignment.Left;
			// 
			// btnFornecedor
			// 
			this.btnFornecedor.Name = "btnFornecedor";
			this.btnFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFornecedor.Location = new System.Drawing.Point(408, 228);
			this.btnFornecedor.Size = new System.Drawing.Size(22, 22);
			this.btnFornecedor.TabIndex = 26;
			this.btnFornecedor.Text = "";
			this.btnFornecedor.TabStop = false;
			this.btnFornecedor.Tag = "Fornecedor";
			this.btnFornecedor.FlatStyle = FlatStyle.Standard;
			this.btnFornecedor.ImageList = Thread.Presentation.ImageList;
			this.btnFornecedor.ImageIndex = 12;
			this.btnFornecedor.FlatStyle = FlatStyle.Standard;
			this.btnFornecedor.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblFornecedorPF
			// 
			this.lblFornecedorPF.Name = "lblFornecedorPF";
			this.lblFornecedorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFornecedorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblFornecedorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFornecedorPF.Location = new System.Drawing.Point(440, 228);
			this.lblFornecedorPF.Size = new System.Drawing.Size(323, 21);
			this.lblFornecedorPF.TabIndex = 27;
			this.lblFornecedorPF.Text = "";
			this.lblFornecedorPF.TabStop = false;
			this.lblFornecedorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFornecedorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblNomeFornecedor
			// 
			this.lblNomeFornecedor.Name = "lblNomeFornecedor";
			this.lblNomeFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNomeFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblNomeFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNomeFornecedor.Location = new System.Drawing.Point(10, 255);
			this.lblNomeFornecedor.Size = new System.Drawing.Size(247, 17);
			this.lblNomeFornecedor.TabIndex = 28;
			this.lblNomeFornecedor.Text = "Nome do Fornecedor";
			this.lblNomeFornecedor.TabStop = false;
			this.lblNomeFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoNomeFornecedor
			// 
			this.cpoNomeFornecedor.Name = "cpoNomeFornecedor";
			this.cpoNomeFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNomeFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNomeFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNomeFornecedor.Location = new System.Drawing.Point(267, 255);
			this.cpoNomeFornecedor.Size = new System.Drawing.Size(496, 17);
			this.cpoNomeFornecedor.TabIndex = 29;
			this.cpoNomeFornecedor.Text = "";
			this.brabevexTip.SetToolTip(this.cpoNomeFornecedor, "Nome do Fornecedor");
			this.cpoNomeFornecedor.TabStop = true;
			this.cpoNomeFornecedor.MaxLength = 255;
			this.cpoNomeFornecedor.Multiline = false;
			this.cpoNomeFornecedor.WordWrap = false;
			this.cpoNomeFornecedor.TextAlign = HorizontalAlignment.Left;
			// 
			// lblUF
			// 
			this.lblUF.Name = "lblUF";
			this.lblUF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblUF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblUF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUF.Location = new System.Drawing.Point(10, 282);
			this.lblUF.Size = new System.Drawing.Size(247, 17);
			this.lblUF.TabIndex = 30;
			this.lblUF.Text = "UF";
			this.lblUF.TabStop = false;
			this.lblUF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoUF
			// 
			this.cpoUF.Name = "cpoUF";
			this.cpoUF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoUF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoUF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUF.Location = new System.Drawing.Point(267, 282);
			this.cpoUF.Size = new System.Drawing.Size(124, 17);
			this.cpoUF.TabIndex = 31;
			this.cpoUF.Text = "";
			this.brabevexTip.SetToolTip(this.cpoUF, "UF");
			this.cpoUF.TabStop = true;
			this.cpoUF.MaxLength = 16;
			this.cpoUF.Multiline = false;
			this.cpoUF.WordWrap = false;
			this.cpoUF.TextAlign = HorizontalAlignment.Left;
			// 
			// btnUF
			// 
			this.btnUF.Name = "btnUF";
			this.btnUF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnUF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnUF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnUF.Location = new System.Drawing.Point(401, 282);
			this.btnUF.Size = new System.Drawing.Size(22, 22);
			this.btnUF.TabIndex = 32;
			this.btnUF.Text = "";
			this.btnUF.TabStop = false;
			this.btnUF.Tag = "UF";
			this.btnUF.FlatStyle = FlatStyle.Standard;
			this.btnUF.ImageList = Thread.Presentation.ImageList;
			this.btnUF.ImageIndex = 12;
			this.btnUF.FlatStyle = FlatStyle.Standard;
			this.btnUF.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblUFPF
			// 
			this.lblUFPF.Name = "lblUFPF";
			this.lblUFPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblUFPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblUFPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUFPF.Location = new System.Drawing.Point(433, 282);
			this.lblUFPF.Size = new System.Drawing.Size(330, 21);
			this.lblUFPF.TabIndex = 33;
			this.lblUFPF.Text = "";
			this.lblUFPF.TabStop = false;
			this.lblUFPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUFPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblMunicipio
			// 
			this.lblMunicipio.Name = "lblMunicipio";
			this.lblMunicipio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMunicipio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblMunicipio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMunicipio.Location = new System.Drawing.Point(10, 309);
			this.lblMunicipio.Size = new System.Drawing.Size(247, 17);
			this.lblMunicipio.TabIndex = 34;
			this.lblMunicipio.Text = "Município";
			this.lblMunicipio.TabStop = false;
			this.lblMunicipio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoMunicipio
			// 
			this.cpoMunicipio.Name = "cpoMunicipio";
			this.cpoMunicipio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoMunicipio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoMunicipio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMunicipio.Location = new System.Drawing.Point(267, 309);
			this.cpoMunicipio.Size = new System.Drawing.Size(199, 17);
			this.cpoMunicipio.TabIndex = 35;
			this.cpoMunicipio.Text = "";
			this.brabevexTip.SetToolTip(this.cpoMunicipio, "Município");
			this.cpoMunicipio.TabStop = true;
			this.cpoMunicipio.MaxLength = 27;
			this.cpoMunicipio.Multiline = false;
			this.cpoMunicipio.WordWrap = false;
			this.cpoMunicipio.TextAlign = HorizontalAlignment.Left;
			// 
			// btnMunicipio
			// 
			this.btnMunicipio.Name = "btnMunicipio";
			this.btnMunicipio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMunicipio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMunicipio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMunicipio.Location = new System.Drawing.Point(476, 309);
			this.btnMunicipio.Size = new System.Drawing.Size(22, 22);
			this.btnMunicipio.TabIndex = 36;
			this.btnMunicipio.Text = "";
			this.btnMunicipio.TabStop = false;
			this.btnMunicipio.Tag = "Municipio";
			this.btnMunicipio.FlatStyle = FlatStyle.Standard;
			this.btnMunicipio.ImageList = Thread.Presentation.ImageList;
			this.btnMunicipio.ImageIndex = 12;
			this.btnMunicipio.FlatStyle = FlatStyle.Standard;
			this.btnMunicipio.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblMunicipioPF
			// 
			this.lblMunicipioPF.Name = "lblMunicipioPF";
			this.lblMunicipioPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblMunicipioPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblMunicipioPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMunicipioPF.Location = new System.Drawing.Point(508, 309);
			this.lblMunicipioPF.Size = new System.Drawing.Size(255, 21);
			this.lblMunicipioPF.TabIndex = 37;
			this.lblMunicipioPF.Text = "";
			this.lblMunicipioPF.TabStop = false;
			this.lblMunicipioPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMunicipioPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblVisao
			// 
			this.lblVisao.Name = "lblVisao";
			this.lblVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVisao.Location = new System.Drawing.Point(10, 336);
			this.lblVisao.Size = new System.Drawing.Size(247, 17);
			this.lblVisao.TabIndex = 38;
			this.lblVisao.Text = "Visão";
			this.lblVisao.TabStop = false;
			this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoVisao
			// 
			this.cpoVisao.Name = "cpoVisao";
			this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoVisao.Location = new System.Drawing.Point(267, 336);
			this.cpoVisao.Size = new System.Drawing.Size(151, 17);
			this.cpoVisao.TabIndex = 39;
			this.cpoVisao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
			this.cpoVisao.TabStop = true;
			this.cpoVisao.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoVisao.DropDownWidth = 121;
			this.cpoVisao.MaxDropDownItems = 10;
			this.cpoVisao.Sorted = true;
			// 
			// cpoOrdenarPorFornecedor
			// 
			this.cpoOrdenarPorFornecedor.Name = "cpoOrdenarPorFornecedor";
			this.cpoOrdenarPorFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoOrdenarPorFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoOrdenarPorFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoOrdenarPorFornecedor.Location = new System.Drawing.Point(10, 373);
			this.cpoOrdenarPorFornecedor.Size = new System.Drawing.Size(186, 17);
			this.cpoOrdenarPorFornecedor.TabIndex = 40;
			this.cpoOrdenarPorFornecedor.Text = "Ordenar por Fornecedor";
			this.brabevexTip.SetToolTip(this.cpoOrdenarPorFornecedor, "Ordenar por Fornecedor");
			this.cpoOrdenarPorFornecedor.TabStop = true;
			this.cpoOrdenarPorFornecedor.Checked = false;
			this.cpoOrdenarPorFornecedor.FlatStyle = FlatStyle.Popup;
			this.cpoOrdenarPorFornecedor.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoOrdenarPorFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoBrabevexRoot.Controls
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
     this.lblDataInicial,
     this.cpoDataInicial,
     this.lblDataFinal,
     this.cpoDataFinal,
     this.lblPlaca,
     this.cpoPlaca,
     this.btnPlaca,
     this.lblPlacaPF,
     this.lblTipoVeiculo,
     this.cpoTipoVeiculo,
     this.btnTipoVeiculo,
     this.lblTipoVeiculoPF,
     this.lblClasse,
     this.cpoClasse,
     this.btnClasse,
     this.lblClassePF,
     this.lblProprioTerceiros,
     this.cpoProprioTerceiros,
     this.lblObservacao,
     this.cpoObservacao,
     this.lblSituacaoDescarga,
     this.cpoSituacaoDescarga,
     this.lblFornecedor,
     this.cpoFornecedor,
     this.btnFornecedor,
     this.lblFornecedorPF,
     this.lblNomeFornecedor,
     this.cpoNomeFornecedor,
     this.lblUF,
     this.cpoUF,
     this.btnUF,
     this.lblUFPF,
     this.lblMunicipio,
     this.cpoMunicipio,
     this.btnMunicipio,
     this.lblMunicipioPF,
     this.lblVisao,
     this.cpoVisao,
     this.cpoOrdenarPorFornecedor});
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 538);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 41;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = FlatStyle.Standard;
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
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 538);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexVisualize.TabIndex = 42;
			this.btnBrabevexVisualize.Text = "Visualize ";
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
			this.btnBrabevexVisualize.TabStop = true;
			this.btnBrabevexVisualize.FlatStyle = FlatStyle.Standard;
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
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 538);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexPrint.TabIndex = 43;
			this.btnBrabevexPrint.Text = "Print   ";
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
			this.btnBrabevexPrint.TabStop = true;
			this.btnBrabevexPrint.FlatStyle = FlatStyle.Standard;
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
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 538);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
			this.btnBrabevexRptSave.TabIndex = 44;
			this.btnBrabevexRptSave.Text = "Save  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
			this.btnBrabevexRptSave.TabStop = true;
			this.btnBrabevexRptSave.FlatStyle = FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// RptHistoricoPresencaVeiculosEmpresa.Controls
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
     this.cpoBrabevexRoot,
     this.btnBrabevexClearCtrls,
     this.btnBrabevexVisualize,
     this.btnBrabevexPrint,
     this.btnBrabevexRptSave});
			this.Name = "RptHistoricoPresencaVeiculosEmpresa";
			this.Text = "Histórico de Presença de Veículos na Empresa";
			this.lblBrabevexFormName.Text = "Histórico de Presença de Veículos na Empresa";
			this.brabevexTip.SetToolTip(this, "Relaciona as entradas e saídas de veículo na empresa.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}



        #region Events Handler


        		public void btnClasse_Click(object sender, EventArgs e) {	
		}
		
		public void btnFornecedor_Click(object sender, EventArgs e) {					
		}
		
		public void btnMunicipio_Click(object sender, EventArgs e) {	
		}
		
		public void btnPlaca_Click(object sender, EventArgs e) {					
		}
		
		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		}
		
		public void btnBrabevexClose_Click(object sender, EventArgs e) {			
			try {
				DialogResult dlgResult = DialogResult.None;
				bool canceled = false;
				
				componBrabevexFrm.ClosePre(out dlgResult, out canceled);
				componBrabevexFrm.Close(dlgResult, canceled);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		
		public void btnBrabevexHelp_Click(object sender, EventArgs e) {			
		}
		
		public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {					
		}
		
		public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {					
		}
		
		public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {					
		}
		
		public void btnTipoVeiculo_Click(object sender, EventArgs e) {	
		}
		
		public void btnUF_Click(object sender, EventArgs e) {	
		}
		
		public void cpoClasse_GotFocus(object sender, EventArgs e) {
			componClasse.GotFocus(sender, e);
		}
		
		public void cpoClasse_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componClasse.Validate(cpoClasse.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoDataFinal_GotFocus(object sender, EventArgs e) {
			componDataFinal.GotFocus(sender, e);
		}
		
		public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componDataFinal.Validate(cpoDataFinal.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoDataInicial_GotFocus(object sender, EventArgs e) {
			componDataInicial.GotFocus(sender, e);
		}
		
		public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componDataInicial.Validate(cpoDataInicial.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoFornecedor_GotFocus(object sender, EventArgs e) {
			componFornecedor.GotFocus(sender, e);
		}
		
		public void cpoFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componFornecedor.Validate(cpoFornecedor.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoMunicipio_GotFocus(object sender, EventArgs e) {
			componMunicipio.GotFocus(sender, e);
		}
		
		public void cpoMunicipio_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componMunicipio.Validate(cpoMunicipio.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoNomeFornecedor_GotFocus(object sender, EventArgs e) {
			componNomeFornecedor.GotFocus(sender, e);
		}
		
		public void cpoNomeFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componNomeFornecedor.Validate(cpoNomeFornecedor.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoObservacao_GotFocus(object sender, EventArgs e) {
			componObservacao.GotFocus(sender, e);
		}
		
		public void cpoObservacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componObservacao.Validate(cpoObservacao.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoOrdenarPorFornecedor_GotFocus(object sender, EventArgs e) {
			componOrdenarPorFornecedor.GotFocus(sender, e);
		}
		
		public void cpoOrdenarPorFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componOrdenarPorFornecedor.Validate(cpoOrdenarPorFornecedor.Checked);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoPlaca_GotFocus(object sender, EventArgs e) {
			componPlaca.GotFocus(sender, e);
		}
		
		public void cpoPlaca_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPlaca.Validate(cpoPlaca.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoProprioTerceiros_GotFocus(object sender, EventArgs e) {
			componProprioTerceiros.GotFocus(sender, e);
		}
		
		public void cpoProprioTerceiros_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componProprioTerceiros.Validate(cpoProprioTerceiros.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoSituacaoDescarga_GotFocus(object sender, EventArgs e) {
			componSituacaoDescarga.GotFocus(sender, e);
		}
		
		public void cpoSituacaoDescarga_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componSituacaoDescarga.Validate(cpoSituacaoDescarga.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoTipoVeiculo_GotFocus(object sender, EventArgs e) {
			componTipoVeiculo.GotFocus(sender, e);
		}
		
		public void cpoTipoVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTipoVeiculo.Validate(cpoTipoVeiculo.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoUF_GotFocus(object sender, EventArgs e) {
			componUF.GotFocus(sender, e);
		}
		
		public void cpoUF_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componUF.Validate(cpoUF.Text);
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void cpoVisao_GotFocus(object sender, EventArgs e) {
			componVisao.GotFocus(sender, e);
		}
		
		public void cpoVisao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componVisao.Validate(cpoVisao.Text);
				HabilitarOrdenacao();
			}
			catch {
				e.Cancel = true;
			}
		}
		
		public void brabevexObject_Fill(bool refreshing) {
			try {
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		
        #endregion Events Handler


        #region Initialization
	
		private void IniciarVisao() {

			BrabevexHashTable tabelaVisao = new BrabevexHashTable();
			tabelaVisao.Add("2", "Visão 2");
			tabelaVisao.Add("1", "Visão 1");
			Utilidades.MontarDropDownList(ref componVisao, tabelaVisao, "Visão 1");

			componVisao.Validate("Visão 1");

		}
		
		private void HabilitarOrdenacao() {

			if (componVisao.PKValue.Equals("1")) {
				Utilidades.HabilitarComponente(componOrdenarPorFornecedor, false);
				return;
			}

			if (componVisao.PKValue.Equals("2")) {
				Utilidades.HabilitarComponente(componOrdenarPorFornecedor, true);
				return;
			}

		}

		
	    #endregion Initialization
    }

}
