using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmChecklistVendaImobiliaria : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
    {
		
		//Controls
        private Panel cpoBrabevexRoot;
        private TextBox cpoProposta;
        private Label lblProposta;
        private Button btnProposta;
        private Label lblPropostaPF;
        private Label lblDataRegistro;
        private TextBox cpoDataRegistro;
        private Label lblHoraRegistro;
        private TextBox cpoHoraRegistro;
        private TabControl cpoTabsDados;
        private TabPage cpoTabCheckListVendas;
        private Label lblDataPrevisaoEntrega;
        private TextBox cpoDataPrevisaoEntrega;
        private Label lblCheckListProcessoVenda;
        private TextBox cpoCheckListProcessoVenda;
        private Button btnCheckListProcessoVenda;
        private Label lblCheckListProcessoVendaPF;
        private TabPage cpoTabRelato;
        private Label lblSumarioRelato;
        private TextBox cpoSumarioRelato;
        private Label lblInsercaoRelato;
        private TextBox cpoInsercaoRelato;
        private TabPage cpoTabEnvioContrato;
        private Label lblDataEnvioContratoBanco;
        private TextBox cpoDataEnvioContratoBanco;
        private Label lblNumeroProtocoloBanco;
        private TextBox cpoNumeroProtocoloBanco;
        private Label lblDataEnvioContratoCliente;
        private TextBox cpoDataEnvioContratoCliente;
        private Label lblNumeroARCliente;
        private TextBox cpoNumeroARCliente;
        private TabPage cpoTabRegistroContrato;
        private Label lblDataRegistroContratoCartor;
        private TextBox cpoDataRegistroContratoCartor;
        private Label lblResponsavelRegistroContrato;
        private TextBox cpoResponsavelRegistroContrato;
        private Button btnResponsavelRegistroContrato;
        private Label lblResponsavelRegistroContratoPF;
        private Label lblCartorio;
        private TextBox cpoCartorio;
        private Button btnCartorio;
        private Label lblCartorioPF;
        private Label lblDataAutorizacaoEnvio;
        private TextBox cpoDataAutorizacaoEnvio;
        private TabPage cpoTabCartorio;
        private Label lblDataEntradaCartorio;
        private TextBox cpoDataEntradaCartorio;
        private Label lblDataPrevistaEntregaCartorio;
        private TextBox cpoDataPrevistaEntregaCartorio;
        private Label lblNumeroProtocoloCartorio;
        private TextBox cpoNumeroProtocoloCartorio;
        private Label lblDataPagamentoTaxasCartorio;
        private TextBox cpoDataPagamentoTaxasCartorio;
        private Label lblValorTaxasCartorio;
        private TextBox cpoValorTaxasCartorio;
        private Label lblRelatoPendenciaCartorio;
        private TextBox cpoRelatoPendenciaCartorio;
        private TabPage cpoTabPrefeitura;
        private Label lblDataSolicitacaoGuiaITBI;
        private TextBox cpoDataSolicitacaoGuiaITBI;
        private Label lblDataRetornoPrefeitura;
        private TextBox cpoDataRetornoPrefeitura;
        private Label lblDataPagamentoGuiaITBI;
        private TextBox cpoDataPagamentoGuiaITBI;
        private Label lblValorGuiaITBI;
        private TextBox cpoValorGuiaITBI;
        private Label lblValorPreCalculoRegistro;
        private TextBox cpoValorPreCalculoRegistro;
        private TabPage cpoTabAssinaturaMinuta;
        private Label lblDataAssinatura;
        private TextBox cpoDataAssinatura;
        private Label lblRepresentanteAssinatura;
        private TextBox cpoRepresentanteAssinatura;
        private Button btnRepresentanteAssinatura;
        private Label lblRepresentanteAssinaturaPF;
        private CheckBox cpoDemandaMinima;
        private Label lblNumeroContratoBanco;
        private TextBox cpoNumeroContratoBanco;
        private Label lblDataEmissaoContratoBanco;
        private TextBox cpoDataEmissaoContratoBanco;
        private TabPage cpoTabAgendamentos;
        private LinkLabel lblAgendamentoMinuta;
        private ListView dgAgendamentoMinuta;
        private LinkLabel lblAssinaturaFormulario;
        private ListView dgAssinaturaFormulario;
        private TabPage cpoTabLiberacaoFinanceira;
        private Label lblDataConsultaFinanceira;
        private TextBox cpoDataConsultaFinanceira;
        private Label lblResponsavelConsultaFinanceira;
        private TextBox cpoResponsavelConsultaFinanceira;
        private Button btnResponsavelConsultaFinanceira;
        private Label lblResponsavelConsultaFinanceiraPF;
        private Label lblResultadoConsultaFinanceira;
        private ComboBox cpoResultadoConsultaFinanceira;
        private Label lblResponsavelLiberacaoAlcada;
        private TextBox cpoResponsavelLiberacaoAlcada;
        private Button btnResponsavelLiberacaoAlcada;
        private Label lblResponsavelLiberacaoAlcadaPF;
        private Label lblPassivelRenegociacao;
        private ComboBox cpoPassivelRenegociacao;
        private Label lblDataRenegociacao;
        private TextBox cpoDataRenegociacao;
        private Label lblResponsavelRenegociacao;
        private TextBox cpoResponsavelRenegociacao;
        private Button btnResponsavelRenegociacao;
        private Label lblResponsavelRenegociacaoPF;
        private CheckBox cpoContratoAditivado;
        private CheckBox cpoDistratar;
        private CheckBox cpoEncaminharNovaAnalise;
        private TabPage cpoTabCEHOp;
        private Label lblDataEnvioCEHOP;
        private TextBox cpoDataEnvioCEHOP;
        private Label lblDataLiberacaoCEHOP;
        private TextBox cpoDataLiberacaoCEHOP;
        private TabPage cpoTabPortalCEF;
        private Label lblDataRegistroPortalCEF;
        private TextBox cpoDataRegistroPortalCEF;
        private Label lblDataAnaliseDefinitiva;
        private TextBox cpoDataAnaliseDefinitiva;
        private Label lblResultadoAnaliseDefinitiva;
        private ComboBox cpoResultadoAnaliseDefinitiva;
        private Label lblResponsavelAnaliseDefinitiva;
        private TextBox cpoResponsavelAnaliseDefinitiva;
        private Button btnResponsavelAnaliseDefinitiva;
        private Label lblResponsavelAnaliseDefinitivaPF;
        private TabPage cpoTabAssinaturaFormulario;
        private Label lblDataAssinaturaFormulario;
        private TextBox cpoDataAssinaturaFormulario;
        private Label lblHoraAssinaturaFormulario;
        private TextBox cpoHoraAssinaturaFormulario;
        private TabPage cpoTabAnaliseFGTS;
        private CheckBox cpoUtilizaFGTS;
        private CheckBox cpoDocumentacaoDisponivelFGTS;
        private Label lblDataDebitoFGTS;
        private TextBox cpoDataDebitoFGTS;
        private Label lblDataRessarcimentosFGTS;
        private TextBox cpoDataRessarcimentosFGTS;
        private TabPage cpoTabConferenciaDocumentacao;
        private Label lblResponsavelConferencia;
        private TextBox cpoResponsavelConferencia;
        private Button btnResponsavelConferencia;
        private Label lblResponsavelConferenciaPF;
        private Label lblDataConferencia;
        private TextBox cpoDataConferencia;
        private Label lblDocumentacaoConferida;
        private TextBox cpoDocumentacaoConferida;

        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmChecklistVendaImobiliaria));
		this.components = new System.ComponentModel.Container();
		this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
		this.lblProposta = new System.Windows.Forms.Label();
		this.cpoProposta = new System.Windows.Forms.TextBox();
		this.btnProposta = new System.Windows.Forms.Button();
		this.lblPropostaPF = new System.Windows.Forms.Label();
		this.lblDataRegistro = new System.Windows.Forms.Label();
		this.cpoDataRegistro = new System.Windows.Forms.TextBox();
		this.lblHoraRegistro = new System.Windows.Forms.Label();
		this.cpoHoraRegistro = new System.Windows.Forms.TextBox();
		this.cpoTabsDados = new System.Windows.Forms.TabControl();
		this.cpoTabCheckListVendas = new System.Windows.Forms.TabPage();
		this.lblDataPrevisaoEntrega = new System.Windows.Forms.Label();
		this.cpoDataPrevisaoEntrega = new System.Windows.Forms.TextBox();
		this.lblCheckListProcessoVenda = new System.Windows.Forms.Label();
		this.cpoCheckListProcessoVenda = new System.Windows.Forms.TextBox();
		this.btnCheckListProcessoVenda = new System.Windows.Forms.Button();
		this.lblCheckListProcessoVendaPF = new System.Windows.Forms.Label();
		this.cpoTabRelato = new System.Windows.Forms.TabPage();
		this.lblSumarioRelato = new System.Windows.Forms.Label();
		this.cpoSumarioRelato = new System.Windows.Forms.TextBox();
		this.lblInsercaoRelato = new System.Windows.Forms.Label();
		this.cpoInsercaoRelato = new System.Windows.Forms.TextBox();
		this.cpoTabEnvioContrato = new System.Windows.Forms.TabPage();
		this.lblDataEnvioContratoBanco = new System.Windows.Forms.Label();
		this.cpoDataEnvioContratoBanco = new System.Windows.Forms.TextBox();
		this.lblNumeroProtocoloBanco = new System.Windows.Forms.Label();
		this.cpoNumeroProtocoloBanco = new System.Windows.Forms.TextBox();
		this.lblDataEnvioContratoCliente = new System.Windows.Forms.Label();
		this.cpoDataEnvioContratoCliente = new System.Windows.Forms.TextBox();
		this.lblNumeroARCliente = new System.Windows.Forms.Label();
		this.cpoNumeroARCliente = new System.Windows.Forms.TextBox();
		this.cpoTabRegistroContrato = new System.Windows.Forms.TabPage();
		this.lblDataRegistroContratoCartor = new System.Windows.Forms.Label();
		this.cpoDataRegistroContratoCartor = new System.Windows.Forms.TextBox();
		this.lblResponsavelRegistroContrato = new System.Windows.Forms.Label();
		this.cpoResponsavelRegistroContrato = new System.Windows.Forms.TextBox();
		this.btnResponsavelRegistroContrato = new System.Windows.Forms.Button();
		this.lblResponsavelRegistroContratoPF = new System.Windows.Forms.Label();
		this.lblCartorio = new System.Windows.Forms.Label();
		this.cpoCartorio = new System.Windows.Forms.TextBox();
		this.btnCartorio = new System.Windows.Forms.Button();
		this.lblCartorioPF = new System.Windows.Forms.Label();
		this.lblDataAutorizacaoEnvio = new System.Windows.Forms.Label();
		this.cpoDataAutorizacaoEnvio = new System.Windows.Forms.TextBox();
		this.cpoTabCartorio = new System.Windows.Forms.TabPage();
		this.lblDataEntradaCartorio = new System.Windows.Forms.Label();
		this.cpoDataEntradaCartorio = new System.Windows.Forms.TextBox();
		this.lblDataPrevistaEntregaCartorio = new System.Windows.Forms.Label();
		this.cpoDataPrevistaEntregaCartorio = new System.Windows.Forms.TextBox();
		this.lblNumeroProtocoloCartorio = new System.Windows.Forms.Label();
		this.cpoNumeroProtocoloCartorio = new System.Windows.Forms.TextBox();
		this.lblDataPagamentoTaxasCartorio = new System.Windows.Forms.Label();
		this.cpoDataPagamentoTaxasCartorio = new System.Windows.Forms.TextBox();
		this.lblValorTaxasCartorio = new System.Windows.Forms.Label();
		this.cpoValorTaxasCartorio = new System.Windows.Forms.TextBox();
		this.lblRelatoPendenciaCartorio = new System.Windows.Forms.Label();
		this.cpoRelatoPendenciaCartorio = new System.Windows.Forms.TextBox();
		this.cpoTabPrefeitura = new System.Windows.Forms.TabPage();
		this.lblDataSolicitacaoGuiaITBI = new System.Windows.Forms.Label();
		this.cpoDataSolicitacaoGuiaITBI = new System.Windows.Forms.TextBox();
		this.lblDataRetornoPrefeitura = new System.Windows.Forms.Label();
		this.cpoDataRetornoPrefeitura = new System.Windows.Forms.TextBox();
		this.lblDataPagamentoGuiaITBI = new System.Windows.Forms.Label();
		this.cpoDataPagamentoGuiaITBI = new System.Windows.Forms.TextBox();
		this.lblValorGuiaITBI = new System.Windows.Forms.Label();
		this.cpoValorGuiaITBI = new System.Windows.Forms.TextBox();
		this.lblValorPreCalculoRegistro = new System.Windows.Forms.Label();
		this.cpoValorPreCalculoRegistro = new System.Windows.Forms.TextBox();
		this.cpoTabAssinaturaMinuta = new System.Windows.Forms.TabPage();
		this.lblDataAssinatura = new System.Windows.Forms.Label();
		this.cpoDataAssinatura = new System.Windows.Forms.TextBox();
		this.lblRepresentanteAssinatura = new System.Windows.Forms.Label();
		this.cpoRepresentanteAssinatura = new System.Windows.Forms.TextBox();
		this.btnRepresentanteAssinatura = new System.Windows.Forms.Button();
		this.lblRepresentanteAssinaturaPF = new System.Windows.Forms.Label();
		this.cpoDemandaMinima = new System.Windows.Forms.CheckBox();
		this.lblNumeroContratoBanco = new System.Windows.Forms.Label();
		this.cpoNumeroContratoBanco = new System.Windows.Forms.TextBox();
		this.lblDataEmissaoContratoBanco = new System.Windows.Forms.Label();
		this.cpoDataEmissaoContratoBanco = new System.Windows.Forms.TextBox();
		this.cpoTabAgendamentos = new System.Windows.Forms.TabPage();
		this.lblAgendamentoMinuta = new System.Windows.Forms.LinkLabel();
		this.dgAgendamentoMinuta = new System.Windows.Forms.ListView();
		this.lblAssinaturaFormulario = new System.Windows.Forms.LinkLabel();
		this.dgAssinaturaFormulario = new System.Windows.Forms.ListView();
		this.cpoTabLiberacaoFinanceira = new System.Windows.Forms.TabPage();
		this.lblDataConsultaFinanceira = new System.Windows.Forms.Label();
		this.cpoDataConsultaFinanceira = new System.Windows.Forms.TextBox();
		this.lblResponsavelConsultaFinanceira = new System.Windows.Forms.Label();
		this.cpoResponsavelConsultaFinanceira = new System.Windows.Forms.TextBox();
		this.btnResponsavelConsultaFinanceira = new System.Windows.Forms.Button();
		this.lblResponsavelConsultaFinanceiraPF = new System.Windows.Forms.Label();
		this.lblResultadoConsultaFinanceira = new System.Windows.Forms.Label();
		this.cpoResultadoConsultaFinanceira = new System.Windows.Forms.ComboBox();
		this.lblResponsavelLiberacaoAlcada = new System.Windows.Forms.Label();
		this.cpoResponsavelLiberacaoAlcada = new System.Windows.Forms.TextBox();
		this.btnResponsavelLiberacaoAlcada = new System.Windows.Forms.Button();
		this.lblResponsavelLiberacaoAlcadaPF = new System.Windows.Forms.Label();
		this.lblPassivelRenegociacao = new System.Windows.Forms.Label();
		this.cpoPassivelRenegociacao = new System.Windows.Forms.ComboBox();
		this.lblDataRenegociacao = new System.Windows.Forms.Label();
		this.cpoDataRenegociacao = new System.Windows.Forms.TextBox();
		this.lblResponsavelRenegociacao = new System.Windows.Forms.Label();
		this.cpoResponsavelRenegociacao = new System.Windows.Forms.TextBox();
		this.btnResponsavelRenegociacao = new System.Windows.Forms.Button();
		this.lblResponsavelRenegociacaoPF = new System.Windows.Forms.Label();
		this.cpoContratoAditivado = new System.Windows.Forms.CheckBox();
		this.cpoDistratar = new System.Windows.Forms.CheckBox();
		this.cpoEncaminharNovaAnalise = new System.Windows.Forms.CheckBox();
		this.cpoTabCEHOp = new System.Windows.Forms.TabPage();
		this.lblDataEnvioCEHOP = new System.Windows.Forms.Label();
		this.cpoDataEnvioCEHOP = new System.Windows.Forms.TextBox();
		this.lblDataLiberacaoCEHOP = new System.Windows.Forms.Label();
		this.cpoDataLiberacaoCEHOP = new System.Windows.Forms.TextBox();
		this.cpoTabPortalCEF = new System.Windows.Forms.TabPage();
		this.lblDataRegistroPortalCEF = new System.Windows.Forms.Label();
		this.cpoDataRegistroPortalCEF = new System.Windows.Forms.TextBox();
		this.lblDataAnaliseDefinitiva = new System.Windows.Forms.Label();
		this.cpoDataAnaliseDefinitiva = new System.Windows.Forms.TextBox();
		this.lblResultadoAnaliseDefinitiva = new System.Windows.Forms.Label();
		this.cpoResultadoAnaliseDefinitiva = new System.Windows.Forms.ComboBox();
		this.lblResponsavelAnaliseDefinitiva = new System.Windows.Forms.Label();
		this.cpoResponsavelAnaliseDefinitiva = new System.Windows.Forms.TextBox();
		this.btnResponsavelAnaliseDefinitiva = new System.Windows.Forms.Button();
		this.lblResponsavelAnaliseDefinitivaPF = new System.Windows.Forms.Label();
		this.cpoTabAssinaturaFormulario = new System.Windows.Forms.TabPage();
		this.lblDataAssinaturaFormulario = new System.Windows.Forms.Label();
		this.cpoDataAssinaturaFormulario = new System.Windows.Forms.TextBox();
		this.lblHoraAssinaturaFormulario = new System.Windows.Forms.Label();
		this.cpoHoraAssinaturaFormulario = new System.Windows.Forms.TextBox();
		this.cpoTabAnaliseFGTS = new System.Windows.Forms.TabPage();
		this.cpoUtilizaFGTS = new System.Windows.Forms.CheckBox();
		this.cpoDocumentacaoDisponivelFGTS = new System.Windows.Forms.CheckBox();
		this.lblDataDebitoFGTS = new System.Windows.Forms.Label();
		this.cpoDataDebitoFGTS = new System.Windows.Forms.TextBox();
		this.lblDataRessarcimentosFGTS = new System.Windows.Forms.Label();
		this.cpoDataRessarcimentosFGTS = new System.Windows.Forms.TextBox();
		this.cpoTabConferenciaDocumentacao = new System.Windows.Forms.TabPage();
		this.lblResponsavelConferencia = new System.Windows.Forms.Label();
		this.cpoResponsavelConferencia = new System.Windows.Forms.TextBox();
		this.btnResponsavelConferencia = new System.Windows.Forms.Button();
		this.lblResponsavelConferenciaPF = new System.Windows.Forms.Label();
		this.lblDataConferencia = new System.Windows.Forms.Label();
		this.cpoDataConferencia = new System.Windows.Forms.TextBox();
		this.lblDocumentacaoConferida = new System.Windows.Forms.Label();
		this.cpoDocumentacaoConferida = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name="cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoBrabevexRoot.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location=new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size=new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex=1;
			this.cpoBrabevexRoot.BorderStyle=System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop=false;
			// 
			// lblProposta
			// 
			this.lblProposta.Name="lblProposta";
			this.lblProposta.Text="Contrato";
			this.lblProposta.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProposta.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProposta.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblProposta.Location=new System.Drawing.Point(10, 10);
			this.lblProposta.Size=new System.Drawing.Size(61, 17);
			this.lblProposta.TabIndex=2;
			this.lblProposta.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProposta.TabStop=false;
			// 
			// cpoProposta
			// 
			this.cpoProposta.Name="cpoProposta";
			this.cpoProposta.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoProposta.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoProposta.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoProposta.Location=new System.Drawing.Point(10, 27);
			this.cpoProposta.Size=new System.Drawing.Size(151, 21);
			this.cpoProposta.TabIndex=3;
			this.cpoProposta.MaxLength=20;
			this.cpoProposta.Multiline=false;
			this.cpoProposta.WordWrap=false;
			this.cpoProposta.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoProposta, "Proposta feita no funil de venda.");
			this.cpoProposta.TabStop=true;
			// 
			// btnProposta
			// 
			this.btnProposta.Name="btnProposta";
			this.btnProposta.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnProposta.BackColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProposta.ForeColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProposta.Location=new System.Drawing.Point(161, 27);
			this.btnProposta.Size=new System.Drawing.Size(21, 21);
			this.btnProposta.TabIndex=4;
			this.btnProposta.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnProposta.ImageList=Thread.Presentation.ImageList;
			this.btnProposta.ImageIndex=12;
			this.btnProposta.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnProposta.BackColor=System.Drawing.Color.Transparent;
			this.btnProposta.TabStop=false;
			this.btnProposta.Tag="Proposta";
			// 
			// lblPropostaPF
			// 
			this.lblPropostaPF.Name="lblPropostaPF";
			this.lblPropostaPF.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPropostaPF.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPropostaPF.ForeColor=System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblPropostaPF.Location=new System.Drawing.Point(182, 27);
			this.lblPropostaPF.Size=new System.Drawing.Size(220, 21);
			this.lblPropostaPF.TabIndex=5;
			this.lblPropostaPF.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPropostaPF.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPropostaPF.TabStop=false;
			// 
			// lblDataRegistro
			// 
			this.lblDataRegistro.Name="lblDataRegistro";
			this.lblDataRegistro.Text="Data Registro";
			this.lblDataRegistro.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRegistro.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRegistro.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataRegistro.Location=new System.Drawing.Point(10, 53);
			this.lblDataRegistro.Size=new System.Drawing.Size(87, 17);
			this.lblDataRegistro.TabIndex=6;
			this.lblDataRegistro.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataRegistro.TabStop=false;
			// 
			// cpoDataRegistro
			// 
			this.cpoDataRegistro.Name="cpoDataRegistro";
			this.cpoDataRegistro.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataRegistro.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRegistro.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRegistro.Location=new System.Drawing.Point(10, 70);
			this.cpoDataRegistro.Size=new System.Drawing.Size(110, 21);
			this.cpoDataRegistro.TabIndex=7;
			this.cpoDataRegistro.MaxLength=10;
			this.cpoDataRegistro.Multiline=false;
			this.cpoDataRegistro.WordWrap=false;
			this.cpoDataRegistro.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataRegistro, "Data Registro");
			this.cpoDataRegistro.TabStop=true;
			// 
			// lblHoraRegistro
			// 
			this.lblHoraRegistro.Name="lblHoraRegistro";
			this.lblHoraRegistro.Text="Hora de Registro";
			this.lblHoraRegistro.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHoraRegistro.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblHoraRegistro.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblHoraRegistro.Location=new System.Drawing.Point(127, 53);
			this.lblHoraRegistro.Size=new System.Drawing.Size(103, 17);
			this.lblHoraRegistro.TabIndex=8;
			this.lblHoraRegistro.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraRegistro.TabStop=false;
			// 
			// cpoHoraRegistro
			// 
			this.cpoHoraRegistro.Name="cpoHoraRegistro";
			this.cpoHoraRegistro.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHoraRegistro.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoHoraRegistro.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoHoraRegistro.Location=new System.Drawing.Point(127, 70);
			this.cpoHoraRegistro.Size=new System.Drawing.Size(110, 21);
			this.cpoHoraRegistro.TabIndex=9;
			this.cpoHoraRegistro.MaxLength=8;
			this.cpoHoraRegistro.Multiline=false;
			this.cpoHoraRegistro.WordWrap=false;
			this.cpoHoraRegistro.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoHoraRegistro, "Hora de Registro");
			this.cpoHoraRegistro.TabStop=true;
			// 
			// cpoTabsDados
			// 
			this.cpoTabsDados.Name="cpoTabsDados";
			this.cpoTabsDados.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabsDados.BackColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabsDados.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabsDados.Location=new System.Drawing.Point(10, 96);
			this.cpoTabsDados.Size=new System.Drawing.Size(773, 422);
			this.cpoTabsDados.TabIndex=10;
			this.cpoTabsDados.SelectedIndex=0;
			this.cpoTabsDados.TabStop=true;
			// 
			// cpoTabCheckListVendas
			// 
			this.cpoTabCheckListVendas.Name="cpoTabCheckListVendas";
			this.cpoTabCheckListVendas.Text="Check-List de Vendas";
			this.cpoTabCheckListVendas.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabCheckListVendas.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabCheckListVendas.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabCheckListVendas.Location=new System.Drawing.Point(0, 0);
			this.cpoTabCheckListVendas.Size=new System.Drawing.Size(765, 393);
			this.cpoTabCheckListVendas.TabIndex=11;
			this.cpoTabCheckListVendas.TabStop=true;
			this.cpoTabCheckListVendas.Tag="";
			// 
			// lblDataPrevisaoEntrega
			// 
			this.lblDataPrevisaoEntrega.Name="lblDataPrevisaoEntrega";
			this.lblDataPrevisaoEntrega.Text="Data de Previsão de Entrega do Empreendimento";
			this.lblDataPrevisaoEntrega.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataPrevisaoEntrega.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataPrevisaoEntrega.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataPrevisaoEntrega.Location=new System.Drawing.Point(10, 10);
			this.lblDataPrevisaoEntrega.Size=new System.Drawing.Size(263, 17);
			this.lblDataPrevisaoEntrega.TabIndex=12;
			this.lblDataPrevisaoEntrega.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPrevisaoEntrega.TabStop=false;
			// 
			// cpoDataPrevisaoEntrega
			// 
			this.cpoDataPrevisaoEntrega.Name="cpoDataPrevisaoEntrega";
			this.cpoDataPrevisaoEntrega.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataPrevisaoEntrega.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataPrevisaoEntrega.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataPrevisaoEntrega.Location=new System.Drawing.Point(10, 27);
			this.cpoDataPrevisaoEntrega.Size=new System.Drawing.Size(110, 21);
			this.cpoDataPrevisaoEntrega.TabIndex=13;
			this.cpoDataPrevisaoEntrega.MaxLength=10;
			this.cpoDataPrevisaoEntrega.Multiline=false;
			this.cpoDataPrevisaoEntrega.WordWrap=false;
			this.cpoDataPrevisaoEntrega.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataPrevisaoEntrega, "Data de Previsão de Entrega do Empreendimento");
			this.cpoDataPrevisaoEntrega.TabStop=true;
			// 
			// lblCheckListProcessoVenda
			// 
			this.lblCheckListProcessoVenda.Name="lblCheckListProcessoVenda";
			this.lblCheckListProcessoVenda.Text="Check-List de Venda";
			this.lblCheckListProcessoVenda.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCheckListProcessoVenda.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCheckListProcessoVenda.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCheckListProcessoVenda.Location=new System.Drawing.Point(10, 53);
			this.lblCheckListProcessoVenda.Size=new System.Drawing.Size(120, 17);
			this.lblCheckListProcessoVenda.TabIndex=14;
			this.lblCheckListProcessoVenda.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCheckListProcessoVenda.TabStop=false;
			// 
			// cpoCheckListProcessoVenda
			// 
			this.cpoCheckListProcessoVenda.Name="cpoCheckListProcessoVenda";
			this.cpoCheckListProcessoVenda.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCheckListProcessoVenda.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCheckListProcessoVenda.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCheckListProcessoVenda.Location=new System.Drawing.Point(10, 70);
			this.cpoCheckListProcessoVenda.Size=new System.Drawing.Size(76, 21);
			this.cpoCheckListProcessoVenda.TabIndex=15;
			this.cpoCheckListProcessoVenda.MaxLength=9;
			this.cpoCheckListProcessoVenda.Multiline=false;
			this.cpoCheckListProcessoVenda.WordWrap=false;
			this.cpoCheckListProcessoVenda.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(cpoCheckListProcessoVenda, "Check-list para avaliar o processo de venda.");
			this.cpoCheckListProcessoVenda.TabStop=true;
			// 
			// btnCheckListProcessoVenda
			// 
			this.btnCheckListProcessoVenda.Name="btnCheckListProcessoVenda";
			this.btnCheckListProcessoVenda.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCheckListProcessoVenda.BackColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCheckListProcessoVenda.ForeColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCheckListProcessoVenda.Location=new System.Drawing.Point(86, 70);
			this.btnCheckListProcessoVenda.Size=new System.Drawing.Size(21, 21);
			this.btnCheckListProcessoVenda.TabIndex=16;
			this.btnCheckListProcessoVenda.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnCheckListProcessoVenda.ImageList=Thread.Presentation.ImageList;
			this.btnCheckListProcessoVenda.ImageIndex=12;
			this.btnCheckListProcessoVenda.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnCheckListProcessoVenda.BackColor=System.Drawing.Color.Transparent;
			this.btnCheckListProcessoVenda.TabStop=false;
			this.btnCheckListProcessoVenda.Tag="CheckListProcessoVenda";
			// 
			// lblCheckListProcessoVendaPF
			// 
			this.lblCheckListProcessoVendaPF.Name="lblCheckListProcessoVendaPF";
			this.lblCheckListProcessoVendaPF.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCheckListProcessoVendaPF.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCheckListProcessoVendaPF.ForeColor=System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCheckListProcessoVendaPF.Location=new System.Drawing.Point(107, 70);
			this.lblCheckListProcessoVendaPF.Size=new System.Drawing.Size(76, 21);
			this.lblCheckListProcessoVendaPF.TabIndex=17;
			this.lblCheckListProcessoVendaPF.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCheckListProcessoVendaPF.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCheckListProcessoVendaPF.TabStop=false;
			this.cpoTabCheckListVendas.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblDataPrevisaoEntrega,
			this.cpoDataPrevisaoEntrega,
			this.lblCheckListProcessoVenda,
			this.cpoCheckListProcessoVenda,
			this.btnCheckListProcessoVenda,
			this.lblCheckListProcessoVendaPF});
			// 
			// cpoTabRelato
			// 
			this.cpoTabRelato.Name="cpoTabRelato";
			this.cpoTabRelato.Text="Relato";
			this.cpoTabRelato.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabRelato.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabRelato.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabRelato.Location=new System.Drawing.Point(0, 0);
			this.cpoTabRelato.Size=new System.Drawing.Size(765, 393);
			this.cpoTabRelato.TabIndex=18;
			this.cpoTabRelato.TabStop=true;
			this.cpoTabRelato.Tag="";
			// 
			// lblSumarioRelato
			// 
			this.lblSumarioRelato.Name="lblSumarioRelato";
			this.lblSumarioRelato.Text="Relato";
			this.lblSumarioRelato.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSumarioRelato.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSumarioRelato.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSumarioRelato.Location=new System.Drawing.Point(10, 10);
			this.lblSumarioRelato.Size=new System.Drawing.Size(49, 17);
			this.lblSumarioRelato.TabIndex=19;
			this.lblSumarioRelato.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSumarioRelato.TabStop=false;
			// 
			// cpoSumarioRelato
			// 
			this.cpoSumarioRelato.Name="cpoSumarioRelato";
			this.cpoSumarioRelato.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSumarioRelato.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSumarioRelato.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSumarioRelato.Location=new System.Drawing.Point(10, 27);
			this.cpoSumarioRelato.Size=new System.Drawing.Size(745, 208);
			this.cpoSumarioRelato.TabIndex=20;
			this.cpoSumarioRelato.MaxLength=0;
			this.cpoSumarioRelato.Multiline=true;
			this.cpoSumarioRelato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoSumarioRelato.WordWrap=true;
			this.cpoSumarioRelato.AcceptsReturn=true;
			this.cpoSumarioRelato.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoSumarioRelato, "Relato");
			this.cpoSumarioRelato.TabStop=true;
			// 
			// lblInsercaoRelato
			// 
			this.lblInsercaoRelato.Name="lblInsercaoRelato";
			this.lblInsercaoRelato.Text="Inserção Relato";
			this.lblInsercaoRelato.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInsercaoRelato.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblInsercaoRelato.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblInsercaoRelato.Location=new System.Drawing.Point(10, 240);
			this.lblInsercaoRelato.Size=new System.Drawing.Size(98, 17);
			this.lblInsercaoRelato.TabIndex=21;
			this.lblInsercaoRelato.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblInsercaoRelato.TabStop=false;
			// 
			// cpoInsercaoRelato
			// 
			this.cpoInsercaoRelato.Name="cpoInsercaoRelato";
			this.cpoInsercaoRelato.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoInsercaoRelato.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoInsercaoRelato.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoInsercaoRelato.Location=new System.Drawing.Point(10, 257);
			this.cpoInsercaoRelato.Size=new System.Drawing.Size(745, 69);
			this.cpoInsercaoRelato.TabIndex=22;
			this.cpoInsercaoRelato.MaxLength=0;
			this.cpoInsercaoRelato.Multiline=true;
			this.cpoInsercaoRelato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoInsercaoRelato.WordWrap=true;
			this.cpoInsercaoRelato.AcceptsReturn=true;
			this.cpoInsercaoRelato.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoInsercaoRelato, "Inserção Relato");
			this.cpoInsercaoRelato.TabStop=true;
			this.cpoTabRelato.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblSumarioRelato,
			this.cpoSumarioRelato,
			this.lblInsercaoRelato,
			this.cpoInsercaoRelato});
			// 
			// cpoTabEnvioContrato
			// 
			this.cpoTabEnvioContrato.Name="cpoTabEnvioContrato";
			this.cpoTabEnvioContrato.Text="Envio Contrato";
			this.cpoTabEnvioContrato.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabEnvioContrato.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabEnvioContrato.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabEnvioContrato.Location=new System.Drawing.Point(0, 0);
			this.cpoTabEnvioContrato.Size=new System.Drawing.Size(765, 393);
			this.cpoTabEnvioContrato.TabIndex=23;
			this.cpoTabEnvioContrato.TabStop=true;
			this.cpoTabEnvioContrato.Tag="";
			// 
			// lblDataEnvioContratoBanco
			// 
			this.lblDataEnvioContratoBanco.Name="lblDataEnvioContratoBanco";
			this.lblDataEnvioContratoBanco.Text="Data Envio CEF";
			this.lblDataEnvioContratoBanco.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataEnvioContratoBanco.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataEnvioContratoBanco.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataEnvioContratoBanco.Location=new System.Drawing.Point(10, 10);
			this.lblDataEnvioContratoBanco.Size=new System.Drawing.Size(96, 17);
			this.lblDataEnvioContratoBanco.TabIndex=24;
			this.lblDataEnvioContratoBanco.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataEnvioContratoBanco.TabStop=false;
			// 
			// cpoDataEnvioContratoBanco
			// 
			this.cpoDataEnvioContratoBanco.Name="cpoDataEnvioContratoBanco";
			this.cpoDataEnvioContratoBanco.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataEnvioContratoBanco.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataEnvioContratoBanco.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataEnvioContratoBanco.Location=new System.Drawing.Point(10, 27);
			this.cpoDataEnvioContratoBanco.Size=new System.Drawing.Size(110, 21);
			this.cpoDataEnvioContratoBanco.TabIndex=25;
			this.cpoDataEnvioContratoBanco.MaxLength=10;
			this.cpoDataEnvioContratoBanco.Multiline=false;
			this.cpoDataEnvioContratoBanco.WordWrap=false;
			this.cpoDataEnvioContratoBanco.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataEnvioContratoBanco, "Data de envio do contrato ao banco?, durante o processo de obtenção de crédito imob" +
        "iliário junto ao banco.");
			this.cpoDataEnvioContratoBanco.TabStop=true;
			// 
			// lblNumeroProtocoloBanco
			// 
			this.lblNumeroProtocoloBanco.Name="lblNumeroProtocoloBanco";
			this.lblNumeroProtocoloBanco.Text="Número Protocolo CEF";
			this.lblNumeroProtocoloBanco.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroProtocoloBanco.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroProtocoloBanco.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumeroProtocoloBanco.Location=new System.Drawing.Point(10, 53);
			this.lblNumeroProtocoloBanco.Size=new System.Drawing.Size(131, 17);
			this.lblNumeroProtocoloBanco.TabIndex=26;
			this.lblNumeroProtocoloBanco.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroProtocoloBanco.TabStop=false;
			// 
			// cpoNumeroProtocoloBanco
			// 
			this.cpoNumeroProtocoloBanco.Name="cpoNumeroProtocoloBanco";
			this.cpoNumeroProtocoloBanco.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroProtocoloBanco.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroProtocoloBanco.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroProtocoloBanco.Location=new System.Drawing.Point(10, 70);
			this.cpoNumeroProtocoloBanco.Size=new System.Drawing.Size(234, 21);
			this.cpoNumeroProtocoloBanco.TabIndex=27;
			this.cpoNumeroProtocoloBanco.MaxLength=32;
			this.cpoNumeroProtocoloBanco.Multiline=false;
			this.cpoNumeroProtocoloBanco.WordWrap=false;
			this.cpoNumeroProtocoloBanco.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoNumeroProtocoloBanco, "Número protocolo CEF.");
			this.cpoNumeroProtocoloBanco.TabStop=true;
			// 
			// lblDataEnvioContratoCliente
			// 
			this.lblDataEnvioContratoCliente.Name="lblDataEnvioContratoCliente";
			this.lblDataEnvioContratoCliente.Text="Data Envio Cliente";
			this.lblDataEnvioContratoCliente.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataEnvioContratoCliente.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataEnvioContratoCliente.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataEnvioContratoCliente.Location=new System.Drawing.Point(10, 96);
			this.lblDataEnvioContratoCliente.Size=new System.Drawing.Size(112, 17);
			this.lblDataEnvioContratoCliente.TabIndex=28;
			this.lblDataEnvioContratoCliente.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataEnvioContratoCliente.TabStop=false;
			// 
			// cpoDataEnvioContratoCliente
			// 
			this.cpoDataEnvioContratoCliente.Name="cpoDataEnvioContratoCliente";
			this.cpoDataEnvioContratoCliente.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataEnvioContratoCliente.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataEnvioContratoCliente.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataEnvioContratoCliente.Location=new System.Drawing.Point(10, 113);
			this.cpoDataEnvioContratoCliente.Size=new System.Drawing.Size(110, 21);
			this.cpoDataEnvioContratoCliente.TabIndex=29;
			this.cpoDataEnvioContratoCliente.MaxLength=10;
			this.cpoDataEnvioContratoCliente.Multiline=false;
			this.cpoDataEnvioContratoCliente.WordWrap=false;
			this.cpoDataEnvioContratoCliente.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataEnvioContratoCliente, "Data de envio de contrato ao cliente.");
			this.cpoDataEnvioContratoCliente.TabStop=true;
			// 
			// lblNumeroARCliente
			// 
			this.lblNumeroARCliente.Name="lblNumeroARCliente";
			this.lblNumeroARCliente.Text="NúmeroARCliente";
			this.lblNumeroARCliente.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroARCliente.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroARCliente.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumeroARCliente.Location=new System.Drawing.Point(10, 139);
			this.lblNumeroARCliente.Size=new System.Drawing.Size(108, 17);
			this.lblNumeroARCliente.TabIndex=30;
			this.lblNumeroARCliente.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroARCliente.TabStop=false;
			// 
			// cpoNumeroARCliente
			// 
			this.cpoNumeroARCliente.Name="cpoNumeroARCliente";
			this.cpoNumeroARCliente.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroARCliente.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroARCliente.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroARCliente.Location=new System.Drawing.Point(10, 156);
			this.cpoNumeroARCliente.Size=new System.Drawing.Size(234, 21);
			this.cpoNumeroARCliente.TabIndex=31;
			this.cpoNumeroARCliente.MaxLength=32;
			this.cpoNumeroARCliente.Multiline=false;
			this.cpoNumeroARCliente.WordWrap=false;
			this.cpoNumeroARCliente.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoNumeroARCliente, "Número AR cliente.");
			this.cpoNumeroARCliente.TabStop=true;
			this.cpoTabEnvioContrato.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblDataEnvioContratoBanco,
			this.cpoDataEnvioContratoBanco,
			this.lblNumeroProtocoloBanco,
			this.cpoNumeroProtocoloBanco,
			this.lblDataEnvioContratoCliente,
			this.cpoDataEnvioContratoCliente,
			this.lblNumeroARCliente,
			this.cpoNumeroARCliente});
			// 
			// cpoTabRegistroContrato
			// 
			this.cpoTabRegistroContrato.Name="cpoTabRegistroContrato";
			this.cpoTabRegistroContrato.Text="Registro Contrato CEF";
			this.cpoTabRegistroContrato.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabRegistroContrato.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabRegistroContrato.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabRegistroContrato.Location=new System.Drawing.Point(0, 0);
			this.cpoTabRegistroContrato.Size=new System.Drawing.Size(765, 393);
			this.cpoTabRegistroContrato.TabIndex=32;
			this.cpoTabRegistroContrato.TabStop=true;
			this.cpoTabRegistroContrato.Tag="";
			// 
			// lblDataRegistroContratoCartor
			// 
			this.lblDataRegistroContratoCartor.Name="lblDataRegistroContratoCartor";
			this.lblDataRegistroContratoCartor.Text="Data Registro Cartório";
			this.lblDataRegistroContratoCartor.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRegistroContratoCartor.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRegistroContratoCartor.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataRegistroContratoCartor.Location=new System.Drawing.Point(10, 10);
			this.lblDataRegistroContratoCartor.Size=new System.Drawing.Size(133, 17);
			this.lblDataRegistroContratoCartor.TabIndex=33;
			this.lblDataRegistroContratoCartor.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataRegistroContratoCartor.TabStop=false;
			// 
			// cpoDataRegistroContratoCartor
			// 
			this.cpoDataRegistroContratoCartor.Name="cpoDataRegistroContratoCartor";
			this.cpoDataRegistroContratoCartor.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataRegistroContratoCartor.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRegistroContratoCartor.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRegistroContratoCartor.Location=new System.Drawing.Point(10, 27);
			this.cpoDataRegistroContratoCartor.Size=new System.Drawing.Size(110, 21);
			this.cpoDataRegistroContratoCartor.TabIndex=34;
			this.cpoDataRegistroContratoCartor.MaxLength=10;
			this.cpoDataRegistroContratoCartor.Multiline=false;
			this.cpoDataRegistroContratoCartor.WordWrap=false;
			this.cpoDataRegistroContratoCartor.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataRegistroContratoCartor, "Data de registro de contrato com o banco no cartório.");
			this.cpoDataRegistroContratoCartor.TabStop=true;
			// 
			// lblResponsavelRegistroContrato
			// 
			this.lblResponsavelRegistroContrato.Name="lblResponsavelRegistroContrato";
			this.lblResponsavelRegistroContrato.Text="Responsável Registro";
			this.lblResponsavelRegistroContrato.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelRegistroContrato.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelRegistroContrato.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblResponsavelRegistroContrato.Location=new System.Drawing.Point(10, 53);
			this.lblResponsavelRegistroContrato.Size=new System.Drawing.Size(125, 17);
			this.lblResponsavelRegistroContrato.TabIndex=35;
			this.lblResponsavelRegistroContrato.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelRegistroContrato.TabStop=false;
			// 
			// cpoResponsavelRegistroContrato
			// 
			this.cpoResponsavelRegistroContrato.Name="cpoResponsavelRegistroContrato";
			this.cpoResponsavelRegistroContrato.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResponsavelRegistroContrato.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResponsavelRegistroContrato.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResponsavelRegistroContrato.Location=new System.Drawing.Point(10, 70);
			this.cpoResponsavelRegistroContrato.Size=new System.Drawing.Size(117, 21);
			this.cpoResponsavelRegistroContrato.TabIndex=36;
			this.cpoResponsavelRegistroContrato.MaxLength=15;
			this.cpoResponsavelRegistroContrato.Multiline=false;
			this.cpoResponsavelRegistroContrato.WordWrap=false;
			this.cpoResponsavelRegistroContrato.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoResponsavelRegistroContrato, "Responsável pelo registro de contrato com o banco no cartório.");
			this.cpoResponsavelRegistroContrato.TabStop=true;
			// 
			// btnResponsavelRegistroContrato
			// 
			this.btnResponsavelRegistroContrato.Name="btnResponsavelRegistroContrato";
			this.btnResponsavelRegistroContrato.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnResponsavelRegistroContrato.BackColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelRegistroContrato.ForeColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelRegistroContrato.Location=new System.Drawing.Point(127, 70);
			this.btnResponsavelRegistroContrato.Size=new System.Drawing.Size(21, 21);
			this.btnResponsavelRegistroContrato.TabIndex=37;
			this.btnResponsavelRegistroContrato.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelRegistroContrato.ImageList=Thread.Presentation.ImageList;
			this.btnResponsavelRegistroContrato.ImageIndex=12;
			this.btnResponsavelRegistroContrato.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelRegistroContrato.BackColor=System.Drawing.Color.Transparent;
			this.btnResponsavelRegistroContrato.TabStop=false;
			this.btnResponsavelRegistroContrato.Tag="ResponsavelRegistroContrato";
			// 
			// lblResponsavelRegistroContratoPF
			// 
			this.lblResponsavelRegistroContratoPF.Name="lblResponsavelRegistroContratoPF";
			this.lblResponsavelRegistroContratoPF.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelRegistroContratoPF.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelRegistroContratoPF.ForeColor=System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblResponsavelRegistroContratoPF.Location=new System.Drawing.Point(148, 70);
			this.lblResponsavelRegistroContratoPF.Size=new System.Drawing.Size(255, 21);
			this.lblResponsavelRegistroContratoPF.TabIndex=38;
			this.lblResponsavelRegistroContratoPF.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelRegistroContratoPF.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelRegistroContratoPF.TabStop=false;
			// 
			// lblCartorio
			// 
			this.lblCartorio.Name="lblCartorio";
			this.lblCartorio.Text="Cartório";
			this.lblCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCartorio.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCartorio.Location=new System.Drawing.Point(10, 96);
			this.lblCartorio.Size=new System.Drawing.Size(60, 17);
			this.lblCartorio.TabIndex=39;
			this.lblCartorio.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCartorio.TabStop=false;
			// 
			// cpoCartorio
			// 
			this.cpoCartorio.Name="cpoCartorio";
			this.cpoCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCartorio.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCartorio.Location=new System.Drawing.Point(10, 113);
			this.cpoCartorio.Size=new System.Drawing.Size(131, 21);
			this.cpoCartorio.TabIndex=40;
			this.cpoCartorio.MaxLength=17;
			this.cpoCartorio.Multiline=false;
			this.cpoCartorio.WordWrap=false;
			this.cpoCartorio.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoCartorio, "Cartório.");
			this.cpoCartorio.TabStop=true;
			// 
			// btnCartorio
			// 
			this.btnCartorio.Name="btnCartorio";
			this.btnCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCartorio.BackColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCartorio.ForeColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCartorio.Location=new System.Drawing.Point(141, 113);
			this.btnCartorio.Size=new System.Drawing.Size(21, 21);
			this.btnCartorio.TabIndex=41;
			this.btnCartorio.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnCartorio.ImageList=Thread.Presentation.ImageList;
			this.btnCartorio.ImageIndex=12;
			this.btnCartorio.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnCartorio.BackColor=System.Drawing.Color.Transparent;
			this.btnCartorio.TabStop=false;
			this.btnCartorio.Tag="Cartorio";
			// 
			// lblCartorioPF
			// 
			this.lblCartorioPF.Name="lblCartorioPF";
			this.lblCartorioPF.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCartorioPF.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCartorioPF.ForeColor=System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCartorioPF.Location=new System.Drawing.Point(162, 113);
			this.lblCartorioPF.Size=new System.Drawing.Size(358, 21);
			this.lblCartorioPF.TabIndex=42;
			this.lblCartorioPF.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCartorioPF.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCartorioPF.TabStop=false;
			// 
			// lblDataAutorizacaoEnvio
			// 
			this.lblDataAutorizacaoEnvio.Name="lblDataAutorizacaoEnvio";
			this.lblDataAutorizacaoEnvio.Text="Data de Autorização de Envio";
			this.lblDataAutorizacaoEnvio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataAutorizacaoEnvio.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataAutorizacaoEnvio.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataAutorizacaoEnvio.Location=new System.Drawing.Point(10, 139);
			this.lblDataAutorizacaoEnvio.Size=new System.Drawing.Size(169, 17);
			this.lblDataAutorizacaoEnvio.TabIndex=43;
			this.lblDataAutorizacaoEnvio.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataAutorizacaoEnvio.TabStop=false;
			// 
			// cpoDataAutorizacaoEnvio
			// 
			this.cpoDataAutorizacaoEnvio.Name="cpoDataAutorizacaoEnvio";
			this.cpoDataAutorizacaoEnvio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataAutorizacaoEnvio.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataAutorizacaoEnvio.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataAutorizacaoEnvio.Location=new System.Drawing.Point(10, 156);
			this.cpoDataAutorizacaoEnvio.Size=new System.Drawing.Size(110, 21);
			this.cpoDataAutorizacaoEnvio.TabIndex=44;
			this.cpoDataAutorizacaoEnvio.MaxLength=10;
			this.cpoDataAutorizacaoEnvio.Multiline=false;
			this.cpoDataAutorizacaoEnvio.WordWrap=false;
			this.cpoDataAutorizacaoEnvio.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataAutorizacaoEnvio, "Data de autorização de envio, informada pelo financeiro.");
			this.cpoDataAutorizacaoEnvio.TabStop=true;
			this.cpoTabRegistroContrato.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblDataRegistroContratoCartor,
			this.cpoDataRegistroContratoCartor,
			this.lblResponsavelRegistroContrato,
			this.cpoResponsavelRegistroContrato,
			this.btnResponsavelRegistroContrato,
			this.lblResponsavelRegistroContratoPF,
			this.lblCartorio,
			this.cpoCartorio,
			this.btnCartorio,
			this.lblCartorioPF,
			this.lblDataAutorizacaoEnvio,
			this.cpoDataAutorizacaoEnvio});
			// 
			// cpoTabCartorio
			// 
			this.cpoTabCartorio.Name="cpoTabCartorio";
			this.cpoTabCartorio.Text="Cartório";
			this.cpoTabCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabCartorio.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabCartorio.Location=new System.Drawing.Point(0, 0);
			this.cpoTabCartorio.Size=new System.Drawing.Size(765, 393);
			this.cpoTabCartorio.TabIndex=45;
			this.cpoTabCartorio.TabStop=true;
			this.cpoTabCartorio.Tag="";
			// 
			// lblDataEntradaCartorio
			// 
			this.lblDataEntradaCartorio.Name="lblDataEntradaCartorio";
			this.lblDataEntradaCartorio.Text="Data Entrada Cartório";
			this.lblDataEntradaCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataEntradaCartorio.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataEntradaCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataEntradaCartorio.Location=new System.Drawing.Point(10, 10);
			this.lblDataEntradaCartorio.Size=new System.Drawing.Size(130, 17);
			this.lblDataEntradaCartorio.TabIndex=46;
			this.lblDataEntradaCartorio.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataEntradaCartorio.TabStop=false;
			// 
			// cpoDataEntradaCartorio
			// 
			this.cpoDataEntradaCartorio.Name="cpoDataEntradaCartorio";
			this.cpoDataEntradaCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataEntradaCartorio.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataEntradaCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataEntradaCartorio.Location=new System.Drawing.Point(10, 27);
			this.cpoDataEntradaCartorio.Size=new System.Drawing.Size(110, 21);
			this.cpoDataEntradaCartorio.TabIndex=47;
			this.cpoDataEntradaCartorio.MaxLength=10;
			this.cpoDataEntradaCartorio.Multiline=false;
			this.cpoDataEntradaCartorio.WordWrap=false;
			this.cpoDataEntradaCartorio.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataEntradaCartorio, "Data de entrada de pedido de registro de imóvel no cartório.");
			this.cpoDataEntradaCartorio.TabStop=true;
			// 
			// lblDataPrevistaEntregaCartorio
			// 
			this.lblDataPrevistaEntregaCartorio.Name="lblDataPrevistaEntregaCartorio";
			this.lblDataPrevistaEntregaCartorio.Text="Data Prevista Entrega";
			this.lblDataPrevistaEntregaCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataPrevistaEntregaCartorio.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataPrevistaEntregaCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataPrevistaEntregaCartorio.Location=new System.Drawing.Point(10, 53);
			this.lblDataPrevistaEntregaCartorio.Size=new System.Drawing.Size(129, 17);
			this.lblDataPrevistaEntregaCartorio.TabIndex=48;
			this.lblDataPrevistaEntregaCartorio.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPrevistaEntregaCartorio.TabStop=false;
			// 
			// cpoDataPrevistaEntregaCartorio
			// 
			this.cpoDataPrevistaEntregaCartorio.Name="cpoDataPrevistaEntregaCartorio";
			this.cpoDataPrevistaEntregaCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataPrevistaEntregaCartorio.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataPrevistaEntregaCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataPrevistaEntregaCartorio.Location=new System.Drawing.Point(10, 70);
			this.cpoDataPrevistaEntregaCartorio.Size=new System.Drawing.Size(110, 21);
			this.cpoDataPrevistaEntregaCartorio.TabIndex=49;
			this.cpoDataPrevistaEntregaCartorio.MaxLength=10;
			this.cpoDataPrevistaEntregaCartorio.Multiline=false;
			this.cpoDataPrevistaEntregaCartorio.WordWrap=false;
			this.cpoDataPrevistaEntregaCartorio.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataPrevistaEntregaCartorio, "Data prevista de entrega do documento de registro do imóvel por parte do cartório.");
			this.cpoDataPrevistaEntregaCartorio.TabStop=true;
			// 
			// lblNumeroProtocoloCartorio
			// 
			this.lblNumeroProtocoloCartorio.Name="lblNumeroProtocoloCartorio";
			this.lblNumeroProtocoloCartorio.Text="Número Protocolo";
			this.lblNumeroProtocoloCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroProtocoloCartorio.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroProtocoloCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumeroProtocoloCartorio.Location=new System.Drawing.Point(10, 96);
			this.lblNumeroProtocoloCartorio.Size=new System.Drawing.Size(108, 17);
			this.lblNumeroProtocoloCartorio.TabIndex=50;
			this.lblNumeroProtocoloCartorio.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroProtocoloCartorio.TabStop=false;
			// 
			// cpoNumeroProtocoloCartorio
			// 
			this.cpoNumeroProtocoloCartorio.Name="cpoNumeroProtocoloCartorio";
			this.cpoNumeroProtocoloCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroProtocoloCartorio.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroProtocoloCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroProtocoloCartorio.Location=new System.Drawing.Point(10, 113);
			this.cpoNumeroProtocoloCartorio.Size=new System.Drawing.Size(234, 21);
			this.cpoNumeroProtocoloCartorio.TabIndex=51;
			this.cpoNumeroProtocoloCartorio.MaxLength=32;
			this.cpoNumeroProtocoloCartorio.Multiline=false;
			this.cpoNumeroProtocoloCartorio.WordWrap=false;
			this.cpoNumeroProtocoloCartorio.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoNumeroProtocoloCartorio, "Número do protocolo no cartório.");
			this.cpoNumeroProtocoloCartorio.TabStop=true;
			// 
			// lblDataPagamentoTaxasCartorio
			// 
			this.lblDataPagamentoTaxasCartorio.Name="lblDataPagamentoTaxasCartorio";
			this.lblDataPagamentoTaxasCartorio.Text="Data Pagamento Taxas";
			this.lblDataPagamentoTaxasCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataPagamentoTaxasCartorio.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataPagamentoTaxasCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataPagamentoTaxasCartorio.Location=new System.Drawing.Point(10, 139);
			this.lblDataPagamentoTaxasCartorio.Size=new System.Drawing.Size(132, 17);
			this.lblDataPagamentoTaxasCartorio.TabIndex=52;
			this.lblDataPagamentoTaxasCartorio.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPagamentoTaxasCartorio.TabStop=false;
			// 
			// cpoDataPagamentoTaxasCartorio
			// 
			this.cpoDataPagamentoTaxasCartorio.Name="cpoDataPagamentoTaxasCartorio";
			this.cpoDataPagamentoTaxasCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataPagamentoTaxasCartorio.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataPagamentoTaxasCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataPagamentoTaxasCartorio.Location=new System.Drawing.Point(10, 156);
			this.cpoDataPagamentoTaxasCartorio.Size=new System.Drawing.Size(110, 21);
			this.cpoDataPagamentoTaxasCartorio.TabIndex=53;
			this.cpoDataPagamentoTaxasCartorio.MaxLength=10;
			this.cpoDataPagamentoTaxasCartorio.Multiline=false;
			this.cpoDataPagamentoTaxasCartorio.WordWrap=false;
			this.cpoDataPagamentoTaxasCartorio.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataPagamentoTaxasCartorio, "Data de pagamento de taxas do cartório.");
			this.cpoDataPagamentoTaxasCartorio.TabStop=true;
			// 
			// lblValorTaxasCartorio
			// 
			this.lblValorTaxasCartorio.Name="lblValorTaxasCartorio";
			this.lblValorTaxasCartorio.Text="Valor Taxas";
			this.lblValorTaxasCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorTaxasCartorio.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorTaxasCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorTaxasCartorio.Location=new System.Drawing.Point(10, 182);
			this.lblValorTaxasCartorio.Size=new System.Drawing.Size(78, 17);
			this.lblValorTaxasCartorio.TabIndex=54;
			this.lblValorTaxasCartorio.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorTaxasCartorio.TabStop=false;
			// 
			// cpoValorTaxasCartorio
			// 
			this.cpoValorTaxasCartorio.Name="cpoValorTaxasCartorio";
			this.cpoValorTaxasCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorTaxasCartorio.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorTaxasCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorTaxasCartorio.Location=new System.Drawing.Point(10, 199);
			this.cpoValorTaxasCartorio.Size=new System.Drawing.Size(103, 21);
			this.cpoValorTaxasCartorio.TabIndex=55;
			this.cpoValorTaxasCartorio.MaxLength=13;
			this.cpoValorTaxasCartorio.Multiline=false;
			this.cpoValorTaxasCartorio.WordWrap=false;
			this.cpoValorTaxasCartorio.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(cpoValorTaxasCartorio, "Valor das taxas do cartório.");
			this.cpoValorTaxasCartorio.TabStop=true;
			// 
			// lblRelatoPendenciaCartorio
			// 
			this.lblRelatoPendenciaCartorio.Name="lblRelatoPendenciaCartorio";
			this.lblRelatoPendenciaCartorio.Text="Relato de Pendência";
			this.lblRelatoPendenciaCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRelatoPendenciaCartorio.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblRelatoPendenciaCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblRelatoPendenciaCartorio.Location=new System.Drawing.Point(10, 225);
			this.lblRelatoPendenciaCartorio.Size=new System.Drawing.Size(119, 17);
			this.lblRelatoPendenciaCartorio.TabIndex=56;
			this.lblRelatoPendenciaCartorio.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRelatoPendenciaCartorio.TabStop=false;
			// 
			// cpoRelatoPendenciaCartorio
			// 
			this.cpoRelatoPendenciaCartorio.Name="cpoRelatoPendenciaCartorio";
			this.cpoRelatoPendenciaCartorio.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoRelatoPendenciaCartorio.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoRelatoPendenciaCartorio.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoRelatoPendenciaCartorio.Location=new System.Drawing.Point(10, 242);
			this.cpoRelatoPendenciaCartorio.Size=new System.Drawing.Size(745, 52);
			this.cpoRelatoPendenciaCartorio.TabIndex=57;
			this.cpoRelatoPendenciaCartorio.MaxLength=0;
			this.cpoRelatoPendenciaCartorio.Multiline=true;
			this.cpoRelatoPendenciaCartorio.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoRelatoPendenciaCartorio.WordWrap=true;
			this.cpoRelatoPendenciaCartorio.AcceptsReturn=true;
			this.cpoRelatoPendenciaCartorio.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoRelatoPendenciaCartorio, "Relato de pendência no cartório.");
			this.cpoRelatoPendenciaCartorio.TabStop=true;
			this.cpoTabCartorio.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblDataEntradaCartorio,
			this.cpoDataEntradaCartorio,
			this.lblDataPrevistaEntregaCartorio,
			this.cpoDataPrevistaEntregaCartorio,
			this.lblNumeroProtocoloCartorio,
			this.cpoNumeroProtocoloCartorio,
			this.lblDataPagamentoTaxasCartorio,
			this.cpoDataPagamentoTaxasCartorio,
			this.lblValorTaxasCartorio,
			this.cpoValorTaxasCartorio,
			this.lblRelatoPendenciaCartorio,
			this.cpoRelatoPendenciaCartorio});
			// 
			// cpoTabPrefeitura
			// 
			this.cpoTabPrefeitura.Name="cpoTabPrefeitura";
			this.cpoTabPrefeitura.Text="Prefeitura";
			this.cpoTabPrefeitura.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabPrefeitura.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabPrefeitura.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabPrefeitura.Location=new System.Drawing.Point(0, 0);
			this.cpoTabPrefeitura.Size=new System.Drawing.Size(765, 393);
			this.cpoTabPrefeitura.TabIndex=58;
			this.cpoTabPrefeitura.TabStop=true;
			this.cpoTabPrefeitura.Tag="";
			// 
			// lblDataSolicitacaoGuiaITBI
			// 
			this.lblDataSolicitacaoGuiaITBI.Name="lblDataSolicitacaoGuiaITBI";
			this.lblDataSolicitacaoGuiaITBI.Text="Data de Solicitação de Guia";
			this.lblDataSolicitacaoGuiaITBI.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataSolicitacaoGuiaITBI.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataSolicitacaoGuiaITBI.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataSolicitacaoGuiaITBI.Location=new System.Drawing.Point(10, 10);
			this.lblDataSolicitacaoGuiaITBI.Size=new System.Drawing.Size(160, 17);
			this.lblDataSolicitacaoGuiaITBI.TabIndex=59;
			this.lblDataSolicitacaoGuiaITBI.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataSolicitacaoGuiaITBI.TabStop=false;
			// 
			// cpoDataSolicitacaoGuiaITBI
			// 
			this.cpoDataSolicitacaoGuiaITBI.Name="cpoDataSolicitacaoGuiaITBI";
			this.cpoDataSolicitacaoGuiaITBI.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataSolicitacaoGuiaITBI.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataSolicitacaoGuiaITBI.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataSolicitacaoGuiaITBI.Location=new System.Drawing.Point(10, 27);
			this.cpoDataSolicitacaoGuiaITBI.Size=new System.Drawing.Size(110, 21);
			this.cpoDataSolicitacaoGuiaITBI.TabIndex=60;
			this.cpoDataSolicitacaoGuiaITBI.MaxLength=10;
			this.cpoDataSolicitacaoGuiaITBI.Multiline=false;
			this.cpoDataSolicitacaoGuiaITBI.WordWrap=false;
			this.cpoDataSolicitacaoGuiaITBI.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataSolicitacaoGuiaITBI, "Data de solicitação de guia de ITBI na prefeitura para prosseguimento no processo" +
        " de obtenção de crédito imobiliário.");
			this.cpoDataSolicitacaoGuiaITBI.TabStop=true;
			// 
			// lblDataRetornoPrefeitura
			// 
			this.lblDataRetornoPrefeitura.Name="lblDataRetornoPrefeitura";
			this.lblDataRetornoPrefeitura.Text="Data Retorno Prefeitura";
			this.lblDataRetornoPrefeitura.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRetornoPrefeitura.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRetornoPrefeitura.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataRetornoPrefeitura.Location=new System.Drawing.Point(10, 53);
			this.lblDataRetornoPrefeitura.Size=new System.Drawing.Size(141, 17);
			this.lblDataRetornoPrefeitura.TabIndex=61;
			this.lblDataRetornoPrefeitura.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataRetornoPrefeitura.TabStop=false;
			// 
			// cpoDataRetornoPrefeitura
			// 
			this.cpoDataRetornoPrefeitura.Name="cpoDataRetornoPrefeitura";
			this.cpoDataRetornoPrefeitura.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataRetornoPrefeitura.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRetornoPrefeitura.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRetornoPrefeitura.Location=new System.Drawing.Point(10, 70);
			this.cpoDataRetornoPrefeitura.Size=new System.Drawing.Size(110, 21);
			this.cpoDataRetornoPrefeitura.TabIndex=62;
			this.cpoDataRetornoPrefeitura.MaxLength=10;
			this.cpoDataRetornoPrefeitura.Multiline=false;
			this.cpoDataRetornoPrefeitura.WordWrap=false;
			this.cpoDataRetornoPrefeitura.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataRetornoPrefeitura, "Data retorno prefeitura.");
			this.cpoDataRetornoPrefeitura.TabStop=true;
			// 
			// lblDataPagamentoGuiaITBI
			// 
			this.lblDataPagamentoGuiaITBI.Name="lblDataPagamentoGuiaITBI";
			this.lblDataPagamentoGuiaITBI.Text="Data Quitação Guia";
			this.lblDataPagamentoGuiaITBI.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataPagamentoGuiaITBI.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataPagamentoGuiaITBI.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataPagamentoGuiaITBI.Location=new System.Drawing.Point(10, 96);
			this.lblDataPagamentoGuiaITBI.Size=new System.Drawing.Size(119, 17);
			this.lblDataPagamentoGuiaITBI.TabIndex=63;
			this.lblDataPagamentoGuiaITBI.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataPagamentoGuiaITBI.TabStop=false;
			// 
			// cpoDataPagamentoGuiaITBI
			// 
			this.cpoDataPagamentoGuiaITBI.Name="cpoDataPagamentoGuiaITBI";
			this.cpoDataPagamentoGuiaITBI.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataPagamentoGuiaITBI.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataPagamentoGuiaITBI.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataPagamentoGuiaITBI.Location=new System.Drawing.Point(10, 113);
			this.cpoDataPagamentoGuiaITBI.Size=new System.Drawing.Size(110, 21);
			this.cpoDataPagamentoGuiaITBI.TabIndex=64;
			this.cpoDataPagamentoGuiaITBI.MaxLength=10;
			this.cpoDataPagamentoGuiaITBI.Multiline=false;
			this.cpoDataPagamentoGuiaITBI.WordWrap=false;
			this.cpoDataPagamentoGuiaITBI.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataPagamentoGuiaITBI, "Data de pagamento de guia de ITBI na prefeitura para prosseguimento no processo d" +
        "e obtenção de crédito imobiliário. ");
			this.cpoDataPagamentoGuiaITBI.TabStop=true;
			// 
			// lblValorGuiaITBI
			// 
			this.lblValorGuiaITBI.Name="lblValorGuiaITBI";
			this.lblValorGuiaITBI.Text="Valor Guia";
			this.lblValorGuiaITBI.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorGuiaITBI.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorGuiaITBI.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorGuiaITBI.Location=new System.Drawing.Point(10, 139);
			this.lblValorGuiaITBI.Size=new System.Drawing.Size(71, 17);
			this.lblValorGuiaITBI.TabIndex=65;
			this.lblValorGuiaITBI.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorGuiaITBI.TabStop=false;
			// 
			// cpoValorGuiaITBI
			// 
			this.cpoValorGuiaITBI.Name="cpoValorGuiaITBI";
			this.cpoValorGuiaITBI.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorGuiaITBI.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorGuiaITBI.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorGuiaITBI.Location=new System.Drawing.Point(10, 156);
			this.cpoValorGuiaITBI.Size=new System.Drawing.Size(103, 21);
			this.cpoValorGuiaITBI.TabIndex=66;
			this.cpoValorGuiaITBI.MaxLength=13;
			this.cpoValorGuiaITBI.Multiline=false;
			this.cpoValorGuiaITBI.WordWrap=false;
			this.cpoValorGuiaITBI.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(cpoValorGuiaITBI, "Valor de guia de ITBI na prefeitura para prosseguimento no processo de obtenção d" +
        "e crédito imobiliário. ");
			this.cpoValorGuiaITBI.TabStop=true;
			// 
			// lblValorPreCalculoRegistro
			// 
			this.lblValorPreCalculoRegistro.Name="lblValorPreCalculoRegistro";
			this.lblValorPreCalculoRegistro.Text="Valor Pré-Cálculo Registro";
			this.lblValorPreCalculoRegistro.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorPreCalculoRegistro.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorPreCalculoRegistro.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblValorPreCalculoRegistro.Location=new System.Drawing.Point(10, 182);
			this.lblValorPreCalculoRegistro.Size=new System.Drawing.Size(151, 17);
			this.lblValorPreCalculoRegistro.TabIndex=67;
			this.lblValorPreCalculoRegistro.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorPreCalculoRegistro.TabStop=false;
			// 
			// cpoValorPreCalculoRegistro
			// 
			this.cpoValorPreCalculoRegistro.Name="cpoValorPreCalculoRegistro";
			this.cpoValorPreCalculoRegistro.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorPreCalculoRegistro.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorPreCalculoRegistro.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorPreCalculoRegistro.Location=new System.Drawing.Point(10, 199);
			this.cpoValorPreCalculoRegistro.Size=new System.Drawing.Size(103, 21);
			this.cpoValorPreCalculoRegistro.TabIndex=68;
			this.cpoValorPreCalculoRegistro.MaxLength=13;
			this.cpoValorPreCalculoRegistro.Multiline=false;
			this.cpoValorPreCalculoRegistro.WordWrap=false;
			this.cpoValorPreCalculoRegistro.TextAlign=System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(cpoValorPreCalculoRegistro, "Valor de pré-cálculo de registro.");
			this.cpoValorPreCalculoRegistro.TabStop=true;
			this.cpoTabPrefeitura.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblDataSolicitacaoGuiaITBI,
			this.cpoDataSolicitacaoGuiaITBI,
			this.lblDataRetornoPrefeitura,
			this.cpoDataRetornoPrefeitura,
			this.lblDataPagamentoGuiaITBI,
			this.cpoDataPagamentoGuiaITBI,
			this.lblValorGuiaITBI,
			this.cpoValorGuiaITBI,
			this.lblValorPreCalculoRegistro,
			this.cpoValorPreCalculoRegistro});
			// 
			// cpoTabAssinaturaMinuta
			// 
			this.cpoTabAssinaturaMinuta.Name="cpoTabAssinaturaMinuta";
			this.cpoTabAssinaturaMinuta.Text="Assinatura de Minuta";
			this.cpoTabAssinaturaMinuta.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabAssinaturaMinuta.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAssinaturaMinuta.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAssinaturaMinuta.Location=new System.Drawing.Point(0, 0);
			this.cpoTabAssinaturaMinuta.Size=new System.Drawing.Size(765, 393);
			this.cpoTabAssinaturaMinuta.TabIndex=69;
			this.cpoTabAssinaturaMinuta.TabStop=true;
			this.cpoTabAssinaturaMinuta.Tag="";
			// 
			// lblDataAssinatura
			// 
			this.lblDataAssinatura.Name="lblDataAssinatura";
			this.lblDataAssinatura.Text="Data Assinatura";
			this.lblDataAssinatura.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataAssinatura.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataAssinatura.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataAssinatura.Location=new System.Drawing.Point(10, 10);
			this.lblDataAssinatura.Size=new System.Drawing.Size(99, 17);
			this.lblDataAssinatura.TabIndex=70;
			this.lblDataAssinatura.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataAssinatura.TabStop=false;
			// 
			// cpoDataAssinatura
			// 
			this.cpoDataAssinatura.Name="cpoDataAssinatura";
			this.cpoDataAssinatura.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataAssinatura.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataAssinatura.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataAssinatura.Location=new System.Drawing.Point(10, 27);
			this.cpoDataAssinatura.Size=new System.Drawing.Size(110, 21);
			this.cpoDataAssinatura.TabIndex=71;
			this.cpoDataAssinatura.MaxLength=10;
			this.cpoDataAssinatura.Multiline=false;
			this.cpoDataAssinatura.WordWrap=false;
			this.cpoDataAssinatura.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataAssinatura, "Data da assinatura.");
			this.cpoDataAssinatura.TabStop=true;
			// 
			// lblRepresentanteAssinatura
			// 
			this.lblRepresentanteAssinatura.Name="lblRepresentanteAssinatura";
			this.lblRepresentanteAssinatura.Text="Representante da Assinatura";
			this.lblRepresentanteAssinatura.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRepresentanteAssinatura.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblRepresentanteAssinatura.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblRepresentanteAssinatura.Location=new System.Drawing.Point(10, 53);
			this.lblRepresentanteAssinatura.Size=new System.Drawing.Size(163, 17);
			this.lblRepresentanteAssinatura.TabIndex=72;
			this.lblRepresentanteAssinatura.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRepresentanteAssinatura.TabStop=false;
			// 
			// cpoRepresentanteAssinatura
			// 
			this.cpoRepresentanteAssinatura.Name="cpoRepresentanteAssinatura";
			this.cpoRepresentanteAssinatura.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoRepresentanteAssinatura.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoRepresentanteAssinatura.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoRepresentanteAssinatura.Location=new System.Drawing.Point(10, 70);
			this.cpoRepresentanteAssinatura.Size=new System.Drawing.Size(117, 21);
			this.cpoRepresentanteAssinatura.TabIndex=73;
			this.cpoRepresentanteAssinatura.MaxLength=15;
			this.cpoRepresentanteAssinatura.Multiline=false;
			this.cpoRepresentanteAssinatura.WordWrap=false;
			this.cpoRepresentanteAssinatura.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoRepresentanteAssinatura, "Representante da assinatura.");
			this.cpoRepresentanteAssinatura.TabStop=true;
			// 
			// btnRepresentanteAssinatura
			// 
			this.btnRepresentanteAssinatura.Name="btnRepresentanteAssinatura";
			this.btnRepresentanteAssinatura.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRepresentanteAssinatura.BackColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnRepresentanteAssinatura.ForeColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnRepresentanteAssinatura.Location=new System.Drawing.Point(127, 70);
			this.btnRepresentanteAssinatura.Size=new System.Drawing.Size(21, 21);
			this.btnRepresentanteAssinatura.TabIndex=74;
			this.btnRepresentanteAssinatura.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnRepresentanteAssinatura.ImageList=Thread.Presentation.ImageList;
			this.btnRepresentanteAssinatura.ImageIndex=12;
			this.btnRepresentanteAssinatura.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnRepresentanteAssinatura.BackColor=System.Drawing.Color.Transparent;
			this.btnRepresentanteAssinatura.TabStop=false;
			this.btnRepresentanteAssinatura.Tag="RepresentanteAssinatura";
			// 
			// lblRepresentanteAssinaturaPF
			// 
			this.lblRepresentanteAssinaturaPF.Name="lblRepresentanteAssinaturaPF";
			this.lblRepresentanteAssinaturaPF.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRepresentanteAssinaturaPF.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblRepresentanteAssinaturaPF.ForeColor=System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblRepresentanteAssinaturaPF.Location=new System.Drawing.Point(148, 70);
			this.lblRepresentanteAssinaturaPF.Size=new System.Drawing.Size(255, 21);
			this.lblRepresentanteAssinaturaPF.TabIndex=75;
			this.lblRepresentanteAssinaturaPF.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRepresentanteAssinaturaPF.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblRepresentanteAssinaturaPF.TabStop=false;
			// 
			// cpoDemandaMinima
			// 
			this.cpoDemandaMinima.Name="cpoDemandaMinima";
			this.cpoDemandaMinima.Text="Demanda Mínima";
			this.cpoDemandaMinima.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDemandaMinima.Text="Demanda Mínima";
			this.cpoDemandaMinima.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoDemandaMinima.Location=new System.Drawing.Point(10, 101);
			this.cpoDemandaMinima.Size=new System.Drawing.Size(132, 21);
			this.cpoDemandaMinima.TabIndex=76;
			this.cpoDemandaMinima.Checked=false;
			this.cpoDemandaMinima.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoDemandaMinima.CheckAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDemandaMinima.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(cpoDemandaMinima, "Demanda mínima.");
			this.cpoDemandaMinima.TabStop=true;
			// 
			// lblNumeroContratoBanco
			// 
			this.lblNumeroContratoBanco.Name="lblNumeroContratoBanco";
			this.lblNumeroContratoBanco.Text="Número Contrato CEF";
			this.lblNumeroContratoBanco.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroContratoBanco.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroContratoBanco.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumeroContratoBanco.Location=new System.Drawing.Point(10, 127);
			this.lblNumeroContratoBanco.Size=new System.Drawing.Size(127, 17);
			this.lblNumeroContratoBanco.TabIndex=77;
			this.lblNumeroContratoBanco.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroContratoBanco.TabStop=false;
			// 
			// cpoNumeroContratoBanco
			// 
			this.cpoNumeroContratoBanco.Name="cpoNumeroContratoBanco";
			this.cpoNumeroContratoBanco.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroContratoBanco.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroContratoBanco.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroContratoBanco.Location=new System.Drawing.Point(10, 144);
			this.cpoNumeroContratoBanco.Size=new System.Drawing.Size(151, 21);
			this.cpoNumeroContratoBanco.TabIndex=78;
			this.cpoNumeroContratoBanco.MaxLength=20;
			this.cpoNumeroContratoBanco.Multiline=false;
			this.cpoNumeroContratoBanco.WordWrap=false;
			this.cpoNumeroContratoBanco.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoNumeroContratoBanco, "Número de contrato com o banco (Caixa Econômica Federal).");
			this.cpoNumeroContratoBanco.TabStop=true;
			// 
			// lblDataEmissaoContratoBanco
			// 
			this.lblDataEmissaoContratoBanco.Name="lblDataEmissaoContratoBanco";
			this.lblDataEmissaoContratoBanco.Text="Data Emissão Contrato CEF";
			this.lblDataEmissaoContratoBanco.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataEmissaoContratoBanco.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataEmissaoContratoBanco.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataEmissaoContratoBanco.Location=new System.Drawing.Point(10, 170);
			this.lblDataEmissaoContratoBanco.Size=new System.Drawing.Size(155, 17);
			this.lblDataEmissaoContratoBanco.TabIndex=79;
			this.lblDataEmissaoContratoBanco.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataEmissaoContratoBanco.TabStop=false;
			// 
			// cpoDataEmissaoContratoBanco
			// 
			this.cpoDataEmissaoContratoBanco.Name="cpoDataEmissaoContratoBanco";
			this.cpoDataEmissaoContratoBanco.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataEmissaoContratoBanco.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataEmissaoContratoBanco.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataEmissaoContratoBanco.Location=new System.Drawing.Point(10, 187);
			this.cpoDataEmissaoContratoBanco.Size=new System.Drawing.Size(110, 21);
			this.cpoDataEmissaoContratoBanco.TabIndex=80;
			this.cpoDataEmissaoContratoBanco.MaxLength=10;
			this.cpoDataEmissaoContratoBanco.Multiline=false;
			this.cpoDataEmissaoContratoBanco.WordWrap=false;
			this.cpoDataEmissaoContratoBanco.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataEmissaoContratoBanco, "Data de emissão de contrato com o banco (Caixa Econômica Federal).");
			this.cpoDataEmissaoContratoBanco.TabStop=true;
			this.cpoTabAssinaturaMinuta.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblDataAssinatura,
			this.cpoDataAssinatura,
			this.lblRepresentanteAssinatura,
			this.cpoRepresentanteAssinatura,
			this.btnRepresentanteAssinatura,
			this.lblRepresentanteAssinaturaPF,
			this.cpoDemandaMinima,
			this.lblNumeroContratoBanco,
			this.cpoNumeroContratoBanco,
			this.lblDataEmissaoContratoBanco,
			this.cpoDataEmissaoContratoBanco});
			// 
			// cpoTabAgendamentos
			// 
			this.cpoTabAgendamentos.Name="cpoTabAgendamentos";
			this.cpoTabAgendamentos.Text="Agendamentos";
			this.cpoTabAgendamentos.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabAgendamentos.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAgendamentos.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAgendamentos.Location=new System.Drawing.Point(0, 0);
			this.cpoTabAgendamentos.Size=new System.Drawing.Size(765, 393);
			this.cpoTabAgendamentos.TabIndex=81;
			this.cpoTabAgendamentos.TabStop=true;
			this.cpoTabAgendamentos.Tag="";
			// 
			// lblAgendamentoMinuta
			// 
			this.lblAgendamentoMinuta.Name="lblAgendamentoMinuta";
			this.lblAgendamentoMinuta.Text="Minuta";
			this.lblAgendamentoMinuta.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAgendamentoMinuta.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAgendamentoMinuta.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAgendamentoMinuta.Location=new System.Drawing.Point(10, 10);
			this.lblAgendamentoMinuta.Size=new System.Drawing.Size(55, 17);
			this.lblAgendamentoMinuta.TabIndex=82;
			this.lblAgendamentoMinuta.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.lblAgendamentoMinuta.UseMnemonic=true;
			this.lblAgendamentoMinuta.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgendamentoMinuta.TabStop=true;
			// 
			// dgAgendamentoMinuta
			// 
			this.dgAgendamentoMinuta.Name="dgAgendamentoMinuta";
			this.dgAgendamentoMinuta.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgAgendamentoMinuta.BackColor=System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgAgendamentoMinuta.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgAgendamentoMinuta.Location=new System.Drawing.Point(10, 27);
			this.dgAgendamentoMinuta.Size=new System.Drawing.Size(745, 90);
			this.dgAgendamentoMinuta.TabIndex=83;
			this.dgAgendamentoMinuta.TabStop=false;
			// 
			// lblAssinaturaFormulario
			// 
			this.lblAssinaturaFormulario.Name="lblAssinaturaFormulario";
			this.lblAssinaturaFormulario.Text="Assinaturas Formulários";
			this.lblAssinaturaFormulario.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAssinaturaFormulario.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAssinaturaFormulario.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAssinaturaFormulario.Location=new System.Drawing.Point(10, 122);
			this.lblAssinaturaFormulario.Size=new System.Drawing.Size(172, 17);
			this.lblAssinaturaFormulario.TabIndex=89;
			this.lblAssinaturaFormulario.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.lblAssinaturaFormulario.UseMnemonic=true;
			this.lblAssinaturaFormulario.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAssinaturaFormulario.TabStop=true;
			// 
			// dgAssinaturaFormulario
			// 
			this.dgAssinaturaFormulario.Name="dgAssinaturaFormulario";
			this.dgAssinaturaFormulario.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgAssinaturaFormulario.BackColor=System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgAssinaturaFormulario.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgAssinaturaFormulario.Location=new System.Drawing.Point(10, 139);
			this.dgAssinaturaFormulario.Size=new System.Drawing.Size(745, 90);
			this.dgAssinaturaFormulario.TabIndex=90;
			this.dgAssinaturaFormulario.TabStop=false;
			this.cpoTabAgendamentos.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblAgendamentoMinuta,
			this.dgAgendamentoMinuta,
			this.lblAssinaturaFormulario,
			this.dgAssinaturaFormulario});
			// 
			// cpoTabLiberacaoFinanceira
			// 
			this.cpoTabLiberacaoFinanceira.Name="cpoTabLiberacaoFinanceira";
			this.cpoTabLiberacaoFinanceira.Text="Liberação Financeira";
			this.cpoTabLiberacaoFinanceira.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabLiberacaoFinanceira.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabLiberacaoFinanceira.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabLiberacaoFinanceira.Location=new System.Drawing.Point(0, 0);
			this.cpoTabLiberacaoFinanceira.Size=new System.Drawing.Size(765, 393);
			this.cpoTabLiberacaoFinanceira.TabIndex=96;
			this.cpoTabLiberacaoFinanceira.TabStop=true;
			this.cpoTabLiberacaoFinanceira.Tag="";
			// 
			// lblDataConsultaFinanceira
			// 
			this.lblDataConsultaFinanceira.Name="lblDataConsultaFinanceira";
			this.lblDataConsultaFinanceira.Text="Data Consulta Financeira ";
			this.lblDataConsultaFinanceira.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataConsultaFinanceira.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataConsultaFinanceira.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataConsultaFinanceira.Location=new System.Drawing.Point(10, 10);
			this.lblDataConsultaFinanceira.Size=new System.Drawing.Size(148, 17);
			this.lblDataConsultaFinanceira.TabIndex=97;
			this.lblDataConsultaFinanceira.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataConsultaFinanceira.TabStop=false;
			// 
			// cpoDataConsultaFinanceira
			// 
			this.cpoDataConsultaFinanceira.Name="cpoDataConsultaFinanceira";
			this.cpoDataConsultaFinanceira.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataConsultaFinanceira.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataConsultaFinanceira.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataConsultaFinanceira.Location=new System.Drawing.Point(10, 27);
			this.cpoDataConsultaFinanceira.Size=new System.Drawing.Size(110, 21);
			this.cpoDataConsultaFinanceira.TabIndex=98;
			this.cpoDataConsultaFinanceira.MaxLength=10;
			this.cpoDataConsultaFinanceira.Multiline=false;
			this.cpoDataConsultaFinanceira.WordWrap=false;
			this.cpoDataConsultaFinanceira.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataConsultaFinanceira, "Data da consulta financeira.");
			this.cpoDataConsultaFinanceira.TabStop=true;
			// 
			// lblResponsavelConsultaFinanceira
			// 
			this.lblResponsavelConsultaFinanceira.Name="lblResponsavelConsultaFinanceira";
			this.lblResponsavelConsultaFinanceira.Text="Responsável Consulta Financeira";
			this.lblResponsavelConsultaFinanceira.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelConsultaFinanceira.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelConsultaFinanceira.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblResponsavelConsultaFinanceira.Location=new System.Drawing.Point(165, 10);
			this.lblResponsavelConsultaFinanceira.Size=new System.Drawing.Size(183, 17);
			this.lblResponsavelConsultaFinanceira.TabIndex=99;
			this.lblResponsavelConsultaFinanceira.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelConsultaFinanceira.TabStop=false;
			// 
			// cpoResponsavelConsultaFinanceira
			// 
			this.cpoResponsavelConsultaFinanceira.Name="cpoResponsavelConsultaFinanceira";
			this.cpoResponsavelConsultaFinanceira.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResponsavelConsultaFinanceira.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResponsavelConsultaFinanceira.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResponsavelConsultaFinanceira.Location=new System.Drawing.Point(165, 27);
			this.cpoResponsavelConsultaFinanceira.Size=new System.Drawing.Size(117, 21);
			this.cpoResponsavelConsultaFinanceira.TabIndex=100;
			this.cpoResponsavelConsultaFinanceira.MaxLength=15;
			this.cpoResponsavelConsultaFinanceira.Multiline=false;
			this.cpoResponsavelConsultaFinanceira.WordWrap=false;
			this.cpoResponsavelConsultaFinanceira.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoResponsavelConsultaFinanceira, "Responsável pela consulta financeira.");
			this.cpoResponsavelConsultaFinanceira.TabStop=true;
			// 
			// btnResponsavelConsultaFinanceira
			// 
			this.btnResponsavelConsultaFinanceira.Name="btnResponsavelConsultaFinanceira";
			this.btnResponsavelConsultaFinanceira.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnResponsavelConsultaFinanceira.BackColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelConsultaFinanceira.ForeColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelConsultaFinanceira.Location=new System.Drawing.Point(282, 27);
			this.btnResponsavelConsultaFinanceira.Size=new System.Drawing.Size(21, 21);
			this.btnResponsavelConsultaFinanceira.TabIndex=101;
			this.btnResponsavelConsultaFinanceira.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelConsultaFinanceira.ImageList=Thread.Presentation.ImageList;
			this.btnResponsavelConsultaFinanceira.ImageIndex=12;
			this.btnResponsavelConsultaFinanceira.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelConsultaFinanceira.BackColor=System.Drawing.Color.Transparent;
			this.btnResponsavelConsultaFinanceira.TabStop=false;
			this.btnResponsavelConsultaFinanceira.Tag="ResponsavelConsultaFinanceira";
			// 
			// lblResponsavelConsultaFinanceiraPF
			// 
			this.lblResponsavelConsultaFinanceiraPF.Name="lblResponsavelConsultaFinanceiraPF";
			this.lblResponsavelConsultaFinanceiraPF.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelConsultaFinanceiraPF.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelConsultaFinanceiraPF.ForeColor=System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblResponsavelConsultaFinanceiraPF.Location=new System.Drawing.Point(303, 27);
			this.lblResponsavelConsultaFinanceiraPF.Size=new System.Drawing.Size(255, 21);
			this.lblResponsavelConsultaFinanceiraPF.TabIndex=102;
			this.lblResponsavelConsultaFinanceiraPF.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelConsultaFinanceiraPF.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelConsultaFinanceiraPF.TabStop=false;
			// 
			// lblResultadoConsultaFinanceira
			// 
			this.lblResultadoConsultaFinanceira.Name="lblResultadoConsultaFinanceira";
			this.lblResultadoConsultaFinanceira.Text="Resultado Consulta Financeira";
			this.lblResultadoConsultaFinanceira.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResultadoConsultaFinanceira.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResultadoConsultaFinanceira.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblResultadoConsultaFinanceira.Location=new System.Drawing.Point(10, 53);
			this.lblResultadoConsultaFinanceira.Size=new System.Drawing.Size(170, 17);
			this.lblResultadoConsultaFinanceira.TabIndex=103;
			this.lblResultadoConsultaFinanceira.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResultadoConsultaFinanceira.TabStop=false;
			// 
			// cpoResultadoConsultaFinanceira
			// 
			this.cpoResultadoConsultaFinanceira.Name="cpoResultadoConsultaFinanceira";
			this.cpoResultadoConsultaFinanceira.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResultadoConsultaFinanceira.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResultadoConsultaFinanceira.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResultadoConsultaFinanceira.Location=new System.Drawing.Point(10, 70);
			this.cpoResultadoConsultaFinanceira.Size=new System.Drawing.Size(158, 21);
			this.cpoResultadoConsultaFinanceira.TabIndex=104;
			this.cpoResultadoConsultaFinanceira.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoResultadoConsultaFinanceira.DropDownWidth=121;
			this.cpoResultadoConsultaFinanceira.MaxDropDownItems=10;
			this.cpoResultadoConsultaFinanceira.Sorted=true;
			brabevexTip.SetToolTip(cpoResultadoConsultaFinanceira, "Resultado da consulta financeira.");
			this.cpoResultadoConsultaFinanceira.TabStop=true;
			// 
			// lblResponsavelLiberacaoAlcada
			// 
			this.lblResponsavelLiberacaoAlcada.Name="lblResponsavelLiberacaoAlcada";
			this.lblResponsavelLiberacaoAlcada.Text="Responsável Liberação Alçada";
			this.lblResponsavelLiberacaoAlcada.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelLiberacaoAlcada.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelLiberacaoAlcada.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblResponsavelLiberacaoAlcada.Location=new System.Drawing.Point(10, 96);
			this.lblResponsavelLiberacaoAlcada.Size=new System.Drawing.Size(171, 17);
			this.lblResponsavelLiberacaoAlcada.TabIndex=105;
			this.lblResponsavelLiberacaoAlcada.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelLiberacaoAlcada.TabStop=false;
			// 
			// cpoResponsavelLiberacaoAlcada
			// 
			this.cpoResponsavelLiberacaoAlcada.Name="cpoResponsavelLiberacaoAlcada";
			this.cpoResponsavelLiberacaoAlcada.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResponsavelLiberacaoAlcada.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResponsavelLiberacaoAlcada.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResponsavelLiberacaoAlcada.Location=new System.Drawing.Point(10, 113);
			this.cpoResponsavelLiberacaoAlcada.Size=new System.Drawing.Size(117, 21);
			this.cpoResponsavelLiberacaoAlcada.TabIndex=106;
			this.cpoResponsavelLiberacaoAlcada.MaxLength=15;
			this.cpoResponsavelLiberacaoAlcada.Multiline=false;
			this.cpoResponsavelLiberacaoAlcada.WordWrap=false;
			this.cpoResponsavelLiberacaoAlcada.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoResponsavelLiberacaoAlcada, "Responsável pela liberação da alçada.");
			this.cpoResponsavelLiberacaoAlcada.TabStop=true;
			// 
			// btnResponsavelLiberacaoAlcada
			// 
			this.btnResponsavelLiberacaoAlcada.Name="btnResponsavelLiberacaoAlcada";
			this.btnResponsavelLiberacaoAlcada.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnResponsavelLiberacaoAlcada.BackColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelLiberacaoAlcada.ForeColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelLiberacaoAlcada.Location=new System.Drawing.Point(127, 113);
			this.btnResponsavelLiberacaoAlcada.Size=new System.Drawing.Size(21, 21);
			this.btnResponsavelLiberacaoAlcada.TabIndex=107;
			this.btnResponsavelLiberacaoAlcada.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelLiberacaoAlcada.ImageList=Thread.Presentation.ImageList;
			this.btnResponsavelLiberacaoAlcada.ImageIndex=12;
			this.btnResponsavelLiberacaoAlcada.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelLiberacaoAlcada.BackColor=System.Drawing.Color.Transparent;
			this.btnResponsavelLiberacaoAlcada.TabStop=false;
			this.btnResponsavelLiberacaoAlcada.Tag="ResponsavelLiberacaoAlcada";
			// 
			// lblResponsavelLiberacaoAlcadaPF
			// 
			this.lblResponsavelLiberacaoAlcadaPF.Name="lblResponsavelLiberacaoAlcadaPF";
			this.lblResponsavelLiberacaoAlcadaPF.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelLiberacaoAlcadaPF.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelLiberacaoAlcadaPF.ForeColor=System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblResponsavelLiberacaoAlcadaPF.Location=new System.Drawing.Point(148, 113);
			this.lblResponsavelLiberacaoAlcadaPF.Size=new System.Drawing.Size(255, 21);
			this.lblResponsavelLiberacaoAlcadaPF.TabIndex=108;
			this.lblResponsavelLiberacaoAlcadaPF.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelLiberacaoAlcadaPF.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelLiberacaoAlcadaPF.TabStop=false;
			// 
			// lblPassivelRenegociacao
			// 
			this.lblPassivelRenegociacao.Name="lblPassivelRenegociacao";
			this.lblPassivelRenegociacao.Text="Passível Renegociação";
			this.lblPassivelRenegociacao.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPassivelRenegociacao.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPassivelRenegociacao.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPassivelRenegociacao.Location=new System.Drawing.Point(10, 139);
			this.lblPassivelRenegociacao.Size=new System.Drawing.Size(132, 17);
			this.lblPassivelRenegociacao.TabIndex=109;
			this.lblPassivelRenegociacao.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPassivelRenegociacao.TabStop=false;
			// 
			// cpoPassivelRenegociacao
			// 
			this.cpoPassivelRenegociacao.Name="cpoPassivelRenegociacao";
			this.cpoPassivelRenegociacao.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPassivelRenegociacao.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPassivelRenegociacao.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPassivelRenegociacao.Location=new System.Drawing.Point(10, 156);
			this.cpoPassivelRenegociacao.Size=new System.Drawing.Size(48, 21);
			this.cpoPassivelRenegociacao.TabIndex=110;
			this.cpoPassivelRenegociacao.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoPassivelRenegociacao.DropDownWidth=121;
			this.cpoPassivelRenegociacao.MaxDropDownItems=10;
			this.cpoPassivelRenegociacao.Sorted=true;
			brabevexTip.SetToolTip(cpoPassivelRenegociacao, "Passível de renegociação.");
			this.cpoPassivelRenegociacao.TabStop=true;
			// 
			// lblDataRenegociacao
			// 
			this.lblDataRenegociacao.Name="lblDataRenegociacao";
			this.lblDataRenegociacao.Text="Data Renegociação";
			this.lblDataRenegociacao.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRenegociacao.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRenegociacao.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataRenegociacao.Location=new System.Drawing.Point(10, 182);
			this.lblDataRenegociacao.Size=new System.Drawing.Size(115, 17);
			this.lblDataRenegociacao.TabIndex=111;
			this.lblDataRenegociacao.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataRenegociacao.TabStop=false;
			// 
			// cpoDataRenegociacao
			// 
			this.cpoDataRenegociacao.Name="cpoDataRenegociacao";
			this.cpoDataRenegociacao.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataRenegociacao.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRenegociacao.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRenegociacao.Location=new System.Drawing.Point(10, 199);
			this.cpoDataRenegociacao.Size=new System.Drawing.Size(110, 21);
			this.cpoDataRenegociacao.TabIndex=112;
			this.cpoDataRenegociacao.MaxLength=10;
			this.cpoDataRenegociacao.Multiline=false;
			this.cpoDataRenegociacao.WordWrap=false;
			this.cpoDataRenegociacao.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataRenegociacao, "Data da renegociação.");
			this.cpoDataRenegociacao.TabStop=true;
			// 
			// lblResponsavelRenegociacao
			// 
			this.lblResponsavelRenegociacao.Name="lblResponsavelRenegociacao";
			this.lblResponsavelRenegociacao.Text="Responsável Renegociação";
			this.lblResponsavelRenegociacao.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelRenegociacao.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelRenegociacao.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblResponsavelRenegociacao.Location=new System.Drawing.Point(132, 182);
			this.lblResponsavelRenegociacao.Size=new System.Drawing.Size(153, 17);
			this.lblResponsavelRenegociacao.TabIndex=113;
			this.lblResponsavelRenegociacao.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelRenegociacao.TabStop=false;
			// 
			// cpoResponsavelRenegociacao
			// 
			this.cpoResponsavelRenegociacao.Name="cpoResponsavelRenegociacao";
			this.cpoResponsavelRenegociacao.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResponsavelRenegociacao.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResponsavelRenegociacao.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResponsavelRenegociacao.Location=new System.Drawing.Point(132, 199);
			this.cpoResponsavelRenegociacao.Size=new System.Drawing.Size(117, 21);
			this.cpoResponsavelRenegociacao.TabIndex=114;
			this.cpoResponsavelRenegociacao.MaxLength=15;
			this.cpoResponsavelRenegociacao.Multiline=false;
			this.cpoResponsavelRenegociacao.WordWrap=false;
			this.cpoResponsavelRenegociacao.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoResponsavelRenegociacao, "Responsável pela renegociação.");
			this.cpoResponsavelRenegociacao.TabStop=true;
			// 
			// btnResponsavelRenegociacao
			// 
			this.btnResponsavelRenegociacao.Name="btnResponsavelRenegociacao";
			this.btnResponsavelRenegociacao.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnResponsavelRenegociacao.BackColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelRenegociacao.ForeColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelRenegociacao.Location=new System.Drawing.Point(249, 199);
			this.btnResponsavelRenegociacao.Size=new System.Drawing.Size(21, 21);
			this.btnResponsavelRenegociacao.TabIndex=115;
			this.btnResponsavelRenegociacao.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelRenegociacao.ImageList=Thread.Presentation.ImageList;
			this.btnResponsavelRenegociacao.ImageIndex=12;
			this.btnResponsavelRenegociacao.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelRenegociacao.BackColor=System.Drawing.Color.Transparent;
			this.btnResponsavelRenegociacao.TabStop=false;
			this.btnResponsavelRenegociacao.Tag="ResponsavelRenegociacao";
			// 
			// lblResponsavelRenegociacaoPF
			// 
			this.lblResponsavelRenegociacaoPF.Name="lblResponsavelRenegociacaoPF";
			this.lblResponsavelRenegociacaoPF.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelRenegociacaoPF.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelRenegociacaoPF.ForeColor=System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblResponsavelRenegociacaoPF.Location=new System.Drawing.Point(270, 199);
			this.lblResponsavelRenegociacaoPF.Size=new System.Drawing.Size(255, 21);
			this.lblResponsavelRenegociacaoPF.TabIndex=116;
			this.lblResponsavelRenegociacaoPF.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelRenegociacaoPF.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelRenegociacaoPF.TabStop=false;
			// 
			// cpoContratoAditivado
			// 
			this.cpoContratoAditivado.Name="cpoContratoAditivado";
			this.cpoContratoAditivado.Text="Contrato Pendente";
			this.cpoContratoAditivado.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoAditivado.Text="Contrato Pendente";
			this.cpoContratoAditivado.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoContratoAditivado.Location=new System.Drawing.Point(10, 230);
			this.cpoContratoAditivado.Size=new System.Drawing.Size(138, 21);
			this.cpoContratoAditivado.TabIndex=117;
			this.cpoContratoAditivado.Checked=false;
			this.cpoContratoAditivado.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoContratoAditivado.CheckAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoContratoAditivado.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(cpoContratoAditivado, "Contrato pendente.(Antigo Contrato aditivado)");
			this.cpoContratoAditivado.TabStop=true;
			// 
			// cpoDistratar
			// 
			this.cpoDistratar.Name="cpoDistratar";
			this.cpoDistratar.Text="Distratar";
			this.cpoDistratar.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDistratar.Text="Distratar";
			this.cpoDistratar.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoDistratar.Location=new System.Drawing.Point(10, 261);
			this.cpoDistratar.Size=new System.Drawing.Size(92, 21);
			this.cpoDistratar.TabIndex=118;
			this.cpoDistratar.Checked=false;
			this.cpoDistratar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoDistratar.CheckAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDistratar.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(cpoDistratar, "Distratar.");
			this.cpoDistratar.TabStop=true;
			// 
			// cpoEncaminharNovaAnalise
			// 
			this.cpoEncaminharNovaAnalise.Name="cpoEncaminharNovaAnalise";
			this.cpoEncaminharNovaAnalise.Text="Encaminhar Para Nova Análise";
			this.cpoEncaminharNovaAnalise.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoEncaminharNovaAnalise.Text="Encaminhar Para Nova Análise";
			this.cpoEncaminharNovaAnalise.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoEncaminharNovaAnalise.Location=new System.Drawing.Point(10, 292);
			this.cpoEncaminharNovaAnalise.Size=new System.Drawing.Size(202, 21);
			this.cpoEncaminharNovaAnalise.TabIndex=119;
			this.cpoEncaminharNovaAnalise.Checked=false;
			this.cpoEncaminharNovaAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoEncaminharNovaAnalise.CheckAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoEncaminharNovaAnalise.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(cpoEncaminharNovaAnalise, "Encaminhar para nova análise.");
			this.cpoEncaminharNovaAnalise.TabStop=true;
			this.cpoTabLiberacaoFinanceira.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblDataConsultaFinanceira,
			this.cpoDataConsultaFinanceira,
			this.lblResponsavelConsultaFinanceira,
			this.cpoResponsavelConsultaFinanceira,
			this.btnResponsavelConsultaFinanceira,
			this.lblResponsavelConsultaFinanceiraPF,
			this.lblResultadoConsultaFinanceira,
			this.cpoResultadoConsultaFinanceira,
			this.lblResponsavelLiberacaoAlcada,
			this.cpoResponsavelLiberacaoAlcada,
			this.btnResponsavelLiberacaoAlcada,
			this.lblResponsavelLiberacaoAlcadaPF,
			this.lblPassivelRenegociacao,
			this.cpoPassivelRenegociacao,
			this.lblDataRenegociacao,
			this.cpoDataRenegociacao,
			this.lblResponsavelRenegociacao,
			this.cpoResponsavelRenegociacao,
			this.btnResponsavelRenegociacao,
			this.lblResponsavelRenegociacaoPF,
			this.cpoContratoAditivado,
			this.cpoDistratar,
			this.cpoEncaminharNovaAnalise});
			// 
			// cpoTabCEHOp
			// 
			this.cpoTabCEHOp.Name="cpoTabCEHOp";
			this.cpoTabCEHOp.Text="CEHOP";
			this.cpoTabCEHOp.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabCEHOp.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabCEHOp.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabCEHOp.Location=new System.Drawing.Point(0, 0);
			this.cpoTabCEHOp.Size=new System.Drawing.Size(765, 393);
			this.cpoTabCEHOp.TabIndex=120;
			this.cpoTabCEHOp.TabStop=true;
			this.cpoTabCEHOp.Tag="";
			// 
			// lblDataEnvioCEHOP
			// 
			this.lblDataEnvioCEHOP.Name="lblDataEnvioCEHOP";
			this.lblDataEnvioCEHOP.Text="Data Envio CEHOP";
			this.lblDataEnvioCEHOP.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataEnvioCEHOP.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataEnvioCEHOP.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataEnvioCEHOP.Location=new System.Drawing.Point(10, 10);
			this.lblDataEnvioCEHOP.Size=new System.Drawing.Size(113, 17);
			this.lblDataEnvioCEHOP.TabIndex=121;
			this.lblDataEnvioCEHOP.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataEnvioCEHOP.TabStop=false;
			// 
			// cpoDataEnvioCEHOP
			// 
			this.cpoDataEnvioCEHOP.Name="cpoDataEnvioCEHOP";
			this.cpoDataEnvioCEHOP.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataEnvioCEHOP.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataEnvioCEHOP.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataEnvioCEHOP.Location=new System.Drawing.Point(10, 27);
			this.cpoDataEnvioCEHOP.Size=new System.Drawing.Size(110, 21);
			this.cpoDataEnvioCEHOP.TabIndex=122;
			this.cpoDataEnvioCEHOP.MaxLength=10;
			this.cpoDataEnvioCEHOP.Multiline=false;
			this.cpoDataEnvioCEHOP.WordWrap=false;
			this.cpoDataEnvioCEHOP.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataEnvioCEHOP, "Data Envio CEHOP");
			this.cpoDataEnvioCEHOP.TabStop=true;
			// 
			// lblDataLiberacaoCEHOP
			// 
			this.lblDataLiberacaoCEHOP.Name="lblDataLiberacaoCEHOP";
			this.lblDataLiberacaoCEHOP.Text="Data Liberação CEHOP";
			this.lblDataLiberacaoCEHOP.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataLiberacaoCEHOP.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataLiberacaoCEHOP.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataLiberacaoCEHOP.Location=new System.Drawing.Point(10, 53);
			this.lblDataLiberacaoCEHOP.Size=new System.Drawing.Size(135, 17);
			this.lblDataLiberacaoCEHOP.TabIndex=123;
			this.lblDataLiberacaoCEHOP.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataLiberacaoCEHOP.TabStop=false;
			// 
			// cpoDataLiberacaoCEHOP
			// 
			this.cpoDataLiberacaoCEHOP.Name="cpoDataLiberacaoCEHOP";
			this.cpoDataLiberacaoCEHOP.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataLiberacaoCEHOP.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataLiberacaoCEHOP.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataLiberacaoCEHOP.Location=new System.Drawing.Point(10, 70);
			this.cpoDataLiberacaoCEHOP.Size=new System.Drawing.Size(110, 21);
			this.cpoDataLiberacaoCEHOP.TabIndex=124;
			this.cpoDataLiberacaoCEHOP.MaxLength=10;
			this.cpoDataLiberacaoCEHOP.Multiline=false;
			this.cpoDataLiberacaoCEHOP.WordWrap=false;
			this.cpoDataLiberacaoCEHOP.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataLiberacaoCEHOP, "Data Liberação CEHOP");
			this.cpoDataLiberacaoCEHOP.TabStop=true;
			this.cpoTabCEHOp.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblDataEnvioCEHOP,
			this.cpoDataEnvioCEHOP,
			this.lblDataLiberacaoCEHOP,
			this.cpoDataLiberacaoCEHOP});
			// 
			// cpoTabPortalCEF
			// 
			this.cpoTabPortalCEF.Name="cpoTabPortalCEF";
			this.cpoTabPortalCEF.Text="Criticar Processo";
			this.cpoTabPortalCEF.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabPortalCEF.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabPortalCEF.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabPortalCEF.Location=new System.Drawing.Point(0, 0);
			this.cpoTabPortalCEF.Size=new System.Drawing.Size(765, 393);
			this.cpoTabPortalCEF.TabIndex=125;
			this.cpoTabPortalCEF.TabStop=true;
			this.cpoTabPortalCEF.Tag="";
			// 
			// lblDataRegistroPortalCEF
			// 
			this.lblDataRegistroPortalCEF.Name="lblDataRegistroPortalCEF";
			this.lblDataRegistroPortalCEF.Text="Data Registro Portal CEF";
			this.lblDataRegistroPortalCEF.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRegistroPortalCEF.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRegistroPortalCEF.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataRegistroPortalCEF.Location=new System.Drawing.Point(10, 10);
			this.lblDataRegistroPortalCEF.Size=new System.Drawing.Size(143, 17);
			this.lblDataRegistroPortalCEF.TabIndex=126;
			this.lblDataRegistroPortalCEF.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataRegistroPortalCEF.TabStop=false;
			// 
			// cpoDataRegistroPortalCEF
			// 
			this.cpoDataRegistroPortalCEF.Name="cpoDataRegistroPortalCEF";
			this.cpoDataRegistroPortalCEF.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataRegistroPortalCEF.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRegistroPortalCEF.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRegistroPortalCEF.Location=new System.Drawing.Point(10, 27);
			this.cpoDataRegistroPortalCEF.Size=new System.Drawing.Size(110, 21);
			this.cpoDataRegistroPortalCEF.TabIndex=127;
			this.cpoDataRegistroPortalCEF.MaxLength=10;
			this.cpoDataRegistroPortalCEF.Multiline=false;
			this.cpoDataRegistroPortalCEF.WordWrap=false;
			this.cpoDataRegistroPortalCEF.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataRegistroPortalCEF, "Data de registro no portal CEF");
			this.cpoDataRegistroPortalCEF.TabStop=true;
			// 
			// lblDataAnaliseDefinitiva
			// 
			this.lblDataAnaliseDefinitiva.Name="lblDataAnaliseDefinitiva";
			this.lblDataAnaliseDefinitiva.Text="Data Análise Definitiva";
			this.lblDataAnaliseDefinitiva.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataAnaliseDefinitiva.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataAnaliseDefinitiva.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataAnaliseDefinitiva.Location=new System.Drawing.Point(10, 53);
			this.lblDataAnaliseDefinitiva.Size=new System.Drawing.Size(139, 17);
			this.lblDataAnaliseDefinitiva.TabIndex=128;
			this.lblDataAnaliseDefinitiva.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataAnaliseDefinitiva.TabStop=false;
			// 
			// cpoDataAnaliseDefinitiva
			// 
			this.cpoDataAnaliseDefinitiva.Name="cpoDataAnaliseDefinitiva";
			this.cpoDataAnaliseDefinitiva.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataAnaliseDefinitiva.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataAnaliseDefinitiva.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataAnaliseDefinitiva.Location=new System.Drawing.Point(10, 70);
			this.cpoDataAnaliseDefinitiva.Size=new System.Drawing.Size(110, 21);
			this.cpoDataAnaliseDefinitiva.TabIndex=129;
			this.cpoDataAnaliseDefinitiva.MaxLength=10;
			this.cpoDataAnaliseDefinitiva.Multiline=false;
			this.cpoDataAnaliseDefinitiva.WordWrap=false;
			this.cpoDataAnaliseDefinitiva.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataAnaliseDefinitiva, "Data da análise definitiva.");
			this.cpoDataAnaliseDefinitiva.TabStop=true;
			// 
			// lblResultadoAnaliseDefinitiva
			// 
			this.lblResultadoAnaliseDefinitiva.Name="lblResultadoAnaliseDefinitiva";
			this.lblResultadoAnaliseDefinitiva.Text="Resultado Análise Definitiva";
			this.lblResultadoAnaliseDefinitiva.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResultadoAnaliseDefinitiva.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResultadoAnaliseDefinitiva.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblResultadoAnaliseDefinitiva.Location=new System.Drawing.Point(10, 96);
			this.lblResultadoAnaliseDefinitiva.Size=new System.Drawing.Size(164, 17);
			this.lblResultadoAnaliseDefinitiva.TabIndex=130;
			this.lblResultadoAnaliseDefinitiva.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResultadoAnaliseDefinitiva.TabStop=false;
			// 
			// cpoResultadoAnaliseDefinitiva
			// 
			this.cpoResultadoAnaliseDefinitiva.Name="cpoResultadoAnaliseDefinitiva";
			this.cpoResultadoAnaliseDefinitiva.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResultadoAnaliseDefinitiva.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResultadoAnaliseDefinitiva.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResultadoAnaliseDefinitiva.Location=new System.Drawing.Point(10, 113);
			this.cpoResultadoAnaliseDefinitiva.Size=new System.Drawing.Size(179, 21);
			this.cpoResultadoAnaliseDefinitiva.TabIndex=131;
			this.cpoResultadoAnaliseDefinitiva.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoResultadoAnaliseDefinitiva.DropDownWidth=121;
			this.cpoResultadoAnaliseDefinitiva.MaxDropDownItems=10;
			this.cpoResultadoAnaliseDefinitiva.Sorted=true;
			brabevexTip.SetToolTip(cpoResultadoAnaliseDefinitiva, "Resultado da análise definitiva.");
			this.cpoResultadoAnaliseDefinitiva.TabStop=true;
			// 
			// lblResponsavelAnaliseDefinitiva
			// 
			this.lblResponsavelAnaliseDefinitiva.Name="lblResponsavelAnaliseDefinitiva";
			this.lblResponsavelAnaliseDefinitiva.Text="Responsável Análise Definitiva";
			this.lblResponsavelAnaliseDefinitiva.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelAnaliseDefinitiva.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelAnaliseDefinitiva.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblResponsavelAnaliseDefinitiva.Location=new System.Drawing.Point(10, 139);
			this.lblResponsavelAnaliseDefinitiva.Size=new System.Drawing.Size(177, 17);
			this.lblResponsavelAnaliseDefinitiva.TabIndex=132;
			this.lblResponsavelAnaliseDefinitiva.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelAnaliseDefinitiva.TabStop=false;
			// 
			// cpoResponsavelAnaliseDefinitiva
			// 
			this.cpoResponsavelAnaliseDefinitiva.Name="cpoResponsavelAnaliseDefinitiva";
			this.cpoResponsavelAnaliseDefinitiva.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResponsavelAnaliseDefinitiva.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResponsavelAnaliseDefinitiva.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResponsavelAnaliseDefinitiva.Location=new System.Drawing.Point(10, 156);
			this.cpoResponsavelAnaliseDefinitiva.Size=new System.Drawing.Size(117, 21);
			this.cpoResponsavelAnaliseDefinitiva.TabIndex=133;
			this.cpoResponsavelAnaliseDefinitiva.MaxLength=15;
			this.cpoResponsavelAnaliseDefinitiva.Multiline=false;
			this.cpoResponsavelAnaliseDefinitiva.WordWrap=false;
			this.cpoResponsavelAnaliseDefinitiva.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoResponsavelAnaliseDefinitiva, "Responsável da análise definitiva.");
			this.cpoResponsavelAnaliseDefinitiva.TabStop=true;
			// 
			// btnResponsavelAnaliseDefinitiva
			// 
			this.btnResponsavelAnaliseDefinitiva.Name="btnResponsavelAnaliseDefinitiva";
			this.btnResponsavelAnaliseDefinitiva.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnResponsavelAnaliseDefinitiva.BackColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelAnaliseDefinitiva.ForeColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelAnaliseDefinitiva.Location=new System.Drawing.Point(127, 156);
			this.btnResponsavelAnaliseDefinitiva.Size=new System.Drawing.Size(21, 21);
			this.btnResponsavelAnaliseDefinitiva.TabIndex=134;
			this.btnResponsavelAnaliseDefinitiva.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelAnaliseDefinitiva.ImageList=Thread.Presentation.ImageList;
			this.btnResponsavelAnaliseDefinitiva.ImageIndex=12;
			this.btnResponsavelAnaliseDefinitiva.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelAnaliseDefinitiva.BackColor=System.Drawing.Color.Transparent;
			this.btnResponsavelAnaliseDefinitiva.TabStop=false;
			this.btnResponsavelAnaliseDefinitiva.Tag="ResponsavelAnaliseDefinitiva";
			// 
			// lblResponsavelAnaliseDefinitivaPF
			// 
			this.lblResponsavelAnaliseDefinitivaPF.Name="lblResponsavelAnaliseDefinitivaPF";
			this.lblResponsavelAnaliseDefinitivaPF.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelAnaliseDefinitivaPF.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelAnaliseDefinitivaPF.ForeColor=System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblResponsavelAnaliseDefinitivaPF.Location=new System.Drawing.Point(148, 156);
			this.lblResponsavelAnaliseDefinitivaPF.Size=new System.Drawing.Size(255, 21);
			this.lblResponsavelAnaliseDefinitivaPF.TabIndex=135;
			this.lblResponsavelAnaliseDefinitivaPF.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelAnaliseDefinitivaPF.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelAnaliseDefinitivaPF.TabStop=false;
			this.cpoTabPortalCEF.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblDataRegistroPortalCEF,
			this.cpoDataRegistroPortalCEF,
			this.lblDataAnaliseDefinitiva,
			this.cpoDataAnaliseDefinitiva,
			this.lblResultadoAnaliseDefinitiva,
			this.cpoResultadoAnaliseDefinitiva,
			this.lblResponsavelAnaliseDefinitiva,
			this.cpoResponsavelAnaliseDefinitiva,
			this.btnResponsavelAnaliseDefinitiva,
			this.lblResponsavelAnaliseDefinitivaPF});
			// 
			// cpoTabAssinaturaFormulario
			// 
			this.cpoTabAssinaturaFormulario.Name="cpoTabAssinaturaFormulario";
			this.cpoTabAssinaturaFormulario.Text="Assinatura Formulário";
			this.cpoTabAssinaturaFormulario.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabAssinaturaFormulario.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAssinaturaFormulario.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAssinaturaFormulario.Location=new System.Drawing.Point(0, 0);
			this.cpoTabAssinaturaFormulario.Size=new System.Drawing.Size(765, 393);
			this.cpoTabAssinaturaFormulario.TabIndex=136;
			this.cpoTabAssinaturaFormulario.TabStop=true;
			this.cpoTabAssinaturaFormulario.Tag="";
			// 
			// lblDataAssinaturaFormulario
			// 
			this.lblDataAssinaturaFormulario.Name="lblDataAssinaturaFormulario";
			this.lblDataAssinaturaFormulario.Text="Data Assinatura Formulário";
			this.lblDataAssinaturaFormulario.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataAssinaturaFormulario.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataAssinaturaFormulario.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataAssinaturaFormulario.Location=new System.Drawing.Point(10, 10);
			this.lblDataAssinaturaFormulario.Size=new System.Drawing.Size(157, 17);
			this.lblDataAssinaturaFormulario.TabIndex=137;
			this.lblDataAssinaturaFormulario.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataAssinaturaFormulario.TabStop=false;
			// 
			// cpoDataAssinaturaFormulario
			// 
			this.cpoDataAssinaturaFormulario.Name="cpoDataAssinaturaFormulario";
			this.cpoDataAssinaturaFormulario.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataAssinaturaFormulario.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataAssinaturaFormulario.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataAssinaturaFormulario.Location=new System.Drawing.Point(10, 27);
			this.cpoDataAssinaturaFormulario.Size=new System.Drawing.Size(110, 21);
			this.cpoDataAssinaturaFormulario.TabIndex=138;
			this.cpoDataAssinaturaFormulario.MaxLength=10;
			this.cpoDataAssinaturaFormulario.Multiline=false;
			this.cpoDataAssinaturaFormulario.WordWrap=false;
			this.cpoDataAssinaturaFormulario.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataAssinaturaFormulario, "Data assinatura formulário.");
			this.cpoDataAssinaturaFormulario.TabStop=true;
			// 
			// lblHoraAssinaturaFormulario
			// 
			this.lblHoraAssinaturaFormulario.Name="lblHoraAssinaturaFormulario";
			this.lblHoraAssinaturaFormulario.Text="Hora Assinatura Formulário";
			this.lblHoraAssinaturaFormulario.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHoraAssinaturaFormulario.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblHoraAssinaturaFormulario.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblHoraAssinaturaFormulario.Location=new System.Drawing.Point(10, 53);
			this.lblHoraAssinaturaFormulario.Size=new System.Drawing.Size(158, 17);
			this.lblHoraAssinaturaFormulario.TabIndex=139;
			this.lblHoraAssinaturaFormulario.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraAssinaturaFormulario.TabStop=false;
			// 
			// cpoHoraAssinaturaFormulario
			// 
			this.cpoHoraAssinaturaFormulario.Name="cpoHoraAssinaturaFormulario";
			this.cpoHoraAssinaturaFormulario.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHoraAssinaturaFormulario.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoHoraAssinaturaFormulario.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoHoraAssinaturaFormulario.Location=new System.Drawing.Point(10, 70);
			this.cpoHoraAssinaturaFormulario.Size=new System.Drawing.Size(110, 21);
			this.cpoHoraAssinaturaFormulario.TabIndex=140;
			this.cpoHoraAssinaturaFormulario.MaxLength=8;
			this.cpoHoraAssinaturaFormulario.Multiline=false;
			this.cpoHoraAssinaturaFormulario.WordWrap=false;
			this.cpoHoraAssinaturaFormulario.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoHoraAssinaturaFormulario, "Hora assinatura formulário.");
			this.cpoHoraAssinaturaFormulario.TabStop=true;
			this.cpoTabAssinaturaFormulario.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblDataAssinaturaFormulario,
			this.cpoDataAssinaturaFormulario,
			this.lblHoraAssinaturaFormulario,
			this.cpoHoraAssinaturaFormulario});
			// 
			// cpoTabAnaliseFGTS
			// 
			this.cpoTabAnaliseFGTS.Name="cpoTabAnaliseFGTS";
			this.cpoTabAnaliseFGTS.Text="Análise FGTS";
			this.cpoTabAnaliseFGTS.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabAnaliseFGTS.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAnaliseFGTS.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAnaliseFGTS.Location=new System.Drawing.Point(0, 0);
			this.cpoTabAnaliseFGTS.Size=new System.Drawing.Size(765, 393);
			this.cpoTabAnaliseFGTS.TabIndex=141;
			this.cpoTabAnaliseFGTS.TabStop=true;
			this.cpoTabAnaliseFGTS.Tag="";
			// 
			// cpoUtilizaFGTS
			// 
			this.cpoUtilizaFGTS.Name="cpoUtilizaFGTS";
			this.cpoUtilizaFGTS.Text="Utiliza FGTS";
			this.cpoUtilizaFGTS.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUtilizaFGTS.Text="Utiliza FGTS";
			this.cpoUtilizaFGTS.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoUtilizaFGTS.Location=new System.Drawing.Point(10, 15);
			this.cpoUtilizaFGTS.Size=new System.Drawing.Size(112, 21);
			this.cpoUtilizaFGTS.TabIndex=142;
			this.cpoUtilizaFGTS.Checked=false;
			this.cpoUtilizaFGTS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoUtilizaFGTS.CheckAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoUtilizaFGTS.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(cpoUtilizaFGTS, "Indica se utiliza FGTS.");
			this.cpoUtilizaFGTS.TabStop=true;
			// 
			// cpoDocumentacaoDisponivelFGTS
			// 
			this.cpoDocumentacaoDisponivelFGTS.Name="cpoDocumentacaoDisponivelFGTS";
			this.cpoDocumentacaoDisponivelFGTS.Text="Documentação Disponível FGTS";
			this.cpoDocumentacaoDisponivelFGTS.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDocumentacaoDisponivelFGTS.Text="Documentação Disponível FGTS";
			this.cpoDocumentacaoDisponivelFGTS.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoDocumentacaoDisponivelFGTS.Location=new System.Drawing.Point(10, 46);
			this.cpoDocumentacaoDisponivelFGTS.Size=new System.Drawing.Size(208, 21);
			this.cpoDocumentacaoDisponivelFGTS.TabIndex=143;
			this.cpoDocumentacaoDisponivelFGTS.Checked=false;
			this.cpoDocumentacaoDisponivelFGTS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoDocumentacaoDisponivelFGTS.CheckAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDocumentacaoDisponivelFGTS.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(cpoDocumentacaoDisponivelFGTS, "Documentação disponível do FGTS.");
			this.cpoDocumentacaoDisponivelFGTS.TabStop=true;
			// 
			// lblDataDebitoFGTS
			// 
			this.lblDataDebitoFGTS.Name="lblDataDebitoFGTS";
			this.lblDataDebitoFGTS.Text="Data Débito FGTS";
			this.lblDataDebitoFGTS.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataDebitoFGTS.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataDebitoFGTS.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataDebitoFGTS.Location=new System.Drawing.Point(10, 72);
			this.lblDataDebitoFGTS.Size=new System.Drawing.Size(110, 17);
			this.lblDataDebitoFGTS.TabIndex=144;
			this.lblDataDebitoFGTS.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataDebitoFGTS.TabStop=false;
			// 
			// cpoDataDebitoFGTS
			// 
			this.cpoDataDebitoFGTS.Name="cpoDataDebitoFGTS";
			this.cpoDataDebitoFGTS.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataDebitoFGTS.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataDebitoFGTS.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataDebitoFGTS.Location=new System.Drawing.Point(10, 89);
			this.cpoDataDebitoFGTS.Size=new System.Drawing.Size(110, 21);
			this.cpoDataDebitoFGTS.TabIndex=145;
			this.cpoDataDebitoFGTS.MaxLength=10;
			this.cpoDataDebitoFGTS.Multiline=false;
			this.cpoDataDebitoFGTS.WordWrap=false;
			this.cpoDataDebitoFGTS.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataDebitoFGTS, "Data de débito do FGTS.");
			this.cpoDataDebitoFGTS.TabStop=true;
			// 
			// lblDataRessarcimentosFGTS
			// 
			this.lblDataRessarcimentosFGTS.Name="lblDataRessarcimentosFGTS";
			this.lblDataRessarcimentosFGTS.Text="Data Ressarcimentos FGTS";
			this.lblDataRessarcimentosFGTS.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRessarcimentosFGTS.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRessarcimentosFGTS.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataRessarcimentosFGTS.Location=new System.Drawing.Point(10, 115);
			this.lblDataRessarcimentosFGTS.Size=new System.Drawing.Size(155, 17);
			this.lblDataRessarcimentosFGTS.TabIndex=146;
			this.lblDataRessarcimentosFGTS.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataRessarcimentosFGTS.TabStop=false;
			// 
			// cpoDataRessarcimentosFGTS
			// 
			this.cpoDataRessarcimentosFGTS.Name="cpoDataRessarcimentosFGTS";
			this.cpoDataRessarcimentosFGTS.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataRessarcimentosFGTS.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRessarcimentosFGTS.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRessarcimentosFGTS.Location=new System.Drawing.Point(10, 132);
			this.cpoDataRessarcimentosFGTS.Size=new System.Drawing.Size(110, 21);
			this.cpoDataRessarcimentosFGTS.TabIndex=147;
			this.cpoDataRessarcimentosFGTS.MaxLength=10;
			this.cpoDataRessarcimentosFGTS.Multiline=false;
			this.cpoDataRessarcimentosFGTS.WordWrap=false;
			this.cpoDataRessarcimentosFGTS.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataRessarcimentosFGTS, "Data Ressarcimentos FGTS");
			this.cpoDataRessarcimentosFGTS.TabStop=true;
			this.cpoTabAnaliseFGTS.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.cpoUtilizaFGTS,
			this.cpoDocumentacaoDisponivelFGTS,
			this.lblDataDebitoFGTS,
			this.cpoDataDebitoFGTS,
			this.lblDataRessarcimentosFGTS,
			this.cpoDataRessarcimentosFGTS});
			// 
			// cpoTabConferenciaDocumentacao
			// 
			this.cpoTabConferenciaDocumentacao.Name="cpoTabConferenciaDocumentacao";
			this.cpoTabConferenciaDocumentacao.Text="Conferência Documentação";
			this.cpoTabConferenciaDocumentacao.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabConferenciaDocumentacao.BackColor=System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabConferenciaDocumentacao.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabConferenciaDocumentacao.Location=new System.Drawing.Point(0, 0);
			this.cpoTabConferenciaDocumentacao.Size=new System.Drawing.Size(765, 393);
			this.cpoTabConferenciaDocumentacao.TabIndex=148;
			this.cpoTabConferenciaDocumentacao.TabStop=true;
			this.cpoTabConferenciaDocumentacao.Tag="";
			// 
			// lblResponsavelConferencia
			// 
			this.lblResponsavelConferencia.Name="lblResponsavelConferencia";
			this.lblResponsavelConferencia.Text="Responsável Conferência";
			this.lblResponsavelConferencia.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelConferencia.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelConferencia.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblResponsavelConferencia.Location=new System.Drawing.Point(10, 10);
			this.lblResponsavelConferencia.Size=new System.Drawing.Size(146, 17);
			this.lblResponsavelConferencia.TabIndex=149;
			this.lblResponsavelConferencia.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelConferencia.TabStop=false;
			// 
			// cpoResponsavelConferencia
			// 
			this.cpoResponsavelConferencia.Name="cpoResponsavelConferencia";
			this.cpoResponsavelConferencia.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResponsavelConferencia.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResponsavelConferencia.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResponsavelConferencia.Location=new System.Drawing.Point(10, 27);
			this.cpoResponsavelConferencia.Size=new System.Drawing.Size(117, 21);
			this.cpoResponsavelConferencia.TabIndex=150;
			this.cpoResponsavelConferencia.MaxLength=15;
			this.cpoResponsavelConferencia.Multiline=false;
			this.cpoResponsavelConferencia.WordWrap=false;
			this.cpoResponsavelConferencia.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoResponsavelConferencia, "Responsável pela conferência de documentação.");
			this.cpoResponsavelConferencia.TabStop=true;
			// 
			// btnResponsavelConferencia
			// 
			this.btnResponsavelConferencia.Name="btnResponsavelConferencia";
			this.btnResponsavelConferencia.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnResponsavelConferencia.BackColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelConferencia.ForeColor=System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelConferencia.Location=new System.Drawing.Point(127, 27);
			this.btnResponsavelConferencia.Size=new System.Drawing.Size(21, 21);
			this.btnResponsavelConferencia.TabIndex=151;
			this.btnResponsavelConferencia.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelConferencia.ImageList=Thread.Presentation.ImageList;
			this.btnResponsavelConferencia.ImageIndex=12;
			this.btnResponsavelConferencia.FlatStyle=System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelConferencia.BackColor=System.Drawing.Color.Transparent;
			this.btnResponsavelConferencia.TabStop=false;
			this.btnResponsavelConferencia.Tag="ResponsavelConferencia";
			// 
			// lblResponsavelConferenciaPF
			// 
			this.lblResponsavelConferenciaPF.Name="lblResponsavelConferenciaPF";
			this.lblResponsavelConferenciaPF.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelConferenciaPF.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelConferenciaPF.ForeColor=System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblResponsavelConferenciaPF.Location=new System.Drawing.Point(148, 27);
			this.lblResponsavelConferenciaPF.Size=new System.Drawing.Size(255, 21);
			this.lblResponsavelConferenciaPF.TabIndex=152;
			this.lblResponsavelConferenciaPF.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelConferenciaPF.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelConferenciaPF.TabStop=false;
			// 
			// lblDataConferencia
			// 
			this.lblDataConferencia.Name="lblDataConferencia";
			this.lblDataConferencia.Text="Data Conferência";
			this.lblDataConferencia.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataConferencia.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataConferencia.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataConferencia.Location=new System.Drawing.Point(10, 53);
			this.lblDataConferencia.Size=new System.Drawing.Size(108, 17);
			this.lblDataConferencia.TabIndex=153;
			this.lblDataConferencia.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataConferencia.TabStop=false;
			// 
			// cpoDataConferencia
			// 
			this.cpoDataConferencia.Name="cpoDataConferencia";
			this.cpoDataConferencia.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataConferencia.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataConferencia.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataConferencia.Location=new System.Drawing.Point(10, 70);
			this.cpoDataConferencia.Size=new System.Drawing.Size(110, 21);
			this.cpoDataConferencia.TabIndex=154;
			this.cpoDataConferencia.MaxLength=10;
			this.cpoDataConferencia.Multiline=false;
			this.cpoDataConferencia.WordWrap=false;
			this.cpoDataConferencia.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDataConferencia, "Data da conferência da documentação.");
			this.cpoDataConferencia.TabStop=true;
			// 
			// lblDocumentacaoConferida
			// 
			this.lblDocumentacaoConferida.Name="lblDocumentacaoConferida";
			this.lblDocumentacaoConferida.Text="Documentação Conferida";
			this.lblDocumentacaoConferida.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDocumentacaoConferida.BackColor=System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocumentacaoConferida.ForeColor=System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDocumentacaoConferida.Location=new System.Drawing.Point(10, 96);
			this.lblDocumentacaoConferida.Size=new System.Drawing.Size(146, 17);
			this.lblDocumentacaoConferida.TabIndex=155;
			this.lblDocumentacaoConferida.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentacaoConferida.TabStop=false;
			// 
			// cpoDocumentacaoConferida
			// 
			this.cpoDocumentacaoConferida.Name="cpoDocumentacaoConferida";
			this.cpoDocumentacaoConferida.Font=new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDocumentacaoConferida.BackColor=System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDocumentacaoConferida.ForeColor=System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDocumentacaoConferida.Location=new System.Drawing.Point(10, 113);
			this.cpoDocumentacaoConferida.Size=new System.Drawing.Size(745, 225);
			this.cpoDocumentacaoConferida.TabIndex=156;
			this.cpoDocumentacaoConferida.MaxLength=0;
			this.cpoDocumentacaoConferida.Multiline=true;
			this.cpoDocumentacaoConferida.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoDocumentacaoConferida.WordWrap=true;
			this.cpoDocumentacaoConferida.AcceptsReturn=true;
			this.cpoDocumentacaoConferida.TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(cpoDocumentacaoConferida, "Documentação conferida.");
			this.cpoDocumentacaoConferida.TabStop=true;
			this.cpoTabConferenciaDocumentacao.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblResponsavelConferencia,
			this.cpoResponsavelConferencia,
			this.btnResponsavelConferencia,
			this.lblResponsavelConferenciaPF,
			this.lblDataConferencia,
			this.cpoDataConferencia,
			this.lblDocumentacaoConferida,
			this.cpoDocumentacaoConferida});
			this.cpoTabsDados.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.cpoTabCheckListVendas,
			this.cpoTabRelato,
			this.cpoTabEnvioContrato,
			this.cpoTabRegistroContrato,
			this.cpoTabCartorio,
			this.cpoTabPrefeitura,
			this.cpoTabAssinaturaMinuta,
			this.cpoTabAgendamentos,
			this.cpoTabLiberacaoFinanceira,
			this.cpoTabCEHOp,
			this.cpoTabPortalCEF,
			this.cpoTabAssinaturaFormulario,
			this.cpoTabAnaliseFGTS,
			this.cpoTabConferenciaDocumentacao});
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblProposta,
			this.cpoProposta,
			this.btnProposta,
			this.lblPropostaPF,
			this.lblDataRegistro,
			this.cpoDataRegistro,
			this.lblHoraRegistro,
			this.cpoHoraRegistro,
			this.cpoTabsDados});
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.cpoBrabevexRoot});
			this.Name="FrmChecklistVendaImobiliaria";
			this.Text="Check-List de Vendas";
			this.lblBrabevexFormLabel.Text="Check-List de Vendas";
			brabevexTip.SetToolTip(this, "Check-list de vendas no relacionamento pós-venda imobiliário.");
			this.ShowInTaskbar=false;
			this.ResumeLayout(false);
        }
    }
}
