using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira {
  public partial class FrmTicketPortariaEntrada : FrmBrabevexDataEntry {
    /// <summary>
    /// Builds the gate-entry form layout. Lookup buttons carry their field name in Tag, and each is
    /// followed by a grey bordered label beside its text box.
    /// </summary>
    private void InitializeComponent() {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmTicketPortariaEntrada));
      this.components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.lblNumero = new System.Windows.Forms.Label();
      this.cpoNumero = new System.Windows.Forms.TextBox();
      this.lblSituacao = new System.Windows.Forms.Label();
      this.cpoSituacao = new System.Windows.Forms.ComboBox();
      this.lblPlacaVeiculo = new System.Windows.Forms.Label();
      this.cpoPlacaVeiculo = new System.Windows.Forms.TextBox();
      this.btnPlacaVeiculo = new System.Windows.Forms.Button();
      this.lblPlacaVeiculoPF = new System.Windows.Forms.Label();
      this.lblTipoVeiculoPresente = new System.Windows.Forms.Label();
      this.cpoTipoVeiculoPresente = new System.Windows.Forms.TextBox();
      this.btnTipoVeiculoPresente = new System.Windows.Forms.Button();
      this.lblTipoVeiculoPresentePF = new System.Windows.Forms.Label();
      this.lblFornecedorCarvao = new System.Windows.Forms.Label();
      this.cpoFornecedorCarvao = new System.Windows.Forms.TextBox();
      this.btnFornecedorCarvao = new System.Windows.Forms.Button();
      this.lblFornecedorCarvaoPF = new System.Windows.Forms.Label();
      this.lblNomeFornecedor = new System.Windows.Forms.Label();
      this.cpoNomeFornecedor = new System.Windows.Forms.TextBox();
      this.lblDDDCelularMotorista = new System.Windows.Forms.Label();
      this.cpoDDDCelularMotorista = new System.Windows.Forms.TextBox();
      this.lblCelularMotorista = new System.Windows.Forms.Label();
      this.cpoCelularMotorista = new System.Windows.Forms.TextBox();
      this.lblMotoristaVeiculo = new System.Windows.Forms.Label();
      this.cpoMotoristaVeiculo = new System.Windows.Forms.TextBox();
      this.btnMotoristaVeiculo = new System.Windows.Forms.Button();
      this.lblMotoristaVeiculoPF = new System.Windows.Forms.Label();
      this.lblProprioTerceiros = new System.Windows.Forms.Label();
      this.cpoProprioTerceiros = new System.Windows.Forms.ComboBox();
      this.lblClasseCarvaoRecebido = new System.Windows.Forms.Label();
      this.cpoClasseCarvaoRecebido = new System.Windows.Forms.TextBox();
      this.btnClasseCarvaoRecebido = new System.Windows.Forms.Button();
      this.lblClasseCarvaoRecebidoPF = new System.Windows.Forms.Label();
      this.lblLoteDestino = new System.Windows.Forms.Label();
      this.cpoLoteDestino = new System.Windows.Forms.TextBox();
      this.btnLoteDestino = new System.Windows.Forms.Button();
      this.lblLoteDestinoPF = new System.Windows.Forms.Label();
      this.lblObservacaoPortaria = new System.Windows.Forms.Label();
      this.cpoObservacaoPortaria = new System.Windows.Forms.TextBox();
      this.lblTransportadorCarvao = new System.Windows.Forms.Label();
      this.cpoTransportadorCarvao = new System.Windows.Forms.TextBox();
      this.btnTransportadorCarvao = new System.Windows.Forms.Button();
      this.lblTransportadorCarvaoPF = new System.Windows.Forms.Label();
      this.lblMunicipioDesmate = new System.Windows.Forms.Label();
      this.cpoMunicipioDesmate = new System.Windows.Forms.TextBox();
      this.btnMunicipioDesmate = new System.Windows.Forms.Button();
      this.lblMunicipioDesmatePF = new System.Windows.Forms.Label();
      this.cpoTabs = new System.Windows.Forms.TabControl();
      this.cpoTabCrachas = new System.Windows.Forms.TabPage();
      this.lblCrachas = new System.Windows.Forms.LinkLabel();
      this.dgCrachas = new System.Windows.Forms.ListView();
      this.cpoTabRota = new System.Windows.Forms.TabPage();
      this.lblInscricoesProdutorRural = new System.Windows.Forms.Label();
      this.cpoInscricoesProdutorRural = new System.Windows.Forms.ComboBox();
      this.lblDistanciaConsumidoraEstimada = new System.Windows.Forms.Label();
      this.cpoDistanciaConsumidoraEstimada = new System.Windows.Forms.TextBox();
      this.lblRoteiroTransporte = new System.Windows.Forms.Label();
      this.cpoRoteiroTransporte = new System.Windows.Forms.TextBox();
      this.cpoTabChegada = new System.Windows.Forms.TabPage();
      this.lblBrabevexRgDt = new System.Windows.Forms.Label();
      this.cpoBrabevexRgDt = new System.Windows.Forms.TextBox();
      this.lblDataEntrada = new System.Windows.Forms.Label();
      this.cpoDataEntrada = new System.Windows.Forms.TextBox();
      this.lblHoraEntrada = new System.Windows.Forms.Label();
      this.cpoHoraEntrada = new System.Windows.Forms.TextBox();
      this.lblPorteiroEntrada = new System.Windows.Forms.Label();
      this.cpoPorteiroEntrada = new System.Windows.Forms.TextBox();
      this.btnPorteiroEntrada = new System.Windows.Forms.Button();
      this.lblPorteiroEntradaPF = new System.Windows.Forms.Label();
      this.lblInscricaoProdutorRural = new System.Windows.Forms.Label();
      this.cpoInscricaoProdutorRural = new System.Windows.Forms.TextBox();
      this.lblEnderecoOrigem = new System.Windows.Forms.Label();
      this.cpoEnderecoOrigem = new System.Windows.Forms.TextBox();
      this.btnEnderecoOrigem = new System.Windows.Forms.Button();
      this.lblEnderecoOrigemPF = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cpoBrabevexRoot.TabStop = false;
      // 
      // lblNumero
      // 
      this.lblNumero.Name = "lblNumero";
      this.lblNumero.Text = "Número";
      this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblNumero.Location = new System.Drawing.Point(10, 10);
      this.lblNumero.Size = new System.Drawing.Size(57, 17);
      this.lblNumero.TabIndex = 2;
      this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNumero.TabStop = false;
      // 
      // cpoNumero
      // 
      this.cpoNumero.Name = "cpoNumero";
      this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoNumero.Location = new System.Drawing.Point(10, 27);
      this.cpoNumero.Size = new System.Drawing.Size(76, 21);
      this.cpoNumero.TabIndex = 3;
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
      this.lblSituacao.Text = "Situa" + '\u00E7' + "ão";
      this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblSituacao.Location = new System.Drawing.Point(93, 10);
      this.lblSituacao.Size = new System.Drawing.Size(63, 17);
      this.lblSituacao.TabIndex = 4;
      this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblSituacao.TabStop = false;
      // 
      // cpoSituacao
      // 
      this.cpoSituacao.Name = "cpoSituacao";
      this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoSituacao.Location = new System.Drawing.Point(93, 27);
      this.cpoSituacao.Size = new System.Drawing.Size(158, 21);
      this.cpoSituacao.TabIndex = 5;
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
      this.lblPlacaVeiculo.Text = "Placa do Ve" + '\u00ED' + "culo";
      this.lblPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblPlacaVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblPlacaVeiculo.Location = new System.Drawing.Point(258, 10);
      this.lblPlacaVeiculo.Size = new System.Drawing.Size(100, 17);
      this.lblPlacaVeiculo.TabIndex = 6;
      this.lblPlacaVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPlacaVeiculo.TabStop = false;
      // 
      // cpoPlacaVeiculo
      // 
      this.cpoPlacaVeiculo.Name = "cpoPlacaVeiculo";
      this.cpoPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoPlacaVeiculo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoPlacaVeiculo.Location = new System.Drawing.Point(258, 27);
      this.cpoPlacaVeiculo.Size = new System.Drawing.Size(83, 21);
      this.cpoPlacaVeiculo.TabIndex = 7;
      this.cpoPlacaVeiculo.MaxLength = 10;
      this.cpoPlacaVeiculo.Multiline = false;
      this.cpoPlacaVeiculo.WordWrap = false;
      this.cpoPlacaVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoPlacaVeiculo, "Ve" + '\u00ED' + "culo que trouxe o carv" + '\u00E3' + "o.");
      this.cpoPlacaVeiculo.TabStop = true;
      // 
      // btnPlacaVeiculo
      // 
      this.btnPlacaVeiculo.Name = "btnPlacaVeiculo";
      this.btnPlacaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnPlacaVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnPlacaVeiculo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnPlacaVeiculo.Location = new System.Drawing.Point(341, 27);
      this.btnPlacaVeiculo.Size = new System.Drawing.Size(21, 21);
      this.btnPlacaVeiculo.TabIndex = 8;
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
      this.lblPlacaVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblPlacaVeiculoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblPlacaVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblPlacaVeiculoPF.Location = new System.Drawing.Point(362, 27);
      this.lblPlacaVeiculoPF.Size = new System.Drawing.Size(151, 21);
      this.lblPlacaVeiculoPF.TabIndex = 9;
      this.lblPlacaVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPlacaVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblPlacaVeiculoPF.TabStop = false;
      // 
      // lblTipoVeiculoPresente
      // 
      this.lblTipoVeiculoPresente.Name = "lblTipoVeiculoPresente";
      this.lblTipoVeiculoPresente.Text = "Tipo de Ve" + '\u00ED' + "culo";
      this.lblTipoVeiculoPresente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblTipoVeiculoPresente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblTipoVeiculoPresente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblTipoVeiculoPresente.Location = new System.Drawing.Point(520, 10);
      this.lblTipoVeiculoPresente.Size = new System.Drawing.Size(96, 17);
      this.lblTipoVeiculoPresente.TabIndex = 10;
      this.lblTipoVeiculoPresente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTipoVeiculoPresente.TabStop = false;
      // 
      // cpoTipoVeiculoPresente
      // 
      this.cpoTipoVeiculoPresente.Name = "cpoTipoVeiculoPresente";
      this.cpoTipoVeiculoPresente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoTipoVeiculoPresente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoTipoVeiculoPresente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoTipoVeiculoPresente.Location = new System.Drawing.Point(520, 27);
      this.cpoTipoVeiculoPresente.Size = new System.Drawing.Size(83, 21);
      this.cpoTipoVeiculoPresente.TabIndex = 11;
      this.cpoTipoVeiculoPresente.MaxLength = 10;
      this.cpoTipoVeiculoPresente.Multiline = false;
      this.cpoTipoVeiculoPresente.WordWrap = false;
      this.cpoTipoVeiculoPresente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoTipoVeiculoPresente, "Tipo de ve" + '\u00ED' + "culo que chegou na empresa.");
      this.cpoTipoVeiculoPresente.TabStop = true;
      // 
      // btnTipoVeiculoPresente
      // 
      this.btnTipoVeiculoPresente.Name = "btnTipoVeiculoPresente";
      this.btnTipoVeiculoPresente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnTipoVeiculoPresente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnTipoVeiculoPresente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnTipoVeiculoPresente.Location = new System.Drawing.Point(603, 27);
      this.btnTipoVeiculoPresente.Size = new System.Drawing.Size(21, 21);
      this.btnTipoVeiculoPresente.TabIndex = 12;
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
      this.lblTipoVeiculoPresentePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblTipoVeiculoPresentePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblTipoVeiculoPresentePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblTipoVeiculoPresentePF.Location = new System.Drawing.Point(624, 27);
      this.lblTipoVeiculoPresentePF.Size = new System.Drawing.Size(159, 21);
      this.lblTipoVeiculoPresentePF.TabIndex = 13;
      this.lblTipoVeiculoPresentePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTipoVeiculoPresentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblTipoVeiculoPresentePF.TabStop = false;
      // 
      // lblFornecedorCarvao
      // 
      this.lblFornecedorCarvao.Name = "lblFornecedorCarvao";
      this.lblFornecedorCarvao.Text = "Fornecedor";
      this.lblFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblFornecedorCarvao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblFornecedorCarvao.Location = new System.Drawing.Point(10, 53);
      this.lblFornecedorCarvao.Size = new System.Drawing.Size(75, 17);
      this.lblFornecedorCarvao.TabIndex = 14;
      this.lblFornecedorCarvao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblFornecedorCarvao.TabStop = false;
      // 
      // cpoFornecedorCarvao
      // 
      this.cpoFornecedorCarvao.Name = "cpoFornecedorCarvao";
      this.cpoFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoFornecedorCarvao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoFornecedorCarvao.Location = new System.Drawing.Point(10, 70);
      this.cpoFornecedorCarvao.Size = new System.Drawing.Size(131, 21);
      this.cpoFornecedorCarvao.TabIndex = 15;
      this.cpoFornecedorCarvao.MaxLength = 17;
      this.cpoFornecedorCarvao.Multiline = false;
      this.cpoFornecedorCarvao.WordWrap = false;
      this.cpoFornecedorCarvao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoFornecedorCarvao, "Fornecedor do carv" + '\u00E3' + "o.");
      this.cpoFornecedorCarvao.TabStop = true;
      // 
      // btnFornecedorCarvao
      // 
      this.btnFornecedorCarvao.Name = "btnFornecedorCarvao";
      this.btnFornecedorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnFornecedorCarvao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnFornecedorCarvao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnFornecedorCarvao.Location = new System.Drawing.Point(141, 70);
      this.btnFornecedorCarvao.Size = new System.Drawing.Size(21, 21);
      this.btnFornecedorCarvao.TabIndex = 16;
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
      this.lblFornecedorCarvaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblFornecedorCarvaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblFornecedorCarvaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblFornecedorCarvaoPF.Location = new System.Drawing.Point(162, 70);
      this.lblFornecedorCarvaoPF.Size = new System.Drawing.Size(7, 21);
      this.lblFornecedorCarvaoPF.TabIndex = 17;
      this.lblFornecedorCarvaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblFornecedorCarvaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblFornecedorCarvaoPF.TabStop = false;
      // 
      // lblNomeFornecedor
      // 
      this.lblNomeFornecedor.Name = "lblNomeFornecedor";
      this.lblNomeFornecedor.Text = "Nome do Fornecedor";
      this.lblNomeFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblNomeFornecedor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblNomeFornecedor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblNomeFornecedor.Location = new System.Drawing.Point(176, 53);
      this.lblNomeFornecedor.Size = new System.Drawing.Size(122, 17);
      this.lblNomeFornecedor.TabIndex = 18;
      this.lblNomeFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNomeFornecedor.TabStop = false;
      // 
      // cpoNomeFornecedor
      // 
      this.cpoNomeFornecedor.Name = "cpoNomeFornecedor";
      this.cpoNomeFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoNomeFornecedor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoNomeFornecedor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoNomeFornecedor.Location = new System.Drawing.Point(176, 70);
      this.cpoNomeFornecedor.Size = new System.Drawing.Size(607, 21);
      this.cpoNomeFornecedor.TabIndex = 19;
      this.cpoNomeFornecedor.MaxLength = 255;
      this.cpoNomeFornecedor.Multiline = false;
      this.cpoNomeFornecedor.WordWrap = false;
      this.cpoNomeFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoNomeFornecedor, "Nome do fornecedor.");
      this.cpoNomeFornecedor.TabStop = true;
      // 
      // lblDDDCelularMotorista
      // 
      this.lblDDDCelularMotorista.Name = "lblDDDCelularMotorista";
      this.lblDDDCelularMotorista.Text = "DDD";
      this.lblDDDCelularMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblDDDCelularMotorista.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDDDCelularMotorista.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblDDDCelularMotorista.Location = new System.Drawing.Point(10, 96);
      this.lblDDDCelularMotorista.Size = new System.Drawing.Size(41, 17);
      this.lblDDDCelularMotorista.TabIndex = 20;
      this.lblDDDCelularMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDDDCelularMotorista.TabStop = false;
      // 
      // cpoDDDCelularMotorista
      // 
      this.cpoDDDCelularMotorista.Name = "cpoDDDCelularMotorista";
      this.cpoDDDCelularMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoDDDCelularMotorista.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDDDCelularMotorista.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDDDCelularMotorista.Location = new System.Drawing.Point(10, 113);
      this.cpoDDDCelularMotorista.Size = new System.Drawing.Size(41, 21);
      this.cpoDDDCelularMotorista.TabIndex = 21;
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
      this.lblCelularMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblCelularMotorista.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblCelularMotorista.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblCelularMotorista.Location = new System.Drawing.Point(58, 96);
      this.lblCelularMotorista.Size = new System.Drawing.Size(53, 17);
      this.lblCelularMotorista.TabIndex = 22;
      this.lblCelularMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCelularMotorista.TabStop = false;
      // 
      // cpoCelularMotorista
      // 
      this.cpoCelularMotorista.Name = "cpoCelularMotorista";
      this.cpoCelularMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoCelularMotorista.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoCelularMotorista.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoCelularMotorista.Location = new System.Drawing.Point(58, 113);
      this.cpoCelularMotorista.Size = new System.Drawing.Size(83, 21);
      this.cpoCelularMotorista.TabIndex = 23;
      this.cpoCelularMotorista.MaxLength = 10;
      this.cpoCelularMotorista.Multiline = false;
      this.cpoCelularMotorista.WordWrap = false;
      this.cpoCelularMotorista.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoCelularMotorista, "Número do telefone celular do motorista, sem DDD.");
      this.cpoCelularMotorista.TabStop = true;
      // 
      // lblMotoristaVeiculo
      // 
      this.lblMotoristaVeiculo.Name = "lblMotoristaVeiculo";
      this.lblMotoristaVeiculo.Text = "Motorista";
      this.lblMotoristaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblMotoristaVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblMotoristaVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblMotoristaVeiculo.Location = new System.Drawing.Point(148, 96);
      this.lblMotoristaVeiculo.Size = new System.Drawing.Size(67, 17);
      this.lblMotoristaVeiculo.TabIndex = 24;
      this.lblMotoristaVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblMotoristaVeiculo.TabStop = false;
      // 
      // cpoMotoristaVeiculo
      // 
      this.cpoMotoristaVeiculo.Name = "cpoMotoristaVeiculo";
      this.cpoMotoristaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoMotoristaVeiculo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoMotoristaVeiculo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoMotoristaVeiculo.Location = new System.Drawing.Point(148, 113);
      this.cpoMotoristaVeiculo.Size = new System.Drawing.Size(76, 21);
      this.cpoMotoristaVeiculo.TabIndex = 25;
      this.cpoMotoristaVeiculo.MaxLength = 9;
      this.cpoMotoristaVeiculo.Multiline = false;
      this.cpoMotoristaVeiculo.WordWrap = false;
      this.cpoMotoristaVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoMotoristaVeiculo, "Motorista do ve" + '\u00ED' + "culo.");
      this.cpoMotoristaVeiculo.TabStop = true;
      // 
      // btnMotoristaVeiculo
      // 
      this.btnMotoristaVeiculo.Name = "btnMotoristaVeiculo";
      this.btnMotoristaVeiculo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnMotoristaVeiculo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnMotoristaVeiculo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnMotoristaVeiculo.Location = new System.Drawing.Point(224, 113);
      this.btnMotoristaVeiculo.Size = new System.Drawing.Size(21, 21);
      this.btnMotoristaVeiculo.TabIndex = 26;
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
      this.lblMotoristaVeiculoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblMotoristaVeiculoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblMotoristaVeiculoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblMotoristaVeiculoPF.Location = new System.Drawing.Point(245, 113);
      this.lblMotoristaVeiculoPF.Size = new System.Drawing.Size(234, 21);
      this.lblMotoristaVeiculoPF.TabIndex = 27;
      this.lblMotoristaVeiculoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblMotoristaVeiculoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblMotoristaVeiculoPF.TabStop = false;
      // 
      // lblProprioTerceiros
      // 
      this.lblProprioTerceiros.Name = "lblProprioTerceiros";
      this.lblProprioTerceiros.Text = "Pr" + '\u00F3' + "prio / Terceiros";
      this.lblProprioTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblProprioTerceiros.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblProprioTerceiros.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblProprioTerceiros.Location = new System.Drawing.Point(10, 139);
      this.lblProprioTerceiros.Size = new System.Drawing.Size(117, 17);
      this.lblProprioTerceiros.TabIndex = 28;
      this.lblProprioTerceiros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblProprioTerceiros.TabStop = false;
      // 
      // cpoProprioTerceiros
      // 
      this.cpoProprioTerceiros.Name = "cpoProprioTerceiros";
      this.cpoProprioTerceiros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoProprioTerceiros.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoProprioTerceiros.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoProprioTerceiros.Location = new System.Drawing.Point(10, 156);
      this.cpoProprioTerceiros.Size = new System.Drawing.Size(83, 21);
      this.cpoProprioTerceiros.TabIndex = 29;
      this.cpoProprioTerceiros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoProprioTerceiros.DropDownWidth = 121;
      this.cpoProprioTerceiros.MaxDropDownItems = 10;
      this.cpoProprioTerceiros.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoProprioTerceiros, "Indica se o carv" + '\u00E3' + "o " + '\u00E9' + " de produ" + '\u00E7' + '\u00E3' + "o pr" + '\u00F3' + "pria ou de terceiros.");
      this.cpoProprioTerceiros.TabStop = true;
      // 
      // lblClasseCarvaoRecebido
      // 
      this.lblClasseCarvaoRecebido.Name = "lblClasseCarvaoRecebido";
      this.lblClasseCarvaoRecebido.Text = "Classe de Carv" + '\u00E3' + "o";
      this.lblClasseCarvaoRecebido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblClasseCarvaoRecebido.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblClasseCarvaoRecebido.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblClasseCarvaoRecebido.Location = new System.Drawing.Point(134, 139);
      this.lblClasseCarvaoRecebido.Size = new System.Drawing.Size(103, 17);
      this.lblClasseCarvaoRecebido.TabIndex = 30;
      this.lblClasseCarvaoRecebido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblClasseCarvaoRecebido.TabStop = false;
      // 
      // cpoClasseCarvaoRecebido
      // 
      this.cpoClasseCarvaoRecebido.Name = "cpoClasseCarvaoRecebido";
      this.cpoClasseCarvaoRecebido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoClasseCarvaoRecebido.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoClasseCarvaoRecebido.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoClasseCarvaoRecebido.Location = new System.Drawing.Point(134, 156);
      this.cpoClasseCarvaoRecebido.Size = new System.Drawing.Size(48, 21);
      this.cpoClasseCarvaoRecebido.TabIndex = 31;
      this.cpoClasseCarvaoRecebido.MaxLength = 5;
      this.cpoClasseCarvaoRecebido.Multiline = false;
      this.cpoClasseCarvaoRecebido.WordWrap = false;
      this.cpoClasseCarvaoRecebido.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoClasseCarvaoRecebido, "Classe de carv" + '\u00E3' + "o.");
      this.cpoClasseCarvaoRecebido.TabStop = true;
      // 
      // btnClasseCarvaoRecebido
      // 
      this.btnClasseCarvaoRecebido.Name = "btnClasseCarvaoRecebido";
      this.btnClasseCarvaoRecebido.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnClasseCarvaoRecebido.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnClasseCarvaoRecebido.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnClasseCarvaoRecebido.Location = new System.Drawing.Point(182, 156);
      this.btnClasseCarvaoRecebido.Size = new System.Drawing.Size(21, 21);
      this.btnClasseCarvaoRecebido.TabIndex = 32;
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
      this.lblClasseCarvaoRecebidoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblClasseCarvaoRecebidoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblClasseCarvaoRecebidoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblClasseCarvaoRecebidoPF.Location = new System.Drawing.Point(203, 156);
      this.lblClasseCarvaoRecebidoPF.Size = new System.Drawing.Size(151, 21);
      this.lblClasseCarvaoRecebidoPF.TabIndex = 33;
      this.lblClasseCarvaoRecebidoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblClasseCarvaoRecebidoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblClasseCarvaoRecebidoPF.TabStop = false;
      // 
      // lblLoteDestino
      // 
      this.lblLoteDestino.Name = "lblLoteDestino";
      this.lblLoteDestino.Text = "Lote de Destino";
      this.lblLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblLoteDestino.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblLoteDestino.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblLoteDestino.Location = new System.Drawing.Point(10, 182);
      this.lblLoteDestino.Size = new System.Drawing.Size(96, 17);
      this.lblLoteDestino.TabIndex = 34;
      this.lblLoteDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblLoteDestino.TabStop = false;
      // 
      // cpoLoteDestino
      // 
      this.cpoLoteDestino.Name = "cpoLoteDestino";
      this.cpoLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoLoteDestino.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoLoteDestino.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoLoteDestino.Location = new System.Drawing.Point(10, 199);
      this.cpoLoteDestino.Size = new System.Drawing.Size(131, 21);
      this.cpoLoteDestino.TabIndex = 35;
      this.cpoLoteDestino.MaxLength = 17;
      this.cpoLoteDestino.Multiline = false;
      this.cpoLoteDestino.WordWrap = false;
      this.cpoLoteDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoLoteDestino, "Lote de destino do carv" + '\u00E3' + "o.");
      this.cpoLoteDestino.TabStop = true;
      // 
      // btnLoteDestino
      // 
      this.btnLoteDestino.Name = "btnLoteDestino";
      this.btnLoteDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnLoteDestino.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnLoteDestino.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnLoteDestino.Location = new System.Drawing.Point(141, 199);
      this.btnLoteDestino.Size = new System.Drawing.Size(21, 21);
      this.btnLoteDestino.TabIndex = 36;
      this.btnLoteDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnLoteDestino.ImageList = Thread.Presentation.ImageList;
      this.btnLoteDestino.ImageIndex = 12;
      this.btnLoteDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnLoteDestino.BackColor = System.Drawing.Color.Transparent;
      this.btnLoteDestino.TabStop = false;
      this.btnLoteDestino.Tag = "LoteDestino";
      // 
      // lblLoteDestinoPF
      // 
      this.lblLoteDestinoPF.Name = "lblLoteDestinoPF";
      this.lblLoteDestinoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblLoteDestinoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblLoteDestinoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblLoteDestinoPF.Location = new System.Drawing.Point(162, 199);
      this.lblLoteDestinoPF.Size = new System.Drawing.Size(564, 21);
      this.lblLoteDestinoPF.TabIndex = 37;
      this.lblLoteDestinoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblLoteDestinoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblLoteDestinoPF.TabStop = false;
      // 
      // lblObservacaoPortaria
      // 
      this.lblObservacaoPortaria.Name = "lblObservacaoPortaria";
      this.lblObservacaoPortaria.Text = "Observa" + '\u00E7' + '\u00E3' + "o da Portaria";
      this.lblObservacaoPortaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblObservacaoPortaria.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblObservacaoPortaria.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblObservacaoPortaria.Location = new System.Drawing.Point(10, 225);
      this.lblObservacaoPortaria.Size = new System.Drawing.Size(138, 17);
      this.lblObservacaoPortaria.TabIndex = 38;
      this.lblObservacaoPortaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblObservacaoPortaria.TabStop = false;
      // 
      // cpoObservacaoPortaria
      // 
      this.cpoObservacaoPortaria.Name = "cpoObservacaoPortaria";
      this.cpoObservacaoPortaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoObservacaoPortaria.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoObservacaoPortaria.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoObservacaoPortaria.Location = new System.Drawing.Point(10, 242);
      this.cpoObservacaoPortaria.Size = new System.Drawing.Size(773, 52);
      this.cpoObservacaoPortaria.TabIndex = 39;
      this.cpoObservacaoPortaria.MaxLength = 0;
      this.cpoObservacaoPortaria.Multiline = true;
      this.cpoObservacaoPortaria.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.cpoObservacaoPortaria.WordWrap = true;
      this.cpoObservacaoPortaria.AcceptsReturn = true;
      this.cpoObservacaoPortaria.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoObservacaoPortaria, "Observa" + '\u00E7' + '\u00E3' + "o registrada na portaria.");
      this.cpoObservacaoPortaria.TabStop = true;
      // 
      // lblTransportadorCarvao
      // 
      this.lblTransportadorCarvao.Name = "lblTransportadorCarvao";
      this.lblTransportadorCarvao.Text = "Transportador";
      this.lblTransportadorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblTransportadorCarvao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblTransportadorCarvao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblTransportadorCarvao.Location = new System.Drawing.Point(10, 299);
      this.lblTransportadorCarvao.Size = new System.Drawing.Size(90, 17);
      this.lblTransportadorCarvao.TabIndex = 40;
      this.lblTransportadorCarvao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTransportadorCarvao.TabStop = false;
      // 
      // cpoTransportadorCarvao
      // 
      this.cpoTransportadorCarvao.Name = "cpoTransportadorCarvao";
      this.cpoTransportadorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoTransportadorCarvao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoTransportadorCarvao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoTransportadorCarvao.Location = new System.Drawing.Point(10, 316);
      this.cpoTransportadorCarvao.Size = new System.Drawing.Size(83, 21);
      this.cpoTransportadorCarvao.TabIndex = 41;
      this.cpoTransportadorCarvao.MaxLength = 17;
      this.cpoTransportadorCarvao.Multiline = false;
      this.cpoTransportadorCarvao.WordWrap = false;
      this.cpoTransportadorCarvao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoTransportadorCarvao, "Trasportador do carv" + '\u00E3' + "o.");
      this.cpoTransportadorCarvao.TabStop = true;
      // 
      // btnTransportadorCarvao
      // 
      this.btnTransportadorCarvao.Name = "btnTransportadorCarvao";
      this.btnTransportadorCarvao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnTransportadorCarvao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnTransportadorCarvao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnTransportadorCarvao.Location = new System.Drawing.Point(93, 316);
      this.btnTransportadorCarvao.Size = new System.Drawing.Size(21, 21);
      this.btnTransportadorCarvao.TabIndex = 42;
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
      this.lblTransportadorCarvaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblTransportadorCarvaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblTransportadorCarvaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblTransportadorCarvaoPF.Location = new System.Drawing.Point(114, 316);
      this.lblTransportadorCarvaoPF.Size = new System.Drawing.Size(220, 21);
      this.lblTransportadorCarvaoPF.TabIndex = 43;
      this.lblTransportadorCarvaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTransportadorCarvaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblTransportadorCarvaoPF.TabStop = false;
      // 
      // lblMunicipioDesmate
      // 
      this.lblMunicipioDesmate.Name = "lblMunicipioDesmate";
      this.lblMunicipioDesmate.Text = "Munic" + '\u00ED' + "pio de Desmate";
      this.lblMunicipioDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblMunicipioDesmate.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblMunicipioDesmate.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblMunicipioDesmate.Location = new System.Drawing.Point(341, 299);
      this.lblMunicipioDesmate.Size = new System.Drawing.Size(130, 17);
      this.lblMunicipioDesmate.TabIndex = 44;
      this.lblMunicipioDesmate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblMunicipioDesmate.TabStop = false;
      // 
      // cpoMunicipioDesmate
      // 
      this.cpoMunicipioDesmate.Name = "cpoMunicipioDesmate";
      this.cpoMunicipioDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoMunicipioDesmate.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoMunicipioDesmate.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoMunicipioDesmate.Location = new System.Drawing.Point(341, 316);
      this.cpoMunicipioDesmate.Size = new System.Drawing.Size(83, 21);
      this.cpoMunicipioDesmate.TabIndex = 45;
      this.cpoMunicipioDesmate.MaxLength = 27;
      this.cpoMunicipioDesmate.Multiline = false;
      this.cpoMunicipioDesmate.WordWrap = false;
      this.cpoMunicipioDesmate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoMunicipioDesmate, "Munic" + '\u00ED' + "pio de desmate.");
      this.cpoMunicipioDesmate.TabStop = true;
      // 
      // btnMunicipioDesmate
      // 
      this.btnMunicipioDesmate.Name = "btnMunicipioDesmate";
      this.btnMunicipioDesmate.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnMunicipioDesmate.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnMunicipioDesmate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnMunicipioDesmate.Location = new System.Drawing.Point(424, 316);
      this.btnMunicipioDesmate.Size = new System.Drawing.Size(21, 21);
      this.btnMunicipioDesmate.TabIndex = 46;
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
      this.lblMunicipioDesmatePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblMunicipioDesmatePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblMunicipioDesmatePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblMunicipioDesmatePF.Location = new System.Drawing.Point(445, 316);
      this.lblMunicipioDesmatePF.Size = new System.Drawing.Size(338, 21);
      this.lblMunicipioDesmatePF.TabIndex = 47;
      this.lblMunicipioDesmatePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblMunicipioDesmatePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblMunicipioDesmatePF.TabStop = false;
      // 
      // cpoTabs
      // 
      this.cpoTabs.Name = "cpoTabs";
      this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.cpoTabs.Location = new System.Drawing.Point(10, 342);
      this.cpoTabs.Size = new System.Drawing.Size(773, 176);
      this.cpoTabs.TabIndex = 48;
      this.cpoTabs.SelectedIndex = 0;
      this.cpoTabs.TabStop = true;
      // 
      // cpoTabCrachas
      // 
      this.cpoTabCrachas.Name = "cpoTabCrachas";
      this.cpoTabCrachas.Text = "Crach" + '\u00E1' + "s";
      this.cpoTabCrachas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoTabCrachas.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabCrachas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabCrachas.Location = new System.Drawing.Point(0, 0);
      this.cpoTabCrachas.Size = new System.Drawing.Size(765, 147);
      this.cpoTabCrachas.TabIndex = 49;
      this.cpoTabCrachas.TabStop = true;
      this.cpoTabCrachas.Tag = "";
      // 
      // lblCrachas
      // 
      this.lblCrachas.Name = "lblCrachas";
      this.lblCrachas.Text = "Crach" + '\u00E1' + "s";
      this.lblCrachas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblCrachas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblCrachas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.lblCrachas.Location = new System.Drawing.Point(11, 12);
      this.lblCrachas.Size = new System.Drawing.Size(62, 17);
      this.lblCrachas.TabIndex = 50;
      this.lblCrachas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.lblCrachas.UseMnemonic = true;
      this.lblCrachas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      ((System.Windows.Forms.Label)(this.lblCrachas)).TabStop = true;
      // 
      // dgCrachas
      // 
      this.dgCrachas.Name = "dgCrachas";
      this.dgCrachas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.dgCrachas.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
      this.dgCrachas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
      this.dgCrachas.Location = new System.Drawing.Point(11, 29);
      this.dgCrachas.Size = new System.Drawing.Size(745, 110);
      this.dgCrachas.TabIndex = 51;
      this.dgCrachas.TabStop = false;
      this.cpoTabCrachas.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblCrachas,
        this.dgCrachas});
      // 
      // cpoTabRota
      // 
      this.cpoTabRota.Name = "cpoTabRota";
      this.cpoTabRota.Text = "Rota";
      this.cpoTabRota.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoTabRota.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabRota.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabRota.Location = new System.Drawing.Point(0, 0);
      this.cpoTabRota.Size = new System.Drawing.Size(765, 147);
      this.cpoTabRota.TabIndex = 53;
      this.cpoTabRota.TabStop = true;
      this.cpoTabRota.Tag = "";
      // 
      // lblInscricoesProdutorRural
      // 
      this.lblInscricoesProdutorRural.Name = "lblInscricoesProdutorRural";
      this.lblInscricoesProdutorRural.Text = "Sugest" + '\u00E3' + "o: Inscri" + '\u00E7' + '\u00F5' + "es PR / Endere" + '\u00E7' + "os Origem";
      this.lblInscricoesProdutorRural.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblInscricoesProdutorRural.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblInscricoesProdutorRural.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblInscricoesProdutorRural.Location = new System.Drawing.Point(10, 10);
      this.lblInscricoesProdutorRural.Size = new System.Drawing.Size(247, 17);
      this.lblInscricoesProdutorRural.TabIndex = 54;
      this.lblInscricoesProdutorRural.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblInscricoesProdutorRural.TabStop = false;
      // 
      // cpoInscricoesProdutorRural
      // 
      this.cpoInscricoesProdutorRural.Name = "cpoInscricoesProdutorRural";
      this.cpoInscricoesProdutorRural.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoInscricoesProdutorRural.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoInscricoesProdutorRural.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoInscricoesProdutorRural.Location = new System.Drawing.Point(10, 27);
      this.cpoInscricoesProdutorRural.Size = new System.Drawing.Size(564, 21);
      this.cpoInscricoesProdutorRural.TabIndex = 55;
      this.cpoInscricoesProdutorRural.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cpoInscricoesProdutorRural.DropDownWidth = 121;
      this.cpoInscricoesProdutorRural.MaxDropDownItems = 10;
      this.cpoInscricoesProdutorRural.Sorted = true;
      this.brabevexTip.SetToolTip(this.cpoInscricoesProdutorRural, "Sugest" + '\u00E3' + "o: Inscri" + '\u00E7' + '\u00F5' + "es PR / Endere" + '\u00E7' + "os Origem");
      this.cpoInscricoesProdutorRural.TabStop = true;
      // 
      // lblDistanciaConsumidoraEstimada
      // 
      this.lblDistanciaConsumidoraEstimada.Name = "lblDistanciaConsumidoraEstimada";
      this.lblDistanciaConsumidoraEstimada.Text = "Dist" + '\u00E2' + "ncia Estimada (km)";
      this.lblDistanciaConsumidoraEstimada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblDistanciaConsumidoraEstimada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDistanciaConsumidoraEstimada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblDistanciaConsumidoraEstimada.Location = new System.Drawing.Point(581, 10);
      this.lblDistanciaConsumidoraEstimada.Size = new System.Drawing.Size(140, 17);
      this.lblDistanciaConsumidoraEstimada.TabIndex = 56;
      this.lblDistanciaConsumidoraEstimada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDistanciaConsumidoraEstimada.TabStop = false;
      // 
      // cpoDistanciaConsumidoraEstimada
      // 
      this.cpoDistanciaConsumidoraEstimada.Name = "cpoDistanciaConsumidoraEstimada";
      this.cpoDistanciaConsumidoraEstimada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoDistanciaConsumidoraEstimada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDistanciaConsumidoraEstimada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDistanciaConsumidoraEstimada.Location = new System.Drawing.Point(581, 27);
      this.cpoDistanciaConsumidoraEstimada.Size = new System.Drawing.Size(55, 21);
      this.cpoDistanciaConsumidoraEstimada.TabIndex = 57;
      this.cpoDistanciaConsumidoraEstimada.MaxLength = 6;
      this.cpoDistanciaConsumidoraEstimada.Multiline = false;
      this.cpoDistanciaConsumidoraEstimada.WordWrap = false;
      this.cpoDistanciaConsumidoraEstimada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoDistanciaConsumidoraEstimada, "Dist" + '\u00E2' + "ncia estimada, em quil" + '\u00F4' + "metros, percorrida pelo caminh" + '\u00E3' + "o " + "transporte de carv" + '\u00E3' + "o desde a origem do carv" + '\u00E3' + "o at" + '\u00E9' + " a empresa consumidora.");
      this.cpoDistanciaConsumidoraEstimada.TabStop = true;
      // 
      // lblRoteiroTransporte
      // 
      this.lblRoteiroTransporte.Name = "lblRoteiroTransporte";
      this.lblRoteiroTransporte.Text = "Roteiro de Transporte";
      this.lblRoteiroTransporte.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblRoteiroTransporte.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblRoteiroTransporte.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblRoteiroTransporte.Location = new System.Drawing.Point(10, 53);
      this.lblRoteiroTransporte.Size = new System.Drawing.Size(129, 17);
      this.lblRoteiroTransporte.TabIndex = 58;
      this.lblRoteiroTransporte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblRoteiroTransporte.TabStop = false;
      // 
      // cpoRoteiroTransporte
      // 
      this.cpoRoteiroTransporte.Name = "cpoRoteiroTransporte";
      this.cpoRoteiroTransporte.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoRoteiroTransporte.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoRoteiroTransporte.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoRoteiroTransporte.Location = new System.Drawing.Point(10, 70);
      this.cpoRoteiroTransporte.Size = new System.Drawing.Size(745, 52);
      this.cpoRoteiroTransporte.TabIndex = 59;
      this.cpoRoteiroTransporte.MaxLength = 0;
      this.cpoRoteiroTransporte.Multiline = true;
      this.cpoRoteiroTransporte.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.cpoRoteiroTransporte.WordWrap = true;
      this.cpoRoteiroTransporte.AcceptsReturn = true;
      this.cpoRoteiroTransporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoRoteiroTransporte, "Descri" + '\u00E7' + '\u00E3' + "o da rota percorrida pelo caminh" + '\u00E3' + "o de carv" + '\u00E3' + "o desde a origem do carv" + '\u00E3' + "o at" + '\u00E9' + " a empresa consumidora.");
      this.cpoRoteiroTransporte.TabStop = true;
      this.cpoTabRota.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblInscricoesProdutorRural,
        this.cpoInscricoesProdutorRural,
        this.lblDistanciaConsumidoraEstimada,
        this.cpoDistanciaConsumidoraEstimada,
        this.lblRoteiroTransporte,
        this.cpoRoteiroTransporte});
      // 
      // cpoTabChegada
      // 
      this.cpoTabChegada.Name = "cpoTabChegada";
      this.cpoTabChegada.Text = "Chegada";
      this.cpoTabChegada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoTabChegada.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
      this.cpoTabChegada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.cpoTabChegada.Location = new System.Drawing.Point(0, 0);
      this.cpoTabChegada.Size = new System.Drawing.Size(765, 147);
      this.cpoTabChegada.TabIndex = 60;
      this.cpoTabChegada.TabStop = true;
      this.cpoTabChegada.Tag = "";
      // 
      // lblBrabevexRgDt
      // 
      this.lblBrabevexRgDt.Name = "lblBrabevexRgDt";
      this.lblBrabevexRgDt.Text = "Data de Chegada";
      this.lblBrabevexRgDt.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblBrabevexRgDt.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblBrabevexRgDt.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblBrabevexRgDt.Location = new System.Drawing.Point(10, 10);
      this.lblBrabevexRgDt.Size = new System.Drawing.Size(102, 17);
      this.lblBrabevexRgDt.TabIndex = 61;
      this.lblBrabevexRgDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblBrabevexRgDt.TabStop = false;
      // 
      // cpoBrabevexRgDt
      // 
      this.cpoBrabevexRgDt.Name = "cpoBrabevexRgDt";
      this.cpoBrabevexRgDt.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoBrabevexRgDt.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoBrabevexRgDt.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoBrabevexRgDt.Location = new System.Drawing.Point(10, 27);
      this.cpoBrabevexRgDt.Size = new System.Drawing.Size(144, 21);
      this.cpoBrabevexRgDt.TabIndex = 62;
      this.cpoBrabevexRgDt.MaxLength = 20;
      this.cpoBrabevexRgDt.Multiline = false;
      this.cpoBrabevexRgDt.WordWrap = false;
      this.cpoBrabevexRgDt.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.cpoBrabevexRgDt.TabStop = true;
      // 
      // lblDataEntrada
      // 
      this.lblDataEntrada.Name = "lblDataEntrada";
      this.lblDataEntrada.Text = "Data de Pesagem";
      this.lblDataEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblDataEntrada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblDataEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblDataEntrada.Location = new System.Drawing.Point(161, 10);
      this.lblDataEntrada.Size = new System.Drawing.Size(102, 17);
      this.lblDataEntrada.TabIndex = 63;
      this.lblDataEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDataEntrada.TabStop = false;
      // 
      // cpoDataEntrada
      // 
      this.cpoDataEntrada.Name = "cpoDataEntrada";
      this.cpoDataEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoDataEntrada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoDataEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoDataEntrada.Location = new System.Drawing.Point(161, 27);
      this.cpoDataEntrada.Size = new System.Drawing.Size(110, 21);
      this.cpoDataEntrada.TabIndex = 64;
      this.cpoDataEntrada.MaxLength = 10;
      this.cpoDataEntrada.Multiline = false;
      this.cpoDataEntrada.WordWrap = false;
      this.cpoDataEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoDataEntrada, "Data de entrada do caminh" + '\u00E3' + "o na balan" + '\u00E7' + "a para peso bruto.");
      this.cpoDataEntrada.TabStop = true;
      // 
      // lblHoraEntrada
      // 
      this.lblHoraEntrada.Name = "lblHoraEntrada";
      this.lblHoraEntrada.Text = "Hora de Pesagem";
      this.lblHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblHoraEntrada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblHoraEntrada.Location = new System.Drawing.Point(278, 10);
      this.lblHoraEntrada.Size = new System.Drawing.Size(103, 17);
      this.lblHoraEntrada.TabIndex = 65;
      this.lblHoraEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblHoraEntrada.TabStop = false;
      // 
      // cpoHoraEntrada
      // 
      this.cpoHoraEntrada.Name = "cpoHoraEntrada";
      this.cpoHoraEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoHoraEntrada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoHoraEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoHoraEntrada.Location = new System.Drawing.Point(278, 27);
      this.cpoHoraEntrada.Size = new System.Drawing.Size(110, 21);
      this.cpoHoraEntrada.TabIndex = 66;
      this.cpoHoraEntrada.MaxLength = 8;
      this.cpoHoraEntrada.Multiline = false;
      this.cpoHoraEntrada.WordWrap = false;
      this.cpoHoraEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoHoraEntrada, "Hora de entrada do caminh" + '\u00E3' + "o na balan" + '\u00E7' + "a para peso bruto.");
      this.cpoHoraEntrada.TabStop = true;
      // 
      // lblPorteiroEntrada
      // 
      this.lblPorteiroEntrada.Name = "lblPorteiroEntrada";
      this.lblPorteiroEntrada.Text = "Porteiro de Entrada";
      this.lblPorteiroEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblPorteiroEntrada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblPorteiroEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblPorteiroEntrada.Location = new System.Drawing.Point(395, 10);
      this.lblPorteiroEntrada.Size = new System.Drawing.Size(117, 17);
      this.lblPorteiroEntrada.TabIndex = 67;
      this.lblPorteiroEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPorteiroEntrada.TabStop = false;
      // 
      // cpoPorteiroEntrada
      // 
      this.cpoPorteiroEntrada.Name = "cpoPorteiroEntrada";
      this.cpoPorteiroEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoPorteiroEntrada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoPorteiroEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoPorteiroEntrada.Location = new System.Drawing.Point(395, 27);
      this.cpoPorteiroEntrada.Size = new System.Drawing.Size(117, 21);
      this.cpoPorteiroEntrada.TabIndex = 68;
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
      this.btnPorteiroEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnPorteiroEntrada.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnPorteiroEntrada.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnPorteiroEntrada.Location = new System.Drawing.Point(512, 27);
      this.btnPorteiroEntrada.Size = new System.Drawing.Size(21, 21);
      this.btnPorteiroEntrada.TabIndex = 69;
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
      this.lblPorteiroEntradaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblPorteiroEntradaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblPorteiroEntradaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblPorteiroEntradaPF.Location = new System.Drawing.Point(533, 27);
      this.lblPorteiroEntradaPF.Size = new System.Drawing.Size(222, 21);
      this.lblPorteiroEntradaPF.TabIndex = 70;
      this.lblPorteiroEntradaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblPorteiroEntradaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblPorteiroEntradaPF.TabStop = false;
      this.cpoTabChegada.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblBrabevexRgDt,
        this.cpoBrabevexRgDt,
        this.lblDataEntrada,
        this.cpoDataEntrada,
        this.lblHoraEntrada,
        this.cpoHoraEntrada,
        this.lblPorteiroEntrada,
        this.cpoPorteiroEntrada,
        this.btnPorteiroEntrada,
        this.lblPorteiroEntradaPF});
      this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.cpoTabCrachas,
        this.cpoTabRota,
        this.cpoTabChegada});
      // 
      // lblInscricaoProdutorRural
      // 
      this.lblInscricaoProdutorRural.Name = "lblInscricaoProdutorRural";
      this.lblInscricaoProdutorRural.Text = "Inscri" + '\u00E7' + '\u00E3' + "o de Produtor Rural";
      this.lblInscricaoProdutorRural.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblInscricaoProdutorRural.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblInscricaoProdutorRural.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblInscricaoProdutorRural.Location = new System.Drawing.Point(486, 96);
      this.lblInscricaoProdutorRural.Size = new System.Drawing.Size(159, 17);
      this.lblInscricaoProdutorRural.TabIndex = 71;
      this.lblInscricaoProdutorRural.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblInscricaoProdutorRural.TabStop = false;
      // 
      // cpoInscricaoProdutorRural
      // 
      this.cpoInscricaoProdutorRural.Name = "cpoInscricaoProdutorRural";
      this.cpoInscricaoProdutorRural.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoInscricaoProdutorRural.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoInscricaoProdutorRural.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoInscricaoProdutorRural.Location = new System.Drawing.Point(486, 113);
      this.cpoInscricaoProdutorRural.Size = new System.Drawing.Size(151, 21);
      this.cpoInscricaoProdutorRural.TabIndex = 72;
      this.cpoInscricaoProdutorRural.MaxLength = 20;
      this.cpoInscricaoProdutorRural.Multiline = false;
      this.cpoInscricaoProdutorRural.WordWrap = false;
      this.cpoInscricaoProdutorRural.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.brabevexTip.SetToolTip(this.cpoInscricaoProdutorRural, "Inscri" + '\u00E7' + '\u00E3' + "o de produtor rural para esse fornecimento.");
      this.cpoInscricaoProdutorRural.TabStop = true;
      // 
      // lblEnderecoOrigem
      // 
      this.lblEnderecoOrigem.Name = "lblEnderecoOrigem";
      this.lblEnderecoOrigem.Text = "Endere" + '\u00E7' + "o de Origem do Carv" + '\u00E3' + "o";
      this.lblEnderecoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblEnderecoOrigem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblEnderecoOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
      this.lblEnderecoOrigem.Location = new System.Drawing.Point(361, 139);
      this.lblEnderecoOrigem.Size = new System.Drawing.Size(175, 17);
      this.lblEnderecoOrigem.TabIndex = 73;
      this.lblEnderecoOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblEnderecoOrigem.TabStop = false;
      // 
      // cpoEnderecoOrigem
      // 
      this.cpoEnderecoOrigem.Name = "cpoEnderecoOrigem";
      this.cpoEnderecoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoEnderecoOrigem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
      this.cpoEnderecoOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
      this.cpoEnderecoOrigem.Location = new System.Drawing.Point(361, 156);
      this.cpoEnderecoOrigem.Size = new System.Drawing.Size(76, 21);
      this.cpoEnderecoOrigem.TabIndex = 74;
      this.cpoEnderecoOrigem.MaxLength = 9;
      this.cpoEnderecoOrigem.Multiline = false;
      this.cpoEnderecoOrigem.WordWrap = false;
      this.cpoEnderecoOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.brabevexTip.SetToolTip(this.cpoEnderecoOrigem, "Endere" + '\u00E7' + "o de origem de carv" + '\u00E3' + "o.");
      this.cpoEnderecoOrigem.TabStop = true;
      // 
      // btnEnderecoOrigem
      // 
      this.btnEnderecoOrigem.Name = "btnEnderecoOrigem";
      this.btnEnderecoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnEnderecoOrigem.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnEnderecoOrigem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.btnEnderecoOrigem.Location = new System.Drawing.Point(437, 156);
      this.btnEnderecoOrigem.Size = new System.Drawing.Size(21, 21);
      this.btnEnderecoOrigem.TabIndex = 75;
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
      this.lblEnderecoOrigemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblEnderecoOrigemPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
      this.lblEnderecoOrigemPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
      this.lblEnderecoOrigemPF.Location = new System.Drawing.Point(458, 156);
      this.lblEnderecoOrigemPF.Size = new System.Drawing.Size(325, 21);
      this.lblEnderecoOrigemPF.TabIndex = 76;
      this.lblEnderecoOrigemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblEnderecoOrigemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblEnderecoOrigemPF.TabStop = false;
      this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.lblNumero,
        this.cpoNumero,
        this.lblSituacao,
        this.cpoSituacao,
        this.lblPlacaVeiculo,
        this.cpoPlacaVeiculo,
        this.btnPlacaVeiculo,
        this.lblPlacaVeiculoPF,
        this.lblTipoVeiculoPresente,
        this.cpoTipoVeiculoPresente,
        this.btnTipoVeiculoPresente,
        this.lblTipoVeiculoPresentePF,
        this.lblFornecedorCarvao,
        this.cpoFornecedorCarvao,
        this.btnFornecedorCarvao,
        this.lblFornecedorCarvaoPF,
        this.lblNomeFornecedor,
        this.cpoNomeFornecedor,
        this.lblDDDCelularMotorista,
        this.cpoDDDCelularMotorista,
        this.lblCelularMotorista,
        this.cpoCelularMotorista,
        this.lblMotoristaVeiculo,
        this.cpoMotoristaVeiculo,
        this.btnMotoristaVeiculo,
        this.lblMotoristaVeiculoPF,
        this.lblProprioTerceiros,
        this.cpoProprioTerceiros,
        this.lblClasseCarvaoRecebido,
        this.cpoClasseCarvaoRecebido,
        this.btnClasseCarvaoRecebido,
        this.lblClasseCarvaoRecebidoPF,
        this.lblLoteDestino,
        this.cpoLoteDestino,
        this.btnLoteDestino,
        this.lblLoteDestinoPF,
        this.lblObservacaoPortaria,
        this.cpoObservacaoPortaria,
        this.lblTransportadorCarvao,
        this.cpoTransportadorCarvao,
        this.btnTransportadorCarvao,
        this.lblTransportadorCarvaoPF,
        this.lblMunicipioDesmate,
        this.cpoMunicipioDesmate,
        this.btnMunicipioDesmate,
        this.lblMunicipioDesmatePF,
        this.cpoTabs,
        this.lblInscricaoProdutorRural,
        this.cpoInscricaoProdutorRural,
        this.lblEnderecoOrigem,
        this.cpoEnderecoOrigem,
        this.btnEnderecoOrigem,
        this.lblEnderecoOrigemPF});
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
        this.cpoBrabevexRoot});
      // 
      // FrmTicketPortariaEntrada
      // 
      this.Name = "FrmTicketPortariaEntrada";
      this.Text = "Chegada de Ve" + '\u00ED' + "culo na Empresa";
      this.lblBrabevexFormLabel.Text = "Chegada de Ve" + '\u00ED' + "culo na Empresa";
      this.brabevexTip.SetToolTip(this, "Formul" + '\u00E1' + "rio utilizado pelo porteiro para registro de chegada de ve" + '\u00ED' + "culo na empresa.");
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);
    }
  }
}
