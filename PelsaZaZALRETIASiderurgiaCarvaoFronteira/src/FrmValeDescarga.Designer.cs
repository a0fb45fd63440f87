using Brabevex.Client.Presentation.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    public partial class FrmValeDescarga : FrmBrabevexDataEntry
    {
        /// <summary>
        /// Builds the form's panel and two tabs with layout suspended until all controls are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblNumero = new System.Windows.Forms.Label();
            this.cpoNumero = new System.Windows.Forms.TextBox();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.cpoSituacao = new System.Windows.Forms.ComboBox();
            this.lblPlacaVeiculo = new System.Windows.Forms.Label();
            this.cpoPlacaVeiculo = new System.Windows.Forms.TextBox();
            this.btnPlacaVeiculo = new System.Windows.Forms.Button();
            lblPlacaVeiculoPF = new System.Windows.Forms.Label();
            lblMotoristaVeiculo = new System.Windows.Forms.Label();
            this.cpoMotoristaVeiculo = new System.Windows.Forms.TextBox();
            this.btnMotoristaVeiculo = new System.Windows.Forms.Button();
            lblMotoristaVeiculoPF = new System.Windows.Forms.Label();
            lblFornecedorCarvao = new System.Windows.Forms.Label();
            this.cpoFornecedorCarvao = new System.Windows.Forms.TextBox();
            this.btnFornecedorCarvao = new System.Windows.Forms.Button();
            lblFornecedorCarvaoPF = new System.Windows.Forms.Label();
            lblTransportadorCarvao = new System.Windows.Forms.Label();
            this.cpoTransportadorCarvao = new System.Windows.Forms.TextBox();
            this.btnTransportadorCarvao = new System.Windows.Forms.Button();
            lblTransportadorCarvaoPF = new System.Windows.Forms.Label();
            this.cpoTabsDescarga = new System.Windows.Forms.TabControl();
            this.cpoTabMetragem = new System.Windows.Forms.TabPage();
            this.cpoGrupo1 = new System.Windows.Forms.GroupBox();
            this.lblDataEntradaDescarga = new System.Windows.Forms.Label();
            this.cpoDataEntradaDescarga = new System.Windows.Forms.TextBox();
            this.lblHoraEntradaDescarga = new System.Windows.Forms.Label();
            this.cpoHoraEntradaDescarga = new System.Windows.Forms.TextBox();
            this.lblAlturaMedida = new System.Windows.Forms.Label();
            this.cpoAlturaMedida = new System.Windows.Forms.TextBox();
            this.lblLarguraMedida = new System.Windows.Forms.Label();
            this.cpoLarguraMedida = new System.Windows.Forms.TextBox();
            this.lblComprimentoMedido = new System.Windows.Forms.Label();
            this.cpoComprimentoMedido = new System.Windows.Forms.TextBox();
            this.lblDiferencaAltura = new System.Windows.Forms.Label();
            this.cpoDiferencaAltura = new System.Windows.Forms.TextBox();
            this.lblAlturaMaisMenos = new System.Windows.Forms.Label();
            this.cpoAlturaMaisMenos = new System.Windows.Forms.ComboBox();
            this.lblDescontoTico = new System.Windows.Forms.Label();
            this.cpoDescontoTico = new System.Windows.Forms.TextBox();
            this.lblDescontoTicoPercentual = new System.Windows.Forms.Label();
            this.cpoDescontoTicoPercentual = new System.Windows.Forms.TextBox();
            this.lblDescontoTerra = new System.Windows.Forms.Label();
            this.cpoDescontoTerra = new System.Windows.Forms.TextBox();
            this.lblDescontoTerraPercentual = new System.Windows.Forms.Label();
            this.cpoDescontoTerraPercentual = new System.Windows.Forms.TextBox();
            this.lblDescontoTerraPeso = new System.Windows.Forms.Label();
            this.cpoDescontoTerraPeso = new System.Windows.Forms.TextBox();
            this.lblUmidade = new System.Windows.Forms.Label();
            this.cpoUmidade = new System.Windows.Forms.TextBox();
            this.lblCinza = new System.Windows.Forms.Label();
            this.cpoCinza = new System.Windows.Forms.TextBox();
            this.lblVolateis = new System.Windows.Forms.Label();
            this.cpoVolateis = new System.Windows.Forms.TextBox();
            this.lblCarbonoFixo = new System.Windows.Forms.Label();
            this.cpoCarbonoFixo = new System.Windows.Forms.TextBox();
            this.lblMetragem = new System.Windows.Forms.Label();
            this.cpoMetragem = new System.Windows.Forms.TextBox();
            this.lblTara = new System.Windows.Forms.Label();
            this.cpoTara = new System.Windows.Forms.TextBox();
            this.lblPesoLiquido = new System.Windows.Forms.Label();
            this.cpoPesoLiquido = new System.Windows.Forms.TextBox();
            this.cpoGrupo2 = new System.Windows.Forms.GroupBox();
            this.lblDataSaidaDescarga = new System.Windows.Forms.Label();
            this.cpoDataSaidaDescarga = new System.Windows.Forms.TextBox();
            this.lblHoraSaidaDescarga = new System.Windows.Forms.Label();
            this.cpoHoraSaidaDescarga = new System.Windows.Forms.TextBox();
            this.lblMetreiro = new System.Windows.Forms.Label();
            this.cpoMetreiro = new System.Windows.Forms.TextBox();
            this.btnMetreiro = new System.Windows.Forms.Button();
            lblMetreiroPF = new System.Windows.Forms.Label();
            lblCaixoteiro = new System.Windows.Forms.Label();
            this.cpoCaixoteiro = new System.Windows.Forms.TextBox();
            this.btnCaixoteiro = new System.Windows.Forms.Button();
            lblCaixoteiroPF = new System.Windows.Forms.Label();
            lblLoteOrigem = new System.Windows.Forms.Label();
            this.cpoLoteOrigem = new System.Windows.Forms.TextBox();
            this.btnLoteOrigem = new System.Windows.Forms.Button();
            lblLoteOrigemPF = new System.Windows.Forms.Label();
            lblLoteDestino = new System.Windows.Forms.Label();
            this.cpoLoteDestino = new System.Windows.Forms.TextBox();
            this.btnLoteDestino = new System.Windows.Forms.Button();
            lblLoteDestinoPF = new System.Windows.Forms.Label();
            this.lblObervacaoDescarga = new System.Windows.Forms.Label();
            this.cpoObervacaoDescarga = new System.Windows.Forms.TextBox();
            this.cpoTabPesagem = new System.Windows.Forms.TabPage();
            this.lblPesoInstantaneo = new System.Windows.Forms.Label();
            this.cpoPesoInstantaneo = new System.Windows.Forms.TextBox();
            this.lblPesagensDescarga = new System.Windows.Forms.LinkLabel();
            this.dgPesagensDescarga = new System.Windows.Forms.ListView();
            this.lblTotalPesagemDescarga = new System.Windows.Forms.Label();
            this.cpoTotalPesagemDescarga = new System.Windows.Forms.TextBox();
            this.lblMediaPesagemDescarga = new System.Windows.Forms.Label();
            this.cpoMediaPesagemDescarga = new System.Windows.Forms.TextBox();
            this.lblNumeroPesagensDescarga = new System.Windows.Forms.Label();
            this.cpoNumeroPesagensDescarga = new System.Windows.Forms.TextBox();
            this.cpoPesagemDescargaAutomatica = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // cpoBrabevexRoot
            //
            this.cpoBrabevexRoot.Controls.Add(this.lblNumero);
            this.cpoBrabevexRoot.Controls.Add(this.cpoNumero);
            this.cpoBrabevexRoot.Controls.Add(this.lblSituacao);
            this.cpoBrabevexRoot.Controls.Add(this.cpoSituacao);
            this.cpoBrabevexRoot.Controls.Add(this.lblPlacaVeiculo);
            this.cpoBrabevexRoot.Controls.Add(this.cpoPlacaVeiculo);
            this.cpoBrabevexRoot.Controls.Add(this.btnPlacaVeiculo);
            this.cpoBrabevexRoot.Controls.Add(this.lblPlacaVeiculoPF);
            this.cpoBrabevexRoot.Controls.Add(this.lblMotoristaVeiculo);
            this.cpoBrabevexRoot.Controls.Add(this.cpoMotoristaVeiculo);
            this.cpoBrabevexRoot.Controls.Add(this.btnMotoristaVeiculo);
            this.cpoBrabevexRoot.Controls.Add(this.lblMotoristaVeiculoPF);
            this.cpoBrabevexRoot.Controls.Add(this.lblFornecedorCarvao);
            this.cpoBrabevexRoot.Controls.Add(this.cpoFornecedorCarvao);
            this.cpoBrabevexRoot.Controls.Add(this.btnFornecedorCarvao);
            this.cpoBrabevexRoot.Controls.Add(this.lblFornecedorCarvaoPF);
            this.cpoBrabevexRoot.Controls.Add(this.lblTransportadorCarvao);
            this.cpoBrabevexRoot.Controls.Add(this.cpoTransportadorCarvao);
            this.cpoBrabevexRoot.Controls.Add(this.btnTransportadorCarvao);
            this.cpoBrabevexRoot.Controls.Add(this.lblTransportadorCarvaoPF);
            this.cpoBrabevexRoot.Controls.Add(this.cpoTabsDescarga);
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.TabStop = false;
            //
            // lblNumero
            //
            this.lblNumero.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblNumero.Location = new System.Drawing.Point(10, 10);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(57, 17);
            this.lblNumero.TabIndex = 2;
            this.lblNumero.Text = "Número";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNumero.TabStop = false;
            //
            // cpoNumero
            //
            this.cpoNumero.BackColor = System.Drawing.Color.White;
            this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoNumero.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoNumero, "Número do ticket");
            this.cpoNumero.Location = new System.Drawing.Point(10, 27);
            this.cpoNumero.MaxLength = 9;
            this.cpoNumero.Multiline = false;
            this.cpoNumero.Name = "cpoNumero";
            this.cpoNumero.Size = new System.Drawing.Size(76, 21);
            this.cpoNumero.TabIndex = 3;
            this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoNumero.WordWrap = false;
            this.cpoNumero.TabStop = true;
            //
            // lblSituacao
            //
            this.lblSituacao.BackColor = System.Drawing.Color.Transparent;
            this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblSituacao.Location = new System.Drawing.Point(93, 10);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(63, 17);
            this.lblSituacao.TabIndex = 4;
            this.lblSituacao.Text = "Situação";
            this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSituacao.TabStop = false;
            //
            // cpoSituacao
            //
            this.cpoSituacao.BackColor = System.Drawing.Color.White;
            this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoSituacao.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoSituacao, "Situação do ticket");
            this.cpoSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoSituacao.DropDownWidth = 121;
            this.cpoSituacao.Location = new System.Drawing.Point(93, 27);
            this.cpoSituacao.MaxDropDownItems = 10;
            this.cpoSituacao.Name = "cpoSituacao";
            this.cpoSituacao.Size = new System.Drawing.Size(158, 21);
            this.cpoSituacao.Sorted = true;
            this.cpoSituacao.TabIndex = 5;
            this.cpoSituacao.TabStop = true;
            //
            // lblPlacaVeiculo
            //
            this.lblPlacaVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.lblPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblPlacaVeiculo.Location = new System.Drawing.Point(258, 10);
            this.lblPlacaVeiculo.Name = "lblPlacaVeiculo";
            this.lblPlacaVeiculo.Size = new System.Drawing.Size(100, 17);
            this.lblPlacaVeiculo.TabIndex = 6;
            this.lblPlacaVeiculo.Text = "Placa do Veículo";
            this.lblPlacaVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPlacaVeiculo.TabStop = false;
            //
            // cpoPlacaVeiculo
            //
            this.cpoPlacaVeiculo.BackColor = System.Drawing.Color.White;
            this.cpoPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoPlacaVeiculo.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoPlacaVeiculo, "Veículo que trouxe o carvão.");
            this.cpoPlacaVeiculo.Location = new System.Drawing.Point(258, 27);
            this.cpoPlacaVeiculo.MaxLength = 10;
            this.cpoPlacaVeiculo.Multiline = false;
            this.cpoPlacaVeiculo.Name = "cpoPlacaVeiculo";
            this.cpoPlacaVeiculo.Size = new System.Drawing.Size(83, 21);
            this.cpoPlacaVeiculo.TabIndex = 7;
            this.cpoPlacaVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoPlacaVeiculo.WordWrap = false;
            this.cpoPlacaVeiculo.TabStop = true;
            //
            // btnPlacaVeiculo
            //
            this.btnPlacaVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.btnPlacaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnPlacaVeiculo.ImageList = Thread.Presentation.ImageList;
            this.btnPlacaVeiculo.ImageIndex = 12;
            this.btnPlacaVeiculo.Location = new System.Drawing.Point(341, 27);
            this.btnPlacaVeiculo.Name = "btnPlacaVeiculo";
            this.btnPlacaVeiculo.Size = new System.Drawing.Size(21, 21);
            this.btnPlacaVeiculo.TabIndex = 8;
            this.btnPlacaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPlacaVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.btnPlacaVeiculo.TabStop = false;
            this.btnPlacaVeiculo.Tag = "PlacaVeiculo";
            //
            // lblPlacaVeiculoPF
            //
            this.lblPlacaVeiculoPF.BackColor = System.Drawing.Color.Transparent;
            this.lblPlacaVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPlacaVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlacaVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblPlacaVeiculoPF.Location = new System.Drawing.Point(362, 27);
            this.lblPlacaVeiculoPF.Name = "lblPlacaVeiculoPF";
            this.lblPlacaVeiculoPF.Size = new System.Drawing.Size(96, 21);
            this.lblPlacaVeiculoPF.TabIndex = 9;
            this.lblPlacaVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPlacaVeiculoPF.TabStop = false;
            //
            // lblMotoristaVeiculo
            //
            this.lblMotoristaVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.lblMotoristaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotoristaVeiculo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblMotoristaVeiculo.Location = new System.Drawing.Point(465, 10);
            this.lblMotoristaVeiculo.Name = "lblMotoristaVeiculo";
            this.lblMotoristaVeiculo.Size = new System.Drawing.Size(67, 17);
            this.lblMotoristaVeiculo.TabIndex = 10;
            this.lblMotoristaVeiculo.Text = "Motorista";
            this.lblMotoristaVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMotoristaVeiculo.TabStop = false;
            //
            // cpoMotoristaVeiculo
            //
            this.cpoMotoristaVeiculo.BackColor = System.Drawing.Color.White;
            this.cpoMotoristaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoMotoristaVeiculo.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoMotoristaVeiculo, "Motorista do veículo.");
            this.cpoMotoristaVeiculo.Location = new System.Drawing.Point(465, 27);
            this.cpoMotoristaVeiculo.MaxLength = 9;
            this.cpoMotoristaVeiculo.Multiline = false;
            this.cpoMotoristaVeiculo.Name = "cpoMotoristaVeiculo";
            this.cpoMotoristaVeiculo.Size = new System.Drawing.Size(76, 21);
            this.cpoMotoristaVeiculo.TabIndex = 11;
            this.cpoMotoristaVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoMotoristaVeiculo.WordWrap = false;
            this.cpoMotoristaVeiculo.TabStop = true;
            //
            // btnMotoristaVeiculo
            //
            this.btnMotoristaVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.btnMotoristaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnMotoristaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMotoristaVeiculo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnMotoristaVeiculo.ImageList = Thread.Presentation.ImageList;
            this.btnMotoristaVeiculo.ImageIndex = 12;
            this.btnMotoristaVeiculo.Location = new System.Drawing.Point(541, 27);
            this.btnMotoristaVeiculo.Name = "btnMotoristaVeiculo";
            this.btnMotoristaVeiculo.Size = new System.Drawing.Size(21, 21);
            this.btnMotoristaVeiculo.TabIndex = 12;
            this.btnMotoristaVeiculo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnMotoristaVeiculo.BackColor = System.Drawing.Color.Transparent;
            this.btnMotoristaVeiculo.TabStop = false;
            this.btnMotoristaVeiculo.Tag = "MotoristaVeiculo";
            //
            // lblMotoristaVeiculoPF
            //
            this.lblMotoristaVeiculoPF.BackColor = System.Drawing.Color.Transparent;
            this.lblMotoristaVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMotoristaVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotoristaVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblMotoristaVeiculoPF.Location = new System.Drawing.Point(562, 27);
            this.lblMotoristaVeiculoPF.Name = "lblMotoristaVeiculoPF";
            this.lblMotoristaVeiculoPF.Size = new System.Drawing.Size(96, 21);
            this.lblMotoristaVeiculoPF.TabIndex = 13;
            this.lblMotoristaVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMotoristaVeiculoPF.TabStop = false;
            //
            // lblFornecedorCarvao
            //
            this.lblFornecedorCarvao.BackColor = System.Drawing.Color.Transparent;
            this.lblFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblFornecedorCarvao.Location = new System.Drawing.Point(10, 53);
            this.lblFornecedorCarvao.Name = "lblFornecedorCarvao";
            this.lblFornecedorCarvao.Size = new System.Drawing.Size(75, 17);
            this.lblFornecedorCarvao.TabIndex = 14;
            this.lblFornecedorCarvao.Text = "Fornecedor";
            this.lblFornecedorCarvao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFornecedorCarvao.TabStop = false;
            //
            // cpoFornecedorCarvao
            //
            this.cpoFornecedorCarvao.BackColor = System.Drawing.Color.White;
            this.cpoFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoFornecedorCarvao.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoFornecedorCarvao, "Fornecedor do carvão.");
            this.cpoFornecedorCarvao.Location = new System.Drawing.Point(10, 70);
            this.cpoFornecedorCarvao.MaxLength = 17;
            this.cpoFornecedorCarvao.Multiline = false;
            this.cpoFornecedorCarvao.Name = "cpoFornecedorCarvao";
            this.cpoFornecedorCarvao.Size = new System.Drawing.Size(131, 21);
            this.cpoFornecedorCarvao.TabIndex = 15;
            this.cpoFornecedorCarvao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoFornecedorCarvao.WordWrap = false;
            this.cpoFornecedorCarvao.TabStop = true;
            //
            // btnFornecedorCarvao
            //
            this.btnFornecedorCarvao.BackColor = System.Drawing.Color.Transparent;
            this.btnFornecedorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnFornecedorCarvao.ImageList = Thread.Presentation.ImageList;
            this.btnFornecedorCarvao.ImageIndex = 12;
            this.btnFornecedorCarvao.Location = new System.Drawing.Point(141, 70);
            this.btnFornecedorCarvao.Name = "btnFornecedorCarvao";
            this.btnFornecedorCarvao.Size = new System.Drawing.Size(21, 21);
            this.btnFornecedorCarvao.TabIndex = 16;
            this.btnFornecedorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnFornecedorCarvao.BackColor = System.Drawing.Color.Transparent;
            this.btnFornecedorCarvao.TabStop = false;
            this.btnFornecedorCarvao.Tag = "FornecedorCarvao";
            //
            // lblFornecedorCarvaoPF
            //
            this.lblFornecedorCarvaoPF.BackColor = System.Drawing.Color.Transparent;
            this.lblFornecedorCarvaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFornecedorCarvaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFornecedorCarvaoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblFornecedorCarvaoPF.Location = new System.Drawing.Point(162, 70);
            this.lblFornecedorCarvaoPF.Name = "lblFornecedorCarvaoPF";
            this.lblFornecedorCarvaoPF.Size = new System.Drawing.Size(145, 21);
            this.lblFornecedorCarvaoPF.TabIndex = 17;
            this.lblFornecedorCarvaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFornecedorCarvaoPF.TabStop = false;
            //
            // lblTransportadorCarvao
            //
            this.lblTransportadorCarvao.BackColor = System.Drawing.Color.Transparent;
            this.lblTransportadorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransportadorCarvao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblTransportadorCarvao.Location = new System.Drawing.Point(314, 53);
            this.lblTransportadorCarvao.Name = "lblTransportadorCarvao";
            this.lblTransportadorCarvao.Size = new System.Drawing.Size(90, 17);
            this.lblTransportadorCarvao.TabIndex = 18;
            this.lblTransportadorCarvao.Text = "Transportador";
            this.lblTransportadorCarvao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTransportadorCarvao.TabStop = false;
            //
            // cpoTransportadorCarvao
            //
            this.cpoTransportadorCarvao.BackColor = System.Drawing.Color.White;
            this.cpoTransportadorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTransportadorCarvao.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoTransportadorCarvao, "Trasportador do carvão.");
            this.cpoTransportadorCarvao.Location = new System.Drawing.Point(314, 70);
            this.cpoTransportadorCarvao.MaxLength = 17;
            this.cpoTransportadorCarvao.Multiline = false;
            this.cpoTransportadorCarvao.Name = "cpoTransportadorCarvao";
            this.cpoTransportadorCarvao.Size = new System.Drawing.Size(131, 21);
            this.cpoTransportadorCarvao.TabIndex = 19;
            this.cpoTransportadorCarvao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoTransportadorCarvao.WordWrap = false;
            this.cpoTransportadorCarvao.TabStop = true;
            //
            // btnTransportadorCarvao
            //
            this.btnTransportadorCarvao.BackColor = System.Drawing.Color.Transparent;
            this.btnTransportadorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTransportadorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransportadorCarvao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnTransportadorCarvao.ImageList = Thread.Presentation.ImageList;
            this.btnTransportadorCarvao.ImageIndex = 12;
            this.btnTransportadorCarvao.Location = new System.Drawing.Point(445, 70);
            this.btnTransportadorCarvao.Name = "btnTransportadorCarvao";
            this.btnTransportadorCarvao.Size = new System.Drawing.Size(21, 21);
            this.btnTransportadorCarvao.TabIndex = 20;
            this.btnTransportadorCarvao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTransportadorCarvao.BackColor = System.Drawing.Color.Transparent;
            this.btnTransportadorCarvao.TabStop = false;
            this.btnTransportadorCarvao.Tag = "TransportadorCarvao";
            //
            // lblTransportadorCarvaoPF
            //
            this.lblTransportadorCarvaoPF.BackColor = System.Drawing.Color.Transparent;
            this.lblTransportadorCarvaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTransportadorCarvaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransportadorCarvaoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblTransportadorCarvaoPF.Location = new System.Drawing.Point(466, 70);
            this.lblTransportadorCarvaoPF.Name = "lblTransportadorCarvaoPF";
            this.lblTransportadorCarvaoPF.Size = new System.Drawing.Size(145, 21);
            this.lblTransportadorCarvaoPF.TabIndex = 21;
            this.lblTransportadorCarvaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTransportadorCarvaoPF.TabStop = false;
            //
            // cpoTabsDescarga
            //
            this.cpoTabsDescarga.Controls.Add(this.cpoTabMetragem);
            this.cpoTabsDescarga.Controls.Add(this.cpoTabPesagem);
            this.cpoTabsDescarga.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cpoTabsDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTabsDescarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.cpoTabsDescarga.Location = new System.Drawing.Point(10, 96);
            this.cpoTabsDescarga.Name = "cpoTabsDescarga";
            this.cpoTabsDescarga.SelectedIndex = 0;
            this.cpoTabsDescarga.Size = new System.Drawing.Size(773, 422);
            this.cpoTabsDescarga.TabIndex = 22;
            this.cpoTabsDescarga.TabStop = true;
            //
            // cpoTabMetragem
            //
            this.cpoTabMetragem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
            this.cpoTabMetragem.Controls.Add(this.cpoGrupo1);
            this.cpoTabMetragem.Controls.Add(this.cpoGrupo2);
            this.cpoTabMetragem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTabMetragem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoTabMetragem.Location = new System.Drawing.Point(0, 0);
            this.cpoTabMetragem.Name = "cpoTabMetragem";
            this.cpoTabMetragem.Size = new System.Drawing.Size(765, 393);
            this.cpoTabMetragem.TabIndex = 23;
            this.cpoTabMetragem.TabStop = true;
            this.cpoTabMetragem.Tag = "";
            this.cpoTabMetragem.Text = "Metragem";
            //
            // cpoGrupo1
            //
            this.cpoGrupo1.Controls.Add(this.lblDataEntradaDescarga);
            this.cpoGrupo1.Controls.Add(this.cpoDataEntradaDescarga);
            this.cpoGrupo1.Controls.Add(this.lblHoraEntradaDescarga);
            this.cpoGrupo1.Controls.Add(this.cpoHoraEntradaDescarga);
            this.cpoGrupo1.Controls.Add(this.lblAlturaMedida);
            this.cpoGrupo1.Controls.Add(this.cpoAlturaMedida);
            this.cpoGrupo1.Controls.Add(this.lblLarguraMedida);
            this.cpoGrupo1.Controls.Add(this.cpoLarguraMedida);
            this.cpoGrupo1.Controls.Add(this.lblComprimentoMedido);
            this.cpoGrupo1.Controls.Add(this.cpoComprimentoMedido);
            this.cpoGrupo1.Controls.Add(this.lblDiferencaAltura);
            this.cpoGrupo1.Controls.Add(this.cpoDiferencaAltura);
            this.cpoGrupo1.Controls.Add(this.lblAlturaMaisMenos);
            this.cpoGrupo1.Controls.Add(this.cpoAlturaMaisMenos);
            this.cpoGrupo1.Controls.Add(this.lblDescontoTico);
            this.cpoGrupo1.Controls.Add(this.cpoDescontoTico);
            this.cpoGrupo1.Controls.Add(this.lblDescontoTicoPercentual);
            this.cpoGrupo1.Controls.Add(this.cpoDescontoTicoPercentual);
            this.cpoGrupo1.Controls.Add(this.lblDescontoTerra);
            this.cpoGrupo1.Controls.Add(this.cpoDescontoTerra);
            this.cpoGrupo1.Controls.Add(this.lblDescontoTerraPercentual);
            this.cpoGrupo1.Controls.Add(this.cpoDescontoTerraPercentual);
            this.cpoGrupo1.Controls.Add(this.lblDescontoTerraPeso);
            this.cpoGrupo1.Controls.Add(this.cpoDescontoTerraPeso);
            this.cpoGrupo1.Controls.Add(this.lblUmidade);
            this.cpoGrupo1.Controls.Add(this.cpoUmidade);
            this.cpoGrupo1.Controls.Add(this.lblCinza);
            this.cpoGrupo1.Controls.Add(this.cpoCinza);
            this.cpoGrupo1.Controls.Add(this.lblVolateis);
            this.cpoGrupo1.Controls.Add(this.cpoVolateis);
            this.cpoGrupo1.Controls.Add(this.lblCarbonoFixo);
            this.cpoGrupo1.Controls.Add(this.cpoCarbonoFixo);
            this.cpoGrupo1.Controls.Add(this.lblMetragem);
            this.cpoGrupo1.Controls.Add(this.cpoMetragem);
            this.cpoGrupo1.Controls.Add(this.lblTara);
            this.cpoGrupo1.Controls.Add(this.cpoTara);
            this.cpoGrupo1.Controls.Add(this.lblPesoLiquido);
            this.cpoGrupo1.Controls.Add(this.cpoPesoLiquido);
            this.cpoGrupo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
            this.cpoGrupo1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoGrupo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoGrupo1.Location = new System.Drawing.Point(10, 10);
            this.cpoGrupo1.Name = "cpoGrupo1";
            this.cpoGrupo1.Size = new System.Drawing.Size(367, 317);
            this.cpoGrupo1.TabIndex = 24;
            this.cpoGrupo1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cpoGrupo1.TabStop = false;
            //
            // lblDataEntradaDescarga
            //
            this.lblDataEntradaDescarga.BackColor = System.Drawing.Color.Transparent;
            this.lblDataEntradaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEntradaDescarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblDataEntradaDescarga.Location = new System.Drawing.Point(10, 10);
            this.lblDataEntradaDescarga.Name = "lblDataEntradaDescarga";
            this.lblDataEntradaDescarga.Size = new System.Drawing.Size(135, 17);
            this.lblDataEntradaDescarga.TabIndex = 25;
            this.lblDataEntradaDescarga.Text = "Data Entrada Descarga";
            this.lblDataEntradaDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataEntradaDescarga.TabStop = false;
            //
            // cpoDataEntradaDescarga
            //
            this.cpoDataEntradaDescarga.BackColor = System.Drawing.Color.White;
            this.cpoDataEntradaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDataEntradaDescarga.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoDataEntradaDescarga, "Data de entrada do caminhão para descarga.");
            this.cpoDataEntradaDescarga.Location = new System.Drawing.Point(10, 27);
            this.cpoDataEntradaDescarga.MaxLength = 10;
            this.cpoDataEntradaDescarga.Multiline = false;
            this.cpoDataEntradaDescarga.Name = "cpoDataEntradaDescarga";
            this.cpoDataEntradaDescarga.Size = new System.Drawing.Size(110, 21);
            this.cpoDataEntradaDescarga.TabIndex = 26;
            this.cpoDataEntradaDescarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoDataEntradaDescarga.WordWrap = false;
            this.cpoDataEntradaDescarga.TabStop = true;
            //
            // lblHoraEntradaDescarga
            //
            this.lblHoraEntradaDescarga.BackColor = System.Drawing.Color.Transparent;
            this.lblHoraEntradaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraEntradaDescarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblHoraEntradaDescarga.Location = new System.Drawing.Point(152, 10);
            this.lblHoraEntradaDescarga.Name = "lblHoraEntradaDescarga";
            this.lblHoraEntradaDescarga.Size = new System.Drawing.Size(136, 17);
            this.lblHoraEntradaDescarga.TabIndex = 27;
            this.lblHoraEntradaDescarga.Text = "Hora Entrada Descarga";
            this.lblHoraEntradaDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHoraEntradaDescarga.TabStop = false;
            //
            // cpoHoraEntradaDescarga
            //
            this.cpoHoraEntradaDescarga.BackColor = System.Drawing.Color.White;
            this.cpoHoraEntradaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoHoraEntradaDescarga.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoHoraEntradaDescarga, "Hora de entrada do caminhão para descarga.");
            this.cpoHoraEntradaDescarga.Location = new System.Drawing.Point(152, 27);
            this.cpoHoraEntradaDescarga.MaxLength = 8;
            this.cpoHoraEntradaDescarga.Multiline = false;
            this.cpoHoraEntradaDescarga.Name = "cpoHoraEntradaDescarga";
            this.cpoHoraEntradaDescarga.Size = new System.Drawing.Size(110, 21);
            this.cpoHoraEntradaDescarga.TabIndex = 28;
            this.cpoHoraEntradaDescarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoHoraEntradaDescarga.WordWrap = false;
            this.cpoHoraEntradaDescarga.TabStop = true;
            //
            // lblAlturaMedida
            //
            this.lblAlturaMedida.BackColor = System.Drawing.Color.Transparent;
            this.lblAlturaMedida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlturaMedida.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblAlturaMedida.Location = new System.Drawing.Point(10, 53);
            this.lblAlturaMedida.Name = "lblAlturaMedida";
            this.lblAlturaMedida.Size = new System.Drawing.Size(90, 17);
            this.lblAlturaMedida.TabIndex = 29;
            this.lblAlturaMedida.Text = "Altura Medida";
            this.lblAlturaMedida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAlturaMedida.TabStop = false;
            //
            // cpoAlturaMedida
            //
            this.cpoAlturaMedida.BackColor = System.Drawing.Color.White;
            this.cpoAlturaMedida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoAlturaMedida.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoAlturaMedida, "Altura Medida do Caminhão");
            this.cpoAlturaMedida.Location = new System.Drawing.Point(10, 70);
            this.cpoAlturaMedida.MaxLength = 9;
            this.cpoAlturaMedida.Multiline = false;
            this.cpoAlturaMedida.Name = "cpoAlturaMedida";
            this.cpoAlturaMedida.Size = new System.Drawing.Size(76, 21);
            this.cpoAlturaMedida.TabIndex = 30;
            this.cpoAlturaMedida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoAlturaMedida.WordWrap = false;
            this.cpoAlturaMedida.TabStop = true;
            //
            // lblLarguraMedida
            //
            this.lblLarguraMedida.BackColor = System.Drawing.Color.Transparent;
            this.lblLarguraMedida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLarguraMedida.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblLarguraMedida.Location = new System.Drawing.Point(107, 53);
            this.lblLarguraMedida.Name = "lblLarguraMedida";
            this.lblLarguraMedida.Size = new System.Drawing.Size(98, 17);
            this.lblLarguraMedida.TabIndex = 31;
            this.lblLarguraMedida.Text = "Largura Medida";
            this.lblLarguraMedida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLarguraMedida.TabStop = false;
            //
            // cpoLarguraMedida
            //
            this.cpoLarguraMedida.BackColor = System.Drawing.Color.White;
            this.cpoLarguraMedida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoLarguraMedida.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoLarguraMedida, "Largura Medida");
            this.cpoLarguraMedida.Location = new System.Drawing.Point(107, 70);
            this.cpoLarguraMedida.MaxLength = 9;
            this.cpoLarguraMedida.Multiline = false;
            this.cpoLarguraMedida.Name = "cpoLarguraMedida";
            this.cpoLarguraMedida.Size = new System.Drawing.Size(76, 21);
            this.cpoLarguraMedida.TabIndex = 32;
            this.cpoLarguraMedida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoLarguraMedida.WordWrap = false;
            this.cpoLarguraMedida.TabStop = true;
            //
            // lblComprimentoMedido
            //
            this.lblComprimentoMedido.BackColor = System.Drawing.Color.Transparent;
            this.lblComprimentoMedido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComprimentoMedido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblComprimentoMedido.Location = new System.Drawing.Point(212, 53);
            this.lblComprimentoMedido.Name = "lblComprimentoMedido";
            this.lblComprimentoMedido.Size = new System.Drawing.Size(124, 17);
            this.lblComprimentoMedido.TabIndex = 33;
            this.lblComprimentoMedido.Text = "Comprimento Medido";
            this.lblComprimentoMedido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComprimentoMedido.TabStop = false;
            //
            // cpoComprimentoMedido
            //
            this.cpoComprimentoMedido.BackColor = System.Drawing.Color.White;
            this.cpoComprimentoMedido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoComprimentoMedido.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoComprimentoMedido, "Comprimento Medido");
            this.cpoComprimentoMedido.Location = new System.Drawing.Point(212, 70);
            this.cpoComprimentoMedido.MaxLength = 9;
            this.cpoComprimentoMedido.Multiline = false;
            this.cpoComprimentoMedido.Name = "cpoComprimentoMedido";
            this.cpoComprimentoMedido.Size = new System.Drawing.Size(76, 21);
            this.cpoComprimentoMedido.TabIndex = 34;
            this.cpoComprimentoMedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoComprimentoMedido.WordWrap = false;
            this.cpoComprimentoMedido.TabStop = true;
            //
            // lblDiferencaAltura
            //
            this.lblDiferencaAltura.BackColor = System.Drawing.Color.Transparent;
            this.lblDiferencaAltura.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferencaAltura.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblDiferencaAltura.Location = new System.Drawing.Point(10, 96);
            this.lblDiferencaAltura.Name = "lblDiferencaAltura";
            this.lblDiferencaAltura.Size = new System.Drawing.Size(92, 17);
            this.lblDiferencaAltura.TabIndex = 35;
            this.lblDiferencaAltura.Text = "Dif. Altura (m)";
            this.lblDiferencaAltura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDiferencaAltura.TabStop = false;
            //
            // cpoDiferencaAltura
            //
            this.cpoDiferencaAltura.BackColor = System.Drawing.Color.White;
            this.cpoDiferencaAltura.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDiferencaAltura.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoDiferencaAltura, "Diferença de altura da carga em relação à carroceria.");
            this.cpoDiferencaAltura.Location = new System.Drawing.Point(10, 113);
            this.cpoDiferencaAltura.MaxLength = 9;
            this.cpoDiferencaAltura.Multiline = false;
            this.cpoDiferencaAltura.Name = "cpoDiferencaAltura";
            this.cpoDiferencaAltura.Size = new System.Drawing.Size(76, 21);
            this.cpoDiferencaAltura.TabIndex = 36;
            this.cpoDiferencaAltura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoDiferencaAltura.WordWrap = false;
            this.cpoDiferencaAltura.TabStop = true;
            //
            // lblAlturaMaisMenos
            //
            this.lblAlturaMaisMenos.BackColor = System.Drawing.Color.Transparent;
            this.lblAlturaMaisMenos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlturaMaisMenos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblAlturaMaisMenos.Location = new System.Drawing.Point(109, 96);
            this.lblAlturaMaisMenos.Name = "lblAlturaMaisMenos";
            this.lblAlturaMaisMenos.Size = new System.Drawing.Size(81, 17);
            this.lblAlturaMaisMenos.TabIndex = 37;
            this.lblAlturaMaisMenos.Text = "Mais/Menos";
            this.lblAlturaMaisMenos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAlturaMaisMenos.TabStop = false;
            //
            // cpoAlturaMaisMenos
            //
            this.cpoAlturaMaisMenos.BackColor = System.Drawing.Color.White;
            this.cpoAlturaMaisMenos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoAlturaMaisMenos.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoAlturaMaisMenos, "Indica se a diferença de altura é para mais ou para menos.");
            this.cpoAlturaMaisMenos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoAlturaMaisMenos.DropDownWidth = 121;
            this.cpoAlturaMaisMenos.Location = new System.Drawing.Point(109, 113);
            this.cpoAlturaMaisMenos.MaxDropDownItems = 10;
            this.cpoAlturaMaisMenos.Name = "cpoAlturaMaisMenos";
            this.cpoAlturaMaisMenos.Size = new System.Drawing.Size(76, 21);
            this.cpoAlturaMaisMenos.Sorted = true;
            this.cpoAlturaMaisMenos.TabIndex = 38;
            this.cpoAlturaMaisMenos.TabStop = true;
            //
            // lblDescontoTico
            //
            this.lblDescontoTico.BackColor = System.Drawing.Color.Transparent;
            this.lblDescontoTico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescontoTico.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblDescontoTico.Location = new System.Drawing.Point(10, 139);
            this.lblDescontoTico.Name = "lblDescontoTico";
            this.lblDescontoTico.Size = new System.Drawing.Size(66, 17);
            this.lblDescontoTico.TabIndex = 39;
            this.lblDescontoTico.Text = "Tiço (m³)";
            this.lblDescontoTico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescontoTico.TabStop = false;
            //
            // cpoDescontoTico
            //
            this.cpoDescontoTico.BackColor = System.Drawing.Color.White;
            this.cpoDescontoTico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDescontoTico.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoDescontoTico, "Desconto de tiço.");
            this.cpoDescontoTico.Location = new System.Drawing.Point(10, 156);
            this.cpoDescontoTico.MaxLength = 7;
            this.cpoDescontoTico.Multiline = false;
            this.cpoDescontoTico.Name = "cpoDescontoTico";
            this.cpoDescontoTico.Size = new System.Drawing.Size(62, 21);
            this.cpoDescontoTico.TabIndex = 40;
            this.cpoDescontoTico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoDescontoTico.WordWrap = false;
            this.cpoDescontoTico.TabStop = true;
            //
            // lblDescontoTicoPercentual
            //
            this.lblDescontoTicoPercentual.BackColor = System.Drawing.Color.Transparent;
            this.lblDescontoTicoPercentual.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescontoTicoPercentual.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblDescontoTicoPercentual.Location = new System.Drawing.Point(83, 139);
            this.lblDescontoTicoPercentual.Name = "lblDescontoTicoPercentual";
            this.lblDescontoTicoPercentual.Size = new System.Drawing.Size(52, 17);
            this.lblDescontoTicoPercentual.TabIndex = 41;
            this.lblDescontoTicoPercentual.Text = "Tiço %";
            this.lblDescontoTicoPercentual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescontoTicoPercentual.TabStop = false;
            //
            // cpoDescontoTicoPercentual
            //
            this.cpoDescontoTicoPercentual.BackColor = System.Drawing.Color.White;
            this.cpoDescontoTicoPercentual.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDescontoTicoPercentual.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoDescontoTicoPercentual, "Desconto percentual de tiço.");
            this.cpoDescontoTicoPercentual.Location = new System.Drawing.Point(83, 156);
            this.cpoDescontoTicoPercentual.MaxLength = 11;
            this.cpoDescontoTicoPercentual.Multiline = false;
            this.cpoDescontoTicoPercentual.Name = "cpoDescontoTicoPercentual";
            this.cpoDescontoTicoPercentual.Size = new System.Drawing.Size(76, 21);
            this.cpoDescontoTicoPercentual.TabIndex = 42;
            this.cpoDescontoTicoPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoDescontoTicoPercentual.WordWrap = false;
            this.cpoDescontoTicoPercentual.TabStop = true;
            //
            // lblDescontoTerra
            //
            this.lblDescontoTerra.BackColor = System.Drawing.Color.Transparent;
            this.lblDescontoTerra.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescontoTerra.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblDescontoTerra.Location = new System.Drawing.Point(10, 182);
            this.lblDescontoTerra.Name = "lblDescontoTerra";
            this.lblDescontoTerra.Size = new System.Drawing.Size(91, 17);
            this.lblDescontoTerra.TabIndex = 43;
            this.lblDescontoTerra.Text = "Terra/M. (m³)";
            this.lblDescontoTerra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescontoTerra.TabStop = false;
            //
            // cpoDescontoTerra
            //
            this.cpoDescontoTerra.BackColor = System.Drawing.Color.White;
            this.cpoDescontoTerra.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDescontoTerra.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoDescontoTerra, "Desconto de terra e moinha.");
            this.cpoDescontoTerra.Location = new System.Drawing.Point(10, 199);
            this.cpoDescontoTerra.MaxLength = 7;
            this.cpoDescontoTerra.Multiline = false;
            this.cpoDescontoTerra.Name = "cpoDescontoTerra";
            this.cpoDescontoTerra.Size = new System.Drawing.Size(62, 21);
            this.cpoDescontoTerra.TabIndex = 44;
            this.cpoDescontoTerra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoDescontoTerra.WordWrap = false;
            this.cpoDescontoTerra.TabStop = true;
            //
            // lblDescontoTerraPercentual
            //
            this.lblDescontoTerraPercentual.BackColor = System.Drawing.Color.Transparent;
            this.lblDescontoTerraPercentual.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescontoTerraPercentual.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblDescontoTerraPercentual.Location = new System.Drawing.Point(108, 182);
            this.lblDescontoTerraPercentual.Name = "lblDescontoTerraPercentual";
            this.lblDescontoTerraPercentual.Size = new System.Drawing.Size(85, 17);
            this.lblDescontoTerraPercentual.TabIndex = 45;
            this.lblDescontoTerraPercentual.Text = "Terra/M. (%)";
            this.lblDescontoTerraPercentual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescontoTerraPercentual.TabStop = false;
            //
            // cpoDescontoTerraPercentual
            //
            this.cpoDescontoTerraPercentual.BackColor = System.Drawing.Color.White;
            this.cpoDescontoTerraPercentual.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDescontoTerraPercentual.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoDescontoTerraPercentual, "Desconto percentual de terra e moinha.");
            this.cpoDescontoTerraPercentual.Location = new System.Drawing.Point(108, 199);
            this.cpoDescontoTerraPercentual.MaxLength = 11;
            this.cpoDescontoTerraPercentual.Multiline = false;
            this.cpoDescontoTerraPercentual.Name = "cpoDescontoTerraPercentual";
            this.cpoDescontoTerraPercentual.Size = new System.Drawing.Size(76, 21);
            this.cpoDescontoTerraPercentual.TabIndex = 46;
            this.cpoDescontoTerraPercentual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoDescontoTerraPercentual.WordWrap = false;
            this.cpoDescontoTerraPercentual.TabStop = true;
            //
            // lblDescontoTerraPeso
            //
            this.lblDescontoTerraPeso.BackColor = System.Drawing.Color.Transparent;
            this.lblDescontoTerraPeso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescontoTerraPeso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblDescontoTerraPeso.Location = new System.Drawing.Point(200, 182);
            this.lblDescontoTerraPeso.Name = "lblDescontoTerraPeso";
            this.lblDescontoTerraPeso.Size = new System.Drawing.Size(88, 17);
            this.lblDescontoTerraPeso.TabIndex = 47;
            this.lblDescontoTerraPeso.Text = "Terra/M. (kg)";
            this.lblDescontoTerraPeso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescontoTerraPeso.TabStop = false;
            //
            // cpoDescontoTerraPeso
            //
            this.cpoDescontoTerraPeso.BackColor = System.Drawing.Color.White;
            this.cpoDescontoTerraPeso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDescontoTerraPeso.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoDescontoTerraPeso, "Desconto de terra e moinha em peso (kg).");
            this.cpoDescontoTerraPeso.Location = new System.Drawing.Point(200, 199);
            this.cpoDescontoTerraPeso.MaxLength = 9;
            this.cpoDescontoTerraPeso.Multiline = false;
            this.cpoDescontoTerraPeso.Name = "cpoDescontoTerraPeso";
            this.cpoDescontoTerraPeso.Size = new System.Drawing.Size(76, 21);
            this.cpoDescontoTerraPeso.TabIndex = 48;
            this.cpoDescontoTerraPeso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoDescontoTerraPeso.WordWrap = false;
            this.cpoDescontoTerraPeso.TabStop = true;
            //
            // lblUmidade
            //
            this.lblUmidade.BackColor = System.Drawing.Color.Transparent;
            this.lblUmidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUmidade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblUmidade.Location = new System.Drawing.Point(10, 225);
            this.lblUmidade.Name = "lblUmidade";
            this.lblUmidade.Size = new System.Drawing.Size(73, 17);
            this.lblUmidade.TabIndex = 49;
            this.lblUmidade.Text = "Umidade %";
            this.lblUmidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUmidade.TabStop = false;
            //
            // cpoUmidade
            //
            this.cpoUmidade.BackColor = System.Drawing.Color.White;
            this.cpoUmidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoUmidade.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoUmidade, "Umidade relativo do carvão.");
            this.cpoUmidade.Location = new System.Drawing.Point(10, 242);
            this.cpoUmidade.MaxLength = 11;
            this.cpoUmidade.Multiline = false;
            this.cpoUmidade.Name = "cpoUmidade";
            this.cpoUmidade.Size = new System.Drawing.Size(76, 21);
            this.cpoUmidade.TabIndex = 50;
            this.cpoUmidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoUmidade.WordWrap = false;
            this.cpoUmidade.TabStop = true;
            //
            // lblCinza
            //
            this.lblCinza.BackColor = System.Drawing.Color.Transparent;
            this.lblCinza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCinza.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblCinza.Location = new System.Drawing.Point(93, 225);
            this.lblCinza.Name = "lblCinza";
            this.lblCinza.Size = new System.Drawing.Size(58, 17);
            this.lblCinza.TabIndex = 51;
            this.lblCinza.Text = "Cinza %";
            this.lblCinza.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCinza.TabStop = false;
            //
            // cpoCinza
            //
            this.cpoCinza.BackColor = System.Drawing.Color.White;
            this.cpoCinza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoCinza.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoCinza, "Cinza.");
            this.cpoCinza.Location = new System.Drawing.Point(93, 242);
            this.cpoCinza.MaxLength = 11;
            this.cpoCinza.Multiline = false;
            this.cpoCinza.Name = "cpoCinza";
            this.cpoCinza.Size = new System.Drawing.Size(76, 21);
            this.cpoCinza.TabIndex = 52;
            this.cpoCinza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoCinza.WordWrap = false;
            this.cpoCinza.TabStop = true;
            //
            // lblVolateis
            //
            this.lblVolateis.BackColor = System.Drawing.Color.Transparent;
            this.lblVolateis.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolateis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblVolateis.Location = new System.Drawing.Point(176, 225);
            this.lblVolateis.Name = "lblVolateis";
            this.lblVolateis.Size = new System.Drawing.Size(70, 17);
            this.lblVolateis.TabIndex = 53;
            this.lblVolateis.Text = "Voláteis %";
            this.lblVolateis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVolateis.TabStop = false;
            //
            // cpoVolateis
            //
            this.cpoVolateis.BackColor = System.Drawing.Color.White;
            this.cpoVolateis.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoVolateis.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoVolateis, "Voláteis.");
            this.cpoVolateis.Location = new System.Drawing.Point(176, 242);
            this.cpoVolateis.MaxLength = 11;
            this.cpoVolateis.Multiline = false;
            this.cpoVolateis.Name = "cpoVolateis";
            this.cpoVolateis.Size = new System.Drawing.Size(76, 21);
            this.cpoVolateis.TabIndex = 54;
            this.cpoVolateis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoVolateis.WordWrap = false;
            this.cpoVolateis.TabStop = true;
            //
            // lblCarbonoFixo
            //
            this.lblCarbonoFixo.BackColor = System.Drawing.Color.Transparent;
            this.lblCarbonoFixo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCarbonoFixo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblCarbonoFixo.Location = new System.Drawing.Point(259, 225);
            this.lblCarbonoFixo.Name = "lblCarbonoFixo";
            this.lblCarbonoFixo.Size = new System.Drawing.Size(65, 17);
            this.lblCarbonoFixo.TabIndex = 55;
            this.lblCarbonoFixo.Text = "C. Fixo %";
            this.lblCarbonoFixo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCarbonoFixo.TabStop = false;
            //
            // cpoCarbonoFixo
            //
            this.cpoCarbonoFixo.BackColor = System.Drawing.Color.White;
            this.cpoCarbonoFixo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoCarbonoFixo.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoCarbonoFixo, "Carbono fixo.");
            this.cpoCarbonoFixo.Location = new System.Drawing.Point(259, 242);
            this.cpoCarbonoFixo.MaxLength = 11;
            this.cpoCarbonoFixo.Multiline = false;
            this.cpoCarbonoFixo.Name = "cpoCarbonoFixo";
            this.cpoCarbonoFixo.Size = new System.Drawing.Size(76, 21);
            this.cpoCarbonoFixo.TabIndex = 56;
            this.cpoCarbonoFixo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoCarbonoFixo.WordWrap = false;
            this.cpoCarbonoFixo.TabStop = true;
            //
            // lblMetragem
            //
            this.lblMetragem.BackColor = System.Drawing.Color.Transparent;
            this.lblMetragem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetragem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblMetragem.Location = new System.Drawing.Point(10, 268);
            this.lblMetragem.Name = "lblMetragem";
            this.lblMetragem.Size = new System.Drawing.Size(68, 17);
            this.lblMetragem.TabIndex = 57;
            this.lblMetragem.Text = "Metragem";
            this.lblMetragem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMetragem.TabStop = false;
            //
            // cpoMetragem
            //
            this.cpoMetragem.BackColor = System.Drawing.Color.White;
            this.cpoMetragem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoMetragem.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoMetragem, "Resultado da medição do volume da carga do caminhão.");
            this.cpoMetragem.Location = new System.Drawing.Point(10, 285);
            this.cpoMetragem.MaxLength = 11;
            this.cpoMetragem.Multiline = false;
            this.cpoMetragem.Name = "cpoMetragem";
            this.cpoMetragem.Size = new System.Drawing.Size(89, 21);
            this.cpoMetragem.TabIndex = 58;
            this.cpoMetragem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoMetragem.WordWrap = false;
            this.cpoMetragem.TabStop = true;
            //
            // lblTara
            //
            this.lblTara.BackColor = System.Drawing.Color.Transparent;
            this.lblTara.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTara.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblTara.Location = new System.Drawing.Point(106, 268);
            this.lblTara.Name = "lblTara";
            this.lblTara.Size = new System.Drawing.Size(41, 17);
            this.lblTara.TabIndex = 59;
            this.lblTara.Text = "Tara";
            this.lblTara.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTara.TabStop = false;
            //
            // cpoTara
            //
            this.cpoTara.BackColor = System.Drawing.Color.White;
            this.cpoTara.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTara.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoTara, "Tara do veículo.");
            this.cpoTara.Location = new System.Drawing.Point(106, 285);
            this.cpoTara.MaxLength = 7;
            this.cpoTara.Multiline = false;
            this.cpoTara.Name = "cpoTara";
            this.cpoTara.Size = new System.Drawing.Size(62, 21);
            this.cpoTara.TabIndex = 60;
            this.cpoTara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoTara.WordWrap = false;
            this.cpoTara.TabStop = true;
            //
            // lblPesoLiquido
            //
            this.lblPesoLiquido.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoLiquido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPesoLiquido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblPesoLiquido.Location = new System.Drawing.Point(175, 268);
            this.lblPesoLiquido.Name = "lblPesoLiquido";
            this.lblPesoLiquido.Size = new System.Drawing.Size(81, 17);
            this.lblPesoLiquido.TabIndex = 61;
            this.lblPesoLiquido.Text = "Peso Líquido";
            this.lblPesoLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPesoLiquido.TabStop = false;
            //
            // cpoPesoLiquido
            //
            this.cpoPesoLiquido.BackColor = System.Drawing.Color.White;
            this.cpoPesoLiquido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoPesoLiquido.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoPesoLiquido, "Peso líquido.");
            this.cpoPesoLiquido.Location = new System.Drawing.Point(175, 285);
            this.cpoPesoLiquido.MaxLength = 7;
            this.cpoPesoLiquido.Multiline = false;
            this.cpoPesoLiquido.Name = "cpoPesoLiquido";
            this.cpoPesoLiquido.Size = new System.Drawing.Size(62, 21);
            this.cpoPesoLiquido.TabIndex = 62;
            this.cpoPesoLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoPesoLiquido.WordWrap = false;
            this.cpoPesoLiquido.TabStop = true;
            //
            // cpoGrupo2
            //
            this.cpoGrupo2.Controls.Add(this.lblDataSaidaDescarga);
            this.cpoGrupo2.Controls.Add(this.cpoDataSaidaDescarga);
            this.cpoGrupo2.Controls.Add(this.lblHoraSaidaDescarga);
            this.cpoGrupo2.Controls.Add(this.cpoHoraSaidaDescarga);
            this.cpoGrupo2.Controls.Add(this.lblMetreiro);
            this.cpoGrupo2.Controls.Add(this.cpoMetreiro);
            this.cpoGrupo2.Controls.Add(this.btnMetreiro);
            this.cpoGrupo2.Controls.Add(this.lblMetreiroPF);
            this.cpoGrupo2.Controls.Add(this.lblCaixoteiro);
            this.cpoGrupo2.Controls.Add(this.cpoCaixoteiro);
            this.cpoGrupo2.Controls.Add(this.btnCaixoteiro);
            this.cpoGrupo2.Controls.Add(this.lblCaixoteiroPF);
            this.cpoGrupo2.Controls.Add(this.lblLoteOrigem);
            this.cpoGrupo2.Controls.Add(this.cpoLoteOrigem);
            this.cpoGrupo2.Controls.Add(this.btnLoteOrigem);
            this.cpoGrupo2.Controls.Add(this.lblLoteOrigemPF);
            this.cpoGrupo2.Controls.Add(this.lblLoteDestino);
            this.cpoGrupo2.Controls.Add(this.cpoLoteDestino);
            this.cpoGrupo2.Controls.Add(this.btnLoteDestino);
            this.cpoGrupo2.Controls.Add(this.lblLoteDestinoPF);
            this.cpoGrupo2.Controls.Add(this.lblObervacaoDescarga);
            this.cpoGrupo2.Controls.Add(this.cpoObervacaoDescarga);
            this.cpoGrupo2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
            this.cpoGrupo2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoGrupo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoGrupo2.Location = new System.Drawing.Point(384, 10);
            this.cpoGrupo2.Name = "cpoGrupo2";
            this.cpoGrupo2.Size = new System.Drawing.Size(367, 317);
            this.cpoGrupo2.TabIndex = 63;
            this.cpoGrupo2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cpoGrupo2.TabStop = false;
            //
            // lblDataSaidaDescarga
            //
            this.lblDataSaidaDescarga.BackColor = System.Drawing.Color.Transparent;
            this.lblDataSaidaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataSaidaDescarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblDataSaidaDescarga.Location = new System.Drawing.Point(10, 10);
            this.lblDataSaidaDescarga.Name = "lblDataSaidaDescarga";
            this.lblDataSaidaDescarga.Size = new System.Drawing.Size(125, 17);
            this.lblDataSaidaDescarga.TabIndex = 64;
            this.lblDataSaidaDescarga.Text = "Data Saída Descarga";
            this.lblDataSaidaDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataSaidaDescarga.TabStop = false;
            //
            // cpoDataSaidaDescarga
            //
            this.cpoDataSaidaDescarga.BackColor = System.Drawing.Color.White;
            this.cpoDataSaidaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDataSaidaDescarga.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoDataSaidaDescarga, "Data que o caminhão saiu da descarga.");
            this.cpoDataSaidaDescarga.Location = new System.Drawing.Point(10, 27);
            this.cpoDataSaidaDescarga.MaxLength = 10;
            this.cpoDataSaidaDescarga.Multiline = false;
            this.cpoDataSaidaDescarga.Name = "cpoDataSaidaDescarga";
            this.cpoDataSaidaDescarga.Size = new System.Drawing.Size(110, 21);
            this.cpoDataSaidaDescarga.TabIndex = 65;
            this.cpoDataSaidaDescarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoDataSaidaDescarga.WordWrap = false;
            this.cpoDataSaidaDescarga.TabStop = true;
            //
            // lblHoraSaidaDescarga
            //
            this.lblHoraSaidaDescarga.BackColor = System.Drawing.Color.Transparent;
            this.lblHoraSaidaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoraSaidaDescarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblHoraSaidaDescarga.Location = new System.Drawing.Point(142, 10);
            this.lblHoraSaidaDescarga.Name = "lblHoraSaidaDescarga";
            this.lblHoraSaidaDescarga.Size = new System.Drawing.Size(126, 17);
            this.lblHoraSaidaDescarga.TabIndex = 66;
            this.lblHoraSaidaDescarga.Text = "Hora Saída Descarga";
            this.lblHoraSaidaDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHoraSaidaDescarga.TabStop = false;
            //
            // cpoHoraSaidaDescarga
            //
            this.cpoHoraSaidaDescarga.BackColor = System.Drawing.Color.White;
            this.cpoHoraSaidaDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoHoraSaidaDescarga.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoHoraSaidaDescarga, "Hora que o caminhão saiu da descarga.");
            this.cpoHoraSaidaDescarga.Location = new System.Drawing.Point(142, 27);
            this.cpoHoraSaidaDescarga.MaxLength = 8;
            this.cpoHoraSaidaDescarga.Multiline = false;
            this.cpoHoraSaidaDescarga.Name = "cpoHoraSaidaDescarga";
            this.cpoHoraSaidaDescarga.Size = new System.Drawing.Size(110, 21);
            this.cpoHoraSaidaDescarga.TabIndex = 67;
            this.cpoHoraSaidaDescarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoHoraSaidaDescarga.WordWrap = false;
            this.cpoHoraSaidaDescarga.TabStop = true;
            //
            // lblMetreiro
            //
            this.lblMetreiro.BackColor = System.Drawing.Color.Transparent;
            this.lblMetreiro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetreiro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblMetreiro.Location = new System.Drawing.Point(10, 53);
            this.lblMetreiro.Name = "lblMetreiro";
            this.lblMetreiro.Size = new System.Drawing.Size(63, 17);
            this.lblMetreiro.TabIndex = 68;
            this.lblMetreiro.Text = "Metreiro";
            this.lblMetreiro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMetreiro.TabStop = false;
            //
            // cpoMetreiro
            //
            this.cpoMetreiro.BackColor = System.Drawing.Color.White;
            this.cpoMetreiro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoMetreiro.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoMetreiro, "Metreiro.");
            this.cpoMetreiro.Location = new System.Drawing.Point(10, 70);
            this.cpoMetreiro.MaxLength = 15;
            this.cpoMetreiro.Multiline = false;
            this.cpoMetreiro.Name = "cpoMetreiro";
            this.cpoMetreiro.Size = new System.Drawing.Size(117, 21);
            this.cpoMetreiro.TabIndex = 69;
            this.cpoMetreiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoMetreiro.WordWrap = false;
            this.cpoMetreiro.TabStop = true;
            //
            // btnMetreiro
            //
            this.btnMetreiro.BackColor = System.Drawing.Color.Transparent;
            this.btnMetreiro.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnMetreiro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMetreiro.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnMetreiro.ImageList = Thread.Presentation.ImageList;
            this.btnMetreiro.ImageIndex = 12;
            this.btnMetreiro.Location = new System.Drawing.Point(127, 70);
            this.btnMetreiro.Name = "btnMetreiro";
            this.btnMetreiro.Size = new System.Drawing.Size(21, 21);
            this.btnMetreiro.TabIndex = 70;
            this.btnMetreiro.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnMetreiro.BackColor = System.Drawing.Color.Transparent;
            this.btnMetreiro.TabStop = false;
            this.btnMetreiro.Tag = "Metreiro";
            //
            // lblMetreiroPF
            //
            this.lblMetreiroPF.BackColor = System.Drawing.Color.Transparent;
            this.lblMetreiroPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMetreiroPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetreiroPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblMetreiroPF.Location = new System.Drawing.Point(148, 70);
            this.lblMetreiroPF.Name = "lblMetreiroPF";
            this.lblMetreiroPF.Size = new System.Drawing.Size(158, 21);
            this.lblMetreiroPF.TabIndex = 71;
            this.lblMetreiroPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMetreiroPF.TabStop = false;
            //
            // lblCaixoteiro
            //
            this.lblCaixoteiro.BackColor = System.Drawing.Color.Transparent;
            this.lblCaixoteiro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaixoteiro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblCaixoteiro.Location = new System.Drawing.Point(10, 96);
            this.lblCaixoteiro.Name = "lblCaixoteiro";
            this.lblCaixoteiro.Size = new System.Drawing.Size(72, 17);
            this.lblCaixoteiro.TabIndex = 72;
            this.lblCaixoteiro.Text = "Caixoteiro";
            this.lblCaixoteiro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCaixoteiro.TabStop = false;
            //
            // cpoCaixoteiro
            //
            this.cpoCaixoteiro.BackColor = System.Drawing.Color.White;
            this.cpoCaixoteiro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoCaixoteiro.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoCaixoteiro, "Caixoteiro.");
            this.cpoCaixoteiro.Location = new System.Drawing.Point(10, 113);
            this.cpoCaixoteiro.MaxLength = 15;
            this.cpoCaixoteiro.Multiline = false;
            this.cpoCaixoteiro.Name = "cpoCaixoteiro";
            this.cpoCaixoteiro.Size = new System.Drawing.Size(117, 21);
            this.cpoCaixoteiro.TabIndex = 73;
            this.cpoCaixoteiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoCaixoteiro.WordWrap = false;
            this.cpoCaixoteiro.TabStop = true;
            //
            // btnCaixoteiro
            //
            this.btnCaixoteiro.BackColor = System.Drawing.Color.Transparent;
            this.btnCaixoteiro.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCaixoteiro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCaixoteiro.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCaixoteiro.ImageList = Thread.Presentation.ImageList;
            this.btnCaixoteiro.ImageIndex = 12;
            this.btnCaixoteiro.Location = new System.Drawing.Point(127, 113);
            this.btnCaixoteiro.Name = "btnCaixoteiro";
            this.btnCaixoteiro.Size = new System.Drawing.Size(21, 21);
            this.btnCaixoteiro.TabIndex = 74;
            this.btnCaixoteiro.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCaixoteiro.BackColor = System.Drawing.Color.Transparent;
            this.btnCaixoteiro.TabStop = false;
            this.btnCaixoteiro.Tag = "Caixoteiro";
            //
            // lblCaixoteiroPF
            //
            this.lblCaixoteiroPF.BackColor = System.Drawing.Color.Transparent;
            this.lblCaixoteiroPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCaixoteiroPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaixoteiroPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblCaixoteiroPF.Location = new System.Drawing.Point(148, 113);
            this.lblCaixoteiroPF.Name = "lblCaixoteiroPF";
            this.lblCaixoteiroPF.Size = new System.Drawing.Size(158, 21);
            this.lblCaixoteiroPF.TabIndex = 75;
            this.lblCaixoteiroPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCaixoteiroPF.TabStop = false;
            //
            // lblLoteOrigem
            //
            this.lblLoteOrigem.BackColor = System.Drawing.Color.Transparent;
            this.lblLoteOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoteOrigem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblLoteOrigem.Location = new System.Drawing.Point(10, 139);
            this.lblLoteOrigem.Name = "lblLoteOrigem";
            this.lblLoteOrigem.Size = new System.Drawing.Size(95, 17);
            this.lblLoteOrigem.TabIndex = 76;
            this.lblLoteOrigem.Text = "Lote de Origem";
            this.lblLoteOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoteOrigem.TabStop = false;
            //
            // cpoLoteOrigem
            //
            this.cpoLoteOrigem.BackColor = System.Drawing.Color.White;
            this.cpoLoteOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoLoteOrigem.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoLoteOrigem, "Lote de origem do carvão.");
            this.cpoLoteOrigem.Location = new System.Drawing.Point(10, 156);
            this.cpoLoteOrigem.MaxLength = 17;
            this.cpoLoteOrigem.Multiline = false;
            this.cpoLoteOrigem.Name = "cpoLoteOrigem";
            this.cpoLoteOrigem.Size = new System.Drawing.Size(131, 21);
            this.cpoLoteOrigem.TabIndex = 77;
            this.cpoLoteOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoLoteOrigem.WordWrap = false;
            this.cpoLoteOrigem.TabStop = true;
            //
            // btnLoteOrigem
            //
            this.btnLoteOrigem.BackColor = System.Drawing.Color.Transparent;
            this.btnLoteOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnLoteOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoteOrigem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnLoteOrigem.ImageList = Thread.Presentation.ImageList;
            this.btnLoteOrigem.ImageIndex = 12;
            this.btnLoteOrigem.Location = new System.Drawing.Point(141, 156);
            this.btnLoteOrigem.Name = "btnLoteOrigem";
            this.btnLoteOrigem.Size = new System.Drawing.Size(21, 21);
            this.btnLoteOrigem.TabIndex = 78;
            this.btnLoteOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnLoteOrigem.BackColor = System.Drawing.Color.Transparent;
            this.btnLoteOrigem.TabStop = false;
            this.btnLoteOrigem.Tag = "LoteOrigem";
            //
            // lblLoteOrigemPF
            //
            this.lblLoteOrigemPF.BackColor = System.Drawing.Color.Transparent;
            this.lblLoteOrigemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLoteOrigemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoteOrigemPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblLoteOrigemPF.Location = new System.Drawing.Point(162, 156);
            this.lblLoteOrigemPF.Name = "lblLoteOrigemPF";
            this.lblLoteOrigemPF.Size = new System.Drawing.Size(158, 21);
            this.lblLoteOrigemPF.TabIndex = 79;
            this.lblLoteOrigemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoteOrigemPF.TabStop = false;
            //
            // lblLoteDestino
            //
            this.lblLoteDestino.BackColor = System.Drawing.Color.Transparent;
            this.lblLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoteDestino.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lblLoteDestino.Location = new System.Drawing.Point(10, 182);
            this.lblLoteDestino.Name = "lblLoteDestino";
            this.lblLoteDestino.Size = new System.Drawing.Size(96, 17);
            this.lblLoteDestino.TabIndex = 80;
            this.lblLoteDestino.Text = "Lote de Destino";
            this.lblLoteDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoteDestino.TabStop = false;
            //
            // cpoLoteDestino
            //
            this.cpoLoteDestino.BackColor = System.Drawing.Color.White;
            this.cpoLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoLoteDestino.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoLoteDestino, "Lote de destino do carvão.");
            this.cpoLoteDestino.Location = new System.Drawing.Point(10, 199);
            this.cpoLoteDestino.MaxLength = 17;
            this.cpoLoteDestino.Multiline = false;
            this.cpoLoteDestino.Name = "cpoLoteDestino";
            this.cpoLoteDestino.Size = new System.Drawing.Size(131, 21);
            this.cpoLoteDestino.TabIndex = 81;
            this.cpoLoteDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoLoteDestino.WordWrap = false;
            this.cpoLoteDestino.TabStop = true;
            //
            // btnLoteDestino
            //
            this.btnLoteDestino.BackColor = System.Drawing.Color.Transparent;
            this.btnLoteDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoteDestino.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnLoteDestino.ImageList = Thread.Presentation.ImageList;
            this.btnLoteDestino.ImageIndex = 12;
            this.btnLoteDestino.Location = new System.Drawing.Point(141, 199);
            this.btnLoteDestino.Name = "btnLoteDestino";
            this.btnLoteDestino.Size = new System.Drawing.Size(21, 21);
            this.btnLoteDestino.TabIndex = 82;
            this.btnLoteDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnLoteDestino.BackColor = System.Drawing.Color.Transparent;
            this.btnLoteDestino.TabStop = false;
            this.btnLoteDestino.Tag = "LoteDestino";
            //
            // lblLoteDestinoPF
            //
            this.lblLoteDestinoPF.BackColor = System.Drawing.Color.Transparent;
            this.lblLoteDestinoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLoteDestinoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoteDestinoPF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblLoteDestinoPF.Location = new System.Drawing.Point(162, 199);
            this.lblLoteDestinoPF.Name = "lblLoteDestinoPF";
            this.lblLoteDestinoPF.Size = new System.Drawing.Size(158, 21);
            this.lblLoteDestinoPF.TabIndex = 83;
            this.lblLoteDestinoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoteDestinoPF.TabStop = false;
            //
            // lblObervacaoDescarga
            //
            this.lblObervacaoDescarga.BackColor = System.Drawing.Color.Transparent;
            this.lblObervacaoDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObervacaoDescarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblObervacaoDescarga.Location = new System.Drawing.Point(10, 225);
            this.lblObervacaoDescarga.Name = "lblObervacaoDescarga";
            this.lblObervacaoDescarga.Size = new System.Drawing.Size(78, 17);
            this.lblObervacaoDescarga.TabIndex = 84;
            this.lblObervacaoDescarga.Text = "Observação";
            this.lblObervacaoDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblObervacaoDescarga.TabStop = false;
            //
            // cpoObervacaoDescarga
            //
            this.cpoObervacaoDescarga.BackColor = System.Drawing.Color.White;
            this.cpoObervacaoDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoObervacaoDescarga.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoObervacaoDescarga, "Observação do metreiro sobre a descarga.");
            this.cpoObervacaoDescarga.Location = new System.Drawing.Point(10, 242);
            this.cpoObervacaoDescarga.MaxLength = 0;
            this.cpoObervacaoDescarga.Multiline = true;
            this.cpoObervacaoDescarga.Name = "cpoObervacaoDescarga";
            this.cpoObervacaoDescarga.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cpoObervacaoDescarga.Size = new System.Drawing.Size(316, 52);
            this.cpoObervacaoDescarga.TabIndex = 85;
            this.cpoObervacaoDescarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoObervacaoDescarga.WordWrap = true;
            this.cpoObervacaoDescarga.AcceptsReturn = true;
            this.cpoObervacaoDescarga.TabStop = true;
            //
            // cpoTabPesagem
            //
            this.cpoTabPesagem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(233)))));
            this.cpoTabPesagem.Controls.Add(this.lblPesoInstantaneo);
            this.cpoTabPesagem.Controls.Add(this.cpoPesoInstantaneo);
            this.cpoTabPesagem.Controls.Add(this.lblPesagensDescarga);
            this.cpoTabPesagem.Controls.Add(this.dgPesagensDescarga);
            this.cpoTabPesagem.Controls.Add(this.lblTotalPesagemDescarga);
            this.cpoTabPesagem.Controls.Add(this.cpoTotalPesagemDescarga);
            this.cpoTabPesagem.Controls.Add(this.lblMediaPesagemDescarga);
            this.cpoTabPesagem.Controls.Add(this.cpoMediaPesagemDescarga);
            this.cpoTabPesagem.Controls.Add(this.lblNumeroPesagensDescarga);
            this.cpoTabPesagem.Controls.Add(this.cpoNumeroPesagensDescarga);
            this.cpoTabPesagem.Controls.Add(this.cpoPesagemDescargaAutomatica);
            this.cpoTabPesagem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTabPesagem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.cpoTabPesagem.Location = new System.Drawing.Point(0, 0);
            this.cpoTabPesagem.Name = "cpoTabPesagem";
            this.cpoTabPesagem.Size = new System.Drawing.Size(765, 393);
            this.cpoTabPesagem.TabIndex = 86;
            this.cpoTabPesagem.TabStop = true;
            this.cpoTabPesagem.Tag = "";
            this.cpoTabPesagem.Text = "Pesagens";
            //
            // lblPesoInstantaneo
            //
            this.lblPesoInstantaneo.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoInstantaneo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPesoInstantaneo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblPesoInstantaneo.Location = new System.Drawing.Point(10, 10);
            this.lblPesoInstantaneo.Name = "lblPesoInstantaneo";
            this.lblPesoInstantaneo.Size = new System.Drawing.Size(91, 17);
            this.lblPesoInstantaneo.TabIndex = 87;
            this.lblPesoInstantaneo.Text = "Registrar Peso";
            this.lblPesoInstantaneo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPesoInstantaneo.TabStop = false;
            //
            // cpoPesoInstantaneo
            //
            this.cpoPesoInstantaneo.BackColor = System.Drawing.Color.White;
            this.cpoPesoInstantaneo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoPesoInstantaneo.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoPesoInstantaneo, "Registrar Peso");
            this.cpoPesoInstantaneo.Location = new System.Drawing.Point(108, 10);
            this.cpoPesoInstantaneo.MaxLength = 7;
            this.cpoPesoInstantaneo.Multiline = false;
            this.cpoPesoInstantaneo.Name = "cpoPesoInstantaneo";
            this.cpoPesoInstantaneo.Size = new System.Drawing.Size(62, 21);
            this.cpoPesoInstantaneo.TabIndex = 88;
            this.cpoPesoInstantaneo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoPesoInstantaneo.WordWrap = false;
            this.cpoPesoInstantaneo.TabStop = true;
            //
            // lblPesagensDescarga
            //
            this.lblPesagensDescarga.BackColor = System.Drawing.Color.Transparent;
            this.lblPesagensDescarga.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblPesagensDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPesagensDescarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblPesagensDescarga.Location = new System.Drawing.Point(10, 36);
            this.lblPesagensDescarga.Name = "lblPesagensDescarga";
            this.lblPesagensDescarga.Size = new System.Drawing.Size(227, 17);
            this.lblPesagensDescarga.TabIndex = 89;
            this.lblPesagensDescarga.Text = "Pesagens Realizadas na Descarga";
            this.lblPesagensDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPesagensDescarga.UseMnemonic = true;
            this.lblPesagensDescarga.TabStop = true;
            //
            // dgPesagensDescarga
            //
            this.dgPesagensDescarga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.dgPesagensDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgPesagensDescarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dgPesagensDescarga.Location = new System.Drawing.Point(10, 53);
            this.dgPesagensDescarga.Name = "dgPesagensDescarga";
            this.dgPesagensDescarga.Size = new System.Drawing.Size(745, 176);
            this.dgPesagensDescarga.TabIndex = 90;
            this.dgPesagensDescarga.TabStop = false;
            //
            // lblTotalPesagemDescarga
            //
            this.lblTotalPesagemDescarga.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPesagemDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPesagemDescarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblTotalPesagemDescarga.Location = new System.Drawing.Point(10, 234);
            this.lblTotalPesagemDescarga.Name = "lblTotalPesagemDescarga";
            this.lblTotalPesagemDescarga.Size = new System.Drawing.Size(91, 17);
            this.lblTotalPesagemDescarga.TabIndex = 92;
            this.lblTotalPesagemDescarga.Text = "Total";
            this.lblTotalPesagemDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalPesagemDescarga.TabStop = false;
            //
            // cpoTotalPesagemDescarga
            //
            this.cpoTotalPesagemDescarga.BackColor = System.Drawing.Color.White;
            this.cpoTotalPesagemDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTotalPesagemDescarga.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoTotalPesagemDescarga, "Total");
            this.cpoTotalPesagemDescarga.Location = new System.Drawing.Point(108, 234);
            this.cpoTotalPesagemDescarga.MaxLength = 14;
            this.cpoTotalPesagemDescarga.Multiline = false;
            this.cpoTotalPesagemDescarga.Name = "cpoTotalPesagemDescarga";
            this.cpoTotalPesagemDescarga.Size = new System.Drawing.Size(110, 21);
            this.cpoTotalPesagemDescarga.TabIndex = 93;
            this.cpoTotalPesagemDescarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoTotalPesagemDescarga.WordWrap = false;
            this.cpoTotalPesagemDescarga.TabStop = true;
            //
            // lblMediaPesagemDescarga
            //
            this.lblMediaPesagemDescarga.BackColor = System.Drawing.Color.Transparent;
            this.lblMediaPesagemDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMediaPesagemDescarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblMediaPesagemDescarga.Location = new System.Drawing.Point(225, 234);
            this.lblMediaPesagemDescarga.Name = "lblMediaPesagemDescarga";
            this.lblMediaPesagemDescarga.Size = new System.Drawing.Size(49, 17);
            this.lblMediaPesagemDescarga.TabIndex = 94;
            this.lblMediaPesagemDescarga.Text = "Média";
            this.lblMediaPesagemDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMediaPesagemDescarga.TabStop = false;
            //
            // cpoMediaPesagemDescarga
            //
            this.cpoMediaPesagemDescarga.BackColor = System.Drawing.Color.White;
            this.cpoMediaPesagemDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoMediaPesagemDescarga.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoMediaPesagemDescarga, "Média");
            this.cpoMediaPesagemDescarga.Location = new System.Drawing.Point(281, 234);
            this.cpoMediaPesagemDescarga.MaxLength = 18;
            this.cpoMediaPesagemDescarga.Multiline = false;
            this.cpoMediaPesagemDescarga.Name = "cpoMediaPesagemDescarga";
            this.cpoMediaPesagemDescarga.Size = new System.Drawing.Size(138, 21);
            this.cpoMediaPesagemDescarga.TabIndex = 95;
            this.cpoMediaPesagemDescarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoMediaPesagemDescarga.WordWrap = false;
            this.cpoMediaPesagemDescarga.TabStop = true;
            //
            // lblNumeroPesagensDescarga
            //
            this.lblNumeroPesagensDescarga.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroPesagensDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroPesagensDescarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.lblNumeroPesagensDescarga.Location = new System.Drawing.Point(426, 234);
            this.lblNumeroPesagensDescarga.Name = "lblNumeroPesagensDescarga";
            this.lblNumeroPesagensDescarga.Size = new System.Drawing.Size(121, 17);
            this.lblNumeroPesagensDescarga.TabIndex = 96;
            this.lblNumeroPesagensDescarga.Text = "Número de Pesagens";
            this.lblNumeroPesagensDescarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNumeroPesagensDescarga.TabStop = false;
            //
            // cpoNumeroPesagensDescarga
            //
            this.cpoNumeroPesagensDescarga.BackColor = System.Drawing.Color.White;
            this.cpoNumeroPesagensDescarga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoNumeroPesagensDescarga.ForeColor = System.Drawing.Color.Black;
            this.brabevexTip.SetToolTip(this.cpoNumeroPesagensDescarga, "Número de Pesagens");
            this.cpoNumeroPesagensDescarga.Location = new System.Drawing.Point(554, 234);
            this.cpoNumeroPesagensDescarga.MaxLength = 4;
            this.cpoNumeroPesagensDescarga.Multiline = false;
            this.cpoNumeroPesagensDescarga.Name = "cpoNumeroPesagensDescarga";
            this.cpoNumeroPesagensDescarga.Size = new System.Drawing.Size(41, 21);
            this.cpoNumeroPesagensDescarga.TabIndex = 97;
            this.cpoNumeroPesagensDescarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoNumeroPesagensDescarga.WordWrap = false;
            this.cpoNumeroPesagensDescarga.TabStop = true;
            //
            // cpoPesagemDescargaAutomatica
            //
            this.cpoPesagemDescargaAutomatica.Checked = false;
            this.cpoPesagemDescargaAutomatica.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoPesagemDescargaAutomatica.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoPesagemDescargaAutomatica.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoPesagemDescargaAutomatica.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.brabevexTip.SetToolTip(this.cpoPesagemDescargaAutomatica, "Indica se a pesagem e a metragem da descarga foram informadas de forma automática ou manual.");
            this.cpoPesagemDescargaAutomatica.Location = new System.Drawing.Point(10, 265);
            this.cpoPesagemDescargaAutomatica.Name = "cpoPesagemDescargaAutomatica";
            this.cpoPesagemDescargaAutomatica.Size = new System.Drawing.Size(283, 21);
            this.cpoPesagemDescargaAutomatica.TabIndex = 98;
            this.cpoPesagemDescargaAutomatica.Text = "Pesagem e Metragem da Descarga Automáticas";
            this.cpoPesagemDescargaAutomatica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoPesagemDescargaAutomatica.TabStop = true;
            //
            // FrmValeDescarga
            //
            this.Controls.Add(this.cpoBrabevexRoot);
            this.Name = "FrmValeDescarga";
            this.Text = "Descarga e Medição do Carvão";
            lblBrabevexFormLabel.Text = "Descarga e Medição do Carvão";
            this.brabevexTip.SetToolTip(this, "Ticket de entrega de carvão usado durante o processo de entrada de carvão, desde a entrada do veículo na empresa até o faturamento.");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
