using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    public partial class FrmAlteracaoTicket : FrmBrabevexDataEntry
    {
        /// <summary>
        /// Builds four tabs inside a root panel; checkboxes sit outside the tabs, below them.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(FrmAlteracaoTicket));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.cpoTabs = new System.Windows.Forms.TabControl();
            this.cpoTab1 = new System.Windows.Forms.TabPage();
            this.lblNumero = new System.Windows.Forms.Label();
            this.cpoNumero = new System.Windows.Forms.TextBox();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.cpoSituacao = new System.Windows.Forms.ComboBox();
            this.lblPlacaVeiculo = new System.Windows.Forms.Label();
            this.cpoPlacaVeiculo = new System.Windows.Forms.TextBox();
            this.btnPlacaVeiculo = new System.Windows.Forms.Button();
            this.lblPlacaVeiculoPF = new System.Windows.Forms.Label();
            this.lblInscricaoProdutorRural = new System.Windows.Forms.Label();
            this.cpoInscricaoProdutorRural = new System.Windows.Forms.TextBox();
            this.lblEnderecoOrigem = new System.Windows.Forms.Label();
            this.cpoEnderecoOrigem = new System.Windows.Forms.TextBox();
            this.btnEnderecoOrigem = new System.Windows.Forms.Button();
            this.lblEnderecoOrigemPF = new System.Windows.Forms.Label();
            this.lblMotoristaVeiculo = new System.Windows.Forms.Label();
            this.cpoMotoristaVeiculo = new System.Windows.Forms.TextBox();
            this.btnMotoristaVeiculo = new System.Windows.Forms.Button();
            this.lblMotoristaVeiculoPF = new System.Windows.Forms.Label();
            this.lblClasseCarvaoRecebido = new System.Windows.Forms.Label();
            this.cpoClasseCarvaoRecebido = new System.Windows.Forms.TextBox();
            this.btnClasseCarvaoRecebido = new System.Windows.Forms.Button();
            this.lblClasseCarvaoRecebidoPF = new System.Windows.Forms.Label();
            this.lblProprioTerceiros = new System.Windows.Forms.Label();
            this.cpoProprioTerceiros = new System.Windows.Forms.ComboBox();
            this.lblTipoPlantio = new System.Windows.Forms.Label();
            this.cpoTipoPlantio = new System.Windows.Forms.ComboBox();
            this.lblContrato = new System.Windows.Forms.Label();
            this.cpoContrato = new System.Windows.Forms.TextBox();
            this.btnContrato = new System.Windows.Forms.Button();
            this.lblContratoPF = new System.Windows.Forms.Label();
            this.lblContrato2 = new System.Windows.Forms.Label();
            this.cpoContrato2 = new System.Windows.Forms.TextBox();
            this.btnContrato2 = new System.Windows.Forms.Button();
            this.lblContrato2PF = new System.Windows.Forms.Label();
            this.lblGuia = new System.Windows.Forms.Label();
            this.cpoGuia = new System.Windows.Forms.TextBox();
            this.btnGuia = new System.Windows.Forms.Button();
            this.lblGuiaPF = new System.Windows.Forms.Label();
            this.lblSegundaGuia = new System.Windows.Forms.Label();
            this.cpoSegundaGuia = new System.Windows.Forms.TextBox();
            this.btnSegundaGuia = new System.Windows.Forms.Button();
            this.lblSegundaGuiaPF = new System.Windows.Forms.Label();
            this.lblSeloIEF = new System.Windows.Forms.Label();
            this.cpoSeloIEF = new System.Windows.Forms.TextBox();
            this.lblProcessoDesmate = new System.Windows.Forms.Label();
            this.cpoProcessoDesmate = new System.Windows.Forms.TextBox();
            this.lblNumeroAPEF = new System.Windows.Forms.Label();
            this.cpoNumeroAPEF = new System.Windows.Forms.TextBox();
            this.lblDataVencimentoAPEF = new System.Windows.Forms.Label();
            this.cpoDataVencimentoAPEF = new System.Windows.Forms.TextBox();
            this.lblFazendaOrigem = new System.Windows.Forms.Label();
            this.cpoFazendaOrigem = new System.Windows.Forms.TextBox();
            this.btnFazendaOrigem = new System.Windows.Forms.Button();
            this.lblFazendaOrigemPF = new System.Windows.Forms.Label();
            this.lblCotista = new System.Windows.Forms.Label();
            this.cpoCotista = new System.Windows.Forms.TextBox();
            this.btnCotista = new System.Windows.Forms.Button();
            this.lblCotistaPF = new System.Windows.Forms.Label();
            this.lblNFFornecedor = new System.Windows.Forms.Label();
            this.cpoNFFornecedor = new System.Windows.Forms.TextBox();
            this.btnNFFornecedor = new System.Windows.Forms.Button();
            this.lblNFFornecedorPF = new System.Windows.Forms.Label();
            this.cpoTab2 = new System.Windows.Forms.TabPage();
            this.lblFornecedorCarvao = new System.Windows.Forms.Label();
            this.cpoFornecedorCarvao = new System.Windows.Forms.TextBox();
            this.btnFornecedorCarvao = new System.Windows.Forms.Button();
            this.lblFornecedorCarvaoPF = new System.Windows.Forms.Label();
            this.lblTransportadorCarvao = new System.Windows.Forms.Label();
            this.cpoTransportadorCarvao = new System.Windows.Forms.TextBox();
            this.btnTransportadorCarvao = new System.Windows.Forms.Button();
            this.lblTransportadorCarvaoPF = new System.Windows.Forms.Label();
            this.cpoTab3 = new System.Windows.Forms.TabPage();
            this.lblNFEComplementarPreco = new System.Windows.Forms.Label();
            this.cpoNFEComplementarPreco = new System.Windows.Forms.TextBox();
            this.btnNFEComplementarPreco = new System.Windows.Forms.Button();
            this.lblNFEComplementarPrecoPF = new System.Windows.Forms.Label();
            this.lblNFEComplementarVolume = new System.Windows.Forms.Label();
            this.cpoNFEComplementarVolume = new System.Windows.Forms.TextBox();
            this.btnNFEComplementarVolume = new System.Windows.Forms.Button();
            this.lblNFEComplementarVolumePF = new System.Windows.Forms.Label();
            this.lblDocumentoReembolsoICMS = new System.Windows.Forms.Label();
            this.cpoDocumentoReembolsoICMS = new System.Windows.Forms.TextBox();
            this.btnDocumentoReembolsoICMS = new System.Windows.Forms.Button();
            this.lblDocumentoReembolsoICMSPF = new System.Windows.Forms.Label();
            this.lblDocumentoOutrosReembolsos = new System.Windows.Forms.Label();
            this.cpoDocumentoOutrosReembolsos = new System.Windows.Forms.TextBox();
            this.btnDocumentoOutrosReembolsos = new System.Windows.Forms.Button();
            this.lblDocumentoOutrosReembolsosPF = new System.Windows.Forms.Label();
            this.lblNFSDevolucaoPreco = new System.Windows.Forms.Label();
            this.cpoNFSDevolucaoPreco = new System.Windows.Forms.TextBox();
            this.btnNFSDevolucaoPreco = new System.Windows.Forms.Button();
            this.lblNFSDevolucaoPrecoPF = new System.Windows.Forms.Label();
            this.lblNFSDevolucaoVolume = new System.Windows.Forms.Label();
            this.cpoNFSDevolucaoVolume = new System.Windows.Forms.TextBox();
            this.btnNFSDevolucaoVolume = new System.Windows.Forms.Button();
            this.lblNFSDevolucaoVolumePF = new System.Windows.Forms.Label();
            this.lblNFEComplementarAvulsa = new System.Windows.Forms.Label();
            this.cpoNFEComplementarAvulsa = new System.Windows.Forms.TextBox();
            this.btnNFEComplementarAvulsa = new System.Windows.Forms.Button();
            this.lblNFEComplementarAvulsaPF = new System.Windows.Forms.Label();
            this.cpoTab4 = new System.Windows.Forms.TabPage();
            this.lblDDDCelularMotorista = new System.Windows.Forms.Label();
            this.cpoDDDCelularMotorista = new System.Windows.Forms.TextBox();
            this.lblCelularMotorista = new System.Windows.Forms.Label();
            this.cpoCelularMotorista = new System.Windows.Forms.TextBox();
            this.lblMunicipioDesmate = new System.Windows.Forms.Label();
            this.cpoMunicipioDesmate = new System.Windows.Forms.TextBox();
            this.btnMunicipioDesmate = new System.Windows.Forms.Button();
            this.lblMunicipioDesmatePF = new System.Windows.Forms.Label();
            this.lblTipoVeiculoPresente = new System.Windows.Forms.Label();
            this.cpoTipoVeiculoPresente = new System.Windows.Forms.TextBox();
            this.btnTipoVeiculoPresente = new System.Windows.Forms.Button();
            this.lblTipoVeiculoPresentePF = new System.Windows.Forms.Label();
            this.lblObservacaoPortaria = new System.Windows.Forms.Label();
            this.cpoObservacaoPortaria = new System.Windows.Forms.TextBox();
            this.cpoTabsSubPortaria = new System.Windows.Forms.TabControl();
            this.cpoTabPortariaCrachas = new System.Windows.Forms.TabPage();
            this.lblCrachas = new System.Windows.Forms.LinkLabel();
            this.dgCrachas = new System.Windows.Forms.ListView();
            this.cpoTabPortariaChegada = new System.Windows.Forms.TabPage();
            this.lblDataEntrada = new System.Windows.Forms.Label();
            this.cpoDataEntrada = new System.Windows.Forms.TextBox();
            this.lblHoraEntrada = new System.Windows.Forms.Label();
            this.cpoHoraEntrada = new System.Windows.Forms.TextBox();
            this.lblPorteiroEntrada = new System.Windows.Forms.Label();
            this.cpoPorteiroEntrada = new System.Windows.Forms.TextBox();
            this.btnPorteiroEntrada = new System.Windows.Forms.Button();
            this.lblPorteiroEntradaPF = new System.Windows.Forms.Label();
            this.cpoTabPortariaDescarga = new System.Windows.Forms.TabPage();
            this.lblDataChamadaDescarga = new System.Windows.Forms.Label();
            this.cpoDataChamadaDescarga = new System.Windows.Forms.TextBox();
            this.lblHoraChamadaDescarga = new System.Windows.Forms.Label();
            this.cpoHoraChamadaDescarga = new System.Windows.Forms.TextBox();
            this.lblResponsavelChamadoDescarga = new System.Windows.Forms.Label();
            this.cpoResponsavelChamadoDescarga = new System.Windows.Forms.TextBox();
            this.btnResponsavelChamadoDescarga = new System.Windows.Forms.Button();
            this.lblResponsavelChamadoDescargaPF = new System.Windows.Forms.Label();
            this.cpoTabPortariaSaida = new System.Windows.Forms.TabPage();
            this.lblDataSaidaPortaria = new System.Windows.Forms.Label();
            this.cpoDataSaidaPortaria = new System.Windows.Forms.TextBox();
            this.lblHoraSaidaPortaria = new System.Windows.Forms.Label();
            this.cpoHoraSaidaPortaria = new System.Windows.Forms.TextBox();
            this.lblPorteiroSaida = new System.Windows.Forms.Label();
            this.cpoPorteiroSaida = new System.Windows.Forms.TextBox();
            this.btnPorteiroSaida = new System.Windows.Forms.Button();
            this.lblPorteiroSaidaPF = new System.Windows.Forms.Label();
            this.cpoPermitirAlteracoesAvancadas = new System.Windows.Forms.CheckBox();
            this.cpoPrecisaNFETerceirosComplPreco = new System.Windows.Forms.CheckBox();
            this.cpoPrecisaNFETerceirosComplVolume = new System.Windows.Forms.CheckBox();
            this.cpoPrecisaNFSDevolucaoPreco = new System.Windows.Forms.CheckBox();
            this.cpoPrecisaNFSDevolucaoVolume = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cpoBrabevexRoot
            // 
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.AutoScroll = true;
            // 
            // cpoTabs
            // 
            this.cpoTabs.Name = "cpoTabs";
            this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.cpoTabs.Location = new System.Drawing.Point(10, 10);
            this.cpoTabs.Size = new System.Drawing.Size(773, 508);
            this.cpoTabs.TabIndex = 2;
            this.cpoTabs.SelectedIndex = 0;
            this.cpoTabs.TabStop = true;
            // 
            // cpoTab1
            // 
            this.cpoTab1.Name = "cpoTab1";
            this.cpoTab1.Text = "Geral";
            this.cpoTab1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoTab1.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTab1.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTab1.Location = new System.Drawing.Point(0, 0);
            this.cpoTab1.Size = new System.Drawing.Size(765, 479);
            this.cpoTab1.TabIndex = 3;
            this.cpoTab1.TabStop = true;
            this.cpoTab1.Tag = "";
            // 
            // lblNumero
            // 
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Text = "Número";
            this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblNumero.Location = new System.Drawing.Point(10, 10);
            this.lblNumero.Size = new System.Drawing.Size(57, 17);
            this.lblNumero.TabIndex = 4;
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNumero.TabStop = false;
            // 
            // cpoNumero
            // 
            this.cpoNumero.Name = "cpoNumero";
            this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNumero.Location = new System.Drawing.Point(10, 27);
            this.cpoNumero.Size = new System.Drawing.Size(76, 21);
            this.cpoNumero.TabIndex = 5;
            this.cpoNumero.MaxLength = 9;
            this.cpoNumero.Multiline = false;
            this.cpoNumero.WordWrap = false;
            this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoNumero, "Número do ticket");
            this.cpoNumero.TabStop = true;
            // 
            // lblSituacao
            // 
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Text = "Situação";
            this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblSituacao.Location = new System.Drawing.Point(93, 10);
            this.lblSituacao.Size = new System.Drawing.Size(63, 17);
            this.lblSituacao.TabIndex = 6;
            this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSituacao.TabStop = false;
            // 
            // cpoSituacao
            // 
            this.cpoSituacao.Name = "cpoSituacao";
            this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoSituacao.Location = new System.Drawing.Point(93, 27);
            this.cpoSituacao.Size = new System.Drawing.Size(158, 21);
            this.cpoSituacao.TabIndex = 7;
            this.cpoSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoSituacao.DropDownWidth = 121;
            this.cpoSituacao.MaxDropDownItems = 10;
            this.cpoSituacao.Sorted = true;
            this.brabevexTip.SetToolTip(this.cpoSituacao, "Situação do ticket");
            this.cpoSituacao.TabStop = true;
            // 
            // lblPlacaVeiculo
            // 
            this.lblPlacaVeiculo.Name = "lblPlacaVeiculo";
            this.lblPlacaVeiculo.Text = "Placa do Veículo";
            this.lblPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPlacaVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblPlacaVeiculo.Location = new System.Drawing.Point(258, 10);
            this.lblPlacaVeiculo.Size = new System.Drawing.Size(100, 17);
            this.lblPlacaVeiculo.TabIndex = 8;
            this.lblPlacaVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPlacaVeiculo.TabStop = false;
            // 
            // cpoPlacaVeiculo
            // 
            this.cpoPlacaVeiculo.Name = "cpoPlacaVeiculo";
            this.cpoPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoPlacaVeiculo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoPlacaVeiculo.Location = new System.Drawing.Point(258, 27);
            this.cpoPlacaVeiculo.Size = new System.Drawing.Size(83, 21);
            this.cpoPlacaVeiculo.TabIndex = 9;
            this.cpoPlacaVeiculo.MaxLength = 10;
            this.cpoPlacaVeiculo.Multiline = false;
            this.cpoPlacaVeiculo.WordWrap = false;
            this.cpoPlacaVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoPlacaVeiculo, "Veículo que trouxe o carvão.");
            this.cpoPlacaVeiculo.TabStop = true;
            // 
            // btnPlacaVeiculo
            // 
            this.btnPlacaVeiculo.Name = "btnPlacaVeiculo";
            this.btnPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPlacaVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnPlacaVeiculo.Location = new System.Drawing.Point(341, 27);
            this.btnPlacaVeiculo.Size = new System.Drawing.Size(21, 21);
            this.btnPlacaVeiculo.TabIndex = 10;
            this.btnPlacaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPlacaVeiculo.ImageList = Thread.Presentation.ImageList;
            this.btnPlacaVeiculo.ImageIndex = 12;
            this.btnPlacaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPlacaVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.btnPlacaVeiculo.TabStop = false;
            this.btnPlacaVeiculo.Tag = "PlacaVeiculo";
            // 
            // lblPlacaVeiculoPF
            // 
            this.lblPlacaVeiculoPF.Name = "lblPlacaVeiculoPF";
            this.lblPlacaVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPlacaVeiculoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblPlacaVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblPlacaVeiculoPF.Location = new System.Drawing.Point(362, 27);
            this.lblPlacaVeiculoPF.Size = new System.Drawing.Size(151, 21);
            this.lblPlacaVeiculoPF.TabIndex = 11;
            this.lblPlacaVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPlacaVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPlacaVeiculoPF.TabStop = false;
            // 
            // lblInscricaoProdutorRural
            // 
            this.lblInscricaoProdutorRural.Name = "lblInscricaoProdutorRural";
            this.lblInscricaoProdutorRural.Text = "Inscrição de Produtor Rural";
            this.lblInscricaoProdutorRural.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInscricaoProdutorRural.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblInscricaoProdutorRural.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblInscricaoProdutorRural.Location = new System.Drawing.Point(10, 53);
            this.lblInscricaoProdutorRural.Size = new System.Drawing.Size(159, 17);
            this.lblInscricaoProdutorRural.TabIndex = 12;
            this.lblInscricaoProdutorRural.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInscricaoProdutorRural.TabStop = false;
            // 
            // cpoInscricaoProdutorRural
            // 
            this.cpoInscricaoProdutorRural.Name = "cpoInscricaoProdutorRural";
            this.cpoInscricaoProdutorRural.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoInscricaoProdutorRural.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoInscricaoProdutorRural.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoInscricaoProdutorRural.Location = new System.Drawing.Point(10, 70);
            this.cpoInscricaoProdutorRural.Size = new System.Drawing.Size(151, 21);
            this.cpoInscricaoProdutorRural.TabIndex = 13;
            this.cpoInscricaoProdutorRural.MaxLength = 20;
            this.cpoInscricaoProdutorRural.Multiline = false;
            this.cpoInscricaoProdutorRural.WordWrap = false;
            this.cpoInscricaoProdutorRural.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoInscricaoProdutorRural, "Inscrição de produtor rural para esse fornecimento.");
            this.cpoInscricaoProdutorRural.TabStop = true;
            // 
            // lblEnderecoOrigem
            // 
            this.lblEnderecoOrigem.Name = "lblEnderecoOrigem";
            this.lblEnderecoOrigem.Text = "Endereço de Origem do Carvão";
            this.lblEnderecoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblEnderecoOrigem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblEnderecoOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblEnderecoOrigem.Location = new System.Drawing.Point(176, 53);
            this.lblEnderecoOrigem.Size = new System.Drawing.Size(175, 17);
            this.lblEnderecoOrigem.TabIndex = 14;
            this.lblEnderecoOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEnderecoOrigem.TabStop = false;
            // 
            // cpoEnderecoOrigem
            // 
            this.cpoEnderecoOrigem.Name = "cpoEnderecoOrigem";
            this.cpoEnderecoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoEnderecoOrigem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoEnderecoOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoEnderecoOrigem.Location = new System.Drawing.Point(176, 70);
            this.cpoEnderecoOrigem.Size = new System.Drawing.Size(76, 21);
            this.cpoEnderecoOrigem.TabIndex = 15;
            this.cpoEnderecoOrigem.MaxLength = 9;
            this.cpoEnderecoOrigem.Multiline = false;
            this.cpoEnderecoOrigem.WordWrap = false;
            this.cpoEnderecoOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoEnderecoOrigem, "Endereço de origem de carvão.");
            this.cpoEnderecoOrigem.TabStop = true;
            // 
            // btnEnderecoOrigem
            // 
            this.btnEnderecoOrigem.Name = "btnEnderecoOrigem";
            this.btnEnderecoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnEnderecoOrigem.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnEnderecoOrigem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnEnderecoOrigem.Location = new System.Drawing.Point(252, 70);
            this.btnEnderecoOrigem.Size = new System.Drawing.Size(21, 21);
            this.btnEnderecoOrigem.TabIndex = 16;
            this.btnEnderecoOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnEnderecoOrigem.ImageList = Thread.Presentation.ImageList;
            this.btnEnderecoOrigem.ImageIndex = 12;
            this.btnEnderecoOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnEnderecoOrigem.BackColor = System.Drawing.Color.Transparent;
            this.btnEnderecoOrigem.TabStop = false;
            this.btnEnderecoOrigem.Tag = "EnderecoOrigem";
            // 
            // lblEnderecoOrigemPF
            // 
            this.lblEnderecoOrigemPF.Name = "lblEnderecoOrigemPF";
            this.lblEnderecoOrigemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblEnderecoOrigemPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblEnderecoOrigemPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblEnderecoOrigemPF.Location = new System.Drawing.Point(273, 70);
            this.lblEnderecoOrigemPF.Size = new System.Drawing.Size(358, 21);
            this.lblEnderecoOrigemPF.TabIndex = 17;
            this.lblEnderecoOrigemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEnderecoOrigemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEnderecoOrigemPF.TabStop = false;
            // 
            // lblMotoristaVeiculo
            // 
            this.lblMotoristaVeiculo.Name = "lblMotoristaVeiculo";
            this.lblMotoristaVeiculo.Text = "Motorista";
            this.lblMotoristaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMotoristaVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblMotoristaVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblMotoristaVeiculo.Location = new System.Drawing.Point(10, 96);
            this.lblMotoristaVeiculo.Size = new System.Drawing.Size(67, 17);
            this.lblMotoristaVeiculo.TabIndex = 18;
            this.lblMotoristaVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMotoristaVeiculo.TabStop = false;
            // 
            // cpoMotoristaVeiculo
            // 
            this.cpoMotoristaVeiculo.Name = "cpoMotoristaVeiculo";
            this.cpoMotoristaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoMotoristaVeiculo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoMotoristaVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoMotoristaVeiculo.Location = new System.Drawing.Point(10, 113);
            this.cpoMotoristaVeiculo.Size = new System.Drawing.Size(76, 21);
            this.cpoMotoristaVeiculo.TabIndex = 19;
            this.cpoMotoristaVeiculo.MaxLength = 9;
            this.cpoMotoristaVeiculo.Multiline = false;
            this.cpoMotoristaVeiculo.WordWrap = false;
            this.cpoMotoristaVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoMotoristaVeiculo, "Motorista do veículo.");
            this.cpoMotoristaVeiculo.TabStop = true;
            // 
            // btnMotoristaVeiculo
            // 
            this.btnMotoristaVeiculo.Name = "btnMotoristaVeiculo";
            this.btnMotoristaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnMotoristaVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnMotoristaVeiculo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnMotoristaVeiculo.Location = new System.Drawing.Point(86, 113);
            this.btnMotoristaVeiculo.Size = new System.Drawing.Size(21, 21);
            this.btnMotoristaVeiculo.TabIndex = 20;
            this.btnMotoristaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnMotoristaVeiculo.ImageList = Thread.Presentation.ImageList;
            this.btnMotoristaVeiculo.ImageIndex = 12;
            this.btnMotoristaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnMotoristaVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.btnMotoristaVeiculo.TabStop = false;
            this.btnMotoristaVeiculo.Tag = "MotoristaVeiculo";
            // 
            // lblMotoristaVeiculoPF
            // 
            this.lblMotoristaVeiculoPF.Name = "lblMotoristaVeiculoPF";
            this.lblMotoristaVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMotoristaVeiculoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblMotoristaVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblMotoristaVeiculoPF.Location = new System.Drawing.Point(107, 113);
            this.lblMotoristaVeiculoPF.Size = new System.Drawing.Size(234, 21);
            this.lblMotoristaVeiculoPF.TabIndex = 21;
            this.lblMotoristaVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMotoristaVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMotoristaVeiculoPF.TabStop = false;
            // 
            // lblClasseCarvaoRecebido
            // 
            this.lblClasseCarvaoRecebido.Name = "lblClasseCarvaoRecebido";
            this.lblClasseCarvaoRecebido.Text = "Classe de Carvão";
            this.lblClasseCarvaoRecebido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblClasseCarvaoRecebido.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblClasseCarvaoRecebido.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblClasseCarvaoRecebido.Location = new System.Drawing.Point(10, 139);
            this.lblClasseCarvaoRecebido.Size = new System.Drawing.Size(103, 17);
            this.lblClasseCarvaoRecebido.TabIndex = 22;
            this.lblClasseCarvaoRecebido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblClasseCarvaoRecebido.TabStop = false;
            // 
            // cpoClasseCarvaoRecebido
            // 
            this.cpoClasseCarvaoRecebido.Name = "cpoClasseCarvaoRecebido";
            this.cpoClasseCarvaoRecebido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoClasseCarvaoRecebido.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoClasseCarvaoRecebido.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoClasseCarvaoRecebido.Location = new System.Drawing.Point(10, 156);
            this.cpoClasseCarvaoRecebido.Size = new System.Drawing.Size(48, 21);
            this.cpoClasseCarvaoRecebido.TabIndex = 23;
            this.cpoClasseCarvaoRecebido.MaxLength = 5;
            this.cpoClasseCarvaoRecebido.Multiline = false;
            this.cpoClasseCarvaoRecebido.WordWrap = false;
            this.cpoClasseCarvaoRecebido.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoClasseCarvaoRecebido, "Classe de carvão.");
            this.cpoClasseCarvaoRecebido.TabStop = true;
            // 
            // btnClasseCarvaoRecebido
            // 
            this.btnClasseCarvaoRecebido.Name = "btnClasseCarvaoRecebido";
            this.btnClasseCarvaoRecebido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnClasseCarvaoRecebido.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnClasseCarvaoRecebido.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnClasseCarvaoRecebido.Location = new System.Drawing.Point(58, 156);
            this.btnClasseCarvaoRecebido.Size = new System.Drawing.Size(21, 21);
            this.btnClasseCarvaoRecebido.TabIndex = 24;
            this.btnClasseCarvaoRecebido.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnClasseCarvaoRecebido.ImageList = Thread.Presentation.ImageList;
            this.btnClasseCarvaoRecebido.ImageIndex = 12;
            this.btnClasseCarvaoRecebido.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnClasseCarvaoRecebido.BackColor = System.Drawing.Color.Transparent;
            this.btnClasseCarvaoRecebido.TabStop = false;
            this.btnClasseCarvaoRecebido.Tag = "ClasseCarvaoRecebido";
            // 
            // lblClasseCarvaoRecebidoPF
            // 
            this.lblClasseCarvaoRecebidoPF.Name = "lblClasseCarvaoRecebidoPF";
            this.lblClasseCarvaoRecebidoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblClasseCarvaoRecebidoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblClasseCarvaoRecebidoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblClasseCarvaoRecebidoPF.Location = new System.Drawing.Point(79, 156);
            this.lblClasseCarvaoRecebidoPF.Size = new System.Drawing.Size(151, 21);
            this.lblClasseCarvaoRecebidoPF.TabIndex = 25;
            this.lblClasseCarvaoRecebidoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblClasseCarvaoRecebidoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblClasseCarvaoRecebidoPF.TabStop = false;
            // 
            // lblProprioTerceiros
            // 
            this.lblProprioTerceiros.Name = "lblProprioTerceiros";
            this.lblProprioTerceiros.Text = "Próprio / Terceiros";
            this.lblProprioTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblProprioTerceiros.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblProprioTerceiros.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblProprioTerceiros.Location = new System.Drawing.Point(237, 139);
            this.lblProprioTerceiros.Size = new System.Drawing.Size(117, 17);
            this.lblProprioTerceiros.TabIndex = 26;
            this.lblProprioTerceiros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProprioTerceiros.TabStop = false;
            // 
            // cpoProprioTerceiros
            // 
            this.cpoProprioTerceiros.Name = "cpoProprioTerceiros";
            this.cpoProprioTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoProprioTerceiros.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoProprioTerceiros.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoProprioTerceiros.Location = new System.Drawing.Point(237, 156);
            this.cpoProprioTerceiros.Size = new System.Drawing.Size(83, 21);
            this.cpoProprioTerceiros.TabIndex = 27;
            this.cpoProprioTerceiros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoProprioTerceiros.DropDownWidth = 121;
            this.cpoProprioTerceiros.MaxDropDownItems = 10;
            this.cpoProprioTerceiros.Sorted = true;
            this.brabevexTip.SetToolTip(this.cpoProprioTerceiros, "Indica se o carvão é de produção própria ou de terceiros.");
            this.cpoProprioTerceiros.TabStop = true;
            // 
            // lblTipoPlantio
            // 
            this.lblTipoPlantio.Name = "lblTipoPlantio";
            this.lblTipoPlantio.Text = "Tipo de Plantio";
            this.lblTipoPlantio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTipoPlantio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTipoPlantio.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblTipoPlantio.Location = new System.Drawing.Point(361, 139);
            this.lblTipoPlantio.Size = new System.Drawing.Size(93, 17);
            this.lblTipoPlantio.TabIndex = 28;
            this.lblTipoPlantio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipoPlantio.TabStop = false;
            // 
            // cpoTipoPlantio
            // 
            this.cpoTipoPlantio.Name = "cpoTipoPlantio";
            this.cpoTipoPlantio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoTipoPlantio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTipoPlantio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTipoPlantio.Location = new System.Drawing.Point(361, 156);
            this.cpoTipoPlantio.Size = new System.Drawing.Size(371, 21);
            this.cpoTipoPlantio.TabIndex = 29;
            this.cpoTipoPlantio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoTipoPlantio.DropDownWidth = 121;
            this.cpoTipoPlantio.MaxDropDownItems = 10;
            this.cpoTipoPlantio.Sorted = true;
            this.brabevexTip.SetToolTip(this.cpoTipoPlantio, "Tipo de plantio.");
            this.cpoTipoPlantio.TabStop = true;
            // 
            // lblContrato
            // 
            this.lblContrato.Name = "lblContrato";
            this.lblContrato.Text = "Contrato";
            this.lblContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblContrato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblContrato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblContrato.Location = new System.Drawing.Point(10, 182);
            this.lblContrato.Size = new System.Drawing.Size(61, 17);
            this.lblContrato.TabIndex = 30;
            this.lblContrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContrato.TabStop = false;
            // 
            // cpoContrato
            // 
            this.cpoContrato.Name = "cpoContrato";
            this.cpoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoContrato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoContrato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoContrato.Location = new System.Drawing.Point(10, 199);
            this.cpoContrato.Size = new System.Drawing.Size(110, 21);
            this.cpoContrato.TabIndex = 31;
            this.cpoContrato.MaxLength = 31;
            this.cpoContrato.Multiline = false;
            this.cpoContrato.WordWrap = false;
            this.cpoContrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoContrato, "Contrato.");
            this.cpoContrato.TabStop = true;
            // 
            // btnContrato
            // 
            this.btnContrato.Name = "btnContrato";
            this.btnContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnContrato.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnContrato.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnContrato.Location = new System.Drawing.Point(120, 199);
            this.btnContrato.Size = new System.Drawing.Size(21, 21);
            this.btnContrato.TabIndex = 32;
            this.btnContrato.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnContrato.ImageList = Thread.Presentation.ImageList;
            this.btnContrato.ImageIndex = 12;
            this.btnContrato.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnContrato.BackColor = System.Drawing.Color.Transparent;
            this.btnContrato.TabStop = false;
            this.btnContrato.Tag = "Contrato";
            // 
            // lblContratoPF
            // 
            this.lblContratoPF.Name = "lblContratoPF";
            this.lblContratoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblContratoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblContratoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblContratoPF.Location = new System.Drawing.Point(141, 199);
            this.lblContratoPF.Size = new System.Drawing.Size(206, 21);
            this.lblContratoPF.TabIndex = 33;
            this.lblContratoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContratoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblContratoPF.TabStop = false;
            // 
            // lblContrato2
            // 
            this.lblContrato2.Name = "lblContrato2";
            this.lblContrato2.Text = "Outro Contrato";
            this.lblContrato2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblContrato2.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblContrato2.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblContrato2.Location = new System.Drawing.Point(354, 182);
            this.lblContrato2.Size = new System.Drawing.Size(94, 17);
            this.lblContrato2.TabIndex = 34;
            this.lblContrato2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContrato2.TabStop = false;
            // 
            // cpoContrato2
            // 
            this.cpoContrato2.Name = "cpoContrato2";
            this.cpoContrato2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoContrato2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoContrato2.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoContrato2.Location = new System.Drawing.Point(354, 199);
            this.cpoContrato2.Size = new System.Drawing.Size(110, 21);
            this.cpoContrato2.TabIndex = 35;
            this.cpoContrato2.MaxLength = 31;
            this.cpoContrato2.Multiline = false;
            this.cpoContrato2.WordWrap = false;
            this.cpoContrato2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoContrato2, "Outro contrato.");
            this.cpoContrato2.TabStop = true;
            // 
            // btnContrato2
            // 
            this.btnContrato2.Name = "btnContrato2";
            this.btnContrato2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnContrato2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnContrato2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnContrato2.Location = new System.Drawing.Point(464, 199);
            this.btnContrato2.Size = new System.Drawing.Size(21, 21);
            this.btnContrato2.TabIndex = 36;
            this.btnContrato2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnContrato2.ImageList = Thread.Presentation.ImageList;
            this.btnContrato2.ImageIndex = 12;
            this.btnContrato2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnContrato2.BackColor = System.Drawing.Color.Transparent;
            this.btnContrato2.TabStop = false;
            this.btnContrato2.Tag = "Contrato2";
            // 
            // lblContrato2PF
            // 
            this.lblContrato2PF.Name = "lblContrato2PF";
            this.lblContrato2PF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblContrato2PF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblContrato2PF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblContrato2PF.Location = new System.Drawing.Point(485, 199);
            this.lblContrato2PF.Size = new System.Drawing.Size(206, 21);
            this.lblContrato2PF.TabIndex = 37;
            this.lblContrato2PF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContrato2PF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblContrato2PF.TabStop = false;
            // 
            // lblGuia
            // 
            this.lblGuia.Name = "lblGuia";
            this.lblGuia.Text = "Guia Ambiental";
            this.lblGuia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblGuia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblGuia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblGuia.Location = new System.Drawing.Point(10, 225);
            this.lblGuia.Size = new System.Drawing.Size(95, 17);
            this.lblGuia.TabIndex = 38;
            this.lblGuia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGuia.TabStop = false;
            // 
            // cpoGuia
            // 
            this.cpoGuia.Name = "cpoGuia";
            this.cpoGuia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoGuia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoGuia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoGuia.Location = new System.Drawing.Point(10, 242);
            this.cpoGuia.Size = new System.Drawing.Size(406, 21);
            this.cpoGuia.TabIndex = 39;
            this.cpoGuia.MaxLength = 57;
            this.cpoGuia.Multiline = false;
            this.cpoGuia.WordWrap = false;
            this.cpoGuia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoGuia, "Guia ambiental utilizada para transportar o carvão.");
            this.cpoGuia.TabStop = true;
            // 
            // btnGuia
            // 
            this.btnGuia.Name = "btnGuia";
            this.btnGuia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnGuia.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnGuia.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnGuia.Location = new System.Drawing.Point(416, 242);
            this.btnGuia.Size = new System.Drawing.Size(21, 21);
            this.btnGuia.TabIndex = 40;
            this.btnGuia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnGuia.ImageList = Thread.Presentation.ImageList;
            this.btnGuia.ImageIndex = 12;
            this.btnGuia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnGuia.BackColor = System.Drawing.Color.Transparent;
            this.btnGuia.TabStop = false;
            this.btnGuia.Tag = "Guia";
            // 
            // lblGuiaPF
            // 
            this.lblGuiaPF.Name = "lblGuiaPF";
            this.lblGuiaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblGuiaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblGuiaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblGuiaPF.Location = new System.Drawing.Point(437, 242);
            this.lblGuiaPF.Size = new System.Drawing.Size(124, 21);
            this.lblGuiaPF.TabIndex = 41;
            this.lblGuiaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGuiaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGuiaPF.TabStop = false;
            // 
            // lblSegundaGuia
            // 
            this.lblSegundaGuia.Name = "lblSegundaGuia";
            this.lblSegundaGuia.Text = "Segunda Guia Ambiental";
            this.lblSegundaGuia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSegundaGuia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblSegundaGuia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblSegundaGuia.Location = new System.Drawing.Point(10, 268);
            this.lblSegundaGuia.Size = new System.Drawing.Size(142, 17);
            this.lblSegundaGuia.TabIndex = 42;
            this.lblSegundaGuia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSegundaGuia.TabStop = false;
            // 
            // cpoSegundaGuia
            // 
            this.cpoSegundaGuia.Name = "cpoSegundaGuia";
            this.cpoSegundaGuia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoSegundaGuia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoSegundaGuia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoSegundaGuia.Location = new System.Drawing.Point(10, 285);
            this.cpoSegundaGuia.Size = new System.Drawing.Size(406, 21);
            this.cpoSegundaGuia.TabIndex = 43;
            this.cpoSegundaGuia.MaxLength = 57;
            this.cpoSegundaGuia.Multiline = false;
            this.cpoSegundaGuia.WordWrap = false;
            this.cpoSegundaGuia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoSegundaGuia, "Outra guia ambiental utilizada para transportar o carvão.");
            this.cpoSegundaGuia.TabStop = true;
            // 
            // btnSegundaGuia
            // 
            this.btnSegundaGuia.Name = "btnSegundaGuia";
            this.btnSegundaGuia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSegundaGuia.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSegundaGuia.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSegundaGuia.Location = new System.Drawing.Point(416, 285);
            this.btnSegundaGuia.Size = new System.Drawing.Size(21, 21);
            this.btnSegundaGuia.TabIndex = 44;
            this.btnSegundaGuia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSegundaGuia.ImageList = Thread.Presentation.ImageList;
            this.btnSegundaGuia.ImageIndex = 12;
            this.btnSegundaGuia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSegundaGuia.BackColor = System.Drawing.Color.Transparent;
            this.btnSegundaGuia.TabStop = false;
            this.btnSegundaGuia.Tag = "SegundaGuia";
            // 
            // lblSegundaGuiaPF
            // 
            this.lblSegundaGuiaPF.Name = "lblSegundaGuiaPF";
            this.lblSegundaGuiaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSegundaGuiaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblSegundaGuiaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblSegundaGuiaPF.Location = new System.Drawing.Point(437, 285);
            this.lblSegundaGuiaPF.Size = new System.Drawing.Size(124, 21);
            this.lblSegundaGuiaPF.TabIndex = 45;
            this.lblSegundaGuiaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSegundaGuiaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSegundaGuiaPF.TabStop = false;
            // 
            // lblSeloIEF
            // 
            this.lblSeloIEF.Name = "lblSeloIEF";
            this.lblSeloIEF.Text = "Selo Ambiental";
            this.lblSeloIEF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSeloIEF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblSeloIEF.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblSeloIEF.Location = new System.Drawing.Point(10, 311);
            this.lblSeloIEF.Size = new System.Drawing.Size(94, 17);
            this.lblSeloIEF.TabIndex = 46;
            this.lblSeloIEF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSeloIEF.TabStop = false;
            // 
            // cpoSeloIEF
            // 
            this.cpoSeloIEF.Name = "cpoSeloIEF";
            this.cpoSeloIEF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoSeloIEF.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoSeloIEF.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoSeloIEF.Location = new System.Drawing.Point(10, 328);
            this.cpoSeloIEF.Size = new System.Drawing.Size(151, 21);
            this.cpoSeloIEF.TabIndex = 47;
            this.cpoSeloIEF.MaxLength = 20;
            this.cpoSeloIEF.Multiline = false;
            this.cpoSeloIEF.WordWrap = false;
            this.cpoSeloIEF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoSeloIEF, "Selo ambiental (ex. IEF).");
            this.cpoSeloIEF.TabStop = true;
            // 
            // lblProcessoDesmate
            // 
            this.lblProcessoDesmate.Name = "lblProcessoDesmate";
            this.lblProcessoDesmate.Text = "Processo de Desmate";
            this.lblProcessoDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblProcessoDesmate.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblProcessoDesmate.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblProcessoDesmate.Location = new System.Drawing.Point(168, 311);
            this.lblProcessoDesmate.Size = new System.Drawing.Size(123, 17);
            this.lblProcessoDesmate.TabIndex = 48;
            this.lblProcessoDesmate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProcessoDesmate.TabStop = false;
            // 
            // cpoProcessoDesmate
            // 
            this.cpoProcessoDesmate.Name = "cpoProcessoDesmate";
            this.cpoProcessoDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoProcessoDesmate.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoProcessoDesmate.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoProcessoDesmate.Location = new System.Drawing.Point(168, 328);
            this.cpoProcessoDesmate.Size = new System.Drawing.Size(151, 21);
            this.cpoProcessoDesmate.TabIndex = 49;
            this.cpoProcessoDesmate.MaxLength = 20;
            this.cpoProcessoDesmate.Multiline = false;
            this.cpoProcessoDesmate.WordWrap = false;
            this.cpoProcessoDesmate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoProcessoDesmate, "Processo de desmate.");
            this.cpoProcessoDesmate.TabStop = true;
            // 
            // lblNumeroAPEF
            // 
            this.lblNumeroAPEF.Name = "lblNumeroAPEF";
            this.lblNumeroAPEF.Text = "Número APEF/DCC";
            this.lblNumeroAPEF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNumeroAPEF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNumeroAPEF.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblNumeroAPEF.Location = new System.Drawing.Point(326, 311);
            this.lblNumeroAPEF.Size = new System.Drawing.Size(115, 17);
            this.lblNumeroAPEF.TabIndex = 50;
            this.lblNumeroAPEF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNumeroAPEF.TabStop = false;
            // 
            // cpoNumeroAPEF
            // 
            this.cpoNumeroAPEF.Name = "cpoNumeroAPEF";
            this.cpoNumeroAPEF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoNumeroAPEF.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNumeroAPEF.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNumeroAPEF.Location = new System.Drawing.Point(326, 328);
            this.cpoNumeroAPEF.Size = new System.Drawing.Size(151, 21);
            this.cpoNumeroAPEF.TabIndex = 51;
            this.cpoNumeroAPEF.MaxLength = 20;
            this.cpoNumeroAPEF.Multiline = false;
            this.cpoNumeroAPEF.WordWrap = false;
            this.cpoNumeroAPEF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoNumeroAPEF, "Número da Autorização para Exploração Florestal.");
            this.cpoNumeroAPEF.TabStop = true;
            // 
            // lblDataVencimentoAPEF
            // 
            this.lblDataVencimentoAPEF.Name = "lblDataVencimentoAPEF";
            this.lblDataVencimentoAPEF.Text = "Data de Vencimento da APEF";
            this.lblDataVencimentoAPEF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDataVencimentoAPEF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDataVencimentoAPEF.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblDataVencimentoAPEF.Location = new System.Drawing.Point(484, 311);
            this.lblDataVencimentoAPEF.Size = new System.Drawing.Size(163, 17);
            this.lblDataVencimentoAPEF.TabIndex = 52;
            this.lblDataVencimentoAPEF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataVencimentoAPEF.TabStop = false;
            // 
            // cpoDataVencimentoAPEF
            // 
            this.cpoDataVencimentoAPEF.Name = "cpoDataVencimentoAPEF";
            this.cpoDataVencimentoAPEF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoDataVencimentoAPEF.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDataVencimentoAPEF.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDataVencimentoAPEF.Location = new System.Drawing.Point(484, 328);
            this.cpoDataVencimentoAPEF.Size = new System.Drawing.Size(110, 21);
            this.cpoDataVencimentoAPEF.TabIndex = 53;
            this.cpoDataVencimentoAPEF.MaxLength = 10;
            this.cpoDataVencimentoAPEF.Multiline = false;
            this.cpoDataVencimentoAPEF.WordWrap = false;
            this.cpoDataVencimentoAPEF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataVencimentoAPEF, "Data de vencimento da APEF.");
            this.cpoDataVencimentoAPEF.TabStop = true;
            // 
            // lblFazendaOrigem
            // 
            this.lblFazendaOrigem.Name = "lblFazendaOrigem";
            this.lblFazendaOrigem.Text = "Fazenda de Origem";
            this.lblFazendaOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFazendaOrigem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblFazendaOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblFazendaOrigem.Location = new System.Drawing.Point(10, 354);
            this.lblFazendaOrigem.Size = new System.Drawing.Size(115, 17);
            this.lblFazendaOrigem.TabIndex = 54;
            this.lblFazendaOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFazendaOrigem.TabStop = false;
            // 
            // cpoFazendaOrigem
            // 
            this.cpoFazendaOrigem.Name = "cpoFazendaOrigem";
            this.cpoFazendaOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoFazendaOrigem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoFazendaOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoFazendaOrigem.Location = new System.Drawing.Point(10, 371);
            this.cpoFazendaOrigem.Size = new System.Drawing.Size(76, 21);
            this.cpoFazendaOrigem.TabIndex = 55;
            this.cpoFazendaOrigem.MaxLength = 9;
            this.cpoFazendaOrigem.Multiline = false;
            this.cpoFazendaOrigem.WordWrap = false;
            this.cpoFazendaOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoFazendaOrigem, "Fazenda de origem do carvão.");
            this.cpoFazendaOrigem.TabStop = true;
            // 
            // btnFazendaOrigem
            // 
            this.btnFazendaOrigem.Name = "btnFazendaOrigem";
            this.btnFazendaOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFazendaOrigem.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnFazendaOrigem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnFazendaOrigem.Location = new System.Drawing.Point(86, 371);
            this.btnFazendaOrigem.Size = new System.Drawing.Size(21, 21);
            this.btnFazendaOrigem.TabIndex = 56;
            this.btnFazendaOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnFazendaOrigem.ImageList = Thread.Presentation.ImageList;
            this.btnFazendaOrigem.ImageIndex = 12;
            this.btnFazendaOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnFazendaOrigem.BackColor = System.Drawing.Color.Transparent;
            this.btnFazendaOrigem.TabStop = false;
            this.btnFazendaOrigem.Tag = "FazendaOrigem";
            // 
            // lblFazendaOrigemPF
            // 
            this.lblFazendaOrigemPF.Name = "lblFazendaOrigemPF";
            this.lblFazendaOrigemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFazendaOrigemPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblFazendaOrigemPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblFazendaOrigemPF.Location = new System.Drawing.Point(107, 371);
            this.lblFazendaOrigemPF.Size = new System.Drawing.Size(76, 21);
            this.lblFazendaOrigemPF.TabIndex = 57;
            this.lblFazendaOrigemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFazendaOrigemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFazendaOrigemPF.TabStop = false;
            // 
            // lblCotista
            // 
            this.lblCotista.Name = "lblCotista";
            this.lblCotista.Text = "Cotista";
            this.lblCotista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCotista.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCotista.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblCotista.Location = new System.Drawing.Point(190, 354);
            this.lblCotista.Size = new System.Drawing.Size(53, 17);
            this.lblCotista.TabIndex = 58;
            this.lblCotista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCotista.TabStop = false;
            // 
            // cpoCotista
            // 
            this.cpoCotista.Name = "cpoCotista";
            this.cpoCotista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoCotista.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoCotista.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoCotista.Location = new System.Drawing.Point(190, 371);
            this.cpoCotista.Size = new System.Drawing.Size(131, 21);
            this.cpoCotista.TabIndex = 59;
            this.cpoCotista.MaxLength = 17;
            this.cpoCotista.Multiline = false;
            this.cpoCotista.WordWrap = false;
            this.cpoCotista.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoCotista, "Cotista.");
            this.cpoCotista.TabStop = true;
            // 
            // btnCotista
            // 
            this.btnCotista.Name = "btnCotista";
            this.btnCotista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCotista.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCotista.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCotista.Location = new System.Drawing.Point(321, 371);
            this.btnCotista.Size = new System.Drawing.Size(21, 21);
            this.btnCotista.TabIndex = 60;
            this.btnCotista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCotista.ImageList = Thread.Presentation.ImageList;
            this.btnCotista.ImageIndex = 12;
            this.btnCotista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCotista.BackColor = System.Drawing.Color.Transparent;
            this.btnCotista.TabStop = false;
            this.btnCotista.Tag = "Cotista";
            // 
            // lblCotistaPF
            // 
            this.lblCotistaPF.Name = "lblCotistaPF";
            this.lblCotistaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCotistaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCotistaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblCotistaPF.Location = new System.Drawing.Point(342, 371);
            this.lblCotistaPF.Size = new System.Drawing.Size(358, 21);
            this.lblCotistaPF.TabIndex = 61;
            this.lblCotistaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCotistaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCotistaPF.TabStop = false;
            // 
            // lblNFFornecedor
            // 
            this.lblNFFornecedor.Name = "lblNFFornecedor";
            this.lblNFFornecedor.Text = "Nota Fiscal do Fornecedor";
            this.lblNFFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNFFornecedor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNFFornecedor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblNFFornecedor.Location = new System.Drawing.Point(10, 397);
            this.lblNFFornecedor.Size = new System.Drawing.Size(151, 17);
            this.lblNFFornecedor.TabIndex = 62;
            this.lblNFFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFFornecedor.TabStop = false;
            // 
            // cpoNFFornecedor
            // 
            this.cpoNFFornecedor.Name = "cpoNFFornecedor";
            this.cpoNFFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoNFFornecedor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNFFornecedor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNFFornecedor.Location = new System.Drawing.Point(10, 414);
            this.cpoNFFornecedor.Size = new System.Drawing.Size(76, 21);
            this.cpoNFFornecedor.TabIndex = 63;
            this.cpoNFFornecedor.MaxLength = 9;
            this.cpoNFFornecedor.Multiline = false;
            this.cpoNFFornecedor.WordWrap = false;
            this.cpoNFFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoNFFornecedor, "Nota fiscal do fornecedor.");
            this.cpoNFFornecedor.TabStop = true;
            // 
            // btnNFFornecedor
            // 
            this.btnNFFornecedor.Name = "btnNFFornecedor";
            this.btnNFFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNFFornecedor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNFFornecedor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNFFornecedor.Location = new System.Drawing.Point(86, 414);
            this.btnNFFornecedor.Size = new System.Drawing.Size(21, 21);
            this.btnNFFornecedor.TabIndex = 64;
            this.btnNFFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFFornecedor.ImageList = Thread.Presentation.ImageList;
            this.btnNFFornecedor.ImageIndex = 12;
            this.btnNFFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.btnNFFornecedor.TabStop = false;
            this.btnNFFornecedor.Tag = "NFFornecedor";
            // 
            // lblNFFornecedorPF
            // 
            this.lblNFFornecedorPF.Name = "lblNFFornecedorPF";
            this.lblNFFornecedorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNFFornecedorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNFFornecedorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblNFFornecedorPF.Location = new System.Drawing.Point(107, 414);
            this.lblNFFornecedorPF.Size = new System.Drawing.Size(83, 21);
            this.lblNFFornecedorPF.TabIndex = 65;
            this.lblNFFornecedorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFFornecedorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNFFornecedorPF.TabStop = false;
            // 
            // Add controls to tab1
            this.cpoTab1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblNumero,
                this.cpoNumero,
                this.lblSituacao,
                this.cpoSituacao,
                this.lblPlacaVeiculo,
                this.cpoPlacaVeiculo,
                this.btnPlacaVeiculo,
                this.lblPlacaVeiculoPF,
                this.lblInscricaoProdutorRural,
                this.cpoInscricaoProdutorRural,
                this.lblEnderecoOrigem,
                this.cpoEnderecoOrigem,
                this.btnEnderecoOrigem,
                this.lblEnderecoOrigemPF,
                this.lblMotoristaVeiculo,
                this.cpoMotoristaVeiculo,
                this.btnMotoristaVeiculo,
                this.lblMotoristaVeiculoPF,
                this.lblClasseCarvaoRecebido,
                this.cpoClasseCarvaoRecebido,
                this.btnClasseCarvaoRecebido,
                this.lblClasseCarvaoRecebidoPF,
                this.lblProprioTerceiros,
                this.cpoProprioTerceiros,
                this.lblTipoPlantio,
                this.cpoTipoPlantio,
                this.lblContrato,
                this.cpoContrato,
                this.btnContrato,
                this.lblContratoPF,
                this.lblContrato2,
                this.cpoContrato2,
                this.btnContrato2,
                this.lblContrato2PF,
                this.lblGuia,
                this.cpoGuia,
                this.btnGuia,
                this.lblGuiaPF,
                this.lblSegundaGuia,
                this.cpoSegundaGuia,
                this.btnSegundaGuia,
                this.lblSegundaGuiaPF,
                this.lblSeloIEF,
                this.cpoSeloIEF,
                this.lblProcessoDesmate,
                this.cpoProcessoDesmate,
                this.lblNumeroAPEF,
                this.cpoNumeroAPEF,
                this.lblDataVencimentoAPEF,
                this.cpoDataVencimentoAPEF,
                this.lblFazendaOrigem,
                this.cpoFazendaOrigem,
                this.btnFazendaOrigem,
                this.lblFazendaOrigemPF,
                this.lblCotista,
                this.cpoCotista,
                this.btnCotista,
                this.lblCotistaPF,
                this.lblNFFornecedor,
                this.cpoNFFornecedor,
                this.btnNFFornecedor,
                this.lblNFFornecedorPF});

            // 
            // cpoTab2
            // 
            this.cpoTab2.Name = "cpoTab2";
            this.cpoTab2.Text = "Credores";
            this.cpoTab2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoTab2.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTab2.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTab2.Location = new System.Drawing.Point(0, 0);
            this.cpoTab2.Size = new System.Drawing.Size(765, 479);
            this.cpoTab2.TabIndex = 66;
            this.cpoTab2.TabStop = true;
            this.cpoTab2.Tag = "";
            // 
            // lblFornecedorCarvao
            // 
            this.lblFornecedorCarvao.Name = "lblFornecedorCarvao";
            this.lblFornecedorCarvao.Text = "Fornecedor";
            this.lblFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFornecedorCarvao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblFornecedorCarvao.Location = new System.Drawing.Point(10, 10);
            this.lblFornecedorCarvao.Size = new System.Drawing.Size(75, 17);
            this.lblFornecedorCarvao.TabIndex = 67;
            this.lblFornecedorCarvao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFornecedorCarvao.TabStop = false;
            // 
            // cpoFornecedorCarvao
            // 
            this.cpoFornecedorCarvao.Name = "cpoFornecedorCarvao";
            this.cpoFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoFornecedorCarvao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoFornecedorCarvao.Location = new System.Drawing.Point(10, 27);
            this.cpoFornecedorCarvao.Size = new System.Drawing.Size(131, 21);
            this.cpoFornecedorCarvao.TabIndex = 68;
            this.cpoFornecedorCarvao.MaxLength = 17;
            this.cpoFornecedorCarvao.Multiline = false;
            this.cpoFornecedorCarvao.WordWrap = false;
            this.cpoFornecedorCarvao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoFornecedorCarvao, "Fornecedor do carvão.");
            this.cpoFornecedorCarvao.TabStop = true;
            // 
            // btnFornecedorCarvao
            // 
            this.btnFornecedorCarvao.Name = "btnFornecedorCarvao";
            this.btnFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFornecedorCarvao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnFornecedorCarvao.Location = new System.Drawing.Point(141, 27);
            this.btnFornecedorCarvao.Size = new System.Drawing.Size(21, 21);
            this.btnFornecedorCarvao.TabIndex = 69;
            this.btnFornecedorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnFornecedorCarvao.ImageList = Thread.Presentation.ImageList;
            this.btnFornecedorCarvao.ImageIndex = 12;
            this.btnFornecedorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnFornecedorCarvao.BackColor = System.Drawing.Color.Transparent;
            this.btnFornecedorCarvao.TabStop = false;
            this.btnFornecedorCarvao.Tag = "FornecedorCarvao";
            // 
            // lblFornecedorCarvaoPF
            // 
            this.lblFornecedorCarvaoPF.Name = "lblFornecedorCarvaoPF";
            this.lblFornecedorCarvaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFornecedorCarvaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblFornecedorCarvaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblFornecedorCarvaoPF.Location = new System.Drawing.Point(162, 27);
            this.lblFornecedorCarvaoPF.Size = new System.Drawing.Size(358, 21);
            this.lblFornecedorCarvaoPF.TabIndex = 70;
            this.lblFornecedorCarvaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFornecedorCarvaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFornecedorCarvaoPF.TabStop = false;
            // 
            // lblTransportadorCarvao
            // 
            this.lblTransportadorCarvao.Name = "lblTransportadorCarvao";
            this.lblTransportadorCarvao.Text = "Transportador";
            this.lblTransportadorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTransportadorCarvao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTransportadorCarvao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblTransportadorCarvao.Location = new System.Drawing.Point(10, 53);
            this.lblTransportadorCarvao.Size = new System.Drawing.Size(90, 17);
            this.lblTransportadorCarvao.TabIndex = 71;
            this.lblTransportadorCarvao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTransportadorCarvao.TabStop = false;
            // 
            // cpoTransportadorCarvao
            // 
            this.cpoTransportadorCarvao.Name = "cpoTransportadorCarvao";
            this.cpoTransportadorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoTransportadorCarvao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTransportadorCarvao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTransportadorCarvao.Location = new System.Drawing.Point(10, 70);
            this.cpoTransportadorCarvao.Size = new System.Drawing.Size(131, 21);
            this.cpoTransportadorCarvao.TabIndex = 72;
            this.cpoTransportadorCarvao.MaxLength = 17;
            this.cpoTransportadorCarvao.Multiline = false;
            this.cpoTransportadorCarvao.WordWrap = false;
            this.cpoTransportadorCarvao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoTransportadorCarvao, "Trasportador do carvão.");
            this.cpoTransportadorCarvao.TabStop = true;
            // 
            // btnTransportadorCarvao
            // 
            this.btnTransportadorCarvao.Name = "btnTransportadorCarvao";
            this.btnTransportadorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnTransportadorCarvao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnTransportadorCarvao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnTransportadorCarvao.Location = new System.Drawing.Point(141, 70);
            this.btnTransportadorCarvao.Size = new System.Drawing.Size(21, 21);
            this.btnTransportadorCarvao.TabIndex = 73;
            this.btnTransportadorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTransportadorCarvao.ImageList = Thread.Presentation.ImageList;
            this.btnTransportadorCarvao.ImageIndex = 12;
            this.btnTransportadorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTransportadorCarvao.BackColor = System.Drawing.Color.Transparent;
            this.btnTransportadorCarvao.TabStop = false;
            this.btnTransportadorCarvao.Tag = "TransportadorCarvao";
            // 
            // lblTransportadorCarvaoPF
            // 
            this.lblTransportadorCarvaoPF.Name = "lblTransportadorCarvaoPF";
            this.lblTransportadorCarvaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTransportadorCarvaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTransportadorCarvaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblTransportadorCarvaoPF.Location = new System.Drawing.Point(162, 70);
            this.lblTransportadorCarvaoPF.Size = new System.Drawing.Size(358, 21);
            this.lblTransportadorCarvaoPF.TabIndex = 74;
            this.lblTransportadorCarvaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTransportadorCarvaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTransportadorCarvaoPF.TabStop = false;
            // 
            // Add controls to tab2
            this.cpoTab2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblFornecedorCarvao,
                this.cpoFornecedorCarvao,
                this.btnFornecedorCarvao,
                this.lblFornecedorCarvaoPF,
                this.lblTransportadorCarvao,
                this.cpoTransportadorCarvao,
                this.btnTransportadorCarvao,
                this.lblTransportadorCarvaoPF});

            // 
            // cpoTab3
            // 
            this.cpoTab3.Name = "cpoTab3";
            this.cpoTab3.Text = "Documentos Complementares";
            this.cpoTab3.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoTab3.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTab3.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTab3.Location = new System.Drawing.Point(0, 0);
            this.cpoTab3.Size = new System.Drawing.Size(765, 479);
            this.cpoTab3.TabIndex = 75;
            this.cpoTab3.TabStop = true;
            this.cpoTab3.Tag = "";
            // 
            // lblNFEComplementarPreco
            // 
            this.lblNFEComplementarPreco.Name = "lblNFEComplementarPreco";
            this.lblNFEComplementarPreco.Text = "Nota Fiscal Complementar de Preço";
            this.lblNFEComplementarPreco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNFEComplementarPreco.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNFEComplementarPreco.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblNFEComplementarPreco.Location = new System.Drawing.Point(10, 10);
            this.lblNFEComplementarPreco.Size = new System.Drawing.Size(196, 17);
            this.lblNFEComplementarPreco.TabIndex = 76;
            this.lblNFEComplementarPreco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFEComplementarPreco.TabStop = false;
            // 
            // cpoNFEComplementarPreco
            // 
            this.cpoNFEComplementarPreco.Name = "cpoNFEComplementarPreco";
            this.cpoNFEComplementarPreco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoNFEComplementarPreco.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNFEComplementarPreco.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNFEComplementarPreco.Location = new System.Drawing.Point(10, 27);
            this.cpoNFEComplementarPreco.Size = new System.Drawing.Size(289, 21);
            this.cpoNFEComplementarPreco.TabIndex = 77;
            this.cpoNFEComplementarPreco.MaxLength = 71;
            this.cpoNFEComplementarPreco.Multiline = false;
            this.cpoNFEComplementarPreco.WordWrap = false;
            this.cpoNFEComplementarPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoNFEComplementarPreco, "Nota fiscal complementar de preço.");
            this.cpoNFEComplementarPreco.TabStop = true;
            // 
            // btnNFEComplementarPreco
            // 
            this.btnNFEComplementarPreco.Name = "btnNFEComplementarPreco";
            this.btnNFEComplementarPreco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNFEComplementarPreco.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNFEComplementarPreco.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNFEComplementarPreco.Location = new System.Drawing.Point(299, 27);
            this.btnNFEComplementarPreco.Size = new System.Drawing.Size(21, 21);
            this.btnNFEComplementarPreco.TabIndex = 78;
            this.btnNFEComplementarPreco.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFEComplementarPreco.ImageList = Thread.Presentation.ImageList;
            this.btnNFEComplementarPreco.ImageIndex = 12;
            this.btnNFEComplementarPreco.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFEComplementarPreco.BackColor = System.Drawing.Color.Transparent;
            this.btnNFEComplementarPreco.TabStop = false;
            this.btnNFEComplementarPreco.Tag = "NFEComplementarPreco";
            // 
            // lblNFEComplementarPrecoPF
            // 
            this.lblNFEComplementarPrecoPF.Name = "lblNFEComplementarPrecoPF";
            this.lblNFEComplementarPrecoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNFEComplementarPrecoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNFEComplementarPrecoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblNFEComplementarPrecoPF.Location = new System.Drawing.Point(320, 27);
            this.lblNFEComplementarPrecoPF.Size = new System.Drawing.Size(435, 21);
            this.lblNFEComplementarPrecoPF.TabIndex = 79;
            this.lblNFEComplementarPrecoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFEComplementarPrecoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNFEComplementarPrecoPF.TabStop = false;
            // 
            // lblNFEComplementarVolume
            // 
            this.lblNFEComplementarVolume.Name = "lblNFEComplementarVolume";
            this.lblNFEComplementarVolume.Text = "Nota Fiscal Complementar de Volume";
            this.lblNFEComplementarVolume.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNFEComplementarVolume.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNFEComplementarVolume.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblNFEComplementarVolume.Location = new System.Drawing.Point(10, 53);
            this.lblNFEComplementarVolume.Size = new System.Drawing.Size(203, 17);
            this.lblNFEComplementarVolume.TabIndex = 80;
            this.lblNFEComplementarVolume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFEComplementarVolume.TabStop = false;
            // 
            // cpoNFEComplementarVolume
            // 
            this.cpoNFEComplementarVolume.Name = "cpoNFEComplementarVolume";
            this.cpoNFEComplementarVolume.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoNFEComplementarVolume.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNFEComplementarVolume.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNFEComplementarVolume.Location = new System.Drawing.Point(10, 70);
            this.cpoNFEComplementarVolume.Size = new System.Drawing.Size(289, 21);
            this.cpoNFEComplementarVolume.TabIndex = 81;
            this.cpoNFEComplementarVolume.MaxLength = 71;
            this.cpoNFEComplementarVolume.Multiline = false;
            this.cpoNFEComplementarVolume.WordWrap = false;
            this.cpoNFEComplementarVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoNFEComplementarVolume, "Nota fiscal complementar de volume.");
            this.cpoNFEComplementarVolume.TabStop = true;
            // 
            // btnNFEComplementarVolume
            // 
            this.btnNFEComplementarVolume.Name = "btnNFEComplementarVolume";
            this.btnNFEComplementarVolume.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNFEComplementarVolume.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNFEComplementarVolume.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNFEComplementarVolume.Location = new System.Drawing.Point(299, 70);
            this.btnNFEComplementarVolume.Size = new System.Drawing.Size(21, 21);
            this.btnNFEComplementarVolume.TabIndex = 82;
            this.btnNFEComplementarVolume.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFEComplementarVolume.ImageList = Thread.Presentation.ImageList;
            this.btnNFEComplementarVolume.ImageIndex = 12;
            this.btnNFEComplementarVolume.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFEComplementarVolume.BackColor = System.Drawing.Color.Transparent;
            this.btnNFEComplementarVolume.TabStop = false;
            this.btnNFEComplementarVolume.Tag = "NFEComplementarVolume";
            // 
            // lblNFEComplementarVolumePF
            // 
            this.lblNFEComplementarVolumePF.Name = "lblNFEComplementarVolumePF";
            this.lblNFEComplementarVolumePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNFEComplementarVolumePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNFEComplementarVolumePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblNFEComplementarVolumePF.Location = new System.Drawing.Point(320, 70);
            this.lblNFEComplementarVolumePF.Size = new System.Drawing.Size(435, 21);
            this.lblNFEComplementarVolumePF.TabIndex = 83;
            this.lblNFEComplementarVolumePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFEComplementarVolumePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNFEComplementarVolumePF.TabStop = false;
            // 
            // lblDocumentoReembolsoICMS
            // 
            this.lblDocumentoReembolsoICMS.Name = "lblDocumentoReembolsoICMS";
            this.lblDocumentoReembolsoICMS.Text = "Documento de Reembolso de ICMS";
            this.lblDocumentoReembolsoICMS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDocumentoReembolsoICMS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDocumentoReembolsoICMS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblDocumentoReembolsoICMS.Location = new System.Drawing.Point(10, 96);
            this.lblDocumentoReembolsoICMS.Size = new System.Drawing.Size(193, 17);
            this.lblDocumentoReembolsoICMS.TabIndex = 84;
            this.lblDocumentoReembolsoICMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocumentoReembolsoICMS.TabStop = false;
            // 
            // cpoDocumentoReembolsoICMS
            // 
            this.cpoDocumentoReembolsoICMS.Name = "cpoDocumentoReembolsoICMS";
            this.cpoDocumentoReembolsoICMS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoDocumentoReembolsoICMS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDocumentoReembolsoICMS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDocumentoReembolsoICMS.Location = new System.Drawing.Point(10, 113);
            this.cpoDocumentoReembolsoICMS.Size = new System.Drawing.Size(522, 21);
            this.cpoDocumentoReembolsoICMS.TabIndex = 85;
            this.cpoDocumentoReembolsoICMS.MaxLength = 74;
            this.cpoDocumentoReembolsoICMS.Multiline = false;
            this.cpoDocumentoReembolsoICMS.WordWrap = false;
            this.cpoDocumentoReembolsoICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDocumentoReembolsoICMS, "Documento a pagar usado para reembolsar ICMS.");
            this.cpoDocumentoReembolsoICMS.TabStop = true;
            // 
            // btnDocumentoReembolsoICMS
            // 
            this.btnDocumentoReembolsoICMS.Name = "btnDocumentoReembolsoICMS";
            this.btnDocumentoReembolsoICMS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDocumentoReembolsoICMS.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnDocumentoReembolsoICMS.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnDocumentoReembolsoICMS.Location = new System.Drawing.Point(532, 113);
            this.btnDocumentoReembolsoICMS.Size = new System.Drawing.Size(21, 21);
            this.btnDocumentoReembolsoICMS.TabIndex = 86;
            this.btnDocumentoReembolsoICMS.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnDocumentoReembolsoICMS.ImageList = Thread.Presentation.ImageList;
            this.btnDocumentoReembolsoICMS.ImageIndex = 12;
            this.btnDocumentoReembolsoICMS.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnDocumentoReembolsoICMS.BackColor = System.Drawing.Color.Transparent;
            this.btnDocumentoReembolsoICMS.TabStop = false;
            this.btnDocumentoReembolsoICMS.Tag = "DocumentoReembolsoICMS";
            // 
            // lblDocumentoReembolsoICMSPF
            // 
            this.lblDocumentoReembolsoICMSPF.Name = "lblDocumentoReembolsoICMSPF";
            this.lblDocumentoReembolsoICMSPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDocumentoReembolsoICMSPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDocumentoReembolsoICMSPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblDocumentoReembolsoICMSPF.Location = new System.Drawing.Point(553, 113);
            this.lblDocumentoReembolsoICMSPF.Size = new System.Drawing.Size(117, 21);
            this.lblDocumentoReembolsoICMSPF.TabIndex = 87;
            this.lblDocumentoReembolsoICMSPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocumentoReembolsoICMSPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDocumentoReembolsoICMSPF.TabStop = false;
            // 
            // lblDocumentoOutrosReembolsos
            // 
            this.lblDocumentoOutrosReembolsos.Name = "lblDocumentoOutrosReembolsos";
            this.lblDocumentoOutrosReembolsos.Text = "Documento de Outros Reembolsos";
            this.lblDocumentoOutrosReembolsos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDocumentoOutrosReembolsos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDocumentoOutrosReembolsos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblDocumentoOutrosReembolsos.Location = new System.Drawing.Point(10, 139);
            this.lblDocumentoOutrosReembolsos.Size = new System.Drawing.Size(187, 17);
            this.lblDocumentoOutrosReembolsos.TabIndex = 88;
            this.lblDocumentoOutrosReembolsos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocumentoOutrosReembolsos.TabStop = false;
            // 
            // cpoDocumentoOutrosReembolsos
            // 
            this.cpoDocumentoOutrosReembolsos.Name = "cpoDocumentoOutrosReembolsos";
            this.cpoDocumentoOutrosReembolsos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoDocumentoOutrosReembolsos.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDocumentoOutrosReembolsos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDocumentoOutrosReembolsos.Location = new System.Drawing.Point(10, 156);
            this.cpoDocumentoOutrosReembolsos.Size = new System.Drawing.Size(522, 21);
            this.cpoDocumentoOutrosReembolsos.TabIndex = 89;
            this.cpoDocumentoOutrosReembolsos.MaxLength = 74;
            this.cpoDocumentoOutrosReembolsos.Multiline = false;
            this.cpoDocumentoOutrosReembolsos.WordWrap = false;
            this.cpoDocumentoOutrosReembolsos.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDocumentoOutrosReembolsos, "Documento a pagar usado para reembolsar valores, exceto ICMS.");
            this.cpoDocumentoOutrosReembolsos.TabStop = true;
            // 
            // btnDocumentoOutrosReembolsos
            // 
            this.btnDocumentoOutrosReembolsos.Name = "btnDocumentoOutrosReembolsos";
            this.btnDocumentoOutrosReembolsos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDocumentoOutrosReembolsos.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnDocumentoOutrosReembolsos.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnDocumentoOutrosReembolsos.Location = new System.Drawing.Point(532, 156);
            this.btnDocumentoOutrosReembolsos.Size = new System.Drawing.Size(21, 21);
            this.btnDocumentoOutrosReembolsos.TabIndex = 90;
            this.btnDocumentoOutrosReembolsos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnDocumentoOutrosReembolsos.ImageList = Thread.Presentation.ImageList;
            this.btnDocumentoOutrosReembolsos.ImageIndex = 12;
            this.btnDocumentoOutrosReembolsos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnDocumentoOutrosReembolsos.BackColor = System.Drawing.Color.Transparent;
            this.btnDocumentoOutrosReembolsos.TabStop = false;
            this.btnDocumentoOutrosReembolsos.Tag = "DocumentoOutrosReembolsos";
            // 
            // lblDocumentoOutrosReembolsosPF
            // 
            this.lblDocumentoOutrosReembolsosPF.Name = "lblDocumentoOutrosReembolsosPF";
            this.lblDocumentoOutrosReembolsosPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDocumentoOutrosReembolsosPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDocumentoOutrosReembolsosPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblDocumentoOutrosReembolsosPF.Location = new System.Drawing.Point(553, 156);
            this.lblDocumentoOutrosReembolsosPF.Size = new System.Drawing.Size(117, 21);
            this.lblDocumentoOutrosReembolsosPF.TabIndex = 91;
            this.lblDocumentoOutrosReembolsosPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocumentoOutrosReembolsosPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDocumentoOutrosReembolsosPF.TabStop = false;
            // 
            // lblNFSDevolucaoPreco
            // 
            this.lblNFSDevolucaoPreco.Name = "lblNFSDevolucaoPreco";
            this.lblNFSDevolucaoPreco.Text = "Nota Fiscal de Devolução de Preço";
            this.lblNFSDevolucaoPreco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNFSDevolucaoPreco.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNFSDevolucaoPreco.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblNFSDevolucaoPreco.Location = new System.Drawing.Point(10, 182);
            this.lblNFSDevolucaoPreco.Size = new System.Drawing.Size(193, 17);
            this.lblNFSDevolucaoPreco.TabIndex = 92;
            this.lblNFSDevolucaoPreco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFSDevolucaoPreco.TabStop = false;
            // 
            // cpoNFSDevolucaoPreco
            // 
            this.cpoNFSDevolucaoPreco.Name = "cpoNFSDevolucaoPreco";
            this.cpoNFSDevolucaoPreco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoNFSDevolucaoPreco.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNFSDevolucaoPreco.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNFSDevolucaoPreco.Location = new System.Drawing.Point(10, 199);
            this.cpoNFSDevolucaoPreco.Size = new System.Drawing.Size(289, 21);
            this.cpoNFSDevolucaoPreco.TabIndex = 93;
            this.cpoNFSDevolucaoPreco.MaxLength = 64;
            this.cpoNFSDevolucaoPreco.Multiline = false;
            this.cpoNFSDevolucaoPreco.WordWrap = false;
            this.cpoNFSDevolucaoPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoNFSDevolucaoPreco, "Nota fiscal de devolução de preço.");
            this.cpoNFSDevolucaoPreco.TabStop = true;
            // 
            // btnNFSDevolucaoPreco
            // 
            this.btnNFSDevolucaoPreco.Name = "btnNFSDevolucaoPreco";
            this.btnNFSDevolucaoPreco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNFSDevolucaoPreco.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNFSDevolucaoPreco.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNFSDevolucaoPreco.Location = new System.Drawing.Point(299, 199);
            this.btnNFSDevolucaoPreco.Size = new System.Drawing.Size(21, 21);
            this.btnNFSDevolucaoPreco.TabIndex = 94;
            this.btnNFSDevolucaoPreco.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFSDevolucaoPreco.ImageList = Thread.Presentation.ImageList;
            this.btnNFSDevolucaoPreco.ImageIndex = 12;
            this.btnNFSDevolucaoPreco.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFSDevolucaoPreco.BackColor = System.Drawing.Color.Transparent;
            this.btnNFSDevolucaoPreco.TabStop = false;
            this.btnNFSDevolucaoPreco.Tag = "NFSDevolucaoPreco";
            // 
            // lblNFSDevolucaoPrecoPF
            // 
            this.lblNFSDevolucaoPrecoPF.Name = "lblNFSDevolucaoPrecoPF";
            this.lblNFSDevolucaoPrecoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNFSDevolucaoPrecoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNFSDevolucaoPrecoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblNFSDevolucaoPrecoPF.Location = new System.Drawing.Point(320, 199);
            this.lblNFSDevolucaoPrecoPF.Size = new System.Drawing.Size(76, 21);
            this.lblNFSDevolucaoPrecoPF.TabIndex = 95;
            this.lblNFSDevolucaoPrecoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFSDevolucaoPrecoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNFSDevolucaoPrecoPF.TabStop = false;
            // 
            // lblNFSDevolucaoVolume
            // 
            this.lblNFSDevolucaoVolume.Name = "lblNFSDevolucaoVolume";
            this.lblNFSDevolucaoVolume.Text = "Nota Fiscal de Devolução de Volume";
            this.lblNFSDevolucaoVolume.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNFSDevolucaoVolume.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNFSDevolucaoVolume.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblNFSDevolucaoVolume.Location = new System.Drawing.Point(10, 225);
            this.lblNFSDevolucaoVolume.Size = new System.Drawing.Size(200, 17);
            this.lblNFSDevolucaoVolume.TabIndex = 96;
            this.lblNFSDevolucaoVolume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFSDevolucaoVolume.TabStop = false;
            // 
            // cpoNFSDevolucaoVolume
            // 
            this.cpoNFSDevolucaoVolume.Name = "cpoNFSDevolucaoVolume";
            this.cpoNFSDevolucaoVolume.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoNFSDevolucaoVolume.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNFSDevolucaoVolume.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNFSDevolucaoVolume.Location = new System.Drawing.Point(10, 242);
            this.cpoNFSDevolucaoVolume.Size = new System.Drawing.Size(289, 21);
            this.cpoNFSDevolucaoVolume.TabIndex = 97;
            this.cpoNFSDevolucaoVolume.MaxLength = 64;
            this.cpoNFSDevolucaoVolume.Multiline = false;
            this.cpoNFSDevolucaoVolume.WordWrap = false;
            this.cpoNFSDevolucaoVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoNFSDevolucaoVolume, "Nota fiscal de devolução de volume.");
            this.cpoNFSDevolucaoVolume.TabStop = true;
            // 
            // btnNFSDevolucaoVolume
            // 
            this.btnNFSDevolucaoVolume.Name = "btnNFSDevolucaoVolume";
            this.btnNFSDevolucaoVolume.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNFSDevolucaoVolume.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNFSDevolucaoVolume.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNFSDevolucaoVolume.Location = new System.Drawing.Point(299, 242);
            this.btnNFSDevolucaoVolume.Size = new System.Drawing.Size(21, 21);
            this.btnNFSDevolucaoVolume.TabIndex = 98;
            this.btnNFSDevolucaoVolume.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFSDevolucaoVolume.ImageList = Thread.Presentation.ImageList;
            this.btnNFSDevolucaoVolume.ImageIndex = 12;
            this.btnNFSDevolucaoVolume.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFSDevolucaoVolume.BackColor = System.Drawing.Color.Transparent;
            this.btnNFSDevolucaoVolume.TabStop = false;
            this.btnNFSDevolucaoVolume.Tag = "NFSDevolucaoVolume";
            // 
            // lblNFSDevolucaoVolumePF
            // 
            this.lblNFSDevolucaoVolumePF.Name = "lblNFSDevolucaoVolumePF";
            this.lblNFSDevolucaoVolumePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNFSDevolucaoVolumePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNFSDevolucaoVolumePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblNFSDevolucaoVolumePF.Location = new System.Drawing.Point(320, 242);
            this.lblNFSDevolucaoVolumePF.Size = new System.Drawing.Size(76, 21);
            this.lblNFSDevolucaoVolumePF.TabIndex = 99;
            this.lblNFSDevolucaoVolumePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFSDevolucaoVolumePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNFSDevolucaoVolumePF.TabStop = false;
            // 
            // lblNFEComplementarAvulsa
            // 
            this.lblNFEComplementarAvulsa.Name = "lblNFEComplementarAvulsa";
            this.lblNFEComplementarAvulsa.Text = "Nota Fiscal Complementar Avulsa";
            this.lblNFEComplementarAvulsa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNFEComplementarAvulsa.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNFEComplementarAvulsa.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblNFEComplementarAvulsa.Location = new System.Drawing.Point(10, 268);
            this.lblNFEComplementarAvulsa.Size = new System.Drawing.Size(186, 17);
            this.lblNFEComplementarAvulsa.TabIndex = 100;
            this.lblNFEComplementarAvulsa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFEComplementarAvulsa.TabStop = false;
            // 
            // cpoNFEComplementarAvulsa
            // 
            this.cpoNFEComplementarAvulsa.Name = "cpoNFEComplementarAvulsa";
            this.cpoNFEComplementarAvulsa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoNFEComplementarAvulsa.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNFEComplementarAvulsa.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNFEComplementarAvulsa.Location = new System.Drawing.Point(10, 285);
            this.cpoNFEComplementarAvulsa.Size = new System.Drawing.Size(289, 21);
            this.cpoNFEComplementarAvulsa.TabIndex = 101;
            this.cpoNFEComplementarAvulsa.MaxLength = 71;
            this.cpoNFEComplementarAvulsa.Multiline = false;
            this.cpoNFEComplementarAvulsa.WordWrap = false;
            this.cpoNFEComplementarAvulsa.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoNFEComplementarAvulsa, "Nota fiscal complementar avulsa. Usada somente para complementar NFE própria (volume e preço).");
            this.cpoNFEComplementarAvulsa.TabStop = true;
            // 
            // btnNFEComplementarAvulsa
            // 
            this.btnNFEComplementarAvulsa.Name = "btnNFEComplementarAvulsa";
            this.btnNFEComplementarAvulsa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNFEComplementarAvulsa.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNFEComplementarAvulsa.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnNFEComplementarAvulsa.Location = new System.Drawing.Point(299, 285);
            this.btnNFEComplementarAvulsa.Size = new System.Drawing.Size(21, 21);
            this.btnNFEComplementarAvulsa.TabIndex = 102;
            this.btnNFEComplementarAvulsa.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFEComplementarAvulsa.ImageList = Thread.Presentation.ImageList;
            this.btnNFEComplementarAvulsa.ImageIndex = 12;
            this.btnNFEComplementarAvulsa.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnNFEComplementarAvulsa.BackColor = System.Drawing.Color.Transparent;
            this.btnNFEComplementarAvulsa.TabStop = false;
            this.btnNFEComplementarAvulsa.Tag = "NFEComplementarAvulsa";
            // 
            // lblNFEComplementarAvulsaPF
            // 
            this.lblNFEComplementarAvulsaPF.Name = "lblNFEComplementarAvulsaPF";
            this.lblNFEComplementarAvulsaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNFEComplementarAvulsaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNFEComplementarAvulsaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblNFEComplementarAvulsaPF.Location = new System.Drawing.Point(320, 285);
            this.lblNFEComplementarAvulsaPF.Size = new System.Drawing.Size(435, 21);
            this.lblNFEComplementarAvulsaPF.TabIndex = 103;
            this.lblNFEComplementarAvulsaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNFEComplementarAvulsaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNFEComplementarAvulsaPF.TabStop = false;
            // 
            // Add controls to tab3
            this.cpoTab3.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblNFEComplementarPreco,
                this.cpoNFEComplementarPreco,
                this.btnNFEComplementarPreco,
                this.lblNFEComplementarPrecoPF,
                this.lblNFEComplementarVolume,
                this.cpoNFEComplementarVolume,
                this.btnNFEComplementarVolume,
                this.lblNFEComplementarVolumePF,
                this.lblDocumentoReembolsoICMS,
                this.cpoDocumentoReembolsoICMS,
                this.btnDocumentoReembolsoICMS,
                this.lblDocumentoReembolsoICMSPF,
                this.lblDocumentoOutrosReembolsos,
                this.cpoDocumentoOutrosReembolsos,
                this.btnDocumentoOutrosReembolsos,
                this.lblDocumentoOutrosReembolsosPF,
                this.lblNFSDevolucaoPreco,
                this.cpoNFSDevolucaoPreco,
                this.btnNFSDevolucaoPreco,
                this.lblNFSDevolucaoPrecoPF,
                this.lblNFSDevolucaoVolume,
                this.cpoNFSDevolucaoVolume,
                this.btnNFSDevolucaoVolume,
                this.lblNFSDevolucaoVolumePF,
                this.lblNFEComplementarAvulsa,
                this.cpoNFEComplementarAvulsa,
                this.btnNFEComplementarAvulsa,
                this.lblNFEComplementarAvulsaPF});

            // 
            // cpoTab4
            // 
            this.cpoTab4.Name = "cpoTab4";
            this.cpoTab4.Text = "Portaria";
            this.cpoTab4.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoTab4.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTab4.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTab4.Location = new System.Drawing.Point(0, 0);
            this.cpoTab4.Size = new System.Drawing.Size(765, 479);
            this.cpoTab4.TabIndex = 104;
            this.cpoTab4.TabStop = true;
            this.cpoTab4.Tag = "";
            // 
            // lblDDDCelularMotorista
            // 
            this.lblDDDCelularMotorista.Name = "lblDDDCelularMotorista";
            this.lblDDDCelularMotorista.Text = "DDD";
            this.lblDDDCelularMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDDDCelularMotorista.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDDDCelularMotorista.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblDDDCelularMotorista.Location = new System.Drawing.Point(10, 10);
            this.lblDDDCelularMotorista.Size = new System.Drawing.Size(41, 17);
            this.lblDDDCelularMotorista.TabIndex = 105;
            this.lblDDDCelularMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDDDCelularMotorista.TabStop = false;
            // 
            // cpoDDDCelularMotorista
            // 
            this.cpoDDDCelularMotorista.Name = "cpoDDDCelularMotorista";
            this.cpoDDDCelularMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoDDDCelularMotorista.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDDDCelularMotorista.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDDDCelularMotorista.Location = new System.Drawing.Point(10, 27);
            this.cpoDDDCelularMotorista.Size = new System.Drawing.Size(41, 21);
            this.cpoDDDCelularMotorista.TabIndex = 106;
            this.cpoDDDCelularMotorista.MaxLength = 4;
            this.cpoDDDCelularMotorista.Multiline = false;
            this.cpoDDDCelularMotorista.WordWrap = false;
            this.cpoDDDCelularMotorista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.brabevexTip.SetToolTip(this.cpoDDDCelularMotorista, "DDD do celular do motorista.");
            this.cpoDDDCelularMotorista.TabStop = true;
            // 
            // lblCelularMotorista
            // 
            this.lblCelularMotorista.Name = "lblCelularMotorista";
            this.lblCelularMotorista.Text = "Celular";
            this.lblCelularMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCelularMotorista.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCelularMotorista.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblCelularMotorista.Location = new System.Drawing.Point(58, 10);
            this.lblCelularMotorista.Size = new System.Drawing.Size(53, 17);
            this.lblCelularMotorista.TabIndex = 107;
            this.lblCelularMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCelularMotorista.TabStop = false;
            // 
            // cpoCelularMotorista
            // 
            this.cpoCelularMotorista.Name = "cpoCelularMotorista";
            this.cpoCelularMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoCelularMotorista.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoCelularMotorista.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoCelularMotorista.Location = new System.Drawing.Point(58, 27);
            this.cpoCelularMotorista.Size = new System.Drawing.Size(83, 21);
            this.cpoCelularMotorista.TabIndex = 108;
            this.cpoCelularMotorista.MaxLength = 10;
            this.cpoCelularMotorista.Multiline = false;
            this.cpoCelularMotorista.WordWrap = false;
            this.cpoCelularMotorista.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoCelularMotorista, "Número do telefone celular do motorista, sem DDD.");
            this.cpoCelularMotorista.TabStop = true;
            // 
            // lblMunicipioDesmate
            // 
            this.lblMunicipioDesmate.Name = "lblMunicipioDesmate";
            this.lblMunicipioDesmate.Text = "Município de Desmate";
            this.lblMunicipioDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMunicipioDesmate.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblMunicipioDesmate.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblMunicipioDesmate.Location = new System.Drawing.Point(10, 53);
            this.lblMunicipioDesmate.Size = new System.Drawing.Size(130, 17);
            this.lblMunicipioDesmate.TabIndex = 109;
            this.lblMunicipioDesmate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMunicipioDesmate.TabStop = false;
            // 
            // cpoMunicipioDesmate
            // 
            this.cpoMunicipioDesmate.Name = "cpoMunicipioDesmate";
            this.cpoMunicipioDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoMunicipioDesmate.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoMunicipioDesmate.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoMunicipioDesmate.Location = new System.Drawing.Point(10, 70);
            this.cpoMunicipioDesmate.Size = new System.Drawing.Size(199, 21);
            this.cpoMunicipioDesmate.TabIndex = 110;
            this.cpoMunicipioDesmate.MaxLength = 27;
            this.cpoMunicipioDesmate.Multiline = false;
            this.cpoMunicipioDesmate.WordWrap = false;
            this.cpoMunicipioDesmate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoMunicipioDesmate, "Município de desmate.");
            this.cpoMunicipioDesmate.TabStop = true;
            // 
            // btnMunicipioDesmate
            // 
            this.btnMunicipioDesmate.Name = "btnMunicipioDesmate";
            this.btnMunicipioDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnMunicipioDesmate.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnMunicipioDesmate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnMunicipioDesmate.Location = new System.Drawing.Point(209, 70);
            this.btnMunicipioDesmate.Size = new System.Drawing.Size(21, 21);
            this.btnMunicipioDesmate.TabIndex = 111;
            this.btnMunicipioDesmate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnMunicipioDesmate.ImageList = Thread.Presentation.ImageList;
            this.btnMunicipioDesmate.ImageIndex = 12;
            this.btnMunicipioDesmate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnMunicipioDesmate.BackColor = System.Drawing.Color.Transparent;
            this.btnMunicipioDesmate.TabStop = false;
            this.btnMunicipioDesmate.Tag = "MunicipioDesmate";
            // 
            // lblMunicipioDesmatePF
            // 
            this.lblMunicipioDesmatePF.Name = "lblMunicipioDesmatePF";
            this.lblMunicipioDesmatePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMunicipioDesmatePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblMunicipioDesmatePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblMunicipioDesmatePF.Location = new System.Drawing.Point(230, 70);
            this.lblMunicipioDesmatePF.Size = new System.Drawing.Size(525, 21);
            this.lblMunicipioDesmatePF.TabIndex = 112;
            this.lblMunicipioDesmatePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMunicipioDesmatePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMunicipioDesmatePF.TabStop = false;
            // 
            // lblTipoVeiculoPresente
            // 
            this.lblTipoVeiculoPresente.Name = "lblTipoVeiculoPresente";
            this.lblTipoVeiculoPresente.Text = "Tipo de Veículo";
            this.lblTipoVeiculoPresente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTipoVeiculoPresente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTipoVeiculoPresente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblTipoVeiculoPresente.Location = new System.Drawing.Point(10, 96);
            this.lblTipoVeiculoPresente.Size = new System.Drawing.Size(96, 17);
            this.lblTipoVeiculoPresente.TabIndex = 113;
            this.lblTipoVeiculoPresente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipoVeiculoPresente.TabStop = false;
            // 
            // cpoTipoVeiculoPresente
            // 
            this.cpoTipoVeiculoPresente.Name = "cpoTipoVeiculoPresente";
            this.cpoTipoVeiculoPresente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoTipoVeiculoPresente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTipoVeiculoPresente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTipoVeiculoPresente.Location = new System.Drawing.Point(10, 113);
            this.cpoTipoVeiculoPresente.Size = new System.Drawing.Size(83, 21);
            this.cpoTipoVeiculoPresente.TabIndex = 114;
            this.cpoTipoVeiculoPresente.MaxLength = 10;
            this.cpoTipoVeiculoPresente.Multiline = false;
            this.cpoTipoVeiculoPresente.WordWrap = false;
            this.cpoTipoVeiculoPresente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoTipoVeiculoPresente, "Tipo de veículo que chegou na empresa.");
            this.cpoTipoVeiculoPresente.TabStop = true;
            // 
            // btnTipoVeiculoPresente
            // 
            this.btnTipoVeiculoPresente.Name = "btnTipoVeiculoPresente";
            this.btnTipoVeiculoPresente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnTipoVeiculoPresente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnTipoVeiculoPresente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnTipoVeiculoPresente.Location = new System.Drawing.Point(93, 113);
            this.btnTipoVeiculoPresente.Size = new System.Drawing.Size(21, 21);
            this.btnTipoVeiculoPresente.TabIndex = 115;
            this.btnTipoVeiculoPresente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTipoVeiculoPresente.ImageList = Thread.Presentation.ImageList;
            this.btnTipoVeiculoPresente.ImageIndex = 12;
            this.btnTipoVeiculoPresente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTipoVeiculoPresente.BackColor = System.Drawing.Color.Transparent;
            this.btnTipoVeiculoPresente.TabStop = false;
            this.btnTipoVeiculoPresente.Tag = "TipoVeiculoPresente";
            // 
            // lblTipoVeiculoPresentePF
            // 
            this.lblTipoVeiculoPresentePF.Name = "lblTipoVeiculoPresentePF";
            this.lblTipoVeiculoPresentePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTipoVeiculoPresentePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTipoVeiculoPresentePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblTipoVeiculoPresentePF.Location = new System.Drawing.Point(114, 113);
            this.lblTipoVeiculoPresentePF.Size = new System.Drawing.Size(641, 21);
            this.lblTipoVeiculoPresentePF.TabIndex = 116;
            this.lblTipoVeiculoPresentePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipoVeiculoPresentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTipoVeiculoPresentePF.TabStop = false;
            // 
            // lblObservacaoPortaria
            // 
            this.lblObservacaoPortaria.Name = "lblObservacaoPortaria";
            this.lblObservacaoPortaria.Text = "Observação da Portaria";
            this.lblObservacaoPortaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblObservacaoPortaria.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblObservacaoPortaria.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblObservacaoPortaria.Location = new System.Drawing.Point(10, 139);
            this.lblObservacaoPortaria.Size = new System.Drawing.Size(138, 17);
            this.lblObservacaoPortaria.TabIndex = 117;
            this.lblObservacaoPortaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblObservacaoPortaria.TabStop = false;
            // 
            // cpoObservacaoPortaria
            // 
            this.cpoObservacaoPortaria.Name = "cpoObservacaoPortaria";
            this.cpoObservacaoPortaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoObservacaoPortaria.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoObservacaoPortaria.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoObservacaoPortaria.Location = new System.Drawing.Point(10, 156);
            this.cpoObservacaoPortaria.Size = new System.Drawing.Size(745, 52);
            this.cpoObservacaoPortaria.TabIndex = 118;
            this.cpoObservacaoPortaria.MaxLength = 0;
            this.cpoObservacaoPortaria.Multiline = true;
            this.cpoObservacaoPortaria.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cpoObservacaoPortaria.WordWrap = true;
            this.cpoObservacaoPortaria.AcceptsReturn = true;
            this.cpoObservacaoPortaria.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoObservacaoPortaria, "Observação registrada na portaria.");
            this.cpoObservacaoPortaria.TabStop = true;
            // 
            // cpoTabsSubPortaria
            // 
            this.cpoTabsSubPortaria.Name = "cpoTabsSubPortaria";
            this.cpoTabsSubPortaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoTabsSubPortaria.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cpoTabsSubPortaria.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.cpoTabsSubPortaria.Location = new System.Drawing.Point(10, 213);
            this.cpoTabsSubPortaria.Size = new System.Drawing.Size(745, 256);
            this.cpoTabsSubPortaria.TabIndex = 119;
            this.cpoTabsSubPortaria.SelectedIndex = 0;
            this.cpoTabsSubPortaria.TabStop = true;
            // 
            // cpoTabPortariaCrachas
            // 
            this.cpoTabPortariaCrachas.Name = "cpoTabPortariaCrachas";
            this.cpoTabPortariaCrachas.Text = "Crachás";
            this.cpoTabPortariaCrachas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoTabPortariaCrachas.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabPortariaCrachas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabPortariaCrachas.Location = new System.Drawing.Point(0, 0);
            this.cpoTabPortariaCrachas.Size = new System.Drawing.Size(737, 227);
            this.cpoTabPortariaCrachas.TabIndex = 120;
            this.cpoTabPortariaCrachas.TabStop = true;
            this.cpoTabPortariaCrachas.Tag = "";
            // 
            // lblCrachas
            // 
            this.lblCrachas.Name = "lblCrachas";
            this.lblCrachas.Text = "Crachás";
            this.lblCrachas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCrachas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCrachas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblCrachas.Location = new System.Drawing.Point(10, 10);
            this.lblCrachas.Size = new System.Drawing.Size(62, 17);
            this.lblCrachas.TabIndex = 121;
            this.lblCrachas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblCrachas.UseMnemonic = true;
            this.lblCrachas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Label)this.lblCrachas).TabStop = true;
            // 
            // dgCrachas
            // 
            this.dgCrachas.Name = "dgCrachas";
            this.dgCrachas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dgCrachas.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.dgCrachas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.dgCrachas.Location = new System.Drawing.Point(10, 27);
            this.dgCrachas.Size = new System.Drawing.Size(717, 190);
            this.dgCrachas.TabIndex = 122;
            this.dgCrachas.TabStop = false;
            // 
            // Add controls to cpoTabPortariaCrachas
            this.cpoTabPortariaCrachas.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblCrachas,
                this.dgCrachas});

            // 
            // cpoTabPortariaChegada
            // 
            this.cpoTabPortariaChegada.Name = "cpoTabPortariaChegada";
            this.cpoTabPortariaChegada.Text = "Chegada";
            this.cpoTabPortariaChegada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoTabPortariaChegada.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabPortariaChegada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabPortariaChegada.Location = new System.Drawing.Point(0, 0);
            this.cpoTabPortariaChegada.Size = new System.Drawing.Size(737, 227);
            this.cpoTabPortariaChegada.TabIndex = 124;
            this.cpoTabPortariaChegada.TabStop = true;
            this.cpoTabPortariaChegada.Tag = "";
            // 
            // lblDataEntrada
            // 
            this.lblDataEntrada.Name = "lblDataEntrada";
            this.lblDataEntrada.Text = "Data de Pesagem";
            this.lblDataEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDataEntrada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDataEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblDataEntrada.Location = new System.Drawing.Point(10, 10);
            this.lblDataEntrada.Size = new System.Drawing.Size(102, 17);
            this.lblDataEntrada.TabIndex = 125;
            this.lblDataEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataEntrada.TabStop = false;
            // 
            // cpoDataEntrada
            // 
            this.cpoDataEntrada.Name = "cpoDataEntrada";
            this.cpoDataEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoDataEntrada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDataEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDataEntrada.Location = new System.Drawing.Point(10, 27);
            this.cpoDataEntrada.Size = new System.Drawing.Size(110, 21);
            this.cpoDataEntrada.TabIndex = 126;
            this.cpoDataEntrada.MaxLength = 10;
            this.cpoDataEntrada.Multiline = false;
            this.cpoDataEntrada.WordWrap = false;
            this.cpoDataEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataEntrada, "Data de entrada do caminhão na balança para peso bruto.");
            this.cpoDataEntrada.TabStop = true;
            // 
            // lblHoraEntrada
            // 
            this.lblHoraEntrada.Name = "lblHoraEntrada";
            this.lblHoraEntrada.Text = "Hora de Pesagem";
            this.lblHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHoraEntrada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblHoraEntrada.Location = new System.Drawing.Point(127, 10);
            this.lblHoraEntrada.Size = new System.Drawing.Size(103, 17);
            this.lblHoraEntrada.TabIndex = 127;
            this.lblHoraEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHoraEntrada.TabStop = false;
            // 
            // cpoHoraEntrada
            // 
            this.cpoHoraEntrada.Name = "cpoHoraEntrada";
            this.cpoHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoHoraEntrada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoHoraEntrada.Location = new System.Drawing.Point(127, 27);
            this.cpoHoraEntrada.Size = new System.Drawing.Size(110, 21);
            this.cpoHoraEntrada.TabIndex = 128;
            this.cpoHoraEntrada.MaxLength = 8;
            this.cpoHoraEntrada.Multiline = false;
            this.cpoHoraEntrada.WordWrap = false;
            this.cpoHoraEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoHoraEntrada, "Hora de entrada do caminhão na balança para peso bruto.");
            this.cpoHoraEntrada.TabStop = true;
            // 
            // lblPorteiroEntrada
            // 
            this.lblPorteiroEntrada.Name = "lblPorteiroEntrada";
            this.lblPorteiroEntrada.Text = "Porteiro de Entrada";
            this.lblPorteiroEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPorteiroEntrada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblPorteiroEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblPorteiroEntrada.Location = new System.Drawing.Point(244, 10);
            this.lblPorteiroEntrada.Size = new System.Drawing.Size(117, 17);
            this.lblPorteiroEntrada.TabIndex = 129;
            this.lblPorteiroEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPorteiroEntrada.TabStop = false;
            // 
            // cpoPorteiroEntrada
            // 
            this.cpoPorteiroEntrada.Name = "cpoPorteiroEntrada";
            this.cpoPorteiroEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoPorteiroEntrada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoPorteiroEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoPorteiroEntrada.Location = new System.Drawing.Point(244, 27);
            this.cpoPorteiroEntrada.Size = new System.Drawing.Size(117, 21);
            this.cpoPorteiroEntrada.TabIndex = 130;
            this.cpoPorteiroEntrada.MaxLength = 15;
            this.cpoPorteiroEntrada.Multiline = false;
            this.cpoPorteiroEntrada.WordWrap = false;
            this.cpoPorteiroEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoPorteiroEntrada, "Porteiro que registrou a entrada.");
            this.cpoPorteiroEntrada.TabStop = true;
            // 
            // btnPorteiroEntrada
            // 
            this.btnPorteiroEntrada.Name = "btnPorteiroEntrada";
            this.btnPorteiroEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPorteiroEntrada.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnPorteiroEntrada.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnPorteiroEntrada.Location = new System.Drawing.Point(361, 27);
            this.btnPorteiroEntrada.Size = new System.Drawing.Size(21, 21);
            this.btnPorteiroEntrada.TabIndex = 131;
            this.btnPorteiroEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPorteiroEntrada.ImageList = Thread.Presentation.ImageList;
            this.btnPorteiroEntrada.ImageIndex = 12;
            this.btnPorteiroEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPorteiroEntrada.BackColor = System.Drawing.Color.Transparent;
            this.btnPorteiroEntrada.TabStop = false;
            this.btnPorteiroEntrada.Tag = "PorteiroEntrada";
            // 
            // lblPorteiroEntradaPF
            // 
            this.lblPorteiroEntradaPF.Name = "lblPorteiroEntradaPF";
            this.lblPorteiroEntradaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPorteiroEntradaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblPorteiroEntradaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblPorteiroEntradaPF.Location = new System.Drawing.Point(382, 27);
            this.lblPorteiroEntradaPF.Size = new System.Drawing.Size(255, 21);
            this.lblPorteiroEntradaPF.TabIndex = 132;
            this.lblPorteiroEntradaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPorteiroEntradaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPorteiroEntradaPF.TabStop = false;
            // 
            // Add controls to cpoTabPortariaChegada
            this.cpoTabPortariaChegada.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDataEntrada,
                this.cpoDataEntrada,
                this.lblHoraEntrada,
                this.cpoHoraEntrada,
                this.lblPorteiroEntrada,
                this.cpoPorteiroEntrada,
                this.btnPorteiroEntrada,
                this.lblPorteiroEntradaPF});

            // 
            // cpoTabPortariaDescarga
            // 
            this.cpoTabPortariaDescarga.Name = "cpoTabPortariaDescarga";
            this.cpoTabPortariaDescarga.Text = "Chamado para Descarga";
            this.cpoTabPortariaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoTabPortariaDescarga.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabPortariaDescarga.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabPortariaDescarga.Location = new System.Drawing.Point(0, 0);
            this.cpoTabPortariaDescarga.Size = new System.Drawing.Size(737, 227);
            this.cpoTabPortariaDescarga.TabIndex = 133;
            this.cpoTabPortariaDescarga.TabStop = true;
            this.cpoTabPortariaDescarga.Tag = "";
            // 
            // lblDataChamadaDescarga
            // 
            this.lblDataChamadaDescarga.Name = "lblDataChamadaDescarga";
            this.lblDataChamadaDescarga.Text = "Data de Chamada para Descarga";
            this.lblDataChamadaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDataChamadaDescarga.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDataChamadaDescarga.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblDataChamadaDescarga.Location = new System.Drawing.Point(10, 10);
            this.lblDataChamadaDescarga.Size = new System.Drawing.Size(181, 17);
            this.lblDataChamadaDescarga.TabIndex = 134;
            this.lblDataChamadaDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataChamadaDescarga.TabStop = false;
            // 
            // cpoDataChamadaDescarga
            // 
            this.cpoDataChamadaDescarga.Name = "cpoDataChamadaDescarga";
            this.cpoDataChamadaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoDataChamadaDescarga.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDataChamadaDescarga.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDataChamadaDescarga.Location = new System.Drawing.Point(10, 27);
            this.cpoDataChamadaDescarga.Size = new System.Drawing.Size(110, 21);
            this.cpoDataChamadaDescarga.TabIndex = 135;
            this.cpoDataChamadaDescarga.MaxLength = 10;
            this.cpoDataChamadaDescarga.Multiline = false;
            this.cpoDataChamadaDescarga.WordWrap = false;
            this.cpoDataChamadaDescarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataChamadaDescarga, "Data em que o veículo foi chamado para descarga.");
            this.cpoDataChamadaDescarga.TabStop = true;
            // 
            // lblHoraChamadaDescarga
            // 
            this.lblHoraChamadaDescarga.Name = "lblHoraChamadaDescarga";
            this.lblHoraChamadaDescarga.Text = "Hora de Chamada para Descarga";
            this.lblHoraChamadaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHoraChamadaDescarga.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblHoraChamadaDescarga.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblHoraChamadaDescarga.Location = new System.Drawing.Point(198, 10);
            this.lblHoraChamadaDescarga.Size = new System.Drawing.Size(182, 17);
            this.lblHoraChamadaDescarga.TabIndex = 136;
            this.lblHoraChamadaDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHoraChamadaDescarga.TabStop = false;
            // 
            // cpoHoraChamadaDescarga
            // 
            this.cpoHoraChamadaDescarga.Name = "cpoHoraChamadaDescarga";
            this.cpoHoraChamadaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoHoraChamadaDescarga.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoHoraChamadaDescarga.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoHoraChamadaDescarga.Location = new System.Drawing.Point(198, 27);
            this.cpoHoraChamadaDescarga.Size = new System.Drawing.Size(110, 21);
            this.cpoHoraChamadaDescarga.TabIndex = 137;
            this.cpoHoraChamadaDescarga.MaxLength = 8;
            this.cpoHoraChamadaDescarga.Multiline = false;
            this.cpoHoraChamadaDescarga.WordWrap = false;
            this.cpoHoraChamadaDescarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoHoraChamadaDescarga, "Hora em que o veículo foi chamado para descarga.");
            this.cpoHoraChamadaDescarga.TabStop = true;
            // 
            // lblResponsavelChamadoDescarga
            // 
            this.lblResponsavelChamadoDescarga.Name = "lblResponsavelChamadoDescarga";
            this.lblResponsavelChamadoDescarga.Text = "Responsável Descarga";
            this.lblResponsavelChamadoDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblResponsavelChamadoDescarga.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblResponsavelChamadoDescarga.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblResponsavelChamadoDescarga.Location = new System.Drawing.Point(387, 10);
            this.lblResponsavelChamadoDescarga.Size = new System.Drawing.Size(130, 17);
            this.lblResponsavelChamadoDescarga.TabIndex = 138;
            this.lblResponsavelChamadoDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblResponsavelChamadoDescarga.TabStop = false;
            // 
            // cpoResponsavelChamadoDescarga
            // 
            this.cpoResponsavelChamadoDescarga.Name = "cpoResponsavelChamadoDescarga";
            this.cpoResponsavelChamadoDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoResponsavelChamadoDescarga.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoResponsavelChamadoDescarga.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoResponsavelChamadoDescarga.Location = new System.Drawing.Point(387, 27);
            this.cpoResponsavelChamadoDescarga.Size = new System.Drawing.Size(117, 21);
            this.cpoResponsavelChamadoDescarga.TabIndex = 139;
            this.cpoResponsavelChamadoDescarga.MaxLength = 15;
            this.cpoResponsavelChamadoDescarga.Multiline = false;
            this.cpoResponsavelChamadoDescarga.WordWrap = false;
            this.cpoResponsavelChamadoDescarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoResponsavelChamadoDescarga, "Usuário responsável pelo registro de chamado para descarga.");
            this.cpoResponsavelChamadoDescarga.TabStop = true;
            // 
            // btnResponsavelChamadoDescarga
            // 
            this.btnResponsavelChamadoDescarga.Name = "btnResponsavelChamadoDescarga";
            this.btnResponsavelChamadoDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnResponsavelChamadoDescarga.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnResponsavelChamadoDescarga.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnResponsavelChamadoDescarga.Location = new System.Drawing.Point(504, 27);
            this.btnResponsavelChamadoDescarga.Size = new System.Drawing.Size(21, 21);
            this.btnResponsavelChamadoDescarga.TabIndex = 140;
            this.btnResponsavelChamadoDescarga.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnResponsavelChamadoDescarga.ImageList = Thread.Presentation.ImageList;
            this.btnResponsavelChamadoDescarga.ImageIndex = 12;
            this.btnResponsavelChamadoDescarga.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnResponsavelChamadoDescarga.BackColor = System.Drawing.Color.Transparent;
            this.btnResponsavelChamadoDescarga.TabStop = false;
            this.btnResponsavelChamadoDescarga.Tag = "ResponsavelChamadoDescarga";
            // 
            // lblResponsavelChamadoDescargaPF
            // 
            this.lblResponsavelChamadoDescargaPF.Name = "lblResponsavelChamadoDescargaPF";
            this.lblResponsavelChamadoDescargaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblResponsavelChamadoDescargaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblResponsavelChamadoDescargaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblResponsavelChamadoDescargaPF.Location = new System.Drawing.Point(525, 27);
            this.lblResponsavelChamadoDescargaPF.Size = new System.Drawing.Size(202, 21);
            this.lblResponsavelChamadoDescargaPF.TabIndex = 141;
            this.lblResponsavelChamadoDescargaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblResponsavelChamadoDescargaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblResponsavelChamadoDescargaPF.TabStop = false;
            // 
            // Add controls to cpoTabPortariaDescarga
            this.cpoTabPortariaDescarga.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDataChamadaDescarga,
                this.cpoDataChamadaDescarga,
                this.lblHoraChamadaDescarga,
                this.cpoHoraChamadaDescarga,
                this.lblResponsavelChamadoDescarga,
                this.cpoResponsavelChamadoDescarga,
                this.btnResponsavelChamadoDescarga,
                this.lblResponsavelChamadoDescargaPF});

            // 
            // cpoTabPortariaSaida
            // 
            this.cpoTabPortariaSaida.Name = "cpoTabPortariaSaida";
            this.cpoTabPortariaSaida.Text = "Saída";
            this.cpoTabPortariaSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoTabPortariaSaida.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabPortariaSaida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabPortariaSaida.Location = new System.Drawing.Point(0, 0);
            this.cpoTabPortariaSaida.Size = new System.Drawing.Size(737, 227);
            this.cpoTabPortariaSaida.TabIndex = 142;
            this.cpoTabPortariaSaida.TabStop = true;
            this.cpoTabPortariaSaida.Tag = "";
            // 
            // lblDataSaidaPortaria
            // 
            this.lblDataSaidaPortaria.Name = "lblDataSaidaPortaria";
            this.lblDataSaidaPortaria.Text = "Data de Saída da Portaria";
            this.lblDataSaidaPortaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDataSaidaPortaria.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDataSaidaPortaria.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblDataSaidaPortaria.Location = new System.Drawing.Point(10, 10);
            this.lblDataSaidaPortaria.Size = new System.Drawing.Size(149, 17);
            this.lblDataSaidaPortaria.TabIndex = 143;
            this.lblDataSaidaPortaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataSaidaPortaria.TabStop = false;
            // 
            // cpoDataSaidaPortaria
            // 
            this.cpoDataSaidaPortaria.Name = "cpoDataSaidaPortaria";
            this.cpoDataSaidaPortaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoDataSaidaPortaria.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDataSaidaPortaria.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDataSaidaPortaria.Location = new System.Drawing.Point(10, 27);
            this.cpoDataSaidaPortaria.Size = new System.Drawing.Size(110, 21);
            this.cpoDataSaidaPortaria.TabIndex = 144;
            this.cpoDataSaidaPortaria.MaxLength = 10;
            this.cpoDataSaidaPortaria.Multiline = false;
            this.cpoDataSaidaPortaria.WordWrap = false;
            this.cpoDataSaidaPortaria.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoDataSaidaPortaria, "Data de saída registrada na portaria.");
            this.cpoDataSaidaPortaria.TabStop = true;
            // 
            // lblHoraSaidaPortaria
            // 
            this.lblHoraSaidaPortaria.Name = "lblHoraSaidaPortaria";
            this.lblHoraSaidaPortaria.Text = "Hora de Saída da Portaria";
            this.lblHoraSaidaPortaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHoraSaidaPortaria.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblHoraSaidaPortaria.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblHoraSaidaPortaria.Location = new System.Drawing.Point(166, 10);
            this.lblHoraSaidaPortaria.Size = new System.Drawing.Size(150, 17);
            this.lblHoraSaidaPortaria.TabIndex = 145;
            this.lblHoraSaidaPortaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHoraSaidaPortaria.TabStop = false;
            // 
            // cpoHoraSaidaPortaria
            // 
            this.cpoHoraSaidaPortaria.Name = "cpoHoraSaidaPortaria";
            this.cpoHoraSaidaPortaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoHoraSaidaPortaria.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoHoraSaidaPortaria.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoHoraSaidaPortaria.Location = new System.Drawing.Point(166, 27);
            this.cpoHoraSaidaPortaria.Size = new System.Drawing.Size(110, 21);
            this.cpoHoraSaidaPortaria.TabIndex = 146;
            this.cpoHoraSaidaPortaria.MaxLength = 8;
            this.cpoHoraSaidaPortaria.Multiline = false;
            this.cpoHoraSaidaPortaria.WordWrap = false;
            this.cpoHoraSaidaPortaria.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoHoraSaidaPortaria, "Hora de saída registrada na portaria.");
            this.cpoHoraSaidaPortaria.TabStop = true;
            // 
            // lblPorteiroSaida
            // 
            this.lblPorteiroSaida.Name = "lblPorteiroSaida";
            this.lblPorteiroSaida.Text = "Porteiro de Saída";
            this.lblPorteiroSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPorteiroSaida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblPorteiroSaida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblPorteiroSaida.Location = new System.Drawing.Point(323, 10);
            this.lblPorteiroSaida.Size = new System.Drawing.Size(107, 17);
            this.lblPorteiroSaida.TabIndex = 147;
            this.lblPorteiroSaida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPorteiroSaida.TabStop = false;
            // 
            // cpoPorteiroSaida
            // 
            this.cpoPorteiroSaida.Name = "cpoPorteiroSaida";
            this.cpoPorteiroSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoPorteiroSaida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoPorteiroSaida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoPorteiroSaida.Location = new System.Drawing.Point(323, 27);
            this.cpoPorteiroSaida.Size = new System.Drawing.Size(117, 21);
            this.cpoPorteiroSaida.TabIndex = 148;
            this.cpoPorteiroSaida.MaxLength = 15;
            this.cpoPorteiroSaida.Multiline = false;
            this.cpoPorteiroSaida.WordWrap = false;
            this.cpoPorteiroSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoPorteiroSaida, "Porteiro que registrou a saída.");
            this.cpoPorteiroSaida.TabStop = true;
            // 
            // btnPorteiroSaida
            // 
            this.btnPorteiroSaida.Name = "btnPorteiroSaida";
            this.btnPorteiroSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPorteiroSaida.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnPorteiroSaida.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnPorteiroSaida.Location = new System.Drawing.Point(440, 27);
            this.btnPorteiroSaida.Size = new System.Drawing.Size(21, 21);
            this.btnPorteiroSaida.TabIndex = 149;
            this.btnPorteiroSaida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPorteiroSaida.ImageList = Thread.Presentation.ImageList;
            this.btnPorteiroSaida.ImageIndex = 12;
            this.btnPorteiroSaida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPorteiroSaida.BackColor = System.Drawing.Color.Transparent;
            this.btnPorteiroSaida.TabStop = false;
            this.btnPorteiroSaida.Tag = "PorteiroSaida";
            // 
            // lblPorteiroSaidaPF
            // 
            this.lblPorteiroSaidaPF.Name = "lblPorteiroSaidaPF";
            this.lblPorteiroSaidaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPorteiroSaidaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblPorteiroSaidaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblPorteiroSaidaPF.Location = new System.Drawing.Point(461, 27);
            this.lblPorteiroSaidaPF.Size = new System.Drawing.Size(255, 21);
            this.lblPorteiroSaidaPF.TabIndex = 150;
            this.lblPorteiroSaidaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPorteiroSaidaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPorteiroSaidaPF.TabStop = false;
            // 
            // Add controls to cpoTabPortariaSaida
            this.cpoTabPortariaSaida.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDataSaidaPortaria,
                this.cpoDataSaidaPortaria,
                this.lblHoraSaidaPortaria,
                this.cpoHoraSaidaPortaria,
                this.lblPorteiroSaida,
                this.cpoPorteiroSaida,
                this.btnPorteiroSaida,
                this.lblPorteiroSaidaPF});

            // 
            // Add subtabs to cpoTabsSubPortaria
            this.cpoTabsSubPortaria.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cpoTabPortariaCrachas,
                this.cpoTabPortariaChegada,
                this.cpoTabPortariaDescarga,
                this.cpoTabPortariaSaida});

            // 
            // Add controls to tab4
            this.cpoTab4.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDDDCelularMotorista,
                this.cpoDDDCelularMotorista,
                this.lblCelularMotorista,
                this.cpoCelularMotorista,
                this.lblMunicipioDesmate,
                this.cpoMunicipioDesmate,
                this.btnMunicipioDesmate,
                this.lblMunicipioDesmatePF,
                this.lblTipoVeiculoPresente,
                this.cpoTipoVeiculoPresente,
                this.btnTipoVeiculoPresente,
                this.lblTipoVeiculoPresentePF,
                this.lblObservacaoPortaria,
                this.cpoObservacaoPortaria,
                this.cpoTabsSubPortaria});

            // 
            // Add tabs to cpoTabs
            this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cpoTab1,
                this.cpoTab2,
                this.cpoTab3,
                this.cpoTab4});

            // 
            // cpoPermitirAlteracoesAvancadas
            // 
            this.cpoPermitirAlteracoesAvancadas.Name = "cpoPermitirAlteracoesAvancadas";
            this.cpoPermitirAlteracoesAvancadas.Text = "Permitir alterações avançadas";
            this.cpoPermitirAlteracoesAvancadas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoPermitirAlteracoesAvancadas.Text = "Permitir alterações avançadas";
            this.cpoPermitirAlteracoesAvancadas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoPermitirAlteracoesAvancadas.Location = new System.Drawing.Point(10, 528);
            this.cpoPermitirAlteracoesAvancadas.Size = new System.Drawing.Size(199, 21);
            this.cpoPermitirAlteracoesAvancadas.TabIndex = 151;
            this.cpoPermitirAlteracoesAvancadas.Checked = false;
            this.cpoPermitirAlteracoesAvancadas.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoPermitirAlteracoesAvancadas.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoPermitirAlteracoesAvancadas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoPermitirAlteracoesAvancadas, "Permitir alterações avançadas");
            this.cpoPermitirAlteracoesAvancadas.TabStop = true;
            // 
            // cpoPrecisaNFETerceirosComplPreco
            //
            this.cpoPrecisaNFETerceirosComplPreco.Name = "cpoPrecisaNFETerceirosComplPreco";
            this.cpoPrecisaNFETerceirosComplPreco.Text = "PrecisaNFETerceirosComplPreco";
            this.cpoPrecisaNFETerceirosComplPreco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoPrecisaNFETerceirosComplPreco.Text = "PrecisaNFETerceirosComplPreco";
            this.cpoPrecisaNFETerceirosComplPreco.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoPrecisaNFETerceirosComplPreco.Location = new System.Drawing.Point(10, 559);
            this.cpoPrecisaNFETerceirosComplPreco.Size = new System.Drawing.Size(214, 21);
            this.cpoPrecisaNFETerceirosComplPreco.TabIndex = 152;
            this.cpoPrecisaNFETerceirosComplPreco.Checked = false;
            this.cpoPrecisaNFETerceirosComplPreco.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoPrecisaNFETerceirosComplPreco.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoPrecisaNFETerceirosComplPreco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoPrecisaNFETerceirosComplPreco, "PrecisaNFETerceirosComplPreco");
            this.cpoPrecisaNFETerceirosComplPreco.TabStop = true;
            // 
            // cpoPrecisaNFETerceirosComplVolume
            // 
            this.cpoPrecisaNFETerceirosComplVolume.Name = "cpoPrecisaNFETerceirosComplVolume";
            this.cpoPrecisaNFETerceirosComplVolume.Text = "PrecisaNFETerceirosComplVolume";
            this.cpoPrecisaNFETerceirosComplVolume.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoPrecisaNFETerceirosComplVolume.Text = "PrecisaNFETerceirosComplVolume";
            this.cpoPrecisaNFETerceirosComplVolume.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoPrecisaNFETerceirosComplVolume.Location = new System.Drawing.Point(10, 590);
            this.cpoPrecisaNFETerceirosComplVolume.Size = new System.Drawing.Size(221, 21);
            this.cpoPrecisaNFETerceirosComplVolume.TabIndex = 153;
            this.cpoPrecisaNFETerceirosComplVolume.Checked = false;
            this.cpoPrecisaNFETerceirosComplVolume.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoPrecisaNFETerceirosComplVolume.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoPrecisaNFETerceirosComplVolume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoPrecisaNFETerceirosComplVolume, "PrecisaNFETerceirosComplVolume");
            this.cpoPrecisaNFETerceirosComplVolume.TabStop = true;
            // 
            // cpoPrecisaNFSDevolucaoPreco
            // 
            this.cpoPrecisaNFSDevolucaoPreco.Name = "cpoPrecisaNFSDevolucaoPreco";
            this.cpoPrecisaNFSDevolucaoPreco.Text = "PrecisaNFSDevolucaoPreco";
            this.cpoPrecisaNFSDevolucaoPreco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoPrecisaNFSDevolucaoPreco.Text = "PrecisaNFSDevolucaoPreco";
            this.cpoPrecisaNFSDevolucaoPreco.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoPrecisaNFSDevolucaoPreco.Location = new System.Drawing.Point(10, 621);
            this.cpoPrecisaNFSDevolucaoPreco.Size = new System.Drawing.Size(188, 21);
            this.cpoPrecisaNFSDevolucaoPreco.TabIndex = 154;
            this.cpoPrecisaNFSDevolucaoPreco.Checked = false;
            this.cpoPrecisaNFSDevolucaoPreco.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoPrecisaNFSDevolucaoPreco.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoPrecisaNFSDevolucaoPreco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoPrecisaNFSDevolucaoPreco, "PrecisaNFSDevolucaoPreco");
            this.cpoPrecisaNFSDevolucaoPreco.TabStop = true;
            // 
            // cpoPrecisaNFSDevolucaoVolume
            // 
            this.cpoPrecisaNFSDevolucaoVolume.Name = "cpoPrecisaNFSDevolucaoVolume";
            this.cpoPrecisaNFSDevolucaoVolume.Text = "PrecisaNFSDevolucaoVolume";
            this.cpoPrecisaNFSDevolucaoVolume.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoPrecisaNFSDevolucaoVolume.Text = "PrecisaNFSDevolucaoVolume";
            this.cpoPrecisaNFSDevolucaoVolume.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoPrecisaNFSDevolucaoVolume.Location = new System.Drawing.Point(10, 652);
            this.cpoPrecisaNFSDevolucaoVolume.Size = new System.Drawing.Size(195, 21);
            this.cpoPrecisaNFSDevolucaoVolume.TabIndex = 155;
            this.cpoPrecisaNFSDevolucaoVolume.Checked = false;
            this.cpoPrecisaNFSDevolucaoVolume.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoPrecisaNFSDevolucaoVolume.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoPrecisaNFSDevolucaoVolume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoPrecisaNFSDevolucaoVolume, "PrecisaNFSDevolucaoVolume");
            this.cpoPrecisaNFSDevolucaoVolume.TabStop = true;
            // 
            // Add controls to cpoBrabevexRoot
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cpoTabs,
                this.cpoPermitirAlteracoesAvancadas,
                this.cpoPrecisaNFETerceirosComplPreco,
                this.cpoPrecisaNFETerceirosComplVolume,
                this.cpoPrecisaNFSDevolucaoPreco,
                this.cpoPrecisaNFSDevolucaoVolume});

            // 
            // Add controls to form
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cpoBrabevexRoot});

            // 
            // FrmAlteracaoTicket
            // 
            this.Name = "FrmAlteracaoTicket";
            this.Text = "Alteração de Dados do Ticket de Carvão";
            this.lblBrabevexFormLabel.Text = "Alteração de Dados do Ticket de Carvão";
            this.brabevexTip.SetToolTip(this, "Tela que permite alterar alguns campos do ticket de carvão.");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
