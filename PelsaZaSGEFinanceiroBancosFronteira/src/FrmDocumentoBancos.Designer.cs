using System.Runtime.Remoting;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;
using System.Collections.Generic;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
  public partial class FrmDocumentoBancos : FrmBrabevexDataEntry
  {
    /// <summary>
    /// Builds every tab and field. Operation sub-tabs carry codes in Tag (the reapresentation tab
    /// has none), and each lookup button's Tag holds its field's name.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmDocumentoBancos));
      this.components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.cpoTabsDocumento = new System.Windows.Forms.TabControl();
      this.cpoTabDadosBasicos = new System.Windows.Forms.TabPage();
      this.cpoPnlDadosBasicos = new System.Windows.Forms.Panel();
      this.lblContaCaixaDocumento = new System.Windows.Forms.Label();
      this.cpoContaCaixaDocumento = new System.Windows.Forms.TextBox();
      this.btnContaCaixaDocumento = new System.Windows.Forms.Button();
      this.lblContaCaixaDocumentoPF = new System.Windows.Forms.Label();
      this.lblTipo = new System.Windows.Forms.Label();
      this.cpoTipo = new System.Windows.Forms.TextBox();
      this.btnTipo = new System.Windows.Forms.Button();
      this.lblTipoPF = new System.Windows.Forms.Label();
      this.lblNatureza = new System.Windows.Forms.Label();
      this.cpoNatureza = new System.Windows.Forms.TextBox();
      this.btnNatureza = new System.Windows.Forms.Button();
      this.lblNaturezaPF = new System.Windows.Forms.Label();
      this.lblNumero = new System.Windows.Forms.Label();
      this.cpoNumero = new System.Windows.Forms.TextBox();
      this.lblDocumentoOrigem = new System.Windows.Forms.Label();
      this.cpoDocumentoOrigem = new System.Windows.Forms.TextBox();
      this.btnDocumentoOrigem = new System.Windows.Forms.Button();
      this.lblDocumentoOrigemPF = new System.Windows.Forms.Label();
      this.lblData = new System.Windows.Forms.Label();
      this.cpoData = new System.Windows.Forms.TextBox();
      this.lblDataLancamento = new System.Windows.Forms.Label();
      this.cpoDataLancamento = new System.Windows.Forms.TextBox();
      this.lblValor = new System.Windows.Forms.Label();
      this.cpoValor = new System.Windows.Forms.TextBox();
      this.lblHistorico = new System.Windows.Forms.Label();
      this.cpoHistorico = new System.Windows.Forms.TextBox();
      this.lblSituacao = new System.Windows.Forms.Label();
      this.cpoSituacao = new System.Windows.Forms.ComboBox();
      this.cpoTabsTipoDocumento = new System.Windows.Forms.TabControl();
      this.cpoTabCheque = new System.Windows.Forms.TabPage();
      this.lblPortadorCheque = new System.Windows.Forms.Label();
      this.cpoPortadorCheque = new System.Windows.Forms.TextBox();
      this.lblLocalCheque = new System.Windows.Forms.Label();
      this.cpoLocalCheque = new System.Windows.Forms.TextBox();
      this.cpoTabBordero = new System.Windows.Forms.TabPage();
      this.lblConvenio = new System.Windows.Forms.Label();
      this.cpoConvenio = new System.Windows.Forms.TextBox();
      this.btnConvenio = new System.Windows.Forms.Button();
      this.lblConvenioPF = new System.Windows.Forms.Label();
      this.lblTipoServicoBordero = new System.Windows.Forms.Label();
      this.cpoTipoServicoBordero = new System.Windows.Forms.ComboBox();
      this.lblTipoLancamento = new System.Windows.Forms.Label();
      this.cpoTipoLancamento = new System.Windows.Forms.ComboBox();
      this.cpoTabAplicacao = new System.Windows.Forms.TabPage();
      this.lblMoedaAplicacao = new System.Windows.Forms.Label();
      this.cpoMoedaAplicacao = new System.Windows.Forms.TextBox();
      this.btnMoedaAplicacao = new System.Windows.Forms.Button();
      this.lblMoedaAplicacaoPF = new System.Windows.Forms.Label();
      this.lblValorAplicado = new System.Windows.Forms.Label();
      this.cpoValorAplicado = new System.Windows.Forms.TextBox();
      this.lblSituacaoAplicacao = new System.Windows.Forms.Label();
      this.cpoSituacaoAplicacao = new System.Windows.Forms.ComboBox();
      this.lblDataVecimento = new System.Windows.Forms.Label();
      this.cpoDataVecimento = new System.Windows.Forms.TextBox();
      this.cpoTabOperacao = new System.Windows.Forms.TabPage();
      this.cpoPnlOperacao = new System.Windows.Forms.Panel();
      this.lblOperacao = new System.Windows.Forms.Label();
      this.cpoOperacao = new System.Windows.Forms.ComboBox();
      this.lblListaContas = new System.Windows.Forms.Label();
      this.cpoListaContas = new System.Windows.Forms.ComboBox();
      this.cpoTabsOperacao = new System.Windows.Forms.TabControl();
      this.cpoTabDACliente = new System.Windows.Forms.TabPage();
      this.lblDocumentosReceber = new System.Windows.Forms.LinkLabel();
      this.dgDocumentosReceber = new System.Windows.Forms.ListView();
      this.btnTotalAdianatamentoCliente = new System.Windows.Forms.Label();
      this.cpoTabDACredor = new System.Windows.Forms.TabPage();
      this.lblCompromissos = new System.Windows.Forms.LinkLabel();
      this.dgCompromissos = new System.Windows.Forms.ListView();
      this.btnTotalAdianatamentoCredor = new System.Windows.Forms.Label();
      this.cpoTabPagamento = new System.Windows.Forms.TabPage();
      this.lblPagamentos = new System.Windows.Forms.LinkLabel();
      this.dgPagamentos = new System.Windows.Forms.ListView();
      this.btnTotalPagamentos = new System.Windows.Forms.Label();
      this.cpoTabContrapartida = new System.Windows.Forms.TabPage();
      this.lblContaCaixaLancar = new System.Windows.Forms.Label();
      this.cpoContaCaixaLancar = new System.Windows.Forms.TextBox();
      this.btnContaCaixaLancar = new System.Windows.Forms.Button();
      this.lblContaCaixaLancarPF = new System.Windows.Forms.Label();
      this.lblTipoDocumentoContrapartida = new System.Windows.Forms.Label();
      this.cpoTipoDocumentoContrapartida = new System.Windows.Forms.TextBox();
      this.btnTipoDocumentoContrapartida = new System.Windows.Forms.Button();
      this.lblTipoDocumentoContrapartidaPF = new System.Windows.Forms.Label();
      this.lblNumeroDocumentoContrapartida = new System.Windows.Forms.Label();
      this.cpoNumeroDocumentoContrapartida = new System.Windows.Forms.TextBox();
      this.lblNaturezaContrapartida = new System.Windows.Forms.Label();
      this.cpoNaturezaContrapartida = new System.Windows.Forms.TextBox();
      this.btnNaturezaContrapartida = new System.Windows.Forms.Button();
      this.lblNaturezaContrapartidaPF = new System.Windows.Forms.Label();
      this.cpoPainelApuracao = new System.Windows.Forms.Panel();
      this.btnTotalDocumentoCPartida = new System.Windows.Forms.Label();
      this.btnValorTotalDocumentoCPartida = new System.Windows.Forms.Label();
      this.btnTotalLancadoCPartida = new System.Windows.Forms.Label();
      this.btnValorTotalLancadoCPartida = new System.Windows.Forms.Label();
      this.btnPendenteCPartida = new System.Windows.Forms.Label();
      this.btnValorTotalPendenteCPartida = new System.Windows.Forms.Label();
      this.lblApuracaoContraPartida = new System.Windows.Forms.LinkLabel();
      this.dgApuracaoContraPartida = new System.Windows.Forms.ListView();
      this.cpoTabRecebimento = new System.Windows.Forms.TabPage();
      this.lblDocBaixaRecebimento = new System.Windows.Forms.Label();
      this.cpoDocBaixaRecebimento = new System.Windows.Forms.TextBox();
      this.btnDocBaixaRecebimento = new System.Windows.Forms.Button();
      this.lblDocBaixaRecebimentoPF = new System.Windows.Forms.Label();
      this.cpoTabEstornoRecebimento = new System.Windows.Forms.TabPage();
      this.lblDocRecebimento = new System.Windows.Forms.Label();
      this.cpoDocRecebimento = new System.Windows.Forms.TextBox();
      this.btnDocRecebimento = new System.Windows.Forms.Button();
      this.lblDocRecebimentoPF = new System.Windows.Forms.Label();
      this.cpoTabReapresentacao = new System.Windows.Forms.TabPage();
      this.lblAdiantamentoReapresentado = new System.Windows.Forms.Label();
      this.cpoAdiantamentoReapresentado = new System.Windows.Forms.TextBox();
      this.btnAdiantamentoReapresentado = new System.Windows.Forms.Button();
      this.lblAdiantamentoReapresentadoPF = new System.Windows.Forms.Label();
      this.lblValorReapresentado = new System.Windows.Forms.Label();
      this.cpoValorReapresentado = new System.Windows.Forms.TextBox();
      this.lblValorLimite = new System.Windows.Forms.Label();
      this.cpoValorLimite = new System.Windows.Forms.TextBox();
      this.cpoTabEstornoPagamento = new System.Windows.Forms.TabPage();
      this.lblPagamentosEstornados = new System.Windows.Forms.LinkLabel();
      this.dgPagamentosEstornados = new System.Windows.Forms.ListView();
      this.btnTotalizadorEstorno = new System.Windows.Forms.Label();
      this.cpoTabChequeTerceiros = new System.Windows.Forms.TabPage();
      this.lblBancoCliente = new System.Windows.Forms.Label();
      this.cpoBancoCliente = new System.Windows.Forms.TextBox();
      this.btnBancoCliente = new System.Windows.Forms.Button();
      this.lblBancoClientePF = new System.Windows.Forms.Label();
      this.lblAgenciaCliente = new System.Windows.Forms.Label();
      this.cpoAgenciaCliente = new System.Windows.Forms.TextBox();
      this.lblContaCliente = new System.Windows.Forms.Label();
      this.cpoContaCliente = new System.Windows.Forms.TextBox();
      this.lblNumeroChequeCartao = new System.Windows.Forms.Label();
      this.cpoNumeroChequeCartao = new System.Windows.Forms.TextBox();
      this.lblNomeTitularCheque = new System.Windows.Forms.Label();
      this.cpoNomeTitularCheque = new System.Windows.Forms.TextBox();
      this.lblCPFCNPJTitularCheque = new System.Windows.Forms.Label();
      this.cpoCPFCNPJTitularCheque = new System.Windows.Forms.TextBox();
      this.lblDataEmissaoCheque = new System.Windows.Forms.Label();
      this.cpoDataEmissaoCheque = new System.Windows.Forms.TextBox();
      this.lblDataVencimentoCheque = new System.Windows.Forms.Label();
      this.cpoDataVencimentoCheque = new System.Windows.Forms.TextBox();
      this.lblAlineaPrimeiraReapresentacaoCh = new System.Windows.Forms.Label();
      this.cpoAlineaPrimeiraReapresentacaoCh = new System.Windows.Forms.ComboBox();
      this.lblDataPrimeiraReapresentacaoCh = new System.Windows.Forms.Label();
      this.cpoDataPrimeiraReapresentacaoCh = new System.Windows.Forms.TextBox();
      this.lblAlineaSegundaReapresentacaoCh = new System.Windows.Forms.Label();
      this.cpoAlineaSegundaReapresentacaoCh = new System.Windows.Forms.ComboBox();
      this.lblDataSegundaReapresentacaoCh = new System.Windows.Forms.Label();
      this.cpoDataSegundaReapresentacaoCh = new System.Windows.Forms.TextBox();
      this.cpoTabCartaoTerceiros = new System.Windows.Forms.TabPage();
      this.lblNumeroCartao = new System.Windows.Forms.Label();
      this.cpoNumeroCartao = new System.Windows.Forms.TextBox();
      this.lblNomeTitularCartao = new System.Windows.Forms.Label();
      this.cpoNomeTitularCartao = new System.Windows.Forms.TextBox();
      this.lblBandeira = new System.Windows.Forms.Label();
      this.cpoBandeira = new System.Windows.Forms.TextBox();
      this.btnBandeira = new System.Windows.Forms.Button();
      this.lblBandeiraPF = new System.Windows.Forms.Label();
      this.lblMesAnoValidadeCartao = new System.Windows.Forms.Label();
      this.cpoMesAnoValidadeCartao = new System.Windows.Forms.TextBox();
      this.lblTipoCartao = new System.Windows.Forms.Label();
      this.cpoTipoCartao = new System.Windows.Forms.ComboBox();
      this.cpoTabConciliacao = new System.Windows.Forms.TabPage();
      this.lblNumeroBanco = new System.Windows.Forms.Label();
      this.cpoNumeroBanco = new System.Windows.Forms.TextBox();
      this.lblDataConciliacao = new System.Windows.Forms.Label();
      this.cpoDataConciliacao = new System.Windows.Forms.TextBox();
      this.cpoCPMF = new System.Windows.Forms.CheckBox();
      this.btnDicaConciliacao = new System.Windows.Forms.Label();
      this.cpoDadosBasicos = new System.Windows.Forms.GroupBox();
      this.lblContaCaixa2 = new System.Windows.Forms.Label();
      this.cpoContaCaixa2 = new System.Windows.Forms.TextBox();
      this.btnContaCaixa2 = new System.Windows.Forms.Button();
      this.lblContaCaixa2PF = new System.Windows.Forms.Label();
      this.lblTipoContaCaixa = new System.Windows.Forms.Label();
      this.cpoTipoContaCaixa = new System.Windows.Forms.TextBox();
      this.btnTipoContaCaixa = new System.Windows.Forms.Button();
      this.lblTipoContaCaixaPF = new System.Windows.Forms.Label();
      this.lblValorDocumento = new System.Windows.Forms.Label();
      this.cpoValorDocumento = new System.Windows.Forms.TextBox();
      this.lblDataLancamento2 = new System.Windows.Forms.Label();
      this.cpoDataLancamento2 = new System.Windows.Forms.TextBox();
      this.lblHistorico2 = new System.Windows.Forms.Label();
      this.cpoHistorico2 = new System.Windows.Forms.TextBox();
      this.cpoTabApuracao = new System.Windows.Forms.TabPage();
      this.btnTotalDocumento = new System.Windows.Forms.Label();
      this.btnValorTotalDocumento = new System.Windows.Forms.Label();
      this.btnTotalLancado = new System.Windows.Forms.Label();
      this.btnValorTotalLancado = new System.Windows.Forms.Label();
      this.btnPendente = new System.Windows.Forms.Label();
      this.btnValorTotalPendente = new System.Windows.Forms.Label();
      this.lblApuracao = new System.Windows.Forms.LinkLabel();
      this.dgApuracao = new System.Windows.Forms.ListView();
      this.cpoHistoricoDoBordero = new System.Windows.Forms.TabPage();
      this.lblCompromisso = new System.Windows.Forms.LinkLabel();
      this.dgCompromisso = new System.Windows.Forms.ListView();
      this.cpoHistoricoDocBanc = new System.Windows.Forms.TabPage();
      this.lblHistoricoPagamento = new System.Windows.Forms.LinkLabel();
      this.dgHistoricoPagamento = new System.Windows.Forms.ListView();
      this.SuspendLayout();
      //
      // cpoBrabevexRoot
      //
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cpoBrabevexRoot.TabStop = false;
      //
      // cpoTabsDocumento
      //
      this.cpoTabsDocumento.Name = "cpoTabsDocumento";
      this.cpoTabsDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabsDocumento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.cpoTabsDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.cpoTabsDocumento.Location = new System.Drawing.Point(10, 10);
      this.cpoTabsDocumento.Size = new System.Drawing.Size(773, 508);
      this.cpoTabsDocumento.TabIndex = 2;
      this.cpoTabsDocumento.SelectedIndex = 0;
      this.cpoTabsDocumento.TabStop = true;
      //
      // cpoTabDadosBasicos
      //
      this.cpoTabDadosBasicos.Name = "cpoTabDadosBasicos";
      this.cpoTabDadosBasicos.Text = "Dados Básicos";
      this.cpoTabDadosBasicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabDadosBasicos.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabDadosBasicos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabDadosBasicos.Location = new System.Drawing.Point(0, 0);
      this.cpoTabDadosBasicos.Size = new System.Drawing.Size(765, 479);
      this.cpoTabDadosBasicos.TabIndex = 3;
      this.cpoTabDadosBasicos.TabStop = true;
      this.cpoTabDadosBasicos.Tag = "";
      //
      // cpoPnlDadosBasicos
      //
      this.cpoPnlDadosBasicos.Name = "cpoPnlDadosBasicos";
      this.cpoPnlDadosBasicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoPnlDadosBasicos.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoPnlDadosBasicos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoPnlDadosBasicos.Location = new System.Drawing.Point(11, 12);
      this.cpoPnlDadosBasicos.Size = new System.Drawing.Size(745, 459);
      this.cpoPnlDadosBasicos.TabIndex = 4;
      this.cpoPnlDadosBasicos.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cpoPnlDadosBasicos.TabStop = false;
      //
      // lblContaCaixaDocumento
      //
      this.lblContaCaixaDocumento.Name = "lblContaCaixaDocumento";
      this.lblContaCaixaDocumento.Text = "Conta/Caixa";
      this.lblContaCaixaDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblContaCaixaDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblContaCaixaDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblContaCaixaDocumento.Location = new System.Drawing.Point(10, 10);
      this.lblContaCaixaDocumento.Size = new System.Drawing.Size(82, 17);
      this.lblContaCaixaDocumento.TabIndex = 5;
      this.lblContaCaixaDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblContaCaixaDocumento.TabStop = false;
      //
      // cpoContaCaixaDocumento
      //
      this.cpoContaCaixaDocumento.Name = "cpoContaCaixaDocumento";
      this.cpoContaCaixaDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoContaCaixaDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoContaCaixaDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoContaCaixaDocumento.Location = new System.Drawing.Point(10, 27);
      this.cpoContaCaixaDocumento.Size = new System.Drawing.Size(124, 21);
      this.cpoContaCaixaDocumento.TabIndex = 6;
      this.cpoContaCaixaDocumento.MaxLength = 16;
      this.cpoContaCaixaDocumento.Multiline = false;
      this.cpoContaCaixaDocumento.WordWrap = false;
      this.cpoContaCaixaDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoContaCaixaDocumento, "Conta/Caixa");
      this.cpoContaCaixaDocumento.TabStop = true;
      //
      // btnContaCaixaDocumento
      //
      this.btnContaCaixaDocumento.Name = "btnContaCaixaDocumento";
      this.btnContaCaixaDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnContaCaixaDocumento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnContaCaixaDocumento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnContaCaixaDocumento.Location = new System.Drawing.Point(134, 27);
      this.btnContaCaixaDocumento.Size = new System.Drawing.Size(21, 21);
      this.btnContaCaixaDocumento.TabIndex = 7;
      this.btnContaCaixaDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnContaCaixaDocumento.ImageList = Thread.Presentation.ImageList;
      this.btnContaCaixaDocumento.ImageIndex = 12;
      this.btnContaCaixaDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnContaCaixaDocumento.BackColor = System.Drawing.Color.Transparent;
      this.btnContaCaixaDocumento.TabStop = false;
      this.btnContaCaixaDocumento.Tag = "ContaCaixaDocumento";
      //
      // lblContaCaixaDocumentoPF
      //
      this.lblContaCaixaDocumentoPF.Name = "lblContaCaixaDocumentoPF";
      this.lblContaCaixaDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblContaCaixaDocumentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblContaCaixaDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblContaCaixaDocumentoPF.Location = new System.Drawing.Point(155, 27);
      this.lblContaCaixaDocumentoPF.Size = new System.Drawing.Size(454, 21);
      this.lblContaCaixaDocumentoPF.TabIndex = 8;
      this.lblContaCaixaDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblContaCaixaDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblContaCaixaDocumentoPF.TabStop = false;
      //
      // lblTipo
      //
      this.lblTipo.Name = "lblTipo";
      this.lblTipo.Text = "Tipo";
      this.lblTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTipo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblTipo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblTipo.Location = new System.Drawing.Point(10, 53);
      this.lblTipo.Size = new System.Drawing.Size(40, 17);
      this.lblTipo.TabIndex = 9;
      this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTipo.TabStop = false;
      //
      // cpoTipo
      //
      this.cpoTipo.Name = "cpoTipo";
      this.cpoTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoTipo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoTipo.Location = new System.Drawing.Point(10, 70);
      this.cpoTipo.Size = new System.Drawing.Size(55, 21);
      this.cpoTipo.TabIndex = 10;
      this.cpoTipo.MaxLength = 6;
      this.cpoTipo.Multiline = false;
      this.cpoTipo.WordWrap = false;
      this.cpoTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoTipo, "Tipo");
      this.cpoTipo.TabStop = true;
      //
      // btnTipo
      //
      this.btnTipo.Name = "btnTipo";
      this.btnTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnTipo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnTipo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnTipo.Location = new System.Drawing.Point(65, 70);
      this.btnTipo.Size = new System.Drawing.Size(21, 21);
      this.btnTipo.TabIndex = 11;
      this.btnTipo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnTipo.ImageList = Thread.Presentation.ImageList;
      this.btnTipo.ImageIndex = 12;
      this.btnTipo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnTipo.BackColor = System.Drawing.Color.Transparent;
      this.btnTipo.TabStop = false;
      this.btnTipo.Tag = "Tipo";
      //
      // lblTipoPF
      //
      this.lblTipoPF.Name = "lblTipoPF";
      this.lblTipoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTipoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblTipoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblTipoPF.Location = new System.Drawing.Point(86, 70);
      this.lblTipoPF.Size = new System.Drawing.Size(186, 21);
      this.lblTipoPF.TabIndex = 12;
      this.lblTipoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTipoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblTipoPF.TabStop = false;
      //
      // lblNatureza
      //
      this.lblNatureza.Name = "lblNatureza";
      this.lblNatureza.Text = "Natureza";
      this.lblNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNatureza.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNatureza.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblNatureza.Location = new System.Drawing.Point(279, 53);
      this.lblNatureza.Size = new System.Drawing.Size(65, 17);
      this.lblNatureza.TabIndex = 13;
      this.lblNatureza.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNatureza.TabStop = false;
      //
      // cpoNatureza
      //
      this.cpoNatureza.Name = "cpoNatureza";
      this.cpoNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoNatureza.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoNatureza.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoNatureza.Location = new System.Drawing.Point(279, 70);
      this.cpoNatureza.Size = new System.Drawing.Size(55, 21);
      this.cpoNatureza.TabIndex = 14;
      this.cpoNatureza.MaxLength = 6;
      this.cpoNatureza.Multiline = false;
      this.cpoNatureza.WordWrap = false;
      this.cpoNatureza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoNatureza, "Natureza");
      this.cpoNatureza.TabStop = true;
      //
      // btnNatureza
      //
      this.btnNatureza.Name = "btnNatureza";
      this.btnNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnNatureza.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnNatureza.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnNatureza.Location = new System.Drawing.Point(334, 70);
      this.btnNatureza.Size = new System.Drawing.Size(21, 21);
      this.btnNatureza.TabIndex = 15;
      this.btnNatureza.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnNatureza.ImageList = Thread.Presentation.ImageList;
      this.btnNatureza.ImageIndex = 12;
      this.btnNatureza.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnNatureza.BackColor = System.Drawing.Color.Transparent;
      this.btnNatureza.TabStop = false;
      this.btnNatureza.Tag = "Natureza";
      //
      // lblNaturezaPF
      //
      this.lblNaturezaPF.Name = "lblNaturezaPF";
      this.lblNaturezaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNaturezaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNaturezaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblNaturezaPF.Location = new System.Drawing.Point(355, 70);
      this.lblNaturezaPF.Size = new System.Drawing.Size(380, 21);
      this.lblNaturezaPF.TabIndex = 16;
      this.lblNaturezaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNaturezaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblNaturezaPF.TabStop = false;
      //
      // lblNumero
      //
      this.lblNumero.Name = "lblNumero";
      this.lblNumero.Text = "Número";
      this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblNumero.Location = new System.Drawing.Point(10, 96);
      this.lblNumero.Size = new System.Drawing.Size(57, 17);
      this.lblNumero.TabIndex = 17;
      this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNumero.TabStop = false;
      //
      // cpoNumero
      //
      this.cpoNumero.Name = "cpoNumero";
      this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoNumero.Location = new System.Drawing.Point(10, 113);
      this.cpoNumero.Size = new System.Drawing.Size(151, 21);
      this.cpoNumero.TabIndex = 18;
      this.cpoNumero.MaxLength = 20;
      this.cpoNumero.Multiline = false;
      this.cpoNumero.WordWrap = false;
      this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoNumero, "Número");
      this.cpoNumero.TabStop = true;
      //
      // lblDocumentoOrigem
      //
      this.lblDocumentoOrigem.Name = "lblDocumentoOrigem";
      this.lblDocumentoOrigem.Text = "Documento de Origem";
      this.lblDocumentoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDocumentoOrigem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDocumentoOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblDocumentoOrigem.Location = new System.Drawing.Point(168, 96);
      this.lblDocumentoOrigem.Size = new System.Drawing.Size(129, 17);
      this.lblDocumentoOrigem.TabIndex = 19;
      this.lblDocumentoOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDocumentoOrigem.TabStop = false;
      //
      // cpoDocumentoOrigem
      //
      this.cpoDocumentoOrigem.Name = "cpoDocumentoOrigem";
      this.cpoDocumentoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDocumentoOrigem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDocumentoOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDocumentoOrigem.Location = new System.Drawing.Point(168, 113);
      this.cpoDocumentoOrigem.Size = new System.Drawing.Size(316, 21);
      this.cpoDocumentoOrigem.TabIndex = 20;
      this.cpoDocumentoOrigem.MaxLength = 44;
      this.cpoDocumentoOrigem.Multiline = false;
      this.cpoDocumentoOrigem.WordWrap = false;
      this.cpoDocumentoOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDocumentoOrigem, "Documeto de Origem");
      this.cpoDocumentoOrigem.TabStop = true;
      //
      // btnDocumentoOrigem
      //
      this.btnDocumentoOrigem.Name = "btnDocumentoOrigem";
      this.btnDocumentoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnDocumentoOrigem.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnDocumentoOrigem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnDocumentoOrigem.Location = new System.Drawing.Point(484, 113);
      this.btnDocumentoOrigem.Size = new System.Drawing.Size(21, 21);
      this.btnDocumentoOrigem.TabIndex = 21;
      this.btnDocumentoOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnDocumentoOrigem.ImageList = Thread.Presentation.ImageList;
      this.btnDocumentoOrigem.ImageIndex = 12;
      this.btnDocumentoOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnDocumentoOrigem.BackColor = System.Drawing.Color.Transparent;
      this.btnDocumentoOrigem.TabStop = false;
      this.btnDocumentoOrigem.Tag = "DocumentoOrigem";
      //
      // lblDocumentoOrigemPF
      //
      this.lblDocumentoOrigemPF.Name = "lblDocumentoOrigemPF";
      this.lblDocumentoOrigemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDocumentoOrigemPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDocumentoOrigemPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblDocumentoOrigemPF.Location = new System.Drawing.Point(505, 113);
      this.lblDocumentoOrigemPF.Size = new System.Drawing.Size(230, 21);
      this.lblDocumentoOrigemPF.TabIndex = 22;
      this.lblDocumentoOrigemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDocumentoOrigemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblDocumentoOrigemPF.TabStop = false;
      //
      // lblData
      //
      this.lblData.Name = "lblData";
      this.lblData.Text = "Data do Documento";
      this.lblData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblData.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblData.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblData.Location = new System.Drawing.Point(10, 139);
      this.lblData.Size = new System.Drawing.Size(115, 17);
      this.lblData.TabIndex = 23;
      this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblData.TabStop = false;
      //
      // cpoData
      //
      this.cpoData.Name = "cpoData";
      this.cpoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoData.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoData.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoData.Location = new System.Drawing.Point(10, 156);
      this.cpoData.Size = new System.Drawing.Size(110, 21);
      this.cpoData.TabIndex = 24;
      this.cpoData.MaxLength = 10;
      this.cpoData.Multiline = false;
      this.cpoData.WordWrap = false;
      this.cpoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoData, "Data do Documento");
      this.cpoData.TabStop = true;
      //
      // lblDataLancamento
      //
      this.lblDataLancamento.Name = "lblDataLancamento";
      this.lblDataLancamento.Text = "Data de Lançamento";
      this.lblDataLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDataLancamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDataLancamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblDataLancamento.Location = new System.Drawing.Point(132, 139);
      this.lblDataLancamento.Size = new System.Drawing.Size(119, 17);
      this.lblDataLancamento.TabIndex = 25;
      this.lblDataLancamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataLancamento.TabStop = false;
      //
      // cpoDataLancamento
      //
      this.cpoDataLancamento.Name = "cpoDataLancamento";
      this.cpoDataLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDataLancamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDataLancamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDataLancamento.Location = new System.Drawing.Point(132, 156);
      this.cpoDataLancamento.Size = new System.Drawing.Size(110, 21);
      this.cpoDataLancamento.TabIndex = 26;
      this.cpoDataLancamento.MaxLength = 10;
      this.cpoDataLancamento.Multiline = false;
      this.cpoDataLancamento.WordWrap = false;
      this.cpoDataLancamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDataLancamento, "Data de Lançamento");
      this.cpoDataLancamento.TabStop = true;
      //
      // lblValor
      //
      this.lblValor.Name = "lblValor";
      this.lblValor.Text = "Valor";
      this.lblValor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblValor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblValor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblValor.Location = new System.Drawing.Point(10, 182);
      this.lblValor.Size = new System.Drawing.Size(44, 17);
      this.lblValor.TabIndex = 27;
      this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblValor.TabStop = false;
      //
      // cpoValor
      //
      this.cpoValor.Name = "cpoValor";
      this.cpoValor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoValor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoValor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoValor.Location = new System.Drawing.Point(10, 199);
      this.cpoValor.Size = new System.Drawing.Size(103, 21);
      this.cpoValor.TabIndex = 28;
      this.cpoValor.MaxLength = 13;
      this.cpoValor.Multiline = false;
      this.cpoValor.WordWrap = false;
      this.cpoValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoValor, "Valor");
      this.cpoValor.TabStop = true;
      //
      // lblHistorico
      //
      this.lblHistorico.Name = "lblHistorico";
      this.lblHistorico.Text = "Histórico";
      this.lblHistorico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHistorico.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblHistorico.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblHistorico.Location = new System.Drawing.Point(120, 182);
      this.lblHistorico.Size = new System.Drawing.Size(65, 17);
      this.lblHistorico.TabIndex = 29;
      this.lblHistorico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblHistorico.TabStop = false;
      //
      // cpoHistorico
      //
      this.cpoHistorico.Name = "cpoHistorico";
      this.cpoHistorico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoHistorico.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoHistorico.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoHistorico.Location = new System.Drawing.Point(120, 199);
      this.cpoHistorico.Size = new System.Drawing.Size(615, 35);
      this.cpoHistorico.TabIndex = 30;
      this.cpoHistorico.MaxLength = 0;
      this.cpoHistorico.Multiline = true;
      this.cpoHistorico.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.cpoHistorico.WordWrap = true;
      this.cpoHistorico.AcceptsReturn = true;
      this.cpoHistorico.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoHistorico, "Histórico");
      this.cpoHistorico.TabStop = true;
      //
      // lblSituacao
      //
      this.lblSituacao.Name = "lblSituacao";
      this.lblSituacao.Text = "Situação";
      this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblSituacao.Location = new System.Drawing.Point(10, 239);
      this.lblSituacao.Size = new System.Drawing.Size(63, 17);
      this.lblSituacao.TabIndex = 31;
      this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblSituacao.TabStop = false;
      //
      // cpoSituacao
      //
      this.cpoSituacao.Name = "cpoSituacao";
      this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoSituacao.Location = new System.Drawing.Point(10, 256);
      this.cpoSituacao.Size = new System.Drawing.Size(186, 21);
      this.cpoSituacao.TabIndex = 32;
      this.cpoSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoSituacao.DropDownWidth = 121;
      this.cpoSituacao.MaxDropDownItems = 10;
      this.cpoSituacao.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoSituacao, "Situação");
      this.cpoSituacao.TabStop = true;
      //
      // cpoTabsTipoDocumento
      //
      this.cpoTabsTipoDocumento.Name = "cpoTabsTipoDocumento";
      this.cpoTabsTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabsTipoDocumento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.cpoTabsTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.cpoTabsTipoDocumento.Location = new System.Drawing.Point(10, 282);
      this.cpoTabsTipoDocumento.Size = new System.Drawing.Size(725, 167);
      this.cpoTabsTipoDocumento.TabIndex = 33;
      this.cpoTabsTipoDocumento.SelectedIndex = 0;
      this.cpoTabsTipoDocumento.TabStop = true;
      //
      // cpoTabCheque
      //
      this.cpoTabCheque.Name = "cpoTabCheque";
      this.cpoTabCheque.Text = "Cheque";
      this.cpoTabCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabCheque.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabCheque.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabCheque.Location = new System.Drawing.Point(0, 0);
      this.cpoTabCheque.Size = new System.Drawing.Size(717, 138);
      this.cpoTabCheque.TabIndex = 34;
      this.cpoTabCheque.TabStop = true;
      this.cpoTabCheque.Tag = "";
      //
      // lblPortadorCheque
      //
      this.lblPortadorCheque.Name = "lblPortadorCheque";
      this.lblPortadorCheque.Text = "Portador";
      this.lblPortadorCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPortadorCheque.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblPortadorCheque.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblPortadorCheque.Location = new System.Drawing.Point(10, 10);
      this.lblPortadorCheque.Size = new System.Drawing.Size(61, 17);
      this.lblPortadorCheque.TabIndex = 35;
      this.lblPortadorCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPortadorCheque.TabStop = false;
      //
      // cpoPortadorCheque
      //
      this.cpoPortadorCheque.Name = "cpoPortadorCheque";
      this.cpoPortadorCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoPortadorCheque.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoPortadorCheque.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoPortadorCheque.Location = new System.Drawing.Point(10, 27);
      this.cpoPortadorCheque.Size = new System.Drawing.Size(697, 21);
      this.cpoPortadorCheque.TabIndex = 36;
      this.cpoPortadorCheque.MaxLength = 100;
      this.cpoPortadorCheque.Multiline = false;
      this.cpoPortadorCheque.WordWrap = false;
      this.cpoPortadorCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoPortadorCheque, "Portador");
      this.cpoPortadorCheque.TabStop = true;
      //
      // lblLocalCheque
      //
      this.lblLocalCheque.Name = "lblLocalCheque";
      this.lblLocalCheque.Text = "Local";
      this.lblLocalCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLocalCheque.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblLocalCheque.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblLocalCheque.Location = new System.Drawing.Point(10, 53);
      this.lblLocalCheque.Size = new System.Drawing.Size(44, 17);
      this.lblLocalCheque.TabIndex = 37;
      this.lblLocalCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblLocalCheque.TabStop = false;
      //
      // cpoLocalCheque
      //
      this.cpoLocalCheque.Name = "cpoLocalCheque";
      this.cpoLocalCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoLocalCheque.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoLocalCheque.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoLocalCheque.Location = new System.Drawing.Point(10, 70);
      this.cpoLocalCheque.Size = new System.Drawing.Size(234, 21);
      this.cpoLocalCheque.TabIndex = 38;
      this.cpoLocalCheque.MaxLength = 32;
      this.cpoLocalCheque.Multiline = false;
      this.cpoLocalCheque.WordWrap = false;
      this.cpoLocalCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoLocalCheque, "Local");
      this.cpoLocalCheque.TabStop = true;
      this.cpoTabCheque.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblPortadorCheque,
        this.cpoPortadorCheque,
        this.lblLocalCheque,
        this.cpoLocalCheque});
      //
      // cpoTabBordero
      //
      this.cpoTabBordero.Name = "cpoTabBordero";
      this.cpoTabBordero.Text = "Borderô";
      this.cpoTabBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabBordero.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabBordero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabBordero.Location = new System.Drawing.Point(0, 0);
      this.cpoTabBordero.Size = new System.Drawing.Size(717, 138);
      this.cpoTabBordero.TabIndex = 39;
      this.cpoTabBordero.TabStop = true;
      this.cpoTabBordero.Tag = "";
      //
      // lblConvenio
      //
      this.lblConvenio.Name = "lblConvenio";
      this.lblConvenio.Text = "Convênio";
      this.lblConvenio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblConvenio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblConvenio.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblConvenio.Location = new System.Drawing.Point(10, 10);
      this.lblConvenio.Size = new System.Drawing.Size(64, 17);
      this.lblConvenio.TabIndex = 40;
      this.lblConvenio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblConvenio.TabStop = false;
      //
      // cpoConvenio
      //
      this.cpoConvenio.Name = "cpoConvenio";
      this.cpoConvenio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoConvenio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoConvenio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoConvenio.Location = new System.Drawing.Point(10, 27);
      this.cpoConvenio.Size = new System.Drawing.Size(76, 21);
      this.cpoConvenio.TabIndex = 41;
      this.cpoConvenio.MaxLength = 9;
      this.cpoConvenio.Multiline = false;
      this.cpoConvenio.WordWrap = false;
      this.cpoConvenio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoConvenio, "Convênio");
      this.cpoConvenio.TabStop = true;
      //
      // btnConvenio
      //
      this.btnConvenio.Name = "btnConvenio";
      this.btnConvenio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnConvenio.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnConvenio.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnConvenio.Location = new System.Drawing.Point(86, 27);
      this.btnConvenio.Size = new System.Drawing.Size(21, 21);
      this.btnConvenio.TabIndex = 42;
      this.btnConvenio.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnConvenio.ImageList = Thread.Presentation.ImageList;
      this.btnConvenio.ImageIndex = 12;
      this.btnConvenio.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnConvenio.BackColor = System.Drawing.Color.Transparent;
      this.btnConvenio.TabStop = false;
      this.btnConvenio.Tag = "Convenio";
      //
      // lblConvenioPF
      //
      this.lblConvenioPF.Name = "lblConvenioPF";
      this.lblConvenioPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblConvenioPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblConvenioPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblConvenioPF.Location = new System.Drawing.Point(107, 27);
      this.lblConvenioPF.Size = new System.Drawing.Size(454, 21);
      this.lblConvenioPF.TabIndex = 43;
      this.lblConvenioPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblConvenioPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblConvenioPF.TabStop = false;
      //
      // lblTipoServicoBordero
      //
      this.lblTipoServicoBordero.Name = "lblTipoServicoBordero";
      this.lblTipoServicoBordero.Text = "Tipo de Serviço";
      this.lblTipoServicoBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTipoServicoBordero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblTipoServicoBordero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblTipoServicoBordero.Location = new System.Drawing.Point(10, 53);
      this.lblTipoServicoBordero.Size = new System.Drawing.Size(99, 17);
      this.lblTipoServicoBordero.TabIndex = 44;
      this.lblTipoServicoBordero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTipoServicoBordero.TabStop = false;
      //
      // cpoTipoServicoBordero
      //
      this.cpoTipoServicoBordero.Name = "cpoTipoServicoBordero";
      this.cpoTipoServicoBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTipoServicoBordero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoTipoServicoBordero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoTipoServicoBordero.Location = new System.Drawing.Point(10, 70);
      this.cpoTipoServicoBordero.Size = new System.Drawing.Size(371, 21);
      this.cpoTipoServicoBordero.TabIndex = 45;
      this.cpoTipoServicoBordero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoTipoServicoBordero.DropDownWidth = 121;
      this.cpoTipoServicoBordero.MaxDropDownItems = 10;
      this.cpoTipoServicoBordero.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoTipoServicoBordero, "Tipo de Serviço");
      this.cpoTipoServicoBordero.TabStop = true;
      //
      // lblTipoLancamento
      //
      this.lblTipoLancamento.Name = "lblTipoLancamento";
      this.lblTipoLancamento.Text = "Tipo de Lançamento";
      this.lblTipoLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTipoLancamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblTipoLancamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblTipoLancamento.Location = new System.Drawing.Point(10, 96);
      this.lblTipoLancamento.Size = new System.Drawing.Size(118, 17);
      this.lblTipoLancamento.TabIndex = 46;
      this.lblTipoLancamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTipoLancamento.TabStop = false;
      //
      // cpoTipoLancamento
      //
      this.cpoTipoLancamento.Name = "cpoTipoLancamento";
      this.cpoTipoLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTipoLancamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoTipoLancamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoTipoLancamento.Location = new System.Drawing.Point(10, 113);
      this.cpoTipoLancamento.Size = new System.Drawing.Size(371, 21);
      this.cpoTipoLancamento.TabIndex = 47;
      this.cpoTipoLancamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoTipoLancamento.DropDownWidth = 121;
      this.cpoTipoLancamento.MaxDropDownItems = 10;
      this.cpoTipoLancamento.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoTipoLancamento, "Tipo de Lançamento");
      this.cpoTipoLancamento.TabStop = true;
      this.cpoTabBordero.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblConvenio,
        this.cpoConvenio,
        this.btnConvenio,
        this.lblConvenioPF,
        this.lblTipoServicoBordero,
        this.cpoTipoServicoBordero,
        this.lblTipoLancamento,
        this.cpoTipoLancamento});
      //
      // cpoTabAplicacao
      //
      this.cpoTabAplicacao.Name = "cpoTabAplicacao";
      this.cpoTabAplicacao.Text = "Aplicação";
      this.cpoTabAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabAplicacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabAplicacao.Location = new System.Drawing.Point(0, 0);
      this.cpoTabAplicacao.Size = new System.Drawing.Size(717, 138);
      this.cpoTabAplicacao.TabIndex = 48;
      this.cpoTabAplicacao.TabStop = true;
      this.cpoTabAplicacao.Tag = "";
      //
      // lblMoedaAplicacao
      //
      this.lblMoedaAplicacao.Name = "lblMoedaAplicacao";
      this.lblMoedaAplicacao.Text = "Moeda";
      this.lblMoedaAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblMoedaAplicacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblMoedaAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblMoedaAplicacao.Location = new System.Drawing.Point(10, 10);
      this.lblMoedaAplicacao.Size = new System.Drawing.Size(51, 17);
      this.lblMoedaAplicacao.TabIndex = 49;
      this.lblMoedaAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblMoedaAplicacao.TabStop = false;
      //
      // cpoMoedaAplicacao
      //
      this.cpoMoedaAplicacao.Name = "cpoMoedaAplicacao";
      this.cpoMoedaAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoMoedaAplicacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoMoedaAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoMoedaAplicacao.Location = new System.Drawing.Point(10, 27);
      this.cpoMoedaAplicacao.Size = new System.Drawing.Size(62, 21);
      this.cpoMoedaAplicacao.TabIndex = 50;
      this.cpoMoedaAplicacao.MaxLength = 7;
      this.cpoMoedaAplicacao.Multiline = false;
      this.cpoMoedaAplicacao.WordWrap = false;
      this.cpoMoedaAplicacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoMoedaAplicacao, "Moeda");
      this.cpoMoedaAplicacao.TabStop = true;
      //
      // btnMoedaAplicacao
      //
      this.btnMoedaAplicacao.Name = "btnMoedaAplicacao";
      this.btnMoedaAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnMoedaAplicacao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnMoedaAplicacao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnMoedaAplicacao.Location = new System.Drawing.Point(72, 27);
      this.btnMoedaAplicacao.Size = new System.Drawing.Size(21, 21);
      this.btnMoedaAplicacao.TabIndex = 51;
      this.btnMoedaAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnMoedaAplicacao.ImageList = Thread.Presentation.ImageList;
      this.btnMoedaAplicacao.ImageIndex = 12;
      this.btnMoedaAplicacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnMoedaAplicacao.BackColor = System.Drawing.Color.Transparent;
      this.btnMoedaAplicacao.TabStop = false;
      this.btnMoedaAplicacao.Tag = "MoedaAplicacao";
      //
      // lblMoedaAplicacaoPF
      //
      this.lblMoedaAplicacaoPF.Name = "lblMoedaAplicacaoPF";
      this.lblMoedaAplicacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblMoedaAplicacaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblMoedaAplicacaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblMoedaAplicacaoPF.Location = new System.Drawing.Point(93, 27);
      this.lblMoedaAplicacaoPF.Size = new System.Drawing.Size(117, 21);
      this.lblMoedaAplicacaoPF.TabIndex = 52;
      this.lblMoedaAplicacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblMoedaAplicacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblMoedaAplicacaoPF.TabStop = false;
      //
      // lblValorAplicado
      //
      this.lblValorAplicado.Name = "lblValorAplicado";
      this.lblValorAplicado.Text = "Valor";
      this.lblValorAplicado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblValorAplicado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblValorAplicado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblValorAplicado.Location = new System.Drawing.Point(217, 10);
      this.lblValorAplicado.Size = new System.Drawing.Size(44, 17);
      this.lblValorAplicado.TabIndex = 53;
      this.lblValorAplicado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblValorAplicado.TabStop = false;
      //
      // cpoValorAplicado
      //
      this.cpoValorAplicado.Name = "cpoValorAplicado";
      this.cpoValorAplicado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoValorAplicado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoValorAplicado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoValorAplicado.Location = new System.Drawing.Point(217, 27);
      this.cpoValorAplicado.Size = new System.Drawing.Size(103, 21);
      this.cpoValorAplicado.TabIndex = 54;
      this.cpoValorAplicado.MaxLength = 13;
      this.cpoValorAplicado.Multiline = false;
      this.cpoValorAplicado.WordWrap = false;
      this.cpoValorAplicado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoValorAplicado, "Valor");
      this.cpoValorAplicado.TabStop = true;
      //
      // lblSituacaoAplicacao
      //
      this.lblSituacaoAplicacao.Name = "lblSituacaoAplicacao";
      this.lblSituacaoAplicacao.Text = "Situacao";
      this.lblSituacaoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSituacaoAplicacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblSituacaoAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblSituacaoAplicacao.Location = new System.Drawing.Point(10, 53);
      this.lblSituacaoAplicacao.Size = new System.Drawing.Size(63, 17);
      this.lblSituacaoAplicacao.TabIndex = 55;
      this.lblSituacaoAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblSituacaoAplicacao.TabStop = false;
      //
      // cpoSituacaoAplicacao
      //
      this.cpoSituacaoAplicacao.Name = "cpoSituacaoAplicacao";
      this.cpoSituacaoAplicacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoSituacaoAplicacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoSituacaoAplicacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoSituacaoAplicacao.Location = new System.Drawing.Point(10, 70);
      this.cpoSituacaoAplicacao.Size = new System.Drawing.Size(199, 21);
      this.cpoSituacaoAplicacao.TabIndex = 56;
      this.cpoSituacaoAplicacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoSituacaoAplicacao.DropDownWidth = 121;
      this.cpoSituacaoAplicacao.MaxDropDownItems = 10;
      this.cpoSituacaoAplicacao.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoSituacaoAplicacao, "Situacao");
      this.cpoSituacaoAplicacao.TabStop = true;
      //
      // lblDataVecimento
      //
      this.lblDataVecimento.Name = "lblDataVecimento";
      this.lblDataVecimento.Text = "Data Vencimento";
      this.lblDataVecimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDataVecimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDataVecimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblDataVecimento.Location = new System.Drawing.Point(10, 96);
      this.lblDataVecimento.Size = new System.Drawing.Size(103, 17);
      this.lblDataVecimento.TabIndex = 57;
      this.lblDataVecimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataVecimento.TabStop = false;
      //
      // cpoDataVecimento
      //
      this.cpoDataVecimento.Name = "cpoDataVecimento";
      this.cpoDataVecimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDataVecimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDataVecimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDataVecimento.Location = new System.Drawing.Point(10, 113);
      this.cpoDataVecimento.Size = new System.Drawing.Size(110, 21);
      this.cpoDataVecimento.TabIndex = 58;
      this.cpoDataVecimento.MaxLength = 10;
      this.cpoDataVecimento.Multiline = false;
      this.cpoDataVecimento.WordWrap = false;
      this.cpoDataVecimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDataVecimento, "Data Vencimento");
      this.cpoDataVecimento.TabStop = true;
      this.cpoTabAplicacao.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblMoedaAplicacao,
        this.cpoMoedaAplicacao,
        this.btnMoedaAplicacao,
        this.lblMoedaAplicacaoPF,
        this.lblValorAplicado,
        this.cpoValorAplicado,
        this.lblSituacaoAplicacao,
        this.cpoSituacaoAplicacao,
        this.lblDataVecimento,
        this.cpoDataVecimento});
      this.cpoTabsTipoDocumento.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.cpoTabCheque,
        this.cpoTabBordero,
        this.cpoTabAplicacao});
      this.cpoPnlDadosBasicos.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblContaCaixaDocumento,
        this.cpoContaCaixaDocumento,
        this.btnContaCaixaDocumento,
        this.lblContaCaixaDocumentoPF,
        this.lblTipo,
        this.cpoTipo,
        this.btnTipo,
        this.lblTipoPF,
        this.lblNatureza,
        this.cpoNatureza,
        this.btnNatureza,
        this.lblNaturezaPF,
        this.lblNumero,
        this.cpoNumero,
        this.lblDocumentoOrigem,
        this.cpoDocumentoOrigem,
        this.btnDocumentoOrigem,
        this.lblDocumentoOrigemPF,
        this.lblData,
        this.cpoData,
        this.lblDataLancamento,
        this.cpoDataLancamento,
        this.lblValor,
        this.cpoValor,
        this.lblHistorico,
        this.cpoHistorico,
        this.lblSituacao,
        this.cpoSituacao,
        this.cpoTabsTipoDocumento});
      this.cpoTabDadosBasicos.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.cpoPnlDadosBasicos});
      //
      // cpoTabOperacao
      //
      this.cpoTabOperacao.Name = "cpoTabOperacao";
      this.cpoTabOperacao.Text = "Operação";
      this.cpoTabOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabOperacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabOperacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabOperacao.Location = new System.Drawing.Point(0, 0);
      this.cpoTabOperacao.Size = new System.Drawing.Size(765, 479);
      this.cpoTabOperacao.TabIndex = 59;
      this.cpoTabOperacao.TabStop = true;
      this.cpoTabOperacao.Tag = "";
      //
      // cpoPnlOperacao
      //
      this.cpoPnlOperacao.Name = "cpoPnlOperacao";
      this.cpoPnlOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoPnlOperacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoPnlOperacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoPnlOperacao.Location = new System.Drawing.Point(11, 12);
      this.cpoPnlOperacao.Size = new System.Drawing.Size(745, 459);
      this.cpoPnlOperacao.TabIndex = 60;
      this.cpoPnlOperacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cpoPnlOperacao.TabStop = false;
      //
      // lblOperacao
      //
      this.lblOperacao.Name = "lblOperacao";
      this.lblOperacao.Text = "Operação";
      this.lblOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblOperacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblOperacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblOperacao.Location = new System.Drawing.Point(10, 10);
      this.lblOperacao.Size = new System.Drawing.Size(67, 17);
      this.lblOperacao.TabIndex = 61;
      this.lblOperacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblOperacao.TabStop = false;
      //
      // cpoOperacao
      //
      this.cpoOperacao.Name = "cpoOperacao";
      this.cpoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoOperacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoOperacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoOperacao.Location = new System.Drawing.Point(10, 27);
      this.cpoOperacao.Size = new System.Drawing.Size(309, 21);
      this.cpoOperacao.TabIndex = 62;
      this.cpoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoOperacao.DropDownWidth = 121;
      this.cpoOperacao.MaxDropDownItems = 10;
      this.cpoOperacao.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoOperacao, "Operação");
      this.cpoOperacao.TabStop = true;
      //
      // lblListaContas
      //
      this.lblListaContas.Name = "lblListaContas";
      this.lblListaContas.Text = "Conta Contábil Documento";
      this.lblListaContas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblListaContas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblListaContas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblListaContas.Location = new System.Drawing.Point(326, 10);
      this.lblListaContas.Size = new System.Drawing.Size(150, 17);
      this.lblListaContas.TabIndex = 63;
      this.lblListaContas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblListaContas.TabStop = false;
      //
      // cpoListaContas
      //
      this.cpoListaContas.Name = "cpoListaContas";
      this.cpoListaContas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoListaContas.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoListaContas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoListaContas.Location = new System.Drawing.Point(326, 27);
      this.cpoListaContas.Size = new System.Drawing.Size(357, 21);
      this.cpoListaContas.TabIndex = 64;
      this.cpoListaContas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoListaContas.DropDownWidth = 121;
      this.cpoListaContas.MaxDropDownItems = 10;
      this.cpoListaContas.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoListaContas, "Conta Contábil Documento");
      this.cpoListaContas.TabStop = true;
      //
      // cpoTabsOperacao
      //
      this.cpoTabsOperacao.Name = "cpoTabsOperacao";
      this.cpoTabsOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabsOperacao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.cpoTabsOperacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.cpoTabsOperacao.Location = new System.Drawing.Point(10, 53);
      this.cpoTabsOperacao.Size = new System.Drawing.Size(725, 396);
      this.cpoTabsOperacao.TabIndex = 65;
      this.cpoTabsOperacao.SelectedIndex = 0;
      this.cpoTabsOperacao.TabStop = true;
      //
      // cpoTabDACliente
      //
      this.cpoTabDACliente.Name = "cpoTabDACliente";
      this.cpoTabDACliente.Text = "Devolução do Adiantamento do Cliente";
      this.cpoTabDACliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabDACliente.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabDACliente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabDACliente.Location = new System.Drawing.Point(0, 0);
      this.cpoTabDACliente.Size = new System.Drawing.Size(717, 367);
      this.cpoTabDACliente.TabIndex = 66;
      this.cpoTabDACliente.TabStop = true;
      this.cpoTabDACliente.Tag = "0";
      //
      // lblDocumentosReceber
      //
      this.lblDocumentosReceber.Name = "lblDocumentosReceber";
      this.lblDocumentosReceber.Text = "Adiantamentos";
      this.lblDocumentosReceber.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDocumentosReceber.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDocumentosReceber.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblDocumentosReceber.Location = new System.Drawing.Point(10, 10);
      this.lblDocumentosReceber.Size = new System.Drawing.Size(103, 17);
      this.lblDocumentosReceber.TabIndex = 67;
      this.lblDocumentosReceber.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblDocumentosReceber.UseMnemonic = true;
      this.lblDocumentosReceber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDocumentosReceber.TabStop = true;
      //
      // dgDocumentosReceber
      //
      this.dgDocumentosReceber.Name = "dgDocumentosReceber";
      this.dgDocumentosReceber.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgDocumentosReceber.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.dgDocumentosReceber.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.dgDocumentosReceber.Location = new System.Drawing.Point(10, 27);
      this.dgDocumentosReceber.Size = new System.Drawing.Size(697, 298);
      this.dgDocumentosReceber.TabIndex = 68;
      this.dgDocumentosReceber.TabStop = false;
      //
      // btnTotalAdianatamentoCliente
      //
      this.btnTotalAdianatamentoCliente.Name = "btnTotalAdianatamentoCliente";
      this.btnTotalAdianatamentoCliente.Text = "0";
      this.btnTotalAdianatamentoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnTotalAdianatamentoCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnTotalAdianatamentoCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.btnTotalAdianatamentoCliente.Location = new System.Drawing.Point(560, 330);
      this.btnTotalAdianatamentoCliente.Size = new System.Drawing.Size(42, 17);
      this.btnTotalAdianatamentoCliente.TabIndex = 71;
      this.btnTotalAdianatamentoCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnTotalAdianatamentoCliente.TabStop = false;
      this.cpoTabDACliente.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblDocumentosReceber,
        this.dgDocumentosReceber,
        this.btnTotalAdianatamentoCliente});
      //
      // cpoTabDACredor
      //
      this.cpoTabDACredor.Name = "cpoTabDACredor";
      this.cpoTabDACredor.Text = "Devolução do Adiantamento do Credor";
      this.cpoTabDACredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabDACredor.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabDACredor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabDACredor.Location = new System.Drawing.Point(0, 0);
      this.cpoTabDACredor.Size = new System.Drawing.Size(717, 367);
      this.cpoTabDACredor.TabIndex = 72;
      this.cpoTabDACredor.TabStop = true;
      this.cpoTabDACredor.Tag = "1";
      //
      // lblCompromissos
      //
      this.lblCompromissos.Name = "lblCompromissos";
      this.lblCompromissos.Text = "Adiantamentos";
      this.lblCompromissos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCompromissos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblCompromissos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblCompromissos.Location = new System.Drawing.Point(10, 10);
      this.lblCompromissos.Size = new System.Drawing.Size(103, 17);
      this.lblCompromissos.TabIndex = 73;
      this.lblCompromissos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblCompromissos.UseMnemonic = true;
      this.lblCompromissos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCompromissos.TabStop = true;
      //
      // dgCompromissos
      //
      this.dgCompromissos.Name = "dgCompromissos";
      this.dgCompromissos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgCompromissos.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.dgCompromissos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.dgCompromissos.Location = new System.Drawing.Point(10, 27);
      this.dgCompromissos.Size = new System.Drawing.Size(697, 298);
      this.dgCompromissos.TabIndex = 74;
      this.dgCompromissos.TabStop = false;
      //
      // btnTotalAdianatamentoCredor
      //
      this.btnTotalAdianatamentoCredor.Name = "btnTotalAdianatamentoCredor";
      this.btnTotalAdianatamentoCredor.Text = "0";
      this.btnTotalAdianatamentoCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnTotalAdianatamentoCredor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnTotalAdianatamentoCredor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.btnTotalAdianatamentoCredor.Location = new System.Drawing.Point(560, 330);
      this.btnTotalAdianatamentoCredor.Size = new System.Drawing.Size(42, 17);
      this.btnTotalAdianatamentoCredor.TabIndex = 77;
      this.btnTotalAdianatamentoCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnTotalAdianatamentoCredor.TabStop = false;
      this.cpoTabDACredor.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblCompromissos,
        this.dgCompromissos,
        this.btnTotalAdianatamentoCredor});
      //
      // cpoTabPagamento
      //
      this.cpoTabPagamento.Name = "cpoTabPagamento";
      this.cpoTabPagamento.Text = "Pagamento";
      this.cpoTabPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabPagamento.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabPagamento.Location = new System.Drawing.Point(0, 0);
      this.cpoTabPagamento.Size = new System.Drawing.Size(717, 367);
      this.cpoTabPagamento.TabIndex = 78;
      this.cpoTabPagamento.TabStop = true;
      this.cpoTabPagamento.Tag = "3";
      //
      // lblPagamentos
      //
      this.lblPagamentos.Name = "lblPagamentos";
      this.lblPagamentos.Text = "Pagamentos";
      this.lblPagamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPagamentos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblPagamentos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblPagamentos.Location = new System.Drawing.Point(10, 10);
      this.lblPagamentos.Size = new System.Drawing.Size(83, 17);
      this.lblPagamentos.TabIndex = 79;
      this.lblPagamentos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblPagamentos.UseMnemonic = true;
      this.lblPagamentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPagamentos.TabStop = true;
      //
      // dgPagamentos
      //
      this.dgPagamentos.Name = "dgPagamentos";
      this.dgPagamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgPagamentos.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.dgPagamentos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.dgPagamentos.Location = new System.Drawing.Point(10, 27);
      this.dgPagamentos.Size = new System.Drawing.Size(697, 298);
      this.dgPagamentos.TabIndex = 80;
      this.dgPagamentos.TabStop = false;
      //
      // btnTotalPagamentos
      //
      this.btnTotalPagamentos.Name = "btnTotalPagamentos";
      this.btnTotalPagamentos.Text = "0";
      this.btnTotalPagamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnTotalPagamentos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnTotalPagamentos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.btnTotalPagamentos.Location = new System.Drawing.Point(560, 330);
      this.btnTotalPagamentos.Size = new System.Drawing.Size(42, 17);
      this.btnTotalPagamentos.TabIndex = 86;
      this.btnTotalPagamentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnTotalPagamentos.TabStop = false;
      this.cpoTabPagamento.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblPagamentos,
        this.dgPagamentos,
        this.btnTotalPagamentos});
      //
      // cpoTabContrapartida
      //
      this.cpoTabContrapartida.Name = "cpoTabContrapartida";
      this.cpoTabContrapartida.Text = "Contrapartida";
      this.cpoTabContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabContrapartida.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabContrapartida.Location = new System.Drawing.Point(0, 0);
      this.cpoTabContrapartida.Size = new System.Drawing.Size(717, 367);
      this.cpoTabContrapartida.TabIndex = 87;
      this.cpoTabContrapartida.TabStop = true;
      this.cpoTabContrapartida.Tag = "2";
      //
      // lblContaCaixaLancar
      //
      this.lblContaCaixaLancar.Name = "lblContaCaixaLancar";
      this.lblContaCaixaLancar.Text = "Conta/Caixa";
      this.lblContaCaixaLancar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblContaCaixaLancar.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblContaCaixaLancar.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblContaCaixaLancar.Location = new System.Drawing.Point(10, 10);
      this.lblContaCaixaLancar.Size = new System.Drawing.Size(82, 17);
      this.lblContaCaixaLancar.TabIndex = 88;
      this.lblContaCaixaLancar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblContaCaixaLancar.TabStop = false;
      //
      // cpoContaCaixaLancar
      //
      this.cpoContaCaixaLancar.Name = "cpoContaCaixaLancar";
      this.cpoContaCaixaLancar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoContaCaixaLancar.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoContaCaixaLancar.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoContaCaixaLancar.Location = new System.Drawing.Point(10, 27);
      this.cpoContaCaixaLancar.Size = new System.Drawing.Size(124, 21);
      this.cpoContaCaixaLancar.TabIndex = 89;
      this.cpoContaCaixaLancar.MaxLength = 16;
      this.cpoContaCaixaLancar.Multiline = false;
      this.cpoContaCaixaLancar.WordWrap = false;
      this.cpoContaCaixaLancar.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoContaCaixaLancar, "Conta/Caixa");
      this.cpoContaCaixaLancar.TabStop = true;
      //
      // btnContaCaixaLancar
      //
      this.btnContaCaixaLancar.Name = "btnContaCaixaLancar";
      this.btnContaCaixaLancar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnContaCaixaLancar.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnContaCaixaLancar.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnContaCaixaLancar.Location = new System.Drawing.Point(134, 27);
      this.btnContaCaixaLancar.Size = new System.Drawing.Size(21, 21);
      this.btnContaCaixaLancar.TabIndex = 90;
      this.btnContaCaixaLancar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnContaCaixaLancar.ImageList = Thread.Presentation.ImageList;
      this.btnContaCaixaLancar.ImageIndex = 12;
      this.btnContaCaixaLancar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnContaCaixaLancar.BackColor = System.Drawing.Color.Transparent;
      this.btnContaCaixaLancar.TabStop = false;
      this.btnContaCaixaLancar.Tag = "ContaCaixaLancar";
      //
      // lblContaCaixaLancarPF
      //
      this.lblContaCaixaLancarPF.Name = "lblContaCaixaLancarPF";
      this.lblContaCaixaLancarPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblContaCaixaLancarPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblContaCaixaLancarPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblContaCaixaLancarPF.Location = new System.Drawing.Point(155, 27);
      this.lblContaCaixaLancarPF.Size = new System.Drawing.Size(454, 21);
      this.lblContaCaixaLancarPF.TabIndex = 91;
      this.lblContaCaixaLancarPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblContaCaixaLancarPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblContaCaixaLancarPF.TabStop = false;
      //
      // lblTipoDocumentoContrapartida
      //
      this.lblTipoDocumentoContrapartida.Name = "lblTipoDocumentoContrapartida";
      this.lblTipoDocumentoContrapartida.Text = "Tipo de Documento";
      this.lblTipoDocumentoContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTipoDocumentoContrapartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblTipoDocumentoContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblTipoDocumentoContrapartida.Location = new System.Drawing.Point(10, 53);
      this.lblTipoDocumentoContrapartida.Size = new System.Drawing.Size(114, 17);
      this.lblTipoDocumentoContrapartida.TabIndex = 92;
      this.lblTipoDocumentoContrapartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTipoDocumentoContrapartida.TabStop = false;
      //
      // cpoTipoDocumentoContrapartida
      //
      this.cpoTipoDocumentoContrapartida.Name = "cpoTipoDocumentoContrapartida";
      this.cpoTipoDocumentoContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTipoDocumentoContrapartida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoTipoDocumentoContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoTipoDocumentoContrapartida.Location = new System.Drawing.Point(10, 70);
      this.cpoTipoDocumentoContrapartida.Size = new System.Drawing.Size(55, 21);
      this.cpoTipoDocumentoContrapartida.TabIndex = 93;
      this.cpoTipoDocumentoContrapartida.MaxLength = 6;
      this.cpoTipoDocumentoContrapartida.Multiline = false;
      this.cpoTipoDocumentoContrapartida.WordWrap = false;
      this.cpoTipoDocumentoContrapartida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoTipoDocumentoContrapartida, "Tipo de Documento");
      this.cpoTipoDocumentoContrapartida.TabStop = true;
      //
      // btnTipoDocumentoContrapartida
      //
      this.btnTipoDocumentoContrapartida.Name = "btnTipoDocumentoContrapartida";
      this.btnTipoDocumentoContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnTipoDocumentoContrapartida.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnTipoDocumentoContrapartida.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnTipoDocumentoContrapartida.Location = new System.Drawing.Point(65, 70);
      this.btnTipoDocumentoContrapartida.Size = new System.Drawing.Size(21, 21);
      this.btnTipoDocumentoContrapartida.TabIndex = 94;
      this.btnTipoDocumentoContrapartida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnTipoDocumentoContrapartida.ImageList = Thread.Presentation.ImageList;
      this.btnTipoDocumentoContrapartida.ImageIndex = 12;
      this.btnTipoDocumentoContrapartida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnTipoDocumentoContrapartida.BackColor = System.Drawing.Color.Transparent;
      this.btnTipoDocumentoContrapartida.TabStop = false;
      this.btnTipoDocumentoContrapartida.Tag = "TipoDocumentoContrapartida";
      //
      // lblTipoDocumentoContrapartidaPF
      //
      this.lblTipoDocumentoContrapartidaPF.Name = "lblTipoDocumentoContrapartidaPF";
      this.lblTipoDocumentoContrapartidaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTipoDocumentoContrapartidaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblTipoDocumentoContrapartidaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblTipoDocumentoContrapartidaPF.Location = new System.Drawing.Point(86, 70);
      this.lblTipoDocumentoContrapartidaPF.Size = new System.Drawing.Size(186, 21);
      this.lblTipoDocumentoContrapartidaPF.TabIndex = 95;
      this.lblTipoDocumentoContrapartidaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTipoDocumentoContrapartidaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblTipoDocumentoContrapartidaPF.TabStop = false;
      //
      // lblNumeroDocumentoContrapartida
      //
      this.lblNumeroDocumentoContrapartida.Name = "lblNumeroDocumentoContrapartida";
      this.lblNumeroDocumentoContrapartida.Text = "Número do Documento";
      this.lblNumeroDocumentoContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNumeroDocumentoContrapartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNumeroDocumentoContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblNumeroDocumentoContrapartida.Location = new System.Drawing.Point(279, 53);
      this.lblNumeroDocumentoContrapartida.Size = new System.Drawing.Size(131, 17);
      this.lblNumeroDocumentoContrapartida.TabIndex = 96;
      this.lblNumeroDocumentoContrapartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNumeroDocumentoContrapartida.TabStop = false;
      //
      // cpoNumeroDocumentoContrapartida
      //
      this.cpoNumeroDocumentoContrapartida.Name = "cpoNumeroDocumentoContrapartida";
      this.cpoNumeroDocumentoContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoNumeroDocumentoContrapartida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoNumeroDocumentoContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoNumeroDocumentoContrapartida.Location = new System.Drawing.Point(279, 70);
      this.cpoNumeroDocumentoContrapartida.Size = new System.Drawing.Size(83, 21);
      this.cpoNumeroDocumentoContrapartida.TabIndex = 97;
      this.cpoNumeroDocumentoContrapartida.MaxLength = 10;
      this.cpoNumeroDocumentoContrapartida.Multiline = false;
      this.cpoNumeroDocumentoContrapartida.WordWrap = false;
      this.cpoNumeroDocumentoContrapartida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoNumeroDocumentoContrapartida, "Número do Documento");
      this.cpoNumeroDocumentoContrapartida.TabStop = true;
      //
      // lblNaturezaContrapartida
      //
      this.lblNaturezaContrapartida.Name = "lblNaturezaContrapartida";
      this.lblNaturezaContrapartida.Text = "Natureza";
      this.lblNaturezaContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNaturezaContrapartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNaturezaContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblNaturezaContrapartida.Location = new System.Drawing.Point(417, 53);
      this.lblNaturezaContrapartida.Size = new System.Drawing.Size(65, 17);
      this.lblNaturezaContrapartida.TabIndex = 98;
      this.lblNaturezaContrapartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNaturezaContrapartida.TabStop = false;
      //
      // cpoNaturezaContrapartida
      //
      this.cpoNaturezaContrapartida.Name = "cpoNaturezaContrapartida";
      this.cpoNaturezaContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoNaturezaContrapartida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoNaturezaContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoNaturezaContrapartida.Location = new System.Drawing.Point(417, 70);
      this.cpoNaturezaContrapartida.Size = new System.Drawing.Size(55, 21);
      this.cpoNaturezaContrapartida.TabIndex = 99;
      this.cpoNaturezaContrapartida.MaxLength = 6;
      this.cpoNaturezaContrapartida.Multiline = false;
      this.cpoNaturezaContrapartida.WordWrap = false;
      this.cpoNaturezaContrapartida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoNaturezaContrapartida, "Natureza");
      this.cpoNaturezaContrapartida.TabStop = true;
      //
      // btnNaturezaContrapartida
      //
      this.btnNaturezaContrapartida.Name = "btnNaturezaContrapartida";
      this.btnNaturezaContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnNaturezaContrapartida.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnNaturezaContrapartida.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnNaturezaContrapartida.Location = new System.Drawing.Point(472, 70);
      this.btnNaturezaContrapartida.Size = new System.Drawing.Size(21, 21);
      this.btnNaturezaContrapartida.TabIndex = 100;
      this.btnNaturezaContrapartida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnNaturezaContrapartida.ImageList = Thread.Presentation.ImageList;
      this.btnNaturezaContrapartida.ImageIndex = 12;
      this.btnNaturezaContrapartida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnNaturezaContrapartida.BackColor = System.Drawing.Color.Transparent;
      this.btnNaturezaContrapartida.TabStop = false;
      this.btnNaturezaContrapartida.Tag = "NaturezaContrapartida";
      //
      // lblNaturezaContrapartidaPF
      //
      this.lblNaturezaContrapartidaPF.Name = "lblNaturezaContrapartidaPF";
      this.lblNaturezaContrapartidaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNaturezaContrapartidaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNaturezaContrapartidaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblNaturezaContrapartidaPF.Location = new System.Drawing.Point(493, 70);
      this.lblNaturezaContrapartidaPF.Size = new System.Drawing.Size(214, 21);
      this.lblNaturezaContrapartidaPF.TabIndex = 101;
      this.lblNaturezaContrapartidaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNaturezaContrapartidaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblNaturezaContrapartidaPF.TabStop = false;
      //
      // cpoPainelApuracao
      //
      this.cpoPainelApuracao.Name = "cpoPainelApuracao";
      this.cpoPainelApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoPainelApuracao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoPainelApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoPainelApuracao.Location = new System.Drawing.Point(10, 96);
      this.cpoPainelApuracao.Size = new System.Drawing.Size(697, 261);
      this.cpoPainelApuracao.TabIndex = 102;
      this.cpoPainelApuracao.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cpoPainelApuracao.TabStop = false;
      //
      // btnTotalDocumentoCPartida
      //
      this.btnTotalDocumentoCPartida.Name = "btnTotalDocumentoCPartida";
      this.btnTotalDocumentoCPartida.Text = "Documento";
      this.btnTotalDocumentoCPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnTotalDocumentoCPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnTotalDocumentoCPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.btnTotalDocumentoCPartida.Location = new System.Drawing.Point(10, 10);
      this.btnTotalDocumentoCPartida.Size = new System.Drawing.Size(69, 17);
      this.btnTotalDocumentoCPartida.TabIndex = 103;
      this.btnTotalDocumentoCPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnTotalDocumentoCPartida.TabStop = false;
      //
      // btnValorTotalDocumentoCPartida
      //
      this.btnValorTotalDocumentoCPartida.Name = "btnValorTotalDocumentoCPartida";
      this.btnValorTotalDocumentoCPartida.Text = "000000000";
      this.btnValorTotalDocumentoCPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValorTotalDocumentoCPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnValorTotalDocumentoCPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.btnValorTotalDocumentoCPartida.Location = new System.Drawing.Point(86, 10);
      this.btnValorTotalDocumentoCPartida.Size = new System.Drawing.Size(144, 17);
      this.btnValorTotalDocumentoCPartida.TabIndex = 104;
      this.btnValorTotalDocumentoCPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnValorTotalDocumentoCPartida.TabStop = false;
      //
      // btnTotalLancadoCPartida
      //
      this.btnTotalLancadoCPartida.Name = "btnTotalLancadoCPartida";
      this.btnTotalLancadoCPartida.Text = "Lançado";
      this.btnTotalLancadoCPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnTotalLancadoCPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnTotalLancadoCPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.btnTotalLancadoCPartida.Location = new System.Drawing.Point(237, 10);
      this.btnTotalLancadoCPartida.Size = new System.Drawing.Size(55, 17);
      this.btnTotalLancadoCPartida.TabIndex = 105;
      this.btnTotalLancadoCPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnTotalLancadoCPartida.TabStop = false;
      //
      // btnValorTotalLancadoCPartida
      //
      this.btnValorTotalLancadoCPartida.Name = "btnValorTotalLancadoCPartida";
      this.btnValorTotalLancadoCPartida.Text = "000000000";
      this.btnValorTotalLancadoCPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValorTotalLancadoCPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnValorTotalLancadoCPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.btnValorTotalLancadoCPartida.Location = new System.Drawing.Point(299, 10);
      this.btnValorTotalLancadoCPartida.Size = new System.Drawing.Size(144, 17);
      this.btnValorTotalLancadoCPartida.TabIndex = 106;
      this.btnValorTotalLancadoCPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnValorTotalLancadoCPartida.TabStop = false;
      //
      // btnPendenteCPartida
      //
      this.btnPendenteCPartida.Name = "btnPendenteCPartida";
      this.btnPendenteCPartida.Text = "Pendente";
      this.btnPendenteCPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnPendenteCPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnPendenteCPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.btnPendenteCPartida.Location = new System.Drawing.Point(450, 10);
      this.btnPendenteCPartida.Size = new System.Drawing.Size(62, 17);
      this.btnPendenteCPartida.TabIndex = 107;
      this.btnPendenteCPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnPendenteCPartida.TabStop = false;
      //
      // btnValorTotalPendenteCPartida
      //
      this.btnValorTotalPendenteCPartida.Name = "btnValorTotalPendenteCPartida";
      this.btnValorTotalPendenteCPartida.Text = "000000000";
      this.btnValorTotalPendenteCPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValorTotalPendenteCPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnValorTotalPendenteCPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.btnValorTotalPendenteCPartida.Location = new System.Drawing.Point(519, 10);
      this.btnValorTotalPendenteCPartida.Size = new System.Drawing.Size(144, 17);
      this.btnValorTotalPendenteCPartida.TabIndex = 108;
      this.btnValorTotalPendenteCPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnValorTotalPendenteCPartida.TabStop = false;
      //
      // lblApuracaoContraPartida
      //
      this.lblApuracaoContraPartida.Name = "lblApuracaoContraPartida";
      this.lblApuracaoContraPartida.Text = "Apuração de Resultados";
      this.lblApuracaoContraPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblApuracaoContraPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblApuracaoContraPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblApuracaoContraPartida.Location = new System.Drawing.Point(10, 32);
      this.lblApuracaoContraPartida.Size = new System.Drawing.Size(165, 17);
      this.lblApuracaoContraPartida.TabIndex = 109;
      this.lblApuracaoContraPartida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblApuracaoContraPartida.UseMnemonic = true;
      this.lblApuracaoContraPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblApuracaoContraPartida.TabStop = true;
      //
      // dgApuracaoContraPartida
      //
      this.dgApuracaoContraPartida.Name = "dgApuracaoContraPartida";
      this.dgApuracaoContraPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgApuracaoContraPartida.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.dgApuracaoContraPartida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.dgApuracaoContraPartida.Location = new System.Drawing.Point(10, 49);
      this.dgApuracaoContraPartida.Size = new System.Drawing.Size(677, 202);
      this.dgApuracaoContraPartida.TabIndex = 110;
      this.dgApuracaoContraPartida.TabStop = false;
      this.cpoPainelApuracao.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.btnTotalDocumentoCPartida,
        this.btnValorTotalDocumentoCPartida,
        this.btnTotalLancadoCPartida,
        this.btnValorTotalLancadoCPartida,
        this.btnPendenteCPartida,
        this.btnValorTotalPendenteCPartida,
        this.lblApuracaoContraPartida,
        this.dgApuracaoContraPartida});
      this.cpoTabContrapartida.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblContaCaixaLancar,
        this.cpoContaCaixaLancar,
        this.btnContaCaixaLancar,
        this.lblContaCaixaLancarPF,
        this.lblTipoDocumentoContrapartida,
        this.cpoTipoDocumentoContrapartida,
        this.btnTipoDocumentoContrapartida,
        this.lblTipoDocumentoContrapartidaPF,
        this.lblNumeroDocumentoContrapartida,
        this.cpoNumeroDocumentoContrapartida,
        this.lblNaturezaContrapartida,
        this.cpoNaturezaContrapartida,
        this.btnNaturezaContrapartida,
        this.lblNaturezaContrapartidaPF,
        this.cpoPainelApuracao});
      //
      // cpoTabRecebimento
      //
      this.cpoTabRecebimento.Name = "cpoTabRecebimento";
      this.cpoTabRecebimento.Text = "Recebimento";
      this.cpoTabRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabRecebimento.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabRecebimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabRecebimento.Location = new System.Drawing.Point(0, 0);
      this.cpoTabRecebimento.Size = new System.Drawing.Size(717, 367);
      this.cpoTabRecebimento.TabIndex = 116;
      this.cpoTabRecebimento.TabStop = true;
      this.cpoTabRecebimento.Tag = "6";
      //
      // lblDocBaixaRecebimento
      //
      this.lblDocBaixaRecebimento.Name = "lblDocBaixaRecebimento";
      this.lblDocBaixaRecebimento.Text = "Documento de Liquidação";
      this.lblDocBaixaRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDocBaixaRecebimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDocBaixaRecebimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblDocBaixaRecebimento.Location = new System.Drawing.Point(160, 167);
      this.lblDocBaixaRecebimento.Size = new System.Drawing.Size(147, 17);
      this.lblDocBaixaRecebimento.TabIndex = 117;
      this.lblDocBaixaRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDocBaixaRecebimento.TabStop = false;
      //
      // cpoDocBaixaRecebimento
      //
      this.cpoDocBaixaRecebimento.Name = "cpoDocBaixaRecebimento";
      this.cpoDocBaixaRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDocBaixaRecebimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDocBaixaRecebimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDocBaixaRecebimento.Location = new System.Drawing.Point(160, 184);
      this.cpoDocBaixaRecebimento.Size = new System.Drawing.Size(193, 21);
      this.cpoDocBaixaRecebimento.TabIndex = 118;
      this.cpoDocBaixaRecebimento.MaxLength = 26;
      this.cpoDocBaixaRecebimento.Multiline = false;
      this.cpoDocBaixaRecebimento.WordWrap = false;
      this.cpoDocBaixaRecebimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDocBaixaRecebimento, "Documento de Liquidação");
      this.cpoDocBaixaRecebimento.TabStop = true;
      //
      // btnDocBaixaRecebimento
      //
      this.btnDocBaixaRecebimento.Name = "btnDocBaixaRecebimento";
      this.btnDocBaixaRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnDocBaixaRecebimento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnDocBaixaRecebimento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnDocBaixaRecebimento.Location = new System.Drawing.Point(353, 184);
      this.btnDocBaixaRecebimento.Size = new System.Drawing.Size(21, 21);
      this.btnDocBaixaRecebimento.TabIndex = 119;
      this.btnDocBaixaRecebimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnDocBaixaRecebimento.ImageList = Thread.Presentation.ImageList;
      this.btnDocBaixaRecebimento.ImageIndex = 12;
      this.btnDocBaixaRecebimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnDocBaixaRecebimento.BackColor = System.Drawing.Color.Transparent;
      this.btnDocBaixaRecebimento.TabStop = false;
      this.btnDocBaixaRecebimento.Tag = "DocBaixaRecebimento";
      //
      // lblDocBaixaRecebimentoPF
      //
      this.lblDocBaixaRecebimentoPF.Name = "lblDocBaixaRecebimentoPF";
      this.lblDocBaixaRecebimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDocBaixaRecebimentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDocBaixaRecebimentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblDocBaixaRecebimentoPF.Location = new System.Drawing.Point(374, 184);
      this.lblDocBaixaRecebimentoPF.Size = new System.Drawing.Size(186, 21);
      this.lblDocBaixaRecebimentoPF.TabIndex = 120;
      this.lblDocBaixaRecebimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDocBaixaRecebimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblDocBaixaRecebimentoPF.TabStop = false;
      this.cpoTabRecebimento.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblDocBaixaRecebimento,
        this.cpoDocBaixaRecebimento,
        this.btnDocBaixaRecebimento,
        this.lblDocBaixaRecebimentoPF});
      //
      // cpoTabEstornoRecebimento
      //
      this.cpoTabEstornoRecebimento.Name = "cpoTabEstornoRecebimento";
      this.cpoTabEstornoRecebimento.Text = "Estorno de Recebimento";
      this.cpoTabEstornoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabEstornoRecebimento.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabEstornoRecebimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabEstornoRecebimento.Location = new System.Drawing.Point(0, 0);
      this.cpoTabEstornoRecebimento.Size = new System.Drawing.Size(717, 367);
      this.cpoTabEstornoRecebimento.TabIndex = 121;
      this.cpoTabEstornoRecebimento.TabStop = true;
      this.cpoTabEstornoRecebimento.Tag = "7";
      //
      // lblDocRecebimento
      //
      this.lblDocRecebimento.Name = "lblDocRecebimento";
      this.lblDocRecebimento.Text = "Recebimento";
      this.lblDocRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDocRecebimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDocRecebimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblDocRecebimento.Location = new System.Drawing.Point(273, 167);
      this.lblDocRecebimento.Size = new System.Drawing.Size(82, 17);
      this.lblDocRecebimento.TabIndex = 122;
      this.lblDocRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDocRecebimento.TabStop = false;
      //
      // cpoDocRecebimento
      //
      this.cpoDocRecebimento.Name = "cpoDocRecebimento";
      this.cpoDocRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDocRecebimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDocRecebimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDocRecebimento.Location = new System.Drawing.Point(273, 184);
      this.cpoDocRecebimento.Size = new System.Drawing.Size(76, 21);
      this.cpoDocRecebimento.TabIndex = 123;
      this.cpoDocRecebimento.MaxLength = 9;
      this.cpoDocRecebimento.Multiline = false;
      this.cpoDocRecebimento.WordWrap = false;
      this.cpoDocRecebimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoDocRecebimento, "Recebimento");
      this.cpoDocRecebimento.TabStop = true;
      //
      // btnDocRecebimento
      //
      this.btnDocRecebimento.Name = "btnDocRecebimento";
      this.btnDocRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnDocRecebimento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnDocRecebimento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnDocRecebimento.Location = new System.Drawing.Point(349, 184);
      this.btnDocRecebimento.Size = new System.Drawing.Size(21, 21);
      this.btnDocRecebimento.TabIndex = 124;
      this.btnDocRecebimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnDocRecebimento.ImageList = Thread.Presentation.ImageList;
      this.btnDocRecebimento.ImageIndex = 12;
      this.btnDocRecebimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnDocRecebimento.BackColor = System.Drawing.Color.Transparent;
      this.btnDocRecebimento.TabStop = false;
      this.btnDocRecebimento.Tag = "DocRecebimento";
      //
      // lblDocRecebimentoPF
      //
      this.lblDocRecebimentoPF.Name = "lblDocRecebimentoPF";
      this.lblDocRecebimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDocRecebimentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDocRecebimentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblDocRecebimentoPF.Location = new System.Drawing.Point(370, 184);
      this.lblDocRecebimentoPF.Size = new System.Drawing.Size(76, 21);
      this.lblDocRecebimentoPF.TabIndex = 125;
      this.lblDocRecebimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDocRecebimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblDocRecebimentoPF.TabStop = false;
      this.cpoTabEstornoRecebimento.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblDocRecebimento,
        this.cpoDocRecebimento,
        this.btnDocRecebimento,
        this.lblDocRecebimentoPF});
      //
      // cpoTabReapresentacao
      //
      this.cpoTabReapresentacao.Name = "cpoTabReapresentacao";
      this.cpoTabReapresentacao.Text = "Reapresentação de Adiantamentos";
      this.cpoTabReapresentacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabReapresentacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabReapresentacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabReapresentacao.Location = new System.Drawing.Point(0, 0);
      this.cpoTabReapresentacao.Size = new System.Drawing.Size(717, 367);
      this.cpoTabReapresentacao.TabIndex = 126;
      this.cpoTabReapresentacao.TabStop = true;
      this.cpoTabReapresentacao.Tag = "";
      //
      // lblAdiantamentoReapresentado
      //
      this.lblAdiantamentoReapresentado.Name = "lblAdiantamentoReapresentado";
      this.lblAdiantamentoReapresentado.Text = "Adiantamento";
      this.lblAdiantamentoReapresentado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAdiantamentoReapresentado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblAdiantamentoReapresentado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblAdiantamentoReapresentado.Location = new System.Drawing.Point(46, 145);
      this.lblAdiantamentoReapresentado.Size = new System.Drawing.Size(87, 17);
      this.lblAdiantamentoReapresentado.TabIndex = 127;
      this.lblAdiantamentoReapresentado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblAdiantamentoReapresentado.TabStop = false;
      //
      // cpoAdiantamentoReapresentado
      //
      this.cpoAdiantamentoReapresentado.Name = "cpoAdiantamentoReapresentado";
      this.cpoAdiantamentoReapresentado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoAdiantamentoReapresentado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoAdiantamentoReapresentado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoAdiantamentoReapresentado.Location = new System.Drawing.Point(46, 162);
      this.cpoAdiantamentoReapresentado.Size = new System.Drawing.Size(248, 21);
      this.cpoAdiantamentoReapresentado.TabIndex = 128;
      this.cpoAdiantamentoReapresentado.MaxLength = 34;
      this.cpoAdiantamentoReapresentado.Multiline = false;
      this.cpoAdiantamentoReapresentado.WordWrap = false;
      this.cpoAdiantamentoReapresentado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoAdiantamentoReapresentado, "Documento de Adiantamento");
      this.cpoAdiantamentoReapresentado.TabStop = true;
      //
      // btnAdiantamentoReapresentado
      //
      this.btnAdiantamentoReapresentado.Name = "btnAdiantamentoReapresentado";
      this.btnAdiantamentoReapresentado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnAdiantamentoReapresentado.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnAdiantamentoReapresentado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnAdiantamentoReapresentado.Location = new System.Drawing.Point(294, 162);
      this.btnAdiantamentoReapresentado.Size = new System.Drawing.Size(21, 21);
      this.btnAdiantamentoReapresentado.TabIndex = 129;
      this.btnAdiantamentoReapresentado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnAdiantamentoReapresentado.ImageList = Thread.Presentation.ImageList;
      this.btnAdiantamentoReapresentado.ImageIndex = 12;
      this.btnAdiantamentoReapresentado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnAdiantamentoReapresentado.BackColor = System.Drawing.Color.Transparent;
      this.btnAdiantamentoReapresentado.TabStop = false;
      this.btnAdiantamentoReapresentado.Tag = "AdiantamentoReapresentado";
      //
      // lblAdiantamentoReapresentadoPF
      //
      this.lblAdiantamentoReapresentadoPF.Name = "lblAdiantamentoReapresentadoPF";
      this.lblAdiantamentoReapresentadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAdiantamentoReapresentadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblAdiantamentoReapresentadoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblAdiantamentoReapresentadoPF.Location = new System.Drawing.Point(315, 162);
      this.lblAdiantamentoReapresentadoPF.Size = new System.Drawing.Size(358, 21);
      this.lblAdiantamentoReapresentadoPF.TabIndex = 130;
      this.lblAdiantamentoReapresentadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblAdiantamentoReapresentadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblAdiantamentoReapresentadoPF.TabStop = false;
      //
      // lblValorReapresentado
      //
      this.lblValorReapresentado.Name = "lblValorReapresentado";
      this.lblValorReapresentado.Text = "Valor Reapresentado do Adiantamento";
      this.lblValorReapresentado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblValorReapresentado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblValorReapresentado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblValorReapresentado.Location = new System.Drawing.Point(46, 188);
      this.lblValorReapresentado.Size = new System.Drawing.Size(210, 17);
      this.lblValorReapresentado.TabIndex = 131;
      this.lblValorReapresentado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblValorReapresentado.TabStop = false;
      //
      // cpoValorReapresentado
      //
      this.cpoValorReapresentado.Name = "cpoValorReapresentado";
      this.cpoValorReapresentado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoValorReapresentado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoValorReapresentado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoValorReapresentado.Location = new System.Drawing.Point(46, 205);
      this.cpoValorReapresentado.Size = new System.Drawing.Size(103, 21);
      this.cpoValorReapresentado.TabIndex = 132;
      this.cpoValorReapresentado.MaxLength = 13;
      this.cpoValorReapresentado.Multiline = false;
      this.cpoValorReapresentado.WordWrap = false;
      this.cpoValorReapresentado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoValorReapresentado, "Valor Reapresentado do Adiantamento de Clientes");
      this.cpoValorReapresentado.TabStop = true;
      //
      // lblValorLimite
      //
      this.lblValorLimite.Name = "lblValorLimite";
      this.lblValorLimite.Text = "Valor Limite de Reapresentação";
      this.lblValorLimite.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblValorLimite.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblValorLimite.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblValorLimite.Location = new System.Drawing.Point(263, 188);
      this.lblValorLimite.Size = new System.Drawing.Size(178, 17);
      this.lblValorLimite.TabIndex = 133;
      this.lblValorLimite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblValorLimite.TabStop = false;
      //
      // cpoValorLimite
      //
      this.cpoValorLimite.Name = "cpoValorLimite";
      this.cpoValorLimite.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoValorLimite.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoValorLimite.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoValorLimite.Location = new System.Drawing.Point(263, 205);
      this.cpoValorLimite.Size = new System.Drawing.Size(103, 21);
      this.cpoValorLimite.TabIndex = 134;
      this.cpoValorLimite.MaxLength = 13;
      this.cpoValorLimite.Multiline = false;
      this.cpoValorLimite.WordWrap = false;
      this.cpoValorLimite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoValorLimite, "Valor Limite de Reapresentação");
      this.cpoValorLimite.TabStop = true;
      this.cpoTabReapresentacao.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblAdiantamentoReapresentado,
        this.cpoAdiantamentoReapresentado,
        this.btnAdiantamentoReapresentado,
        this.lblAdiantamentoReapresentadoPF,
        this.lblValorReapresentado,
        this.cpoValorReapresentado,
        this.lblValorLimite,
        this.cpoValorLimite});
      //
      // cpoTabEstornoPagamento
      //
      this.cpoTabEstornoPagamento.Name = "cpoTabEstornoPagamento";
      this.cpoTabEstornoPagamento.Text = "Estorno de Pagamentos";
      this.cpoTabEstornoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabEstornoPagamento.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabEstornoPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabEstornoPagamento.Location = new System.Drawing.Point(0, 0);
      this.cpoTabEstornoPagamento.Size = new System.Drawing.Size(717, 367);
      this.cpoTabEstornoPagamento.TabIndex = 135;
      this.cpoTabEstornoPagamento.TabStop = true;
      this.cpoTabEstornoPagamento.Tag = "9";
      //
      // lblPagamentosEstornados
      //
      this.lblPagamentosEstornados.Name = "lblPagamentosEstornados";
      this.lblPagamentosEstornados.Text = "Pagamentos Estornados";
      this.lblPagamentosEstornados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPagamentosEstornados.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblPagamentosEstornados.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblPagamentosEstornados.Location = new System.Drawing.Point(10, 17);
      this.lblPagamentosEstornados.Size = new System.Drawing.Size(158, 17);
      this.lblPagamentosEstornados.TabIndex = 136;
      this.lblPagamentosEstornados.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblPagamentosEstornados.UseMnemonic = true;
      this.lblPagamentosEstornados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPagamentosEstornados.TabStop = true;
      //
      // dgPagamentosEstornados
      //
      this.dgPagamentosEstornados.Name = "dgPagamentosEstornados";
      this.dgPagamentosEstornados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgPagamentosEstornados.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.dgPagamentosEstornados.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.dgPagamentosEstornados.Location = new System.Drawing.Point(10, 34);
      this.dgPagamentosEstornados.Size = new System.Drawing.Size(697, 298);
      this.dgPagamentosEstornados.TabIndex = 137;
      this.dgPagamentosEstornados.TabStop = false;
      //
      // btnTotalizadorEstorno
      //
      this.btnTotalizadorEstorno.Name = "btnTotalizadorEstorno";
      this.btnTotalizadorEstorno.Text = "Total R$ ";
      this.btnTotalizadorEstorno.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnTotalizadorEstorno.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnTotalizadorEstorno.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.btnTotalizadorEstorno.Location = new System.Drawing.Point(560, 337);
      this.btnTotalizadorEstorno.Size = new System.Drawing.Size(1381, 17);
      this.btnTotalizadorEstorno.TabIndex = 140;
      this.btnTotalizadorEstorno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnTotalizadorEstorno.TabStop = false;
      this.cpoTabEstornoPagamento.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblPagamentosEstornados,
        this.dgPagamentosEstornados,
        this.btnTotalizadorEstorno});
      this.cpoTabsOperacao.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.cpoTabDACliente,
        this.cpoTabDACredor,
        this.cpoTabPagamento,
        this.cpoTabContrapartida,
        this.cpoTabRecebimento,
        this.cpoTabEstornoRecebimento,
        this.cpoTabReapresentacao,
        this.cpoTabEstornoPagamento});
      this.cpoPnlOperacao.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblOperacao,
        this.cpoOperacao,
        this.lblListaContas,
        this.cpoListaContas,
        this.cpoTabsOperacao});
      this.cpoTabOperacao.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.cpoPnlOperacao});
      //
      // cpoTabChequeTerceiros
      //
      this.cpoTabChequeTerceiros.Name = "cpoTabChequeTerceiros";
      this.cpoTabChequeTerceiros.Text = "Cheque de Terceiros";
      this.cpoTabChequeTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabChequeTerceiros.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabChequeTerceiros.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabChequeTerceiros.Location = new System.Drawing.Point(0, 0);
      this.cpoTabChequeTerceiros.Size = new System.Drawing.Size(765, 479);
      this.cpoTabChequeTerceiros.TabIndex = 141;
      this.cpoTabChequeTerceiros.TabStop = true;
      this.cpoTabChequeTerceiros.Tag = "";
      //
      // lblBancoCliente
      //
      this.lblBancoCliente.Name = "lblBancoCliente";
      this.lblBancoCliente.Text = "Banco do Cliente";
      this.lblBancoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBancoCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblBancoCliente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblBancoCliente.Location = new System.Drawing.Point(10, 10);
      this.lblBancoCliente.Size = new System.Drawing.Size(102, 17);
      this.lblBancoCliente.TabIndex = 142;
      this.lblBancoCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblBancoCliente.TabStop = false;
      //
      // cpoBancoCliente
      //
      this.cpoBancoCliente.Name = "cpoBancoCliente";
      this.cpoBancoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoBancoCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoBancoCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoBancoCliente.Location = new System.Drawing.Point(10, 27);
      this.cpoBancoCliente.Size = new System.Drawing.Size(41, 21);
      this.cpoBancoCliente.TabIndex = 143;
      this.cpoBancoCliente.MaxLength = 3;
      this.cpoBancoCliente.Multiline = false;
      this.cpoBancoCliente.WordWrap = false;
      this.cpoBancoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoBancoCliente, "Quando o documento é um cheque de terceiros, esse campo indica o banco do cheque dado pelo cliente.");
      this.cpoBancoCliente.TabStop = true;
      //
      // btnBancoCliente
      //
      this.btnBancoCliente.Name = "btnBancoCliente";
      this.btnBancoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnBancoCliente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnBancoCliente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnBancoCliente.Location = new System.Drawing.Point(51, 27);
      this.btnBancoCliente.Size = new System.Drawing.Size(21, 21);
      this.btnBancoCliente.TabIndex = 144;
      this.btnBancoCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBancoCliente.ImageList = Thread.Presentation.ImageList;
      this.btnBancoCliente.ImageIndex = 12;
      this.btnBancoCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBancoCliente.BackColor = System.Drawing.Color.Transparent;
      this.btnBancoCliente.TabStop = false;
      this.btnBancoCliente.Tag = "BancoCliente";
      //
      // lblBancoClientePF
      //
      this.lblBancoClientePF.Name = "lblBancoClientePF";
      this.lblBancoClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBancoClientePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblBancoClientePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblBancoClientePF.Location = new System.Drawing.Point(72, 27);
      this.lblBancoClientePF.Size = new System.Drawing.Size(289, 21);
      this.lblBancoClientePF.TabIndex = 145;
      this.lblBancoClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblBancoClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblBancoClientePF.TabStop = false;
      //
      // lblAgenciaCliente
      //
      this.lblAgenciaCliente.Name = "lblAgenciaCliente";
      this.lblAgenciaCliente.Text = "Agência do Cliente";
      this.lblAgenciaCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAgenciaCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblAgenciaCliente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblAgenciaCliente.Location = new System.Drawing.Point(10, 53);
      this.lblAgenciaCliente.Size = new System.Drawing.Size(113, 17);
      this.lblAgenciaCliente.TabIndex = 146;
      this.lblAgenciaCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblAgenciaCliente.TabStop = false;
      //
      // cpoAgenciaCliente
      //
      this.cpoAgenciaCliente.Name = "cpoAgenciaCliente";
      this.cpoAgenciaCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoAgenciaCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoAgenciaCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoAgenciaCliente.Location = new System.Drawing.Point(10, 70);
      this.cpoAgenciaCliente.Size = new System.Drawing.Size(96, 21);
      this.cpoAgenciaCliente.TabIndex = 147;
      this.cpoAgenciaCliente.MaxLength = 12;
      this.cpoAgenciaCliente.Multiline = false;
      this.cpoAgenciaCliente.WordWrap = false;
      this.cpoAgenciaCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoAgenciaCliente, "Quando o documento é um cheque de terceiros, esse campo indica a agência do cheque dado pelo cliente.");
      this.cpoAgenciaCliente.TabStop = true;
      //
      // lblContaCliente
      //
      this.lblContaCliente.Name = "lblContaCliente";
      this.lblContaCliente.Text = "Conta do Cliente";
      this.lblContaCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblContaCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblContaCliente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblContaCliente.Location = new System.Drawing.Point(10, 96);
      this.lblContaCliente.Size = new System.Drawing.Size(100, 17);
      this.lblContaCliente.TabIndex = 148;
      this.lblContaCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblContaCliente.TabStop = false;
      //
      // cpoContaCliente
      //
      this.cpoContaCliente.Name = "cpoContaCliente";
      this.cpoContaCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoContaCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoContaCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoContaCliente.Location = new System.Drawing.Point(10, 113);
      this.cpoContaCliente.Size = new System.Drawing.Size(96, 21);
      this.cpoContaCliente.TabIndex = 149;
      this.cpoContaCliente.MaxLength = 12;
      this.cpoContaCliente.Multiline = false;
      this.cpoContaCliente.WordWrap = false;
      this.cpoContaCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoContaCliente, "Quando o documento é um cheque de terceiros, esse campo indica o número da conta vinculada ao cheque dado pelo cliente.");
      this.cpoContaCliente.TabStop = true;
      //
      // lblNumeroChequeCartao
      //
      this.lblNumeroChequeCartao.Name = "lblNumeroChequeCartao";
      this.lblNumeroChequeCartao.Text = "Número de Cheque";
      this.lblNumeroChequeCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNumeroChequeCartao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNumeroChequeCartao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblNumeroChequeCartao.Location = new System.Drawing.Point(10, 139);
      this.lblNumeroChequeCartao.Size = new System.Drawing.Size(112, 17);
      this.lblNumeroChequeCartao.TabIndex = 150;
      this.lblNumeroChequeCartao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNumeroChequeCartao.TabStop = false;
      //
      // cpoNumeroChequeCartao
      //
      this.cpoNumeroChequeCartao.Name = "cpoNumeroChequeCartao";
      this.cpoNumeroChequeCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoNumeroChequeCartao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoNumeroChequeCartao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoNumeroChequeCartao.Location = new System.Drawing.Point(10, 156);
      this.cpoNumeroChequeCartao.Size = new System.Drawing.Size(124, 21);
      this.cpoNumeroChequeCartao.TabIndex = 151;
      this.cpoNumeroChequeCartao.MaxLength = 16;
      this.cpoNumeroChequeCartao.Multiline = false;
      this.cpoNumeroChequeCartao.WordWrap = false;
      this.cpoNumeroChequeCartao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoNumeroChequeCartao, "Número de Cheque/Cartão");
      this.cpoNumeroChequeCartao.TabStop = true;
      //
      // lblNomeTitularCheque
      //
      this.lblNomeTitularCheque.Name = "lblNomeTitularCheque";
      this.lblNomeTitularCheque.Text = "Nome do Titular do Cheque";
      this.lblNomeTitularCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNomeTitularCheque.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNomeTitularCheque.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblNomeTitularCheque.Location = new System.Drawing.Point(10, 182);
      this.lblNomeTitularCheque.Size = new System.Drawing.Size(154, 17);
      this.lblNomeTitularCheque.TabIndex = 152;
      this.lblNomeTitularCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNomeTitularCheque.TabStop = false;
      //
      // cpoNomeTitularCheque
      //
      this.cpoNomeTitularCheque.Name = "cpoNomeTitularCheque";
      this.cpoNomeTitularCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoNomeTitularCheque.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoNomeTitularCheque.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoNomeTitularCheque.Location = new System.Drawing.Point(10, 199);
      this.cpoNomeTitularCheque.Size = new System.Drawing.Size(234, 21);
      this.cpoNomeTitularCheque.TabIndex = 153;
      this.cpoNomeTitularCheque.MaxLength = 32;
      this.cpoNomeTitularCheque.Multiline = false;
      this.cpoNomeTitularCheque.WordWrap = false;
      this.cpoNomeTitularCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoNomeTitularCheque, "Nome do Titular do Cheque/Cartão");
      this.cpoNomeTitularCheque.TabStop = true;
      //
      // lblCPFCNPJTitularCheque
      //
      this.lblCPFCNPJTitularCheque.Name = "lblCPFCNPJTitularCheque";
      this.lblCPFCNPJTitularCheque.Text = "CPF/CNPJ do Titular do Cheque";
      this.lblCPFCNPJTitularCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCPFCNPJTitularCheque.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblCPFCNPJTitularCheque.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblCPFCNPJTitularCheque.Location = new System.Drawing.Point(251, 182);
      this.lblCPFCNPJTitularCheque.Size = new System.Drawing.Size(179, 17);
      this.lblCPFCNPJTitularCheque.TabIndex = 154;
      this.lblCPFCNPJTitularCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCPFCNPJTitularCheque.TabStop = false;
      //
      // cpoCPFCNPJTitularCheque
      //
      this.cpoCPFCNPJTitularCheque.Name = "cpoCPFCNPJTitularCheque";
      this.cpoCPFCNPJTitularCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoCPFCNPJTitularCheque.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoCPFCNPJTitularCheque.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoCPFCNPJTitularCheque.Location = new System.Drawing.Point(251, 199);
      this.cpoCPFCNPJTitularCheque.Size = new System.Drawing.Size(151, 21);
      this.cpoCPFCNPJTitularCheque.TabIndex = 155;
      this.cpoCPFCNPJTitularCheque.MaxLength = 20;
      this.cpoCPFCNPJTitularCheque.Multiline = false;
      this.cpoCPFCNPJTitularCheque.WordWrap = false;
      this.cpoCPFCNPJTitularCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoCPFCNPJTitularCheque, "CPF/CNPJ do Titular do Cheque");
      this.cpoCPFCNPJTitularCheque.TabStop = true;
      //
      // lblDataEmissaoCheque
      //
      this.lblDataEmissaoCheque.Name = "lblDataEmissaoCheque";
      this.lblDataEmissaoCheque.Text = "Data de Emissão do Cheque";
      this.lblDataEmissaoCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDataEmissaoCheque.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDataEmissaoCheque.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblDataEmissaoCheque.Location = new System.Drawing.Point(10, 225);
      this.lblDataEmissaoCheque.Size = new System.Drawing.Size(155, 17);
      this.lblDataEmissaoCheque.TabIndex = 156;
      this.lblDataEmissaoCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataEmissaoCheque.TabStop = false;
      //
      // cpoDataEmissaoCheque
      //
      this.cpoDataEmissaoCheque.Name = "cpoDataEmissaoCheque";
      this.cpoDataEmissaoCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDataEmissaoCheque.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDataEmissaoCheque.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDataEmissaoCheque.Location = new System.Drawing.Point(10, 242);
      this.cpoDataEmissaoCheque.Size = new System.Drawing.Size(110, 21);
      this.cpoDataEmissaoCheque.TabIndex = 157;
      this.cpoDataEmissaoCheque.MaxLength = 10;
      this.cpoDataEmissaoCheque.Multiline = false;
      this.cpoDataEmissaoCheque.WordWrap = false;
      this.cpoDataEmissaoCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDataEmissaoCheque, "Data de Emissão do Cheque");
      this.cpoDataEmissaoCheque.TabStop = true;
      //
      // lblDataVencimentoCheque
      //
      this.lblDataVencimentoCheque.Name = "lblDataVencimentoCheque";
      this.lblDataVencimentoCheque.Text = "Data de Vencimento do Cheque";
      this.lblDataVencimentoCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDataVencimentoCheque.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDataVencimentoCheque.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblDataVencimentoCheque.Location = new System.Drawing.Point(172, 225);
      this.lblDataVencimentoCheque.Size = new System.Drawing.Size(173, 17);
      this.lblDataVencimentoCheque.TabIndex = 158;
      this.lblDataVencimentoCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataVencimentoCheque.TabStop = false;
      //
      // cpoDataVencimentoCheque
      //
      this.cpoDataVencimentoCheque.Name = "cpoDataVencimentoCheque";
      this.cpoDataVencimentoCheque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDataVencimentoCheque.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDataVencimentoCheque.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDataVencimentoCheque.Location = new System.Drawing.Point(172, 242);
      this.cpoDataVencimentoCheque.Size = new System.Drawing.Size(110, 21);
      this.cpoDataVencimentoCheque.TabIndex = 159;
      this.cpoDataVencimentoCheque.MaxLength = 10;
      this.cpoDataVencimentoCheque.Multiline = false;
      this.cpoDataVencimentoCheque.WordWrap = false;
      this.cpoDataVencimentoCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDataVencimentoCheque, "Data de Vencimento do Cheque");
      this.cpoDataVencimentoCheque.TabStop = true;
      //
      // lblAlineaPrimeiraReapresentacaoCh
      //
      this.lblAlineaPrimeiraReapresentacaoCh.Name = "lblAlineaPrimeiraReapresentacaoCh";
      this.lblAlineaPrimeiraReapresentacaoCh.Text = "Alínea de Primeira Reapresentação do Cheque";
      this.lblAlineaPrimeiraReapresentacaoCh.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAlineaPrimeiraReapresentacaoCh.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblAlineaPrimeiraReapresentacaoCh.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblAlineaPrimeiraReapresentacaoCh.Location = new System.Drawing.Point(10, 268);
      this.lblAlineaPrimeiraReapresentacaoCh.Size = new System.Drawing.Size(251, 17);
      this.lblAlineaPrimeiraReapresentacaoCh.TabIndex = 160;
      this.lblAlineaPrimeiraReapresentacaoCh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblAlineaPrimeiraReapresentacaoCh.TabStop = false;
      //
      // cpoAlineaPrimeiraReapresentacaoCh
      //
      this.cpoAlineaPrimeiraReapresentacaoCh.Name = "cpoAlineaPrimeiraReapresentacaoCh";
      this.cpoAlineaPrimeiraReapresentacaoCh.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoAlineaPrimeiraReapresentacaoCh.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoAlineaPrimeiraReapresentacaoCh.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoAlineaPrimeiraReapresentacaoCh.Location = new System.Drawing.Point(10, 285);
      this.cpoAlineaPrimeiraReapresentacaoCh.Size = new System.Drawing.Size(371, 21);
      this.cpoAlineaPrimeiraReapresentacaoCh.TabIndex = 161;
      this.cpoAlineaPrimeiraReapresentacaoCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoAlineaPrimeiraReapresentacaoCh.DropDownWidth = 121;
      this.cpoAlineaPrimeiraReapresentacaoCh.MaxDropDownItems = 10;
      this.cpoAlineaPrimeiraReapresentacaoCh.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoAlineaPrimeiraReapresentacaoCh, "Alínea de Primeira Reapresentação do Cheque");
      this.cpoAlineaPrimeiraReapresentacaoCh.TabStop = true;
      //
      // lblDataPrimeiraReapresentacaoCh
      //
      this.lblDataPrimeiraReapresentacaoCh.Name = "lblDataPrimeiraReapresentacaoCh";
      this.lblDataPrimeiraReapresentacaoCh.Text = "Data de Primeira Reapresentação do Cheque";
      this.lblDataPrimeiraReapresentacaoCh.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDataPrimeiraReapresentacaoCh.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDataPrimeiraReapresentacaoCh.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblDataPrimeiraReapresentacaoCh.Location = new System.Drawing.Point(10, 311);
      this.lblDataPrimeiraReapresentacaoCh.Size = new System.Drawing.Size(242, 17);
      this.lblDataPrimeiraReapresentacaoCh.TabIndex = 162;
      this.lblDataPrimeiraReapresentacaoCh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataPrimeiraReapresentacaoCh.TabStop = false;
      //
      // cpoDataPrimeiraReapresentacaoCh
      //
      this.cpoDataPrimeiraReapresentacaoCh.Name = "cpoDataPrimeiraReapresentacaoCh";
      this.cpoDataPrimeiraReapresentacaoCh.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDataPrimeiraReapresentacaoCh.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDataPrimeiraReapresentacaoCh.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDataPrimeiraReapresentacaoCh.Location = new System.Drawing.Point(10, 328);
      this.cpoDataPrimeiraReapresentacaoCh.Size = new System.Drawing.Size(110, 21);
      this.cpoDataPrimeiraReapresentacaoCh.TabIndex = 163;
      this.cpoDataPrimeiraReapresentacaoCh.MaxLength = 10;
      this.cpoDataPrimeiraReapresentacaoCh.Multiline = false;
      this.cpoDataPrimeiraReapresentacaoCh.WordWrap = false;
      this.cpoDataPrimeiraReapresentacaoCh.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDataPrimeiraReapresentacaoCh, "Data de Primeira Reapresentação do Cheque");
      this.cpoDataPrimeiraReapresentacaoCh.TabStop = true;
      //
      // lblAlineaSegundaReapresentacaoCh
      //
      this.lblAlineaSegundaReapresentacaoCh.Name = "lblAlineaSegundaReapresentacaoCh";
      this.lblAlineaSegundaReapresentacaoCh.Text = "Alínea de Segunda Reapresentação do Cheque";
      this.lblAlineaSegundaReapresentacaoCh.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAlineaSegundaReapresentacaoCh.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblAlineaSegundaReapresentacaoCh.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblAlineaSegundaReapresentacaoCh.Location = new System.Drawing.Point(10, 354);
      this.lblAlineaSegundaReapresentacaoCh.Size = new System.Drawing.Size(251, 17);
      this.lblAlineaSegundaReapresentacaoCh.TabIndex = 164;
      this.lblAlineaSegundaReapresentacaoCh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblAlineaSegundaReapresentacaoCh.TabStop = false;
      //
      // cpoAlineaSegundaReapresentacaoCh
      //
      this.cpoAlineaSegundaReapresentacaoCh.Name = "cpoAlineaSegundaReapresentacaoCh";
      this.cpoAlineaSegundaReapresentacaoCh.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoAlineaSegundaReapresentacaoCh.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoAlineaSegundaReapresentacaoCh.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoAlineaSegundaReapresentacaoCh.Location = new System.Drawing.Point(10, 371);
      this.cpoAlineaSegundaReapresentacaoCh.Size = new System.Drawing.Size(371, 21);
      this.cpoAlineaSegundaReapresentacaoCh.TabIndex = 165;
      this.cpoAlineaSegundaReapresentacaoCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoAlineaSegundaReapresentacaoCh.DropDownWidth = 121;
      this.cpoAlineaSegundaReapresentacaoCh.MaxDropDownItems = 10;
      this.cpoAlineaSegundaReapresentacaoCh.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoAlineaSegundaReapresentacaoCh, "Alínea de Segunda Reapresentação do Cheque");
      this.cpoAlineaSegundaReapresentacaoCh.TabStop = true;
      //
      // lblDataSegundaReapresentacaoCh
      //
      this.lblDataSegundaReapresentacaoCh.Name = "lblDataSegundaReapresentacaoCh";
      this.lblDataSegundaReapresentacaoCh.Text = "Data de Segunda Reapresentação do Cheque";
      this.lblDataSegundaReapresentacaoCh.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDataSegundaReapresentacaoCh.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDataSegundaReapresentacaoCh.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblDataSegundaReapresentacaoCh.Location = new System.Drawing.Point(10, 397);
      this.lblDataSegundaReapresentacaoCh.Size = new System.Drawing.Size(242, 17);
      this.lblDataSegundaReapresentacaoCh.TabIndex = 166;
      this.lblDataSegundaReapresentacaoCh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataSegundaReapresentacaoCh.TabStop = false;
      //
      // cpoDataSegundaReapresentacaoCh
      //
      this.cpoDataSegundaReapresentacaoCh.Name = "cpoDataSegundaReapresentacaoCh";
      this.cpoDataSegundaReapresentacaoCh.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDataSegundaReapresentacaoCh.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDataSegundaReapresentacaoCh.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDataSegundaReapresentacaoCh.Location = new System.Drawing.Point(10, 414);
      this.cpoDataSegundaReapresentacaoCh.Size = new System.Drawing.Size(110, 21);
      this.cpoDataSegundaReapresentacaoCh.TabIndex = 167;
      this.cpoDataSegundaReapresentacaoCh.MaxLength = 10;
      this.cpoDataSegundaReapresentacaoCh.Multiline = false;
      this.cpoDataSegundaReapresentacaoCh.WordWrap = false;
      this.cpoDataSegundaReapresentacaoCh.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDataSegundaReapresentacaoCh, "Data de Segunda Reapresentação do Cheque");
      this.cpoDataSegundaReapresentacaoCh.TabStop = true;
      this.cpoTabChequeTerceiros.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblBancoCliente,
        this.cpoBancoCliente,
        this.btnBancoCliente,
        this.lblBancoClientePF,
        this.lblAgenciaCliente,
        this.cpoAgenciaCliente,
        this.lblContaCliente,
        this.cpoContaCliente,
        this.lblNumeroChequeCartao,
        this.cpoNumeroChequeCartao,
        this.lblNomeTitularCheque,
        this.cpoNomeTitularCheque,
        this.lblCPFCNPJTitularCheque,
        this.cpoCPFCNPJTitularCheque,
        this.lblDataEmissaoCheque,
        this.cpoDataEmissaoCheque,
        this.lblDataVencimentoCheque,
        this.cpoDataVencimentoCheque,
        this.lblAlineaPrimeiraReapresentacaoCh,
        this.cpoAlineaPrimeiraReapresentacaoCh,
        this.lblDataPrimeiraReapresentacaoCh,
        this.cpoDataPrimeiraReapresentacaoCh,
        this.lblAlineaSegundaReapresentacaoCh,
        this.cpoAlineaSegundaReapresentacaoCh,
        this.lblDataSegundaReapresentacaoCh,
        this.cpoDataSegundaReapresentacaoCh});
      //
      // cpoTabCartaoTerceiros
      //
      this.cpoTabCartaoTerceiros.Name = "cpoTabCartaoTerceiros";
      this.cpoTabCartaoTerceiros.Text = "Cartão de Terceiros";
      this.cpoTabCartaoTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabCartaoTerceiros.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabCartaoTerceiros.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabCartaoTerceiros.Location = new System.Drawing.Point(0, 0);
      this.cpoTabCartaoTerceiros.Size = new System.Drawing.Size(765, 479);
      this.cpoTabCartaoTerceiros.TabIndex = 168;
      this.cpoTabCartaoTerceiros.TabStop = true;
      this.cpoTabCartaoTerceiros.Tag = "";
      //
      // lblNumeroCartao
      //
      this.lblNumeroCartao.Name = "lblNumeroCartao";
      this.lblNumeroCartao.Text = "Número de Cartão";
      this.lblNumeroCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNumeroCartao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNumeroCartao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblNumeroCartao.Location = new System.Drawing.Point(10, 10);
      this.lblNumeroCartao.Size = new System.Drawing.Size(109, 17);
      this.lblNumeroCartao.TabIndex = 169;
      this.lblNumeroCartao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNumeroCartao.TabStop = false;
      //
      // cpoNumeroCartao
      //
      this.cpoNumeroCartao.Name = "cpoNumeroCartao";
      this.cpoNumeroCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoNumeroCartao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoNumeroCartao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoNumeroCartao.Location = new System.Drawing.Point(10, 27);
      this.cpoNumeroCartao.Size = new System.Drawing.Size(124, 21);
      this.cpoNumeroCartao.TabIndex = 170;
      this.cpoNumeroCartao.MaxLength = 16;
      this.cpoNumeroCartao.Multiline = false;
      this.cpoNumeroCartao.WordWrap = false;
      this.cpoNumeroCartao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoNumeroCartao, "Número de Cheque/Cartão");
      this.cpoNumeroCartao.TabStop = true;
      //
      // lblNomeTitularCartao
      //
      this.lblNomeTitularCartao.Name = "lblNomeTitularCartao";
      this.lblNomeTitularCartao.Text = "Nome do Titular do Cartão";
      this.lblNomeTitularCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNomeTitularCartao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNomeTitularCartao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblNomeTitularCartao.Location = new System.Drawing.Point(10, 53);
      this.lblNomeTitularCartao.Size = new System.Drawing.Size(151, 17);
      this.lblNomeTitularCartao.TabIndex = 171;
      this.lblNomeTitularCartao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNomeTitularCartao.TabStop = false;
      //
      // cpoNomeTitularCartao
      //
      this.cpoNomeTitularCartao.Name = "cpoNomeTitularCartao";
      this.cpoNomeTitularCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoNomeTitularCartao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoNomeTitularCartao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoNomeTitularCartao.Location = new System.Drawing.Point(10, 70);
      this.cpoNomeTitularCartao.Size = new System.Drawing.Size(234, 21);
      this.cpoNomeTitularCartao.TabIndex = 172;
      this.cpoNomeTitularCartao.MaxLength = 32;
      this.cpoNomeTitularCartao.Multiline = false;
      this.cpoNomeTitularCartao.WordWrap = false;
      this.cpoNomeTitularCartao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoNomeTitularCartao, "Nome do Titular do Cheque/Cartão");
      this.cpoNomeTitularCartao.TabStop = true;
      //
      // lblBandeira
      //
      this.lblBandeira.Name = "lblBandeira";
      this.lblBandeira.Text = "Bandeira";
      this.lblBandeira.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBandeira.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblBandeira.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblBandeira.Location = new System.Drawing.Point(10, 96);
      this.lblBandeira.Size = new System.Drawing.Size(63, 17);
      this.lblBandeira.TabIndex = 173;
      this.lblBandeira.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblBandeira.TabStop = false;
      //
      // cpoBandeira
      //
      this.cpoBandeira.Name = "cpoBandeira";
      this.cpoBandeira.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoBandeira.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoBandeira.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoBandeira.Location = new System.Drawing.Point(10, 113);
      this.cpoBandeira.Size = new System.Drawing.Size(55, 21);
      this.cpoBandeira.TabIndex = 174;
      this.cpoBandeira.MaxLength = 6;
      this.cpoBandeira.Multiline = false;
      this.cpoBandeira.WordWrap = false;
      this.cpoBandeira.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoBandeira, "Bandeira");
      this.cpoBandeira.TabStop = true;
      //
      // btnBandeira
      //
      this.btnBandeira.Name = "btnBandeira";
      this.btnBandeira.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnBandeira.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnBandeira.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnBandeira.Location = new System.Drawing.Point(65, 113);
      this.btnBandeira.Size = new System.Drawing.Size(21, 21);
      this.btnBandeira.TabIndex = 175;
      this.btnBandeira.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBandeira.ImageList = Thread.Presentation.ImageList;
      this.btnBandeira.ImageIndex = 12;
      this.btnBandeira.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBandeira.BackColor = System.Drawing.Color.Transparent;
      this.btnBandeira.TabStop = false;
      this.btnBandeira.Tag = "Bandeira";
      //
      // lblBandeiraPF
      //
      this.lblBandeiraPF.Name = "lblBandeiraPF";
      this.lblBandeiraPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBandeiraPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblBandeiraPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblBandeiraPF.Location = new System.Drawing.Point(86, 113);
      this.lblBandeiraPF.Size = new System.Drawing.Size(234, 21);
      this.lblBandeiraPF.TabIndex = 176;
      this.lblBandeiraPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblBandeiraPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblBandeiraPF.TabStop = false;
      //
      // lblMesAnoValidadeCartao
      //
      this.lblMesAnoValidadeCartao.Name = "lblMesAnoValidadeCartao";
      this.lblMesAnoValidadeCartao.Text = "Mês/Ano de Validade do Cartão de Crédito";
      this.lblMesAnoValidadeCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblMesAnoValidadeCartao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblMesAnoValidadeCartao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblMesAnoValidadeCartao.Location = new System.Drawing.Point(10, 139);
      this.lblMesAnoValidadeCartao.Size = new System.Drawing.Size(234, 17);
      this.lblMesAnoValidadeCartao.TabIndex = 177;
      this.lblMesAnoValidadeCartao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblMesAnoValidadeCartao.TabStop = false;
      //
      // cpoMesAnoValidadeCartao
      //
      this.cpoMesAnoValidadeCartao.Name = "cpoMesAnoValidadeCartao";
      this.cpoMesAnoValidadeCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoMesAnoValidadeCartao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoMesAnoValidadeCartao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoMesAnoValidadeCartao.Location = new System.Drawing.Point(10, 156);
      this.cpoMesAnoValidadeCartao.Size = new System.Drawing.Size(110, 21);
      this.cpoMesAnoValidadeCartao.TabIndex = 178;
      this.cpoMesAnoValidadeCartao.MaxLength = 10;
      this.cpoMesAnoValidadeCartao.Multiline = false;
      this.cpoMesAnoValidadeCartao.WordWrap = false;
      this.cpoMesAnoValidadeCartao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoMesAnoValidadeCartao, "Mês/ano de validade do cartão de crédito do cliente.");
      this.cpoMesAnoValidadeCartao.TabStop = true;
      //
      // lblTipoCartao
      //
      this.lblTipoCartao.Name = "lblTipoCartao";
      this.lblTipoCartao.Text = "Tipo de Cartão";
      this.lblTipoCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTipoCartao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblTipoCartao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblTipoCartao.Location = new System.Drawing.Point(10, 182);
      this.lblTipoCartao.Size = new System.Drawing.Size(92, 17);
      this.lblTipoCartao.TabIndex = 179;
      this.lblTipoCartao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTipoCartao.TabStop = false;
      //
      // cpoTipoCartao
      //
      this.cpoTipoCartao.Name = "cpoTipoCartao";
      this.cpoTipoCartao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTipoCartao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoTipoCartao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoTipoCartao.Location = new System.Drawing.Point(10, 199);
      this.cpoTipoCartao.Size = new System.Drawing.Size(76, 21);
      this.cpoTipoCartao.TabIndex = 180;
      this.cpoTipoCartao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoTipoCartao.DropDownWidth = 121;
      this.cpoTipoCartao.MaxDropDownItems = 10;
      this.cpoTipoCartao.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoTipoCartao, "Indica se é um recebimento com cartão de crédito ou de débito.");
      this.cpoTipoCartao.TabStop = true;
      this.cpoTabCartaoTerceiros.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblNumeroCartao,
        this.cpoNumeroCartao,
        this.lblNomeTitularCartao,
        this.cpoNomeTitularCartao,
        this.lblBandeira,
        this.cpoBandeira,
        this.btnBandeira,
        this.lblBandeiraPF,
        this.lblMesAnoValidadeCartao,
        this.cpoMesAnoValidadeCartao,
        this.lblTipoCartao,
        this.cpoTipoCartao});
      //
      // cpoTabConciliacao
      //
      this.cpoTabConciliacao.Name = "cpoTabConciliacao";
      this.cpoTabConciliacao.Text = "Conciliação";
      this.cpoTabConciliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabConciliacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabConciliacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabConciliacao.Location = new System.Drawing.Point(0, 0);
      this.cpoTabConciliacao.Size = new System.Drawing.Size(765, 479);
      this.cpoTabConciliacao.TabIndex = 181;
      this.cpoTabConciliacao.TabStop = true;
      this.cpoTabConciliacao.Tag = "";
      //
      // lblNumeroBanco
      //
      this.lblNumeroBanco.Name = "lblNumeroBanco";
      this.lblNumeroBanco.Text = "Número no Banco";
      this.lblNumeroBanco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNumeroBanco.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNumeroBanco.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblNumeroBanco.Location = new System.Drawing.Point(10, 10);
      this.lblNumeroBanco.Size = new System.Drawing.Size(106, 17);
      this.lblNumeroBanco.TabIndex = 182;
      this.lblNumeroBanco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNumeroBanco.TabStop = false;
      //
      // cpoNumeroBanco
      //
      this.cpoNumeroBanco.Name = "cpoNumeroBanco";
      this.cpoNumeroBanco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoNumeroBanco.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoNumeroBanco.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoNumeroBanco.Location = new System.Drawing.Point(10, 27);
      this.cpoNumeroBanco.Size = new System.Drawing.Size(151, 21);
      this.cpoNumeroBanco.TabIndex = 183;
      this.cpoNumeroBanco.MaxLength = 20;
      this.cpoNumeroBanco.Multiline = false;
      this.cpoNumeroBanco.WordWrap = false;
      this.cpoNumeroBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoNumeroBanco, "Número no Banco");
      this.cpoNumeroBanco.TabStop = true;
      //
      // lblDataConciliacao
      //
      this.lblDataConciliacao.Name = "lblDataConciliacao";
      this.lblDataConciliacao.Text = "Data da Conciliação";
      this.lblDataConciliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDataConciliacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDataConciliacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblDataConciliacao.Location = new System.Drawing.Point(10, 53);
      this.lblDataConciliacao.Size = new System.Drawing.Size(119, 17);
      this.lblDataConciliacao.TabIndex = 184;
      this.lblDataConciliacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataConciliacao.TabStop = false;
      //
      // cpoDataConciliacao
      //
      this.cpoDataConciliacao.Name = "cpoDataConciliacao";
      this.cpoDataConciliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDataConciliacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDataConciliacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDataConciliacao.Location = new System.Drawing.Point(10, 70);
      this.cpoDataConciliacao.Size = new System.Drawing.Size(110, 21);
      this.cpoDataConciliacao.TabIndex = 185;
      this.cpoDataConciliacao.MaxLength = 10;
      this.cpoDataConciliacao.Multiline = false;
      this.cpoDataConciliacao.WordWrap = false;
      this.cpoDataConciliacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDataConciliacao, "Data da Conciliação");
      this.cpoDataConciliacao.TabStop = true;
      //
      // cpoCPMF
      //
      this.cpoCPMF.Name = "cpoCPMF";
      this.cpoCPMF.Text = "CPMF";
      this.cpoCPMF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoCPMF.Text = "CPMF";
      this.cpoCPMF.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoCPMF.Location = new System.Drawing.Point(10, 101);
      this.cpoCPMF.Size = new System.Drawing.Size(74, 21);
      this.cpoCPMF.TabIndex = 186;
      this.cpoCPMF.Checked = false;
      this.cpoCPMF.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cpoCPMF.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.cpoCPMF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.brabevexTip.SetToolTip(this.cpoCPMF, "CPMF");
      this.cpoCPMF.TabStop = true;
      //
      // btnDicaConciliacao
      //
      this.btnDicaConciliacao.Name = "btnDicaConciliacao";
      this.btnDicaConciliacao.Text = "Para conciliar, utilize o primeiro botão de ação.";
      this.btnDicaConciliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnDicaConciliacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnDicaConciliacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.btnDicaConciliacao.Location = new System.Drawing.Point(194, 101);
      this.btnDicaConciliacao.Size = new System.Drawing.Size(344, 17);
      this.btnDicaConciliacao.TabIndex = 187;
      this.btnDicaConciliacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnDicaConciliacao.TabStop = false;
      //
      // cpoDadosBasicos
      //
      this.cpoDadosBasicos.Name = "cpoDadosBasicos";
      this.cpoDadosBasicos.Text = "Dados Básicos";
      this.cpoDadosBasicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDadosBasicos.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoDadosBasicos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoDadosBasicos.Location = new System.Drawing.Point(10, 123);
      this.cpoDadosBasicos.Size = new System.Drawing.Size(745, 197);
      this.cpoDadosBasicos.TabIndex = 188;
      this.cpoDadosBasicos.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cpoDadosBasicos.TabStop = false;
      //
      // lblContaCaixa2
      //
      this.lblContaCaixa2.Name = "lblContaCaixa2";
      this.lblContaCaixa2.Text = "Conta/Caixa";
      this.lblContaCaixa2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblContaCaixa2.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblContaCaixa2.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblContaCaixa2.Location = new System.Drawing.Point(10, 20);
      this.lblContaCaixa2.Size = new System.Drawing.Size(82, 17);
      this.lblContaCaixa2.TabIndex = 189;
      this.lblContaCaixa2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblContaCaixa2.TabStop = false;
      //
      // cpoContaCaixa2
      //
      this.cpoContaCaixa2.Name = "cpoContaCaixa2";
      this.cpoContaCaixa2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoContaCaixa2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoContaCaixa2.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoContaCaixa2.Location = new System.Drawing.Point(10, 37);
      this.cpoContaCaixa2.Size = new System.Drawing.Size(117, 21);
      this.cpoContaCaixa2.TabIndex = 190;
      this.cpoContaCaixa2.MaxLength = 44;
      this.cpoContaCaixa2.Multiline = false;
      this.cpoContaCaixa2.WordWrap = false;
      this.cpoContaCaixa2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoContaCaixa2, "Conta/Caixa");
      this.cpoContaCaixa2.TabStop = true;
      //
      // btnContaCaixa2
      //
      this.btnContaCaixa2.Name = "btnContaCaixa2";
      this.btnContaCaixa2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnContaCaixa2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnContaCaixa2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnContaCaixa2.Location = new System.Drawing.Point(127, 37);
      this.btnContaCaixa2.Size = new System.Drawing.Size(21, 21);
      this.btnContaCaixa2.TabIndex = 191;
      this.btnContaCaixa2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnContaCaixa2.ImageList = Thread.Presentation.ImageList;
      this.btnContaCaixa2.ImageIndex = 12;
      this.btnContaCaixa2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnContaCaixa2.BackColor = System.Drawing.Color.Transparent;
      this.btnContaCaixa2.TabStop = false;
      this.btnContaCaixa2.Tag = "ContaCaixa2";
      //
      // lblContaCaixa2PF
      //
      this.lblContaCaixa2PF.Name = "lblContaCaixa2PF";
      this.lblContaCaixa2PF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblContaCaixa2PF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblContaCaixa2PF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblContaCaixa2PF.Location = new System.Drawing.Point(148, 37);
      this.lblContaCaixa2PF.Size = new System.Drawing.Size(358, 21);
      this.lblContaCaixa2PF.TabIndex = 192;
      this.lblContaCaixa2PF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblContaCaixa2PF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblContaCaixa2PF.TabStop = false;
      //
      // lblTipoContaCaixa
      //
      this.lblTipoContaCaixa.Name = "lblTipoContaCaixa";
      this.lblTipoContaCaixa.Text = "Tipo";
      this.lblTipoContaCaixa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTipoContaCaixa.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblTipoContaCaixa.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblTipoContaCaixa.Location = new System.Drawing.Point(10, 63);
      this.lblTipoContaCaixa.Size = new System.Drawing.Size(40, 17);
      this.lblTipoContaCaixa.TabIndex = 193;
      this.lblTipoContaCaixa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTipoContaCaixa.TabStop = false;
      //
      // cpoTipoContaCaixa
      //
      this.cpoTipoContaCaixa.Name = "cpoTipoContaCaixa";
      this.cpoTipoContaCaixa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTipoContaCaixa.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoTipoContaCaixa.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoTipoContaCaixa.Location = new System.Drawing.Point(10, 80);
      this.cpoTipoContaCaixa.Size = new System.Drawing.Size(69, 21);
      this.cpoTipoContaCaixa.TabIndex = 194;
      this.cpoTipoContaCaixa.MaxLength = 44;
      this.cpoTipoContaCaixa.Multiline = false;
      this.cpoTipoContaCaixa.WordWrap = false;
      this.cpoTipoContaCaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoTipoContaCaixa, "Tipo");
      this.cpoTipoContaCaixa.TabStop = true;
      //
      // btnTipoContaCaixa
      //
      this.btnTipoContaCaixa.Name = "btnTipoContaCaixa";
      this.btnTipoContaCaixa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnTipoContaCaixa.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnTipoContaCaixa.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnTipoContaCaixa.Location = new System.Drawing.Point(79, 80);
      this.btnTipoContaCaixa.Size = new System.Drawing.Size(21, 21);
      this.btnTipoContaCaixa.TabIndex = 195;
      this.btnTipoContaCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnTipoContaCaixa.ImageList = Thread.Presentation.ImageList;
      this.btnTipoContaCaixa.ImageIndex = 12;
      this.btnTipoContaCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnTipoContaCaixa.BackColor = System.Drawing.Color.Transparent;
      this.btnTipoContaCaixa.TabStop = false;
      this.btnTipoContaCaixa.Tag = "TipoContaCaixa";
      //
      // lblTipoContaCaixaPF
      //
      this.lblTipoContaCaixaPF.Name = "lblTipoContaCaixaPF";
      this.lblTipoContaCaixaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTipoContaCaixaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblTipoContaCaixaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblTipoContaCaixaPF.Location = new System.Drawing.Point(100, 80);
      this.lblTipoContaCaixaPF.Size = new System.Drawing.Size(358, 21);
      this.lblTipoContaCaixaPF.TabIndex = 196;
      this.lblTipoContaCaixaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTipoContaCaixaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblTipoContaCaixaPF.TabStop = false;
      //
      // lblValorDocumento
      //
      this.lblValorDocumento.Name = "lblValorDocumento";
      this.lblValorDocumento.Text = "Valor do documento";
      this.lblValorDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblValorDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblValorDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblValorDocumento.Location = new System.Drawing.Point(10, 106);
      this.lblValorDocumento.Size = new System.Drawing.Size(116, 17);
      this.lblValorDocumento.TabIndex = 197;
      this.lblValorDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblValorDocumento.TabStop = false;
      //
      // cpoValorDocumento
      //
      this.cpoValorDocumento.Name = "cpoValorDocumento";
      this.cpoValorDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoValorDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoValorDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoValorDocumento.Location = new System.Drawing.Point(10, 123);
      this.cpoValorDocumento.Size = new System.Drawing.Size(117, 21);
      this.cpoValorDocumento.TabIndex = 198;
      this.cpoValorDocumento.MaxLength = 30;
      this.cpoValorDocumento.Multiline = false;
      this.cpoValorDocumento.WordWrap = false;
      this.cpoValorDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoValorDocumento, "Valor do documento");
      this.cpoValorDocumento.TabStop = true;
      //
      // lblDataLancamento2
      //
      this.lblDataLancamento2.Name = "lblDataLancamento2";
      this.lblDataLancamento2.Text = "Data de Lançamento";
      this.lblDataLancamento2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDataLancamento2.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDataLancamento2.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblDataLancamento2.Location = new System.Drawing.Point(134, 106);
      this.lblDataLancamento2.Size = new System.Drawing.Size(119, 17);
      this.lblDataLancamento2.TabIndex = 199;
      this.lblDataLancamento2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataLancamento2.TabStop = false;
      //
      // cpoDataLancamento2
      //
      this.cpoDataLancamento2.Name = "cpoDataLancamento2";
      this.cpoDataLancamento2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoDataLancamento2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDataLancamento2.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDataLancamento2.Location = new System.Drawing.Point(134, 123);
      this.cpoDataLancamento2.Size = new System.Drawing.Size(151, 21);
      this.cpoDataLancamento2.TabIndex = 200;
      this.cpoDataLancamento2.MaxLength = 30;
      this.cpoDataLancamento2.Multiline = false;
      this.cpoDataLancamento2.WordWrap = false;
      this.cpoDataLancamento2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDataLancamento2, "Data de Lançamento");
      this.cpoDataLancamento2.TabStop = true;
      //
      // lblHistorico2
      //
      this.lblHistorico2.Name = "lblHistorico2";
      this.lblHistorico2.Text = "Historico";
      this.lblHistorico2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHistorico2.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblHistorico2.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblHistorico2.Location = new System.Drawing.Point(10, 149);
      this.lblHistorico2.Size = new System.Drawing.Size(65, 17);
      this.lblHistorico2.TabIndex = 201;
      this.lblHistorico2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblHistorico2.TabStop = false;
      //
      // cpoHistorico2
      //
      this.cpoHistorico2.Name = "cpoHistorico2";
      this.cpoHistorico2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoHistorico2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoHistorico2.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoHistorico2.Location = new System.Drawing.Point(10, 166);
      this.cpoHistorico2.Size = new System.Drawing.Size(357, 21);
      this.cpoHistorico2.TabIndex = 202;
      this.cpoHistorico2.MaxLength = 30;
      this.cpoHistorico2.Multiline = false;
      this.cpoHistorico2.WordWrap = false;
      this.cpoHistorico2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoHistorico2, "Historico");
      this.cpoHistorico2.TabStop = true;
      this.cpoDadosBasicos.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblContaCaixa2,
        this.cpoContaCaixa2,
        this.btnContaCaixa2,
        this.lblContaCaixa2PF,
        this.lblTipoContaCaixa,
        this.cpoTipoContaCaixa,
        this.btnTipoContaCaixa,
        this.lblTipoContaCaixaPF,
        this.lblValorDocumento,
        this.cpoValorDocumento,
        this.lblDataLancamento2,
        this.cpoDataLancamento2,
        this.lblHistorico2,
        this.cpoHistorico2});
      this.cpoTabConciliacao.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblNumeroBanco,
        this.cpoNumeroBanco,
        this.lblDataConciliacao,
        this.cpoDataConciliacao,
        this.cpoCPMF,
        this.btnDicaConciliacao,
        this.cpoDadosBasicos});
      //
      // cpoTabApuracao
      //
      this.cpoTabApuracao.Name = "cpoTabApuracao";
      this.cpoTabApuracao.Text = "Apuração de Resultados";
      this.cpoTabApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoTabApuracao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabApuracao.Location = new System.Drawing.Point(0, 0);
      this.cpoTabApuracao.Size = new System.Drawing.Size(765, 479);
      this.cpoTabApuracao.TabIndex = 203;
      this.cpoTabApuracao.TabStop = true;
      this.cpoTabApuracao.Tag = "";
      //
      // btnTotalDocumento
      //
      this.btnTotalDocumento.Name = "btnTotalDocumento";
      this.btnTotalDocumento.Text = "Documento";
      this.btnTotalDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnTotalDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnTotalDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.btnTotalDocumento.Location = new System.Drawing.Point(11, 12);
      this.btnTotalDocumento.Size = new System.Drawing.Size(69, 17);
      this.btnTotalDocumento.TabIndex = 204;
      this.btnTotalDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnTotalDocumento.TabStop = false;
      //
      // btnValorTotalDocumento
      //
      this.btnValorTotalDocumento.Name = "btnValorTotalDocumento";
      this.btnValorTotalDocumento.Text = "000000000";
      this.btnValorTotalDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValorTotalDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnValorTotalDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.btnValorTotalDocumento.Location = new System.Drawing.Point(87, 12);
      this.btnValorTotalDocumento.Size = new System.Drawing.Size(69, 17);
      this.btnValorTotalDocumento.TabIndex = 205;
      this.btnValorTotalDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnValorTotalDocumento.TabStop = false;
      //
      // btnTotalLancado
      //
      this.btnTotalLancado.Name = "btnTotalLancado";
      this.btnTotalLancado.Text = "Lançado";
      this.btnTotalLancado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnTotalLancado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnTotalLancado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.btnTotalLancado.Location = new System.Drawing.Point(163, 12);
      this.btnTotalLancado.Size = new System.Drawing.Size(55, 17);
      this.btnTotalLancado.TabIndex = 206;
      this.btnTotalLancado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnTotalLancado.TabStop = false;
      //
      // btnValorTotalLancado
      //
      this.btnValorTotalLancado.Name = "btnValorTotalLancado";
      this.btnValorTotalLancado.Text = "000000000";
      this.btnValorTotalLancado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValorTotalLancado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnValorTotalLancado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.btnValorTotalLancado.Location = new System.Drawing.Point(225, 12);
      this.btnValorTotalLancado.Size = new System.Drawing.Size(69, 17);
      this.btnValorTotalLancado.TabIndex = 207;
      this.btnValorTotalLancado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnValorTotalLancado.TabStop = false;
      //
      // btnPendente
      //
      this.btnPendente.Name = "btnPendente";
      this.btnPendente.Text = "Pendente";
      this.btnPendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnPendente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnPendente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.btnPendente.Location = new System.Drawing.Point(301, 12);
      this.btnPendente.Size = new System.Drawing.Size(62, 17);
      this.btnPendente.TabIndex = 208;
      this.btnPendente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnPendente.TabStop = false;
      //
      // btnValorTotalPendente
      //
      this.btnValorTotalPendente.Name = "btnValorTotalPendente";
      this.btnValorTotalPendente.Text = "000000000";
      this.btnValorTotalPendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnValorTotalPendente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.btnValorTotalPendente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.btnValorTotalPendente.Location = new System.Drawing.Point(370, 12);
      this.btnValorTotalPendente.Size = new System.Drawing.Size(69, 17);
      this.btnValorTotalPendente.TabIndex = 209;
      this.btnValorTotalPendente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnValorTotalPendente.TabStop = false;
      //
      // lblApuracao
      //
      this.lblApuracao.Name = "lblApuracao";
      this.lblApuracao.Text = "Apuração de Resultados";
      this.lblApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblApuracao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblApuracao.Location = new System.Drawing.Point(11, 34);
      this.lblApuracao.Size = new System.Drawing.Size(165, 17);
      this.lblApuracao.TabIndex = 210;
      this.lblApuracao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblApuracao.UseMnemonic = true;
      this.lblApuracao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblApuracao.TabStop = true;
      //
      // dgApuracao
      //
      this.dgApuracao.Name = "dgApuracao";
      this.dgApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgApuracao.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.dgApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.dgApuracao.Location = new System.Drawing.Point(11, 51);
      this.dgApuracao.Size = new System.Drawing.Size(745, 420);
      this.dgApuracao.TabIndex = 211;
      this.dgApuracao.TabStop = false;
      this.cpoTabApuracao.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.btnTotalDocumento,
        this.btnValorTotalDocumento,
        this.btnTotalLancado,
        this.btnValorTotalLancado,
        this.btnPendente,
        this.btnValorTotalPendente,
        this.lblApuracao,
        this.dgApuracao});
      //
      // cpoHistoricoDoBordero
      //
      this.cpoHistoricoDoBordero.Name = "cpoHistoricoDoBordero";
      this.cpoHistoricoDoBordero.Text = "Histórico Borderô";
      this.cpoHistoricoDoBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoHistoricoDoBordero.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoHistoricoDoBordero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoHistoricoDoBordero.Location = new System.Drawing.Point(0, 0);
      this.cpoHistoricoDoBordero.Size = new System.Drawing.Size(765, 479);
      this.cpoHistoricoDoBordero.TabIndex = 217;
      this.cpoHistoricoDoBordero.TabStop = true;
      this.cpoHistoricoDoBordero.Tag = "";
      //
      // lblCompromisso
      //
      this.lblCompromisso.Name = "lblCompromisso";
      this.lblCompromisso.Text = "Compromisso";
      this.lblCompromisso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCompromisso.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblCompromisso.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblCompromisso.Location = new System.Drawing.Point(11, 12);
      this.lblCompromisso.Size = new System.Drawing.Size(89, 17);
      this.lblCompromisso.TabIndex = 218;
      this.lblCompromisso.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblCompromisso.UseMnemonic = true;
      this.lblCompromisso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCompromisso.TabStop = true;
      //
      // dgCompromisso
      //
      this.dgCompromisso.Name = "dgCompromisso";
      this.dgCompromisso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgCompromisso.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.dgCompromisso.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.dgCompromisso.Location = new System.Drawing.Point(11, 29);
      this.dgCompromisso.Size = new System.Drawing.Size(745, 442);
      this.dgCompromisso.TabIndex = 219;
      this.dgCompromisso.TabStop = false;
      this.cpoHistoricoDoBordero.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblCompromisso,
        this.dgCompromisso});
      //
      // cpoHistoricoDocBanc
      //
      this.cpoHistoricoDocBanc.Name = "cpoHistoricoDocBanc";
      this.cpoHistoricoDocBanc.Text = "Histórico";
      this.cpoHistoricoDocBanc.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoHistoricoDocBanc.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoHistoricoDocBanc.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoHistoricoDocBanc.Location = new System.Drawing.Point(0, 0);
      this.cpoHistoricoDocBanc.Size = new System.Drawing.Size(765, 479);
      this.cpoHistoricoDocBanc.TabIndex = 221;
      this.cpoHistoricoDocBanc.TabStop = true;
      this.cpoHistoricoDocBanc.Tag = "";
      //
      // lblHistoricoPagamento
      //
      this.lblHistoricoPagamento.Name = "lblHistoricoPagamento";
      this.lblHistoricoPagamento.Text = "Histórico de pagamentos";
      this.lblHistoricoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHistoricoPagamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblHistoricoPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblHistoricoPagamento.Location = new System.Drawing.Point(11, 12);
      this.lblHistoricoPagamento.Size = new System.Drawing.Size(172, 17);
      this.lblHistoricoPagamento.TabIndex = 222;
      this.lblHistoricoPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblHistoricoPagamento.UseMnemonic = true;
      this.lblHistoricoPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblHistoricoPagamento.TabStop = true;
      //
      // dgHistoricoPagamento
      //
      this.dgHistoricoPagamento.Name = "dgHistoricoPagamento";
      this.dgHistoricoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgHistoricoPagamento.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.dgHistoricoPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.dgHistoricoPagamento.Location = new System.Drawing.Point(11, 29);
      this.dgHistoricoPagamento.Size = new System.Drawing.Size(745, 442);
      this.dgHistoricoPagamento.TabIndex = 223;
      this.dgHistoricoPagamento.TabStop = false;
      this.cpoHistoricoDocBanc.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblHistoricoPagamento,
        this.dgHistoricoPagamento});
      this.cpoTabsDocumento.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.cpoTabDadosBasicos,
        this.cpoTabOperacao,
        this.cpoTabChequeTerceiros,
        this.cpoTabCartaoTerceiros,
        this.cpoTabConciliacao,
        this.cpoTabApuracao,
        this.cpoHistoricoDoBordero,
        this.cpoHistoricoDocBanc});
      this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.cpoTabsDocumento});
      //
      // FrmDocumentoBancos
      //
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.cpoBrabevexRoot});
      this.Name = "FrmDocumentoBancos";
      this.Text = "Documento";
      this.lblBrabevexFormLabel.Text = "Documento";
      this.brabevexTip.SetToolTip(this, "Documento");
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);
    }
  }
}
