namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Brabevex.Client.Presentation.Forms;

	public partial class FrmRetornoAnalise : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		#region Windows Form Designer generated code
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmRetornoAnalise));
			components = new System.ComponentModel.Container {  };

			this.cpoBrabevexRoot = new System.Windows.Forms.Panel {  };
			this.lblNumero = new System.Windows.Forms.Label {  };
			this.cpoNumero = new System.Windows.Forms.TextBox {  };
			this.lblDataRegistro = new System.Windows.Forms.Label {  };
			this.cpoDataRegistro = new System.Windows.Forms.TextBox {  };
			this.lblHoraRegistro = new System.Windows.Forms.Label {  };
			this.cpoHoraRegistro = new System.Windows.Forms.TextBox {  };
			this.lblAtendente = new System.Windows.Forms.Label {  };
			this.cpoAtendente = new System.Windows.Forms.TextBox {  };
			this.btnAtendente = new System.Windows.Forms.Button {  };
			this.lblAtendentePF = new System.Windows.Forms.Label {  };
			this.lblCorretor = new System.Windows.Forms.Label {  };
			this.cpoCorretor = new System.Windows.Forms.TextBox {  };
			this.btnCorretor = new System.Windows.Forms.Button {  };
			this.lblCorretorPF = new System.Windows.Forms.Label {  };
			this.cpoTabsDados = new System.Windows.Forms.TabControl {  };
			this.cpoTabAgendamentos = new System.Windows.Forms.TabPage {  };
			this.lblVinculoAcompanhante = new System.Windows.Forms.Label {  };
			this.cpoVinculoAcompanhante = new System.Windows.Forms.ComboBox {  };
			this.lblAgendamentosRetornosAnalise = new System.Windows.Forms.LinkLabel {  };
			this.dgAgendamentosRetornosAnalise = new System.Windows.Forms.ListView {  };
			this.lblAgendamentosVisitas = new System.Windows.Forms.LinkLabel {  };
			this.dgAgendamentosVisitas = new System.Windows.Forms.ListView {  };
			this.lblMotivoDesistencia = new System.Windows.Forms.Label {  };
			this.cpoMotivoDesistencia = new System.Windows.Forms.ComboBox {  };
			this.cpoTabInteressado = new System.Windows.Forms.TabPage {  };
			this.lblNome = new System.Windows.Forms.Label {  };
			this.cpoNome = new System.Windows.Forms.TextBox {  };
			this.lblEmail = new System.Windows.Forms.Label {  };
			this.cpoEmail = new System.Windows.Forms.TextBox {  };
			this.lblEmailAlternativo = new System.Windows.Forms.Label {  };
			this.cpoEmailAlternativo = new System.Windows.Forms.TextBox {  };
			this.lblTelefoneCelular = new System.Windows.Forms.Label {  };
			this.cpoTelefoneCelular = new System.Windows.Forms.TextBox {  };
			this.lblTelefoneCelularAlternativo = new System.Windows.Forms.Label {  };
			this.cpoTelefoneCelularAlternativo = new System.Windows.Forms.TextBox {  };
			this.lblTelefoneComercial = new System.Windows.Forms.Label {  };
			this.cpoTelefoneComercial = new System.Windows.Forms.TextBox {  };
			this.lblTelefoneResidencial = new System.Windows.Forms.Label {  };
			this.cpoTelefoneResidencial = new System.Windows.Forms.TextBox {  };
			this.lblUnidade = new System.Windows.Forms.Label {  };
			this.cpoUnidade = new System.Windows.Forms.TextBox {  };
			this.btnUnidade = new System.Windows.Forms.Button {  };
			this.lblUnidadePF = new System.Windows.Forms.Label {  };
			this.lblEmpreendimento = new System.Windows.Forms.Label {  };
			this.cpoEmpreendimento = new System.Windows.Forms.TextBox {  };
			this.btnEmpreendimento = new System.Windows.Forms.Button {  };
			this.lblEmpreendimentoPF = new System.Windows.Forms.Label {  };
			this.lblMidia = new System.Windows.Forms.Label {  };
			this.cpoMidia = new System.Windows.Forms.ComboBox {  };
			this.lblSegundaMidia = new System.Windows.Forms.Label {  };
			this.cpoSegundaMidia = new System.Windows.Forms.ComboBox {  };
			this.lblCanal = new System.Windows.Forms.Label {  };
			this.cpoCanal = new System.Windows.Forms.ComboBox {  };
			this.lblMotivacaoAquisicao = new System.Windows.Forms.Label {  };
			this.cpoMotivacaoAquisicao = new System.Windows.Forms.ComboBox {  };
			this.lblGridProponentes = new System.Windows.Forms.LinkLabel {  };
			this.dgGridProponentes = new System.Windows.Forms.ListView {  };
			this.cpoTabComplementar = new System.Windows.Forms.TabPage {  };
			this.lblDataNascimento = new System.Windows.Forms.Label {  };
			this.cpoDataNascimento = new System.Windows.Forms.TextBox {  };
			this.lblSexoProspeccao = new System.Windows.Forms.Label {  };
			this.cpoSexoProspeccao = new System.Windows.Forms.ComboBox {  };
			this.lblEnderecoCEP = new System.Windows.Forms.Label {  };
			this.cpoEnderecoCEP = new System.Windows.Forms.TextBox {  };
			this.lblEnderecoLogradouro = new System.Windows.Forms.Label {  };
			this.cpoEnderecoLogradouro = new System.Windows.Forms.TextBox {  };
			this.lblEnderecoNumero = new System.Windows.Forms.Label {  };
			this.cpoEnderecoNumero = new System.Windows.Forms.TextBox {  };
			this.lblEnderecoComplemento = new System.Windows.Forms.Label {  };
			this.cpoEnderecoComplemento = new System.Windows.Forms.TextBox {  };
			this.lblEnderecoBairro = new System.Windows.Forms.Label {  };
			this.cpoEnderecoBairro = new System.Windows.Forms.TextBox {  };
			this.lblEnderecoMunicipio = new System.Windows.Forms.Label {  };
			this.cpoEnderecoMunicipio = new System.Windows.Forms.TextBox {  };
			this.btnEnderecoMunicipio = new System.Windows.Forms.Button {  };
			this.lblEnderecoMunicipioPF = new System.Windows.Forms.Label {  };
			this.lblEnderecoEstado = new System.Windows.Forms.Label {  };
			this.cpoEnderecoEstado = new System.Windows.Forms.TextBox {  };
			this.btnEnderecoEstado = new System.Windows.Forms.Button {  };
			this.lblEnderecoEstadoPF = new System.Windows.Forms.Label {  };
			this.cpoTabDocumentacao = new System.Windows.Forms.TabPage {  };
			this.lblCNP = new System.Windows.Forms.Label {  };
			this.cpoCNP = new System.Windows.Forms.TextBox {  };
			this.lblEstadoCivil = new System.Windows.Forms.Label {  };
			this.cpoEstadoCivil = new System.Windows.Forms.ComboBox {  };
			this.lblNaturalidade = new System.Windows.Forms.Label {  };
			this.cpoNaturalidade = new System.Windows.Forms.TextBox {  };
			this.btnNaturalidade = new System.Windows.Forms.Button {  };
			this.lblNaturalidadePF = new System.Windows.Forms.Label {  };
			this.lblPaisOrigem = new System.Windows.Forms.Label {  };
			this.cpoPaisOrigem = new System.Windows.Forms.TextBox {  };
			this.btnPaisOrigem = new System.Windows.Forms.Button {  };
			this.lblPaisOrigemPF = new System.Windows.Forms.Label {  };
			this.lblCarteiraIdentidade = new System.Windows.Forms.Label {  };
			this.cpoCarteiraIdentidade = new System.Windows.Forms.TextBox {  };
			this.lblOrgaoEmissor = new System.Windows.Forms.Label {  };
			this.cpoOrgaoEmissor = new System.Windows.Forms.TextBox {  };
			this.lblUFOrgaoEmissor = new System.Windows.Forms.Label {  };
			this.cpoUFOrgaoEmissor = new System.Windows.Forms.TextBox {  };
			this.btnUFOrgaoEmissor = new System.Windows.Forms.Button {  };
			this.lblUFOrgaoEmissorPF = new System.Windows.Forms.Label {  };
			this.lblDataEmissaoDocumento = new System.Windows.Forms.Label {  };
			this.cpoDataEmissaoDocumento = new System.Windows.Forms.TextBox {  };
			this.cpoTabQualificacao = new System.Windows.Forms.TabPage {  };
			this.lblProfissao = new System.Windows.Forms.Label {  };
			this.cpoProfissao = new System.Windows.Forms.TextBox {  };
			this.btnProfissao = new System.Windows.Forms.Button {  };
			this.lblProfissaoPF = new System.Windows.Forms.Label {  };
			this.lblMoradiaAtual = new System.Windows.Forms.Label {  };
			this.cpoMoradiaAtual = new System.Windows.Forms.ComboBox {  };
			this.cpoPossuiOutroImovel = new System.Windows.Forms.CheckBox {  };
			this.lblRegiaoInteresse = new System.Windows.Forms.Label {  };
			this.cpoRegiaoInteresse = new System.Windows.Forms.ComboBox {  };
			this.cpoPossuiOutrosFinanciamentos = new System.Windows.Forms.CheckBox {  };
			this.cpoPossuiContaBancaria = new System.Windows.Forms.CheckBox {  };
			this.lblQuantidadeProponentes = new System.Windows.Forms.Label {  };
			this.cpoQuantidadeProponentes = new System.Windows.Forms.TextBox {  };
			this.lblValorSinalEntrada = new System.Windows.Forms.Label {  };
			this.cpoValorSinalEntrada = new System.Windows.Forms.TextBox {  };
			this.lblRendaCliente = new System.Windows.Forms.Label {  };
			this.cpoRendaCliente = new System.Windows.Forms.TextBox {  };
			this.lblRendaComplementarCliente = new System.Windows.Forms.Label {  };
			this.cpoRendaComplementarCliente = new System.Windows.Forms.TextBox {  };
			this.cpoRendaComprovada = new System.Windows.Forms.CheckBox {  };
			this.cpoTabOutros = new System.Windows.Forms.TabPage {  };
			this.lblDataContatoAgendamento = new System.Windows.Forms.Label {  };
			this.cpoDataContatoAgendamento = new System.Windows.Forms.TextBox {  };
			this.lblHoraContatoAgendamento = new System.Windows.Forms.Label {  };
			this.cpoHoraContatoAgendamento = new System.Windows.Forms.TextBox {  };
			this.lblConcorrenteVisitado = new System.Windows.Forms.Label {  };
			this.cpoConcorrenteVisitado = new System.Windows.Forms.TextBox {  };
			this.cpoEncaminhamento = new System.Windows.Forms.CheckBox {  };
			this.cpoRepique = new System.Windows.Forms.CheckBox {  };
			this.cpoTabRelato = new System.Windows.Forms.TabPage {  };
			this.lblSumarioRelato = new System.Windows.Forms.Label {  };
			this.cpoSumarioRelato = new System.Windows.Forms.TextBox {  };
			this.lblInsercaoRelato = new System.Windows.Forms.Label {  };
			this.cpoInsercaoRelato = new System.Windows.Forms.TextBox {  };
			this.cpoTabAnaliseCredito = new System.Windows.Forms.TabPage {  };
			this.lblDataAnalise = new System.Windows.Forms.Label {  };
			this.cpoDataAnalise = new System.Windows.Forms.TextBox {  };
			this.lblResponsavelAnalise = new System.Windows.Forms.Label {  };
			this.cpoResponsavelAnalise = new System.Windows.Forms.TextBox {  };
			this.btnResponsavelAnalise = new System.Windows.Forms.Button {  };
			this.lblResponsavelAnalisePF = new System.Windows.Forms.Label {  };
			this.lblValorAvaliacao = new System.Windows.Forms.Label {  };
			this.cpoValorAvaliacao = new System.Windows.Forms.TextBox {  };
			this.lblRendaComprovadaCEFCliente = new System.Windows.Forms.Label {  };
			this.cpoRendaComprovadaCEFCliente = new System.Windows.Forms.TextBox {  };
			this.lblRendaClienteApurada = new System.Windows.Forms.Label {  };
			this.cpoRendaClienteApurada = new System.Windows.Forms.TextBox {  };
			this.lblSaldoFGTS = new System.Windows.Forms.Label {  };
			this.cpoSaldoFGTS = new System.Windows.Forms.TextBox {  };
			this.lblValorSubsidio = new System.Windows.Forms.Label {  };
			this.cpoValorSubsidio = new System.Windows.Forms.TextBox {  };
			this.lblValorFinanciamento = new System.Windows.Forms.Label {  };
			this.cpoValorFinanciamento = new System.Windows.Forms.TextBox {  };
			this.lblValorParcela = new System.Windows.Forms.Label {  };
			this.cpoValorParcela = new System.Windows.Forms.TextBox {  };
			this.lblResultadoAnalise = new System.Windows.Forms.Label {  };
			this.cpoResultadoAnalise = new System.Windows.Forms.ComboBox {  };
			this.cpoProcessoDiferenciado = new System.Windows.Forms.CheckBox {  };
			this.cpoTabSolicitacaoAnalise = new System.Windows.Forms.TabPage {  };
			this.lblCorrespondente = new System.Windows.Forms.Label {  };
			this.cpoCorrespondente = new System.Windows.Forms.TextBox {  };
			this.btnCorrespondente = new System.Windows.Forms.Button {  };
			this.lblCorrespondentePF = new System.Windows.Forms.Label {  };
			this.lblDocumentosAnalisados = new System.Windows.Forms.Label {  };
			this.cpoDocumentosAnalisados = new System.Windows.Forms.TextBox {  };
			this.cpoTabVisita = new System.Windows.Forms.TabPage {  };
			this.lblLoja = new System.Windows.Forms.Label {  };
			this.cpoLoja = new System.Windows.Forms.ComboBox {  };
			this.cpoDemonstrouInteresse = new System.Windows.Forms.CheckBox {  };
			this.lblNivelNegociacao = new System.Windows.Forms.Label {  };
			this.cpoNivelNegociacao = new System.Windows.Forms.ComboBox {  };
			this.lblAcompanhanteInteressado = new System.Windows.Forms.Label {  };
			this.cpoAcompanhanteInteressado = new System.Windows.Forms.TextBox {  };
			this.lblValorImovelSimulado = new System.Windows.Forms.Label {  };
			this.cpoValorImovelSimulado = new System.Windows.Forms.TextBox {  };
			this.lblValorCEFSimulado = new System.Windows.Forms.Label {  };
			this.cpoValorCEFSimulado = new System.Windows.Forms.TextBox {  };
			this.lblPrazoSimuladoMeses = new System.Windows.Forms.Label {  };
			this.cpoPrazoSimuladoMeses = new System.Windows.Forms.TextBox {  };
			this.lblValorParcelaSimulado = new System.Windows.Forms.Label {  };
			this.cpoValorParcelaSimulado = new System.Windows.Forms.TextBox {  };
			this.lblProspeccaoFunil = new System.Windows.Forms.Label {  };
			this.cpoProspeccaoFunil = new System.Windows.Forms.TextBox {  };
			this.btnProspeccaoFunil = new System.Windows.Forms.Button {  };
			this.lblProspeccaoFunilPF = new System.Windows.Forms.Label {  };
			this.SuspendLayout();

			//
 			// cpoBrabevexRoot
			//
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoBrabevexRoot.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoBrabevexRoot.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new Point(10, 112);
			this.cpoBrabevexRoot.Size = new Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			//
 			// lblNumero
			//
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Text = "Número";
			this.lblNumero.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblNumero.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblNumero.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblNumero.Location = new Point(10, 10);
			this.lblNumero.Size = new Size(57, 17);
			this.lblNumero.TabIndex = 2;
			this.lblNumero.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNumero.TabStop = false;
			//
 			// cpoNumero
			//
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoNumero.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoNumero.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoNumero.Location = new Point(10, 27);
			this.cpoNumero.Size = new Size(69, 21);
			this.cpoNumero.TabIndex = 3;
			this.cpoNumero.MaxLength = 8;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.WordWrap = false;
			this.cpoNumero.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoNumero, "Número do funil.");
			this.cpoNumero.TabStop = true;
			//
 			// lblDataRegistro
			//
			this.lblDataRegistro.Name = "lblDataRegistro";
			this.lblDataRegistro.Text = "Data de Registro";
			this.lblDataRegistro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblDataRegistro.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblDataRegistro.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblDataRegistro.Location = new Point(10, 53);
			this.lblDataRegistro.Size = new Size(102, 17);
			this.lblDataRegistro.TabIndex = 4;
			this.lblDataRegistro.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDataRegistro.TabStop = false;
			//
 			// cpoDataRegistro
			//
			this.cpoDataRegistro.Name = "cpoDataRegistro";
			this.cpoDataRegistro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoDataRegistro.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRegistro.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRegistro.Location = new Point(10, 70);
			this.cpoDataRegistro.Size = new Size(110, 21);
			this.cpoDataRegistro.TabIndex = 5;
			this.cpoDataRegistro.MaxLength = 10;
			this.cpoDataRegistro.Multiline = false;
			this.cpoDataRegistro.WordWrap = false;
			this.cpoDataRegistro.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoDataRegistro, "Data de Registro");
			this.cpoDataRegistro.TabStop = true;
			//
 			// lblHoraRegistro
			//
			this.lblHoraRegistro.Name = "lblHoraRegistro";
			this.lblHoraRegistro.Text = "Hora do Registro";
			this.lblHoraRegistro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblHoraRegistro.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblHoraRegistro.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblHoraRegistro.Location = new Point(127, 53);
			this.lblHoraRegistro.Size = new Size(103, 17);
			this.lblHoraRegistro.TabIndex = 6;
			this.lblHoraRegistro.TextAlign = ContentAlignment.MiddleLeft;
			this.lblHoraRegistro.TabStop = false;
			//
 			// cpoHoraRegistro
			//
			this.cpoHoraRegistro.Name = "cpoHoraRegistro";
			this.cpoHoraRegistro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoHoraRegistro.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoHoraRegistro.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoHoraRegistro.Location = new Point(127, 70);
			this.cpoHoraRegistro.Size = new Size(110, 21);
			this.cpoHoraRegistro.TabIndex = 7;
			this.cpoHoraRegistro.MaxLength = 8;
			this.cpoHoraRegistro.Multiline = false;
			this.cpoHoraRegistro.WordWrap = false;
			this.cpoHoraRegistro.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoHoraRegistro, "Hora do Registro");
			this.cpoHoraRegistro.TabStop = true;
			//
 			// lblAtendente
			//
			this.lblAtendente.Name = "lblAtendente";
			this.lblAtendente.Text = "Atendente";
			this.lblAtendente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblAtendente.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblAtendente.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblAtendente.Location = new Point(10, 96);
			this.lblAtendente.Size = new Size(69, 17);
			this.lblAtendente.TabIndex = 8;
			this.lblAtendente.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAtendente.TabStop = false;
			//
 			// cpoAtendente
			//
			this.cpoAtendente.Name = "cpoAtendente";
			this.cpoAtendente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoAtendente.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoAtendente.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoAtendente.Location = new Point(10, 113);
			this.cpoAtendente.Size = new Size(117, 21);
			this.cpoAtendente.TabIndex = 9;
			this.cpoAtendente.MaxLength = 15;
			this.cpoAtendente.Multiline = false;
			this.cpoAtendente.WordWrap = false;
			this.cpoAtendente.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoAtendente, "Atendente inicial do funil de venda.");
			this.cpoAtendente.TabStop = true;
			//
 			// btnAtendente
			//
			this.btnAtendente.Name = "btnAtendente";
			this.btnAtendente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnAtendente.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnAtendente.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnAtendente.Location = new Point(127, 113);
			this.btnAtendente.Size = new Size(21, 21);
			this.btnAtendente.TabIndex = 10;
			this.btnAtendente.FlatStyle = FlatStyle.Standard;
			this.btnAtendente.ImageList = Thread.Presentation.ImageList;
			this.btnAtendente.ImageIndex = 12;
			this.btnAtendente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAtendente.BackColor = System.Drawing.Color.Transparent;
			this.btnAtendente.TabStop = false;
			this.btnAtendente.Tag = "Atendente";
			//
 			// lblAtendentePF
			//
			this.lblAtendentePF.Name = "lblAtendentePF";
			this.lblAtendentePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblAtendentePF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblAtendentePF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblAtendentePF.Location = new Point(148, 113);
			this.lblAtendentePF.Size = new Size(255, 21);
			this.lblAtendentePF.TabIndex = 11;
			this.lblAtendentePF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAtendentePF.BorderStyle = BorderStyle.Fixed3D;
			this.lblAtendentePF.TabStop = false;
			//
 			// lblCorretor
			//
			this.lblCorretor.Name = "lblCorretor";
			this.lblCorretor.Text = "Corretor";
			this.lblCorretor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblCorretor.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblCorretor.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblCorretor.Location = new Point(410, 96);
			this.lblCorretor.Size = new Size(61, 17);
			this.lblCorretor.TabIndex = 12;
			this.lblCorretor.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCorretor.TabStop = false;
			//
 			// cpoCorretor
			//
			this.cpoCorretor.Name = "cpoCorretor";
			this.cpoCorretor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoCorretor.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoCorretor.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoCorretor.Location = new Point(410, 113);
			this.cpoCorretor.Size = new Size(193, 21);
			this.cpoCorretor.TabIndex = 13;
			this.cpoCorretor.MaxLength = 26;
			this.cpoCorretor.Multiline = false;
			this.cpoCorretor.WordWrap = false;
			this.cpoCorretor.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoCorretor, "Corretor");
			this.cpoCorretor.TabStop = true;
			//
 			// btnCorretor
			//
			this.btnCorretor.Name = "btnCorretor";
			this.btnCorretor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnCorretor.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnCorretor.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnCorretor.Location = new Point(603, 113);
			this.btnCorretor.Size = new Size(21, 21);
			this.btnCorretor.TabIndex = 14;
			this.btnCorretor.FlatStyle = FlatStyle.Standard;
			this.btnCorretor.ImageList = Thread.Presentation.ImageList;
			this.btnCorretor.ImageIndex = 12;
			this.btnCorretor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorretor.BackColor = System.Drawing.Color.Transparent;
			this.btnCorretor.TabStop = false;
			this.btnCorretor.Tag = "Corretor";
			//
 			// lblCorretorPF
			//
			this.lblCorretorPF.Name = "lblCorretorPF";
			this.lblCorretorPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblCorretorPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblCorretorPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblCorretorPF.Location = new Point(624, 113);
			this.lblCorretorPF.Size = new Size(159, 21);
			this.lblCorretorPF.TabIndex = 15;
			this.lblCorretorPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCorretorPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblCorretorPF.TabStop = false;
			//
 			// cpoTabsDados
			//
			this.cpoTabsDados.Name = "cpoTabsDados";
			this.cpoTabsDados.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabsDados.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.cpoTabsDados.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.cpoTabsDados.Location = new Point(10, 139);
			this.cpoTabsDados.Size = new Size(773, 379);
			this.cpoTabsDados.TabIndex = 16;
			this.cpoTabsDados.SelectedIndex = 0;
			this.cpoTabsDados.TabStop = true;
			//
 			// cpoTabAgendamentos
			//
			this.cpoTabAgendamentos.Name = "cpoTabAgendamentos";
			this.cpoTabAgendamentos.Text = "Agendamentos";
			this.cpoTabAgendamentos.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabAgendamentos.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAgendamentos.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAgendamentos.Location = new Point(0, 0);
			this.cpoTabAgendamentos.Size = new Size(765, 350);
			this.cpoTabAgendamentos.TabIndex = 17;
			this.cpoTabAgendamentos.TabStop = true;
			this.cpoTabAgendamentos.Tag = "";
			//
 			// lblVinculoAcompanhante
			//
			this.lblVinculoAcompanhante.Name = "lblVinculoAcompanhante";
			this.lblVinculoAcompanhante.Text = "Motivo de Não Agendamento";
			this.lblVinculoAcompanhante.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblVinculoAcompanhante.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblVinculoAcompanhante.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblVinculoAcompanhante.Location = new Point(10, 10);
			this.lblVinculoAcompanhante.Size = new Size(163, 17);
			this.lblVinculoAcompanhante.TabIndex = 18;
			this.lblVinculoAcompanhante.TextAlign = ContentAlignment.MiddleLeft;
			this.lblVinculoAcompanhante.TabStop = false;
			//
 			// cpoVinculoAcompanhante
			//
			this.cpoVinculoAcompanhante.Name = "cpoVinculoAcompanhante";
			this.cpoVinculoAcompanhante.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoVinculoAcompanhante.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoVinculoAcompanhante.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoVinculoAcompanhante.Location = new Point(10, 27);
			this.cpoVinculoAcompanhante.Size = new Size(745, 21);
			this.cpoVinculoAcompanhante.TabIndex = 19;
			this.cpoVinculoAcompanhante.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoVinculoAcompanhante.DropDownWidth = 121;
			this.cpoVinculoAcompanhante.MaxDropDownItems = 10;
			this.cpoVinculoAcompanhante.Sorted = true;
			brabevexTip.SetToolTip(this.cpoVinculoAcompanhante, "Motivo de Não Agendamento");
			this.cpoVinculoAcompanhante.TabStop = true;
			//
 			// lblAgendamentosRetornosAnalise
			//
			this.lblAgendamentosRetornosAnalise.Name = "lblAgendamentosRetornosAnalise";
			this.lblAgendamentosRetornosAnalise.Text = "Retornos Análise";
			this.lblAgendamentosRetornosAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblAgendamentosRetornosAnalise.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblAgendamentosRetornosAnalise.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblAgendamentosRetornosAnalise.Location = new Point(10, 53);
			this.lblAgendamentosRetornosAnalise.Size = new Size(124, 17);
			this.lblAgendamentosRetornosAnalise.TabIndex = 20;
			this.lblAgendamentosRetornosAnalise.FlatStyle = FlatStyle.Standard;
			this.lblAgendamentosRetornosAnalise.UseMnemonic = true;
			this.lblAgendamentosRetornosAnalise.TextAlign = ContentAlignment.MiddleLeft;
			((Label)this.lblAgendamentosRetornosAnalise).TabStop = true;
			//
 			// dgAgendamentosRetornosAnalise
			//
			this.dgAgendamentosRetornosAnalise.Name = "dgAgendamentosRetornosAnalise";
			this.dgAgendamentosRetornosAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.dgAgendamentosRetornosAnalise.BackColor = Color.FromArgb(255, 245, 245, 245);
			this.dgAgendamentosRetornosAnalise.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.dgAgendamentosRetornosAnalise.Location = new Point(10, 70);
			this.dgAgendamentosRetornosAnalise.Size = new Size(745, 90);
			this.dgAgendamentosRetornosAnalise.TabIndex = 21;
			this.dgAgendamentosRetornosAnalise.TabStop = false;
			//
 			// lblAgendamentosVisitas
			//
			this.lblAgendamentosVisitas.Name = "lblAgendamentosVisitas";
			this.lblAgendamentosVisitas.Text = "Agendamentos Visitas";
			this.lblAgendamentosVisitas.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblAgendamentosVisitas.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblAgendamentosVisitas.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblAgendamentosVisitas.Location = new Point(10, 165);
			this.lblAgendamentosVisitas.Size = new Size(151, 17);
			this.lblAgendamentosVisitas.TabIndex = 27;
			this.lblAgendamentosVisitas.FlatStyle = FlatStyle.Standard;
			this.lblAgendamentosVisitas.UseMnemonic = true;
			this.lblAgendamentosVisitas.TextAlign = ContentAlignment.MiddleLeft;
			((Label)this.lblAgendamentosVisitas).TabStop = true;
			//
 			// dgAgendamentosVisitas
			//
			this.dgAgendamentosVisitas.Name = "dgAgendamentosVisitas";
			this.dgAgendamentosVisitas.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.dgAgendamentosVisitas.BackColor = Color.FromArgb(255, 245, 245, 245);
			this.dgAgendamentosVisitas.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.dgAgendamentosVisitas.Location = new Point(10, 182);
			this.dgAgendamentosVisitas.Size = new Size(745, 90);
			this.dgAgendamentosVisitas.TabIndex = 28;
			this.dgAgendamentosVisitas.TabStop = false;
			//
 			// lblMotivoDesistencia
			//
			this.lblMotivoDesistencia.Name = "lblMotivoDesistencia";
			this.lblMotivoDesistencia.Text = "Motivo da Desistência";
			this.lblMotivoDesistencia.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblMotivoDesistencia.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblMotivoDesistencia.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblMotivoDesistencia.Location = new Point(10, 277);
			this.lblMotivoDesistencia.Size = new Size(131, 17);
			this.lblMotivoDesistencia.TabIndex = 34;
			this.lblMotivoDesistencia.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMotivoDesistencia.TabStop = false;
			//
 			// cpoMotivoDesistencia
			//
			this.cpoMotivoDesistencia.Name = "cpoMotivoDesistencia";
			this.cpoMotivoDesistencia.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoMotivoDesistencia.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoMotivoDesistencia.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoMotivoDesistencia.Location = new Point(10, 294);
			this.cpoMotivoDesistencia.Size = new Size(440, 21);
			this.cpoMotivoDesistencia.TabIndex = 35;
			this.cpoMotivoDesistencia.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoMotivoDesistencia.DropDownWidth = 121;
			this.cpoMotivoDesistencia.MaxDropDownItems = 10;
			this.cpoMotivoDesistencia.Sorted = true;
			brabevexTip.SetToolTip(this.cpoMotivoDesistencia, "Motivo declarado pelo corretor da desistência da compra.");
			this.cpoMotivoDesistencia.TabStop = true;
			this.cpoTabAgendamentos.Controls.AddRange(new Control[] { this.lblVinculoAcompanhante,
																	 this.cpoVinculoAcompanhante,
																	 this.lblAgendamentosRetornosAnalise,
																	 this.dgAgendamentosRetornosAnalise,
																	 this.lblAgendamentosVisitas,
																	 this.dgAgendamentosVisitas,
																	 this.lblMotivoDesistencia,
																	 this.cpoMotivoDesistencia});
			//
 			// cpoTabInteressado
			//
			this.cpoTabInteressado.Name = "cpoTabInteressado";
			this.cpoTabInteressado.Text = "Interessado";
			this.cpoTabInteressado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabInteressado.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoTabInteressado.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoTabInteressado.Location = new Point(0, 0);
			this.cpoTabInteressado.Size = new Size(765, 350);
			this.cpoTabInteressado.TabIndex = 36;
			this.cpoTabInteressado.TabStop = true;
			this.cpoTabInteressado.Tag = "";
			//
 			// lblNome
			//
			this.lblNome.Name = "lblNome";
			this.lblNome.Text = "Nome";
			this.lblNome.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblNome.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblNome.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblNome.Location = new Point(10, 10);
			this.lblNome.Size = new Size(46, 17);
			this.lblNome.TabIndex = 37;
			this.lblNome.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNome.TabStop = false;
			//
 			// cpoNome
			//
			this.cpoNome.Name = "cpoNome";
			this.cpoNome.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoNome.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoNome.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoNome.Location = new Point(10, 27);
			this.cpoNome.Size = new Size(701, 21);
			this.cpoNome.TabIndex = 38;
			this.cpoNome.MaxLength = 100;
			this.cpoNome.Multiline = false;
			this.cpoNome.WordWrap = false;
			this.cpoNome.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoNome, "Nome");
			this.cpoNome.TabStop = true;
			//
 			// lblEmail
			//
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Text = "Email";
			this.lblEmail.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEmail.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEmail.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblEmail.Location = new Point(10, 53);
			this.lblEmail.Size = new Size(45, 17);
			this.lblEmail.TabIndex = 39;
			this.lblEmail.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEmail.TabStop = false;
			//
 			// cpoEmail
			//
			this.cpoEmail.Name = "cpoEmail";
			this.cpoEmail.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoEmail.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoEmail.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoEmail.Location = new Point(10, 70);
			this.cpoEmail.Size = new Size(357, 21);
			this.cpoEmail.TabIndex = 40;
			this.cpoEmail.MaxLength = 50;
			this.cpoEmail.Multiline = false;
			this.cpoEmail.WordWrap = false;
			this.cpoEmail.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEmail, "Email");
			this.cpoEmail.TabStop = true;
			//
 			// lblEmailAlternativo
			//
			this.lblEmailAlternativo.Name = "lblEmailAlternativo";
			this.lblEmailAlternativo.Text = "Email Alternativo";
			this.lblEmailAlternativo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEmailAlternativo.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEmailAlternativo.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblEmailAlternativo.Location = new Point(374, 53);
			this.lblEmailAlternativo.Size = new Size(106, 17);
			this.lblEmailAlternativo.TabIndex = 41;
			this.lblEmailAlternativo.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEmailAlternativo.TabStop = false;
			//
 			// cpoEmailAlternativo
			//
			this.cpoEmailAlternativo.Name = "cpoEmailAlternativo";
			this.cpoEmailAlternativo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoEmailAlternativo.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoEmailAlternativo.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoEmailAlternativo.Location = new Point(374, 70);
			this.cpoEmailAlternativo.Size = new Size(344, 21);
			this.cpoEmailAlternativo.TabIndex = 42;
			this.cpoEmailAlternativo.MaxLength = 50;
			this.cpoEmailAlternativo.Multiline = false;
			this.cpoEmailAlternativo.WordWrap = false;
			this.cpoEmailAlternativo.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEmailAlternativo, "Email Alternativo");
			this.cpoEmailAlternativo.TabStop = true;
			//
 			// lblTelefoneCelular
			//
			this.lblTelefoneCelular.Name = "lblTelefoneCelular";
			this.lblTelefoneCelular.Text = "Telefone Celular";
			this.lblTelefoneCelular.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblTelefoneCelular.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblTelefoneCelular.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblTelefoneCelular.Location = new Point(10, 96);
			this.lblTelefoneCelular.Size = new Size(102, 17);
			this.lblTelefoneCelular.TabIndex = 43;
			this.lblTelefoneCelular.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTelefoneCelular.TabStop = false;
			//
 			// cpoTelefoneCelular
			//
			this.cpoTelefoneCelular.Name = "cpoTelefoneCelular";
			this.cpoTelefoneCelular.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTelefoneCelular.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoTelefoneCelular.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoTelefoneCelular.Location = new Point(10, 113);
			this.cpoTelefoneCelular.Size = new Size(138, 21);
			this.cpoTelefoneCelular.TabIndex = 44;
			this.cpoTelefoneCelular.MaxLength = 18;
			this.cpoTelefoneCelular.Multiline = false;
			this.cpoTelefoneCelular.WordWrap = false;
			this.cpoTelefoneCelular.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoTelefoneCelular, "Telefone Celular");
			this.cpoTelefoneCelular.TabStop = true;
			//
 			// lblTelefoneCelularAlternativo
			//
			this.lblTelefoneCelularAlternativo.Name = "lblTelefoneCelularAlternativo";
			this.lblTelefoneCelularAlternativo.Text = "Telefone Celular Alternativo";
			this.lblTelefoneCelularAlternativo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblTelefoneCelularAlternativo.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblTelefoneCelularAlternativo.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblTelefoneCelularAlternativo.Location = new Point(155, 96);
			this.lblTelefoneCelularAlternativo.Size = new Size(163, 17);
			this.lblTelefoneCelularAlternativo.TabIndex = 45;
			this.lblTelefoneCelularAlternativo.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTelefoneCelularAlternativo.TabStop = false;
			//
 			// cpoTelefoneCelularAlternativo
			//
			this.cpoTelefoneCelularAlternativo.Name = "cpoTelefoneCelularAlternativo";
			this.cpoTelefoneCelularAlternativo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTelefoneCelularAlternativo.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoTelefoneCelularAlternativo.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoTelefoneCelularAlternativo.Location = new Point(155, 113);
			this.cpoTelefoneCelularAlternativo.Size = new Size(138, 21);
			this.cpoTelefoneCelularAlternativo.TabIndex = 46;
			this.cpoTelefoneCelularAlternativo.MaxLength = 18;
			this.cpoTelefoneCelularAlternativo.Multiline = false;
			this.cpoTelefoneCelularAlternativo.WordWrap = false;
			this.cpoTelefoneCelularAlternativo.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoTelefoneCelularAlternativo, "Telefone Celular Alternativo");
			this.cpoTelefoneCelularAlternativo.TabStop = true;
			//
 			// lblTelefoneComercial
			//
			this.lblTelefoneComercial.Name = "lblTelefoneComercial";
			this.lblTelefoneComercial.Text = "Telefone Comercial";
			this.lblTelefoneComercial.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblTelefoneComercial.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblTelefoneComercial.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblTelefoneComercial.Location = new Point(325, 96);
			this.lblTelefoneComercial.Size = new Size(117, 17);
			this.lblTelefoneComercial.TabIndex = 47;
			this.lblTelefoneComercial.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTelefoneComercial.TabStop = false;
			//
 			// cpoTelefoneComercial
			//
			this.cpoTelefoneComercial.Name = "cpoTelefoneComercial";
			this.cpoTelefoneComercial.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTelefoneComercial.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoTelefoneComercial.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoTelefoneComercial.Location = new Point(325, 113);
			this.cpoTelefoneComercial.Size = new Size(138, 21);
			this.cpoTelefoneComercial.TabIndex = 48;
			this.cpoTelefoneComercial.MaxLength = 18;
			this.cpoTelefoneComercial.Multiline = false;
			this.cpoTelefoneComercial.WordWrap = false;
			this.cpoTelefoneComercial.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoTelefoneComercial, "Telefone Comercial");
			this.cpoTelefoneComercial.TabStop = true;
			//
 			// lblTelefoneResidencial
			//
			this.lblTelefoneResidencial.Name = "lblTelefoneResidencial";
			this.lblTelefoneResidencial.Text = "Telefone Residencial";
			this.lblTelefoneResidencial.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblTelefoneResidencial.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblTelefoneResidencial.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblTelefoneResidencial.Location = new Point(470, 96);
			this.lblTelefoneResidencial.Size = new Size(125, 17);
			this.lblTelefoneResidencial.TabIndex = 49;
			this.lblTelefoneResidencial.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTelefoneResidencial.TabStop = false;
			//
 			// cpoTelefoneResidencial
			//
			this.cpoTelefoneResidencial.Name = "cpoTelefoneResidencial";
			this.cpoTelefoneResidencial.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTelefoneResidencial.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoTelefoneResidencial.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoTelefoneResidencial.Location = new Point(470, 113);
			this.cpoTelefoneResidencial.Size = new Size(138, 21);
			this.cpoTelefoneResidencial.TabIndex = 50;
			this.cpoTelefoneResidencial.MaxLength = 18;
			this.cpoTelefoneResidencial.Multiline = false;
			this.cpoTelefoneResidencial.WordWrap = false;
			this.cpoTelefoneResidencial.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoTelefoneResidencial, "Telefone Residencial");
			this.cpoTelefoneResidencial.TabStop = true;
			//
 			// lblUnidade
			//
			this.lblUnidade.Name = "lblUnidade";
			this.lblUnidade.Text = "Unidade";
			this.lblUnidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblUnidade.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblUnidade.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblUnidade.Location = new Point(10, 139);
			this.lblUnidade.Size = new Size(59, 17);
			this.lblUnidade.TabIndex = 51;
			this.lblUnidade.TextAlign = ContentAlignment.MiddleLeft;
			this.lblUnidade.TabStop = false;
			//
 			// cpoUnidade
			//
			this.cpoUnidade.Name = "cpoUnidade";
			this.cpoUnidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoUnidade.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoUnidade.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoUnidade.Location = new Point(10, 156);
			this.cpoUnidade.Size = new Size(48, 21);
			this.cpoUnidade.TabIndex = 52;
			this.cpoUnidade.MaxLength = 53;
			this.cpoUnidade.Multiline = false;
			this.cpoUnidade.WordWrap = false;
			this.cpoUnidade.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoUnidade, "Unidade cogitado pelo cliente.");
			this.cpoUnidade.TabStop = true;
			//
 			// btnUnidade
			//
			this.btnUnidade.Name = "btnUnidade";
			this.btnUnidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnUnidade.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnUnidade.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnUnidade.Location = new Point(58, 156);
			this.btnUnidade.Size = new Size(21, 21);
			this.btnUnidade.TabIndex = 53;
			this.btnUnidade.FlatStyle = FlatStyle.Standard;
			this.btnUnidade.ImageList = Thread.Presentation.ImageList;
			this.btnUnidade.ImageIndex = 12;
			this.btnUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnUnidade.BackColor = System.Drawing.Color.Transparent;
			this.btnUnidade.TabStop = false;
			this.btnUnidade.Tag = "Unidade";
			//
 			// lblUnidadePF
			//
			this.lblUnidadePF.Name = "lblUnidadePF";
			this.lblUnidadePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblUnidadePF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblUnidadePF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblUnidadePF.Location = new Point(79, 156);
			this.lblUnidadePF.Size = new Size(358, 21);
			this.lblUnidadePF.TabIndex = 54;
			this.lblUnidadePF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblUnidadePF.BorderStyle = BorderStyle.Fixed3D;
			this.lblUnidadePF.TabStop = false;
			//
 			// lblEmpreendimento
			//
			this.lblEmpreendimento.Name = "lblEmpreendimento";
			this.lblEmpreendimento.Text = "Empreendimento";
			this.lblEmpreendimento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEmpreendimento.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEmpreendimento.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblEmpreendimento.Location = new Point(444, 139);
			this.lblEmpreendimento.Size = new Size(101, 17);
			this.lblEmpreendimento.TabIndex = 55;
			this.lblEmpreendimento.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEmpreendimento.TabStop = false;
			//
 			// cpoEmpreendimento
			//
			this.cpoEmpreendimento.Name = "cpoEmpreendimento";
			this.cpoEmpreendimento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoEmpreendimento.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoEmpreendimento.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoEmpreendimento.Location = new Point(444, 156);
			this.cpoEmpreendimento.Size = new Size(69, 21);
			this.cpoEmpreendimento.TabIndex = 56;
			this.cpoEmpreendimento.MaxLength = 17;
			this.cpoEmpreendimento.Multiline = false;
			this.cpoEmpreendimento.WordWrap = false;
			this.cpoEmpreendimento.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEmpreendimento, "Empreendimento cogitado pelo cliente.");
			this.cpoEmpreendimento.TabStop = true;
			//
 			// btnEmpreendimento
			//
			this.btnEmpreendimento.Name = "btnEmpreendimento";
			this.btnEmpreendimento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnEmpreendimento.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnEmpreendimento.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnEmpreendimento.Location = new Point(513, 156);
			this.btnEmpreendimento.Size = new Size(21, 21);
			this.btnEmpreendimento.TabIndex = 57;
			this.btnEmpreendimento.FlatStyle = FlatStyle.Standard;
			this.btnEmpreendimento.ImageList = Thread.Presentation.ImageList;
			this.btnEmpreendimento.ImageIndex = 12;
			this.btnEmpreendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEmpreendimento.BackColor = System.Drawing.Color.Transparent;
			this.btnEmpreendimento.TabStop = false;
			this.btnEmpreendimento.Tag = "Empreendimento";
			//
 			// lblEmpreendimentoPF
			//
			this.lblEmpreendimentoPF.Name = "lblEmpreendimentoPF";
			this.lblEmpreendimentoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEmpreendimentoPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEmpreendimentoPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblEmpreendimentoPF.Location = new Point(534, 156);
			this.lblEmpreendimentoPF.Size = new Size(221, 21);
			this.lblEmpreendimentoPF.TabIndex = 58;
			this.lblEmpreendimentoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEmpreendimentoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblEmpreendimentoPF.TabStop = false;
			//
 			// lblMidia
			//
			this.lblMidia.Name = "lblMidia";
			this.lblMidia.Text = "Mídia";
			this.lblMidia.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblMidia.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblMidia.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblMidia.Location = new Point(10, 182);
			this.lblMidia.Size = new Size(47, 17);
			this.lblMidia.TabIndex = 59;
			this.lblMidia.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMidia.TabStop = false;
			//
 			// cpoMidia
			//
			this.cpoMidia.Name = "cpoMidia";
			this.cpoMidia.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoMidia.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoMidia.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoMidia.Location = new Point(10, 199);
			this.cpoMidia.Size = new Size(234, 21);
			this.cpoMidia.TabIndex = 60;
			this.cpoMidia.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoMidia.DropDownWidth = 121;
			this.cpoMidia.MaxDropDownItems = 10;
			this.cpoMidia.Sorted = true;
			brabevexTip.SetToolTip(this.cpoMidia, "Mídia que prospectou o cliente.");
			this.cpoMidia.TabStop = true;
			//
 			// lblSegundaMidia
			//
			this.lblSegundaMidia.Name = "lblSegundaMidia";
			this.lblSegundaMidia.Text = "Mídia 2";
			this.lblSegundaMidia.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblSegundaMidia.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblSegundaMidia.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblSegundaMidia.Location = new Point(251, 182);
			this.lblSegundaMidia.Size = new Size(57, 17);
			this.lblSegundaMidia.TabIndex = 61;
			this.lblSegundaMidia.TextAlign = ContentAlignment.MiddleLeft;
			this.lblSegundaMidia.TabStop = false;
			//
 			// cpoSegundaMidia
			//
			this.cpoSegundaMidia.Name = "cpoSegundaMidia";
			this.cpoSegundaMidia.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoSegundaMidia.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoSegundaMidia.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoSegundaMidia.Location = new Point(251, 199);
			this.cpoSegundaMidia.Size = new Size(234, 21);
			this.cpoSegundaMidia.TabIndex = 62;
			this.cpoSegundaMidia.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoSegundaMidia.DropDownWidth = 121;
			this.cpoSegundaMidia.MaxDropDownItems = 10;
			this.cpoSegundaMidia.Sorted = true;
			brabevexTip.SetToolTip(this.cpoSegundaMidia, "Segunda mídia");
			this.cpoSegundaMidia.TabStop = true;
			//
 			// lblCanal
			//
			this.lblCanal.Name = "lblCanal";
			this.lblCanal.Text = "Canal";
			this.lblCanal.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblCanal.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblCanal.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblCanal.Location = new Point(10, 225);
			this.lblCanal.Size = new Size(45, 17);
			this.lblCanal.TabIndex = 63;
			this.lblCanal.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCanal.TabStop = false;
			//
 			// cpoCanal
			//
			this.cpoCanal.Name = "cpoCanal";
			this.cpoCanal.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoCanal.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoCanal.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoCanal.Location = new Point(10, 242);
			this.cpoCanal.Size = new Size(234, 21);
			this.cpoCanal.TabIndex = 64;
			this.cpoCanal.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoCanal.DropDownWidth = 121;
			this.cpoCanal.MaxDropDownItems = 10;
			this.cpoCanal.Sorted = true;
			brabevexTip.SetToolTip(this.cpoCanal, "Canal em que o cliente iniciou o funil de venda.");
			this.cpoCanal.TabStop = true;
			//
 			// lblMotivacaoAquisicao
			//
			this.lblMotivacaoAquisicao.Name = "lblMotivacaoAquisicao";
			this.lblMotivacaoAquisicao.Text = "Motivação da Aquisição do Imóvel";
			this.lblMotivacaoAquisicao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblMotivacaoAquisicao.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblMotivacaoAquisicao.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblMotivacaoAquisicao.Location = new Point(251, 225);
			this.lblMotivacaoAquisicao.Size = new Size(193, 17);
			this.lblMotivacaoAquisicao.TabIndex = 65;
			this.lblMotivacaoAquisicao.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMotivacaoAquisicao.TabStop = false;
			//
 			// cpoMotivacaoAquisicao
			//
			this.cpoMotivacaoAquisicao.Name = "cpoMotivacaoAquisicao";
			this.cpoMotivacaoAquisicao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoMotivacaoAquisicao.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoMotivacaoAquisicao.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoMotivacaoAquisicao.Location = new Point(251, 242);
			this.cpoMotivacaoAquisicao.Size = new Size(303, 21);
			this.cpoMotivacaoAquisicao.TabIndex = 66;
			this.cpoMotivacaoAquisicao.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoMotivacaoAquisicao.DropDownWidth = 121;
			this.cpoMotivacaoAquisicao.MaxDropDownItems = 10;
			this.cpoMotivacaoAquisicao.Sorted = true;
			brabevexTip.SetToolTip(this.cpoMotivacaoAquisicao, "Motivação da aquisição do imóvel.");
			this.cpoMotivacaoAquisicao.TabStop = true;
			//
 			// lblGridProponentes
			//
			this.lblGridProponentes.Name = "lblGridProponentes";
			this.lblGridProponentes.Text = "Proponentes";
			this.lblGridProponentes.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblGridProponentes.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblGridProponentes.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblGridProponentes.Location = new Point(10, 268);
			this.lblGridProponentes.Size = new Size(89, 17);
			this.lblGridProponentes.TabIndex = 67;
			this.lblGridProponentes.FlatStyle = FlatStyle.Standard;
			this.lblGridProponentes.UseMnemonic = true;
			this.lblGridProponentes.TextAlign = ContentAlignment.MiddleLeft;
			((Label)this.lblGridProponentes).TabStop = true;
			//
 			// dgGridProponentes
			//
			this.dgGridProponentes.Name = "dgGridProponentes";
			this.dgGridProponentes.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.dgGridProponentes.BackColor = Color.FromArgb(255, 245, 245, 245);
			this.dgGridProponentes.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.dgGridProponentes.Location = new Point(10, 285);
			this.dgGridProponentes.Size = new Size(745, 55);
			this.dgGridProponentes.TabIndex = 68;
			this.dgGridProponentes.TabStop = false;
			this.cpoTabInteressado.Controls.AddRange(new Control[] { this.lblNome,
																	 this.cpoNome,
																	 this.lblEmail,
																	 this.cpoEmail,
																	 this.lblEmailAlternativo,
																	 this.cpoEmailAlternativo,
																	 this.lblTelefoneCelular,
																	 this.cpoTelefoneCelular,
																	 this.lblTelefoneCelularAlternativo,
																	 this.cpoTelefoneCelularAlternativo,
																	 this.lblTelefoneComercial,
																	 this.cpoTelefoneComercial,
																	 this.lblTelefoneResidencial,
																	 this.cpoTelefoneResidencial,
																	 this.lblUnidade,
																	 this.cpoUnidade,
																	 this.btnUnidade,
																	 this.lblUnidadePF,
																	 this.lblEmpreendimento,
																	 this.cpoEmpreendimento,
																	 this.btnEmpreendimento,
																	 this.lblEmpreendimentoPF,
																	 this.lblMidia,
																	 this.cpoMidia,
																	 this.lblSegundaMidia,
																	 this.cpoSegundaMidia,
																	 this.lblCanal,
																	 this.cpoCanal,
																	 this.lblMotivacaoAquisicao,
																	 this.cpoMotivacaoAquisicao,
																	 this.lblGridProponentes,
																	 this.dgGridProponentes});
			//
 			// cpoTabComplementar
			//
			this.cpoTabComplementar.Name = "cpoTabComplementar";
			this.cpoTabComplementar.Text = "Complementar";
			this.cpoTabComplementar.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabComplementar.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoTabComplementar.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoTabComplementar.Location = new Point(0, 0);
			this.cpoTabComplementar.Size = new Size(765, 350);
			this.cpoTabComplementar.TabIndex = 70;
			this.cpoTabComplementar.TabStop = true;
			this.cpoTabComplementar.Tag = "";
			//
 			// lblDataNascimento
			//
			this.lblDataNascimento.Name = "lblDataNascimento";
			this.lblDataNascimento.Text = "Data de Nascimento";
			this.lblDataNascimento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblDataNascimento.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblDataNascimento.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblDataNascimento.Location = new Point(10, 10);
			this.lblDataNascimento.Size = new Size(119, 17);
			this.lblDataNascimento.TabIndex = 71;
			this.lblDataNascimento.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDataNascimento.TabStop = false;
			//
 			// cpoDataNascimento
			//
			this.cpoDataNascimento.Name = "cpoDataNascimento";
			this.cpoDataNascimento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoDataNascimento.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoDataNascimento.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoDataNascimento.Location = new Point(10, 27);
			this.cpoDataNascimento.Size = new Size(110, 21);
			this.cpoDataNascimento.TabIndex = 72;
			this.cpoDataNascimento.MaxLength = 10;
			this.cpoDataNascimento.Multiline = false;
			this.cpoDataNascimento.WordWrap = false;
			this.cpoDataNascimento.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoDataNascimento, "Data de Nascimento");
			this.cpoDataNascimento.TabStop = true;
			//
 			// lblSexoProspeccao
			//
			this.lblSexoProspeccao.Name = "lblSexoProspeccao";
			this.lblSexoProspeccao.Text = "Sexo";
			this.lblSexoProspeccao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblSexoProspeccao.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblSexoProspeccao.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblSexoProspeccao.Location = new Point(136, 10);
			this.lblSexoProspeccao.Size = new Size(44, 17);
			this.lblSexoProspeccao.TabIndex = 73;
			this.lblSexoProspeccao.TextAlign = ContentAlignment.MiddleLeft;
			this.lblSexoProspeccao.TabStop = false;
			//
 			// cpoSexoProspeccao
			//
			this.cpoSexoProspeccao.Name = "cpoSexoProspeccao";
			this.cpoSexoProspeccao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoSexoProspeccao.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoSexoProspeccao.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoSexoProspeccao.Location = new Point(136, 27);
			this.cpoSexoProspeccao.Size = new Size(89, 21);
			this.cpoSexoProspeccao.TabIndex = 74;
			this.cpoSexoProspeccao.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoSexoProspeccao.DropDownWidth = 121;
			this.cpoSexoProspeccao.MaxDropDownItems = 10;
			this.cpoSexoProspeccao.Sorted = true;
			brabevexTip.SetToolTip(this.cpoSexoProspeccao, "Sexo");
			this.cpoSexoProspeccao.TabStop = true;
			//
 			// lblEnderecoCEP
			//
			this.lblEnderecoCEP.Name = "lblEnderecoCEP";
			this.lblEnderecoCEP.Text = "CEP";
			this.lblEnderecoCEP.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEnderecoCEP.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoCEP.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblEnderecoCEP.Location = new Point(10, 53);
			this.lblEnderecoCEP.Size = new Size(37, 17);
			this.lblEnderecoCEP.TabIndex = 75;
			this.lblEnderecoCEP.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEnderecoCEP.TabStop = false;
			//
 			// cpoEnderecoCEP
			//
			this.cpoEnderecoCEP.Name = "cpoEnderecoCEP";
			this.cpoEnderecoCEP.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoEnderecoCEP.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoCEP.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoCEP.Location = new Point(10, 70);
			this.cpoEnderecoCEP.Size = new Size(83, 21);
			this.cpoEnderecoCEP.TabIndex = 76;
			this.cpoEnderecoCEP.MaxLength = 10;
			this.cpoEnderecoCEP.Multiline = false;
			this.cpoEnderecoCEP.WordWrap = false;
			this.cpoEnderecoCEP.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEnderecoCEP, "CEP");
			this.cpoEnderecoCEP.TabStop = true;
			//
 			// lblEnderecoLogradouro
			//
			this.lblEnderecoLogradouro.Name = "lblEnderecoLogradouro";
			this.lblEnderecoLogradouro.Text = "Logradouro";
			this.lblEnderecoLogradouro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEnderecoLogradouro.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoLogradouro.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblEnderecoLogradouro.Location = new Point(10, 96);
			this.lblEnderecoLogradouro.Size = new Size(75, 17);
			this.lblEnderecoLogradouro.TabIndex = 77;
			this.lblEnderecoLogradouro.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEnderecoLogradouro.TabStop = false;
			//
 			// cpoEnderecoLogradouro
			//
			this.cpoEnderecoLogradouro.Name = "cpoEnderecoLogradouro";
			this.cpoEnderecoLogradouro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoEnderecoLogradouro.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoLogradouro.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoLogradouro.Location = new Point(10, 113);
			this.cpoEnderecoLogradouro.Size = new Size(745, 21);
			this.cpoEnderecoLogradouro.TabIndex = 78;
			this.cpoEnderecoLogradouro.MaxLength = 255;
			this.cpoEnderecoLogradouro.Multiline = false;
			this.cpoEnderecoLogradouro.WordWrap = false;
			this.cpoEnderecoLogradouro.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEnderecoLogradouro, "Logradouro");
			this.cpoEnderecoLogradouro.TabStop = true;
			//
 			// lblEnderecoNumero
			//
			this.lblEnderecoNumero.Name = "lblEnderecoNumero";
			this.lblEnderecoNumero.Text = "Número";
			this.lblEnderecoNumero.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEnderecoNumero.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoNumero.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblEnderecoNumero.Location = new Point(10, 139);
			this.lblEnderecoNumero.Size = new Size(57, 17);
			this.lblEnderecoNumero.TabIndex = 79;
			this.lblEnderecoNumero.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEnderecoNumero.TabStop = false;
			//
 			// cpoEnderecoNumero
			//
			this.cpoEnderecoNumero.Name = "cpoEnderecoNumero";
			this.cpoEnderecoNumero.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoEnderecoNumero.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoNumero.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoNumero.Location = new Point(10, 156);
			this.cpoEnderecoNumero.Size = new Size(48, 21);
			this.cpoEnderecoNumero.TabIndex = 80;
			this.cpoEnderecoNumero.MaxLength = 5;
			this.cpoEnderecoNumero.Multiline = false;
			this.cpoEnderecoNumero.WordWrap = false;
			this.cpoEnderecoNumero.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoEnderecoNumero, "Número");
			this.cpoEnderecoNumero.TabStop = true;
			//
 			// lblEnderecoComplemento
			//
			this.lblEnderecoComplemento.Name = "lblEnderecoComplemento";
			this.lblEnderecoComplemento.Text = "Complemento";
			this.lblEnderecoComplemento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEnderecoComplemento.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoComplemento.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblEnderecoComplemento.Location = new Point(74, 139);
			this.lblEnderecoComplemento.Size = new Size(83, 17);
			this.lblEnderecoComplemento.TabIndex = 81;
			this.lblEnderecoComplemento.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEnderecoComplemento.TabStop = false;
			//
 			// cpoEnderecoComplemento
			//
			this.cpoEnderecoComplemento.Name = "cpoEnderecoComplemento";
			this.cpoEnderecoComplemento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoEnderecoComplemento.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoComplemento.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoComplemento.Location = new Point(74, 156);
			this.cpoEnderecoComplemento.Size = new Size(220, 21);
			this.cpoEnderecoComplemento.TabIndex = 82;
			this.cpoEnderecoComplemento.MaxLength = 30;
			this.cpoEnderecoComplemento.Multiline = false;
			this.cpoEnderecoComplemento.WordWrap = false;
			this.cpoEnderecoComplemento.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEnderecoComplemento, "Complemento");
			this.cpoEnderecoComplemento.TabStop = true;
			//
 			// lblEnderecoBairro
			//
			this.lblEnderecoBairro.Name = "lblEnderecoBairro";
			this.lblEnderecoBairro.Text = "Bairro";
			this.lblEnderecoBairro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEnderecoBairro.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoBairro.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblEnderecoBairro.Location = new Point(10, 182);
			this.lblEnderecoBairro.Size = new Size(50, 17);
			this.lblEnderecoBairro.TabIndex = 83;
			this.lblEnderecoBairro.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEnderecoBairro.TabStop = false;
			//
 			// cpoEnderecoBairro
			//
			this.cpoEnderecoBairro.Name = "cpoEnderecoBairro";
			this.cpoEnderecoBairro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoEnderecoBairro.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoBairro.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoBairro.Location = new Point(10, 199);
			this.cpoEnderecoBairro.Size = new Size(461, 21);
			this.cpoEnderecoBairro.TabIndex = 84;
			this.cpoEnderecoBairro.MaxLength = 65;
			this.cpoEnderecoBairro.Multiline = false;
			this.cpoEnderecoBairro.WordWrap = false;
			this.cpoEnderecoBairro.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEnderecoBairro, "Bairro");
			this.cpoEnderecoBairro.TabStop = true;
			//
 			// lblEnderecoMunicipio
			//
			this.lblEnderecoMunicipio.Name = "lblEnderecoMunicipio";
			this.lblEnderecoMunicipio.Text = "Cidade";
			this.lblEnderecoMunicipio.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEnderecoMunicipio.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoMunicipio.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblEnderecoMunicipio.Location = new Point(10, 225);
			this.lblEnderecoMunicipio.Size = new Size(52, 17);
			this.lblEnderecoMunicipio.TabIndex = 85;
			this.lblEnderecoMunicipio.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEnderecoMunicipio.TabStop = false;
			//
 			// cpoEnderecoMunicipio
			//
			this.cpoEnderecoMunicipio.Name = "cpoEnderecoMunicipio";
			this.cpoEnderecoMunicipio.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoEnderecoMunicipio.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoMunicipio.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoMunicipio.Location = new Point(10, 242);
			this.cpoEnderecoMunicipio.Size = new Size(199, 21);
			this.cpoEnderecoMunicipio.TabIndex = 86;
			this.cpoEnderecoMunicipio.MaxLength = 27;
			this.cpoEnderecoMunicipio.Multiline = false;
			this.cpoEnderecoMunicipio.WordWrap = false;
			this.cpoEnderecoMunicipio.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEnderecoMunicipio, "Cidade");
			this.cpoEnderecoMunicipio.TabStop = true;
			//
 			// btnEnderecoMunicipio
			//
			this.btnEnderecoMunicipio.Name = "btnEnderecoMunicipio";
			this.btnEnderecoMunicipio.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnEnderecoMunicipio.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnEnderecoMunicipio.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnEnderecoMunicipio.Location = new Point(209, 242);
			this.btnEnderecoMunicipio.Size = new Size(21, 21);
			this.btnEnderecoMunicipio.TabIndex = 87;
			this.btnEnderecoMunicipio.FlatStyle = FlatStyle.Standard;
			this.btnEnderecoMunicipio.ImageList = Thread.Presentation.ImageList;
			this.btnEnderecoMunicipio.ImageIndex = 12;
			this.btnEnderecoMunicipio.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEnderecoMunicipio.BackColor = System.Drawing.Color.Transparent;
			this.btnEnderecoMunicipio.TabStop = false;
			this.btnEnderecoMunicipio.Tag = "EnderecoMunicipio";
			//
 			// lblEnderecoMunicipioPF
			//
			this.lblEnderecoMunicipioPF.Name = "lblEnderecoMunicipioPF";
			this.lblEnderecoMunicipioPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEnderecoMunicipioPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoMunicipioPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblEnderecoMunicipioPF.Location = new Point(230, 242);
			this.lblEnderecoMunicipioPF.Size = new Size(525, 21);
			this.lblEnderecoMunicipioPF.TabIndex = 88;
			this.lblEnderecoMunicipioPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEnderecoMunicipioPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblEnderecoMunicipioPF.TabStop = false;
			//
 			// lblEnderecoEstado
			//
			this.lblEnderecoEstado.Name = "lblEnderecoEstado";
			this.lblEnderecoEstado.Text = "Estado";
			this.lblEnderecoEstado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEnderecoEstado.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoEstado.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblEnderecoEstado.Location = new Point(10, 268);
			this.lblEnderecoEstado.Size = new Size(51, 17);
			this.lblEnderecoEstado.TabIndex = 89;
			this.lblEnderecoEstado.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEnderecoEstado.TabStop = false;
			//
 			// cpoEnderecoEstado
			//
			this.cpoEnderecoEstado.Name = "cpoEnderecoEstado";
			this.cpoEnderecoEstado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoEnderecoEstado.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoEstado.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoEstado.Location = new Point(10, 285);
			this.cpoEnderecoEstado.Size = new Size(124, 21);
			this.cpoEnderecoEstado.TabIndex = 90;
			this.cpoEnderecoEstado.MaxLength = 16;
			this.cpoEnderecoEstado.Multiline = false;
			this.cpoEnderecoEstado.WordWrap = false;
			this.cpoEnderecoEstado.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEnderecoEstado, "Estado");
			this.cpoEnderecoEstado.TabStop = true;
			//
 			// btnEnderecoEstado
			//
			this.btnEnderecoEstado.Name = "btnEnderecoEstado";
			this.btnEnderecoEstado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnEnderecoEstado.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnEnderecoEstado.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnEnderecoEstado.Location = new Point(134, 285);
			this.btnEnderecoEstado.Size = new Size(21, 21);
			this.btnEnderecoEstado.TabIndex = 91;
			this.btnEnderecoEstado.FlatStyle = FlatStyle.Standard;
			this.btnEnderecoEstado.ImageList = Thread.Presentation.ImageList;
			this.btnEnderecoEstado.ImageIndex = 12;
			this.btnEnderecoEstado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEnderecoEstado.BackColor = System.Drawing.Color.Transparent;
			this.btnEnderecoEstado.TabStop = false;
			this.btnEnderecoEstado.Tag = "EnderecoEstado";
			//
 			// lblEnderecoEstadoPF
			//
			this.lblEnderecoEstadoPF.Name = "lblEnderecoEstadoPF";
			this.lblEnderecoEstadoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEnderecoEstadoPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoEstadoPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblEnderecoEstadoPF.Location = new Point(155, 285);
			this.lblEnderecoEstadoPF.Size = new Size(600, 21);
			this.lblEnderecoEstadoPF.TabIndex = 92;
			this.lblEnderecoEstadoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEnderecoEstadoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblEnderecoEstadoPF.TabStop = false;
			this.cpoTabComplementar.Controls.AddRange(new Control[] { this.lblDataNascimento,
																	 this.cpoDataNascimento,
																	 this.lblSexoProspeccao,
																	 this.cpoSexoProspeccao,
																	 this.lblEnderecoCEP,
																	 this.cpoEnderecoCEP,
																	 this.lblEnderecoLogradouro,
																	 this.cpoEnderecoLogradouro,
																	 this.lblEnderecoNumero,
																	 this.cpoEnderecoNumero,
																	 this.lblEnderecoComplemento,
																	 this.cpoEnderecoComplemento,
																	 this.lblEnderecoBairro,
																	 this.cpoEnderecoBairro,
																	 this.lblEnderecoMunicipio,
																	 this.cpoEnderecoMunicipio,
																	 this.btnEnderecoMunicipio,
																	 this.lblEnderecoMunicipioPF,
																	 this.lblEnderecoEstado,
																	 this.cpoEnderecoEstado,
																	 this.btnEnderecoEstado,
																	 this.lblEnderecoEstadoPF});
			//
 			// cpoTabDocumentacao
			//
			this.cpoTabDocumentacao.Name = "cpoTabDocumentacao";
			this.cpoTabDocumentacao.Text = "Documentação";
			this.cpoTabDocumentacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabDocumentacao.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoTabDocumentacao.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoTabDocumentacao.Location = new Point(0, 0);
			this.cpoTabDocumentacao.Size = new Size(765, 350);
			this.cpoTabDocumentacao.TabIndex = 93;
			this.cpoTabDocumentacao.TabStop = true;
			this.cpoTabDocumentacao.Tag = "";
			//
 			// lblCNP
			//
			this.lblCNP.Name = "lblCNP";
			this.lblCNP.Text = "CPF";
			this.lblCNP.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblCNP.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblCNP.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblCNP.Location = new Point(10, 10);
			this.lblCNP.Size = new Size(36, 17);
			this.lblCNP.TabIndex = 94;
			this.lblCNP.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCNP.TabStop = false;
			//
 			// cpoCNP
			//
			this.cpoCNP.Name = "cpoCNP";
			this.cpoCNP.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoCNP.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoCNP.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoCNP.Location = new Point(10, 27);
			this.cpoCNP.Size = new Size(117, 21);
			this.cpoCNP.TabIndex = 95;
			this.cpoCNP.MaxLength = 15;
			this.cpoCNP.Multiline = false;
			this.cpoCNP.WordWrap = false;
			this.cpoCNP.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoCNP, "CPF");
			this.cpoCNP.TabStop = true;
			//
 			// lblEstadoCivil
			//
			this.lblEstadoCivil.Name = "lblEstadoCivil";
			this.lblEstadoCivil.Text = "Estado Civil";
			this.lblEstadoCivil.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblEstadoCivil.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblEstadoCivil.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblEstadoCivil.Location = new Point(10, 53);
			this.lblEstadoCivil.Size = new Size(78, 17);
			this.lblEstadoCivil.TabIndex = 96;
			this.lblEstadoCivil.TextAlign = ContentAlignment.MiddleLeft;
			this.lblEstadoCivil.TabStop = false;
			//
 			// cpoEstadoCivil
			//
			this.cpoEstadoCivil.Name = "cpoEstadoCivil";
			this.cpoEstadoCivil.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoEstadoCivil.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoEstadoCivil.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoEstadoCivil.Location = new Point(10, 70);
			this.cpoEstadoCivil.Size = new Size(117, 21);
			this.cpoEstadoCivil.TabIndex = 97;
			this.cpoEstadoCivil.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoEstadoCivil.DropDownWidth = 121;
			this.cpoEstadoCivil.MaxDropDownItems = 10;
			this.cpoEstadoCivil.Sorted = true;
			brabevexTip.SetToolTip(this.cpoEstadoCivil, "Estado Civil");
			this.cpoEstadoCivil.TabStop = true;
			//
 			// lblNaturalidade
			//
			this.lblNaturalidade.Name = "lblNaturalidade";
			this.lblNaturalidade.Text = "Naturalidade";
			this.lblNaturalidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblNaturalidade.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblNaturalidade.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblNaturalidade.Location = new Point(10, 96);
			this.lblNaturalidade.Size = new Size(84, 17);
			this.lblNaturalidade.TabIndex = 98;
			this.lblNaturalidade.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNaturalidade.TabStop = false;
			//
 			// cpoNaturalidade
			//
			this.cpoNaturalidade.Name = "cpoNaturalidade";
			this.cpoNaturalidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoNaturalidade.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoNaturalidade.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoNaturalidade.Location = new Point(10, 113);
			this.cpoNaturalidade.Size = new Size(83, 21);
			this.cpoNaturalidade.TabIndex = 99;
			this.cpoNaturalidade.MaxLength = 27;
			this.cpoNaturalidade.Multiline = false;
			this.cpoNaturalidade.WordWrap = false;
			this.cpoNaturalidade.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoNaturalidade, "Naturalidade");
			this.cpoNaturalidade.TabStop = true;
			//
 			// btnNaturalidade
			//
			this.btnNaturalidade.Name = "btnNaturalidade";
			this.btnNaturalidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnNaturalidade.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnNaturalidade.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnNaturalidade.Location = new Point(93, 113);
			this.btnNaturalidade.Size = new Size(21, 21);
			this.btnNaturalidade.TabIndex = 100;
			this.btnNaturalidade.FlatStyle = FlatStyle.Standard;
			this.btnNaturalidade.ImageList = Thread.Presentation.ImageList;
			this.btnNaturalidade.ImageIndex = 12;
			this.btnNaturalidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNaturalidade.BackColor = System.Drawing.Color.Transparent;
			this.btnNaturalidade.TabStop = false;
			this.btnNaturalidade.Tag = "Naturalidade";
			//
 			// lblNaturalidadePF
			//
			this.lblNaturalidadePF.Name = "lblNaturalidadePF";
			this.lblNaturalidadePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblNaturalidadePF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblNaturalidadePF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblNaturalidadePF.Location = new Point(114, 113);
			this.lblNaturalidadePF.Size = new Size(289, 21);
			this.lblNaturalidadePF.TabIndex = 101;
			this.lblNaturalidadePF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNaturalidadePF.BorderStyle = BorderStyle.Fixed3D;
			this.lblNaturalidadePF.TabStop = false;
			//
 			// lblPaisOrigem
			//
			this.lblPaisOrigem.Name = "lblPaisOrigem";
			this.lblPaisOrigem.Text = "País de Origem";
			this.lblPaisOrigem.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblPaisOrigem.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblPaisOrigem.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblPaisOrigem.Location = new Point(410, 96);
			this.lblPaisOrigem.Size = new Size(94, 17);
			this.lblPaisOrigem.TabIndex = 102;
			this.lblPaisOrigem.TextAlign = ContentAlignment.MiddleLeft;
			this.lblPaisOrigem.TabStop = false;
			//
 			// cpoPaisOrigem
			//
			this.cpoPaisOrigem.Name = "cpoPaisOrigem";
			this.cpoPaisOrigem.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoPaisOrigem.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoPaisOrigem.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoPaisOrigem.Location = new Point(410, 113);
			this.cpoPaisOrigem.Size = new Size(48, 21);
			this.cpoPaisOrigem.TabIndex = 103;
			this.cpoPaisOrigem.MaxLength = 10;
			this.cpoPaisOrigem.Multiline = false;
			this.cpoPaisOrigem.WordWrap = false;
			this.cpoPaisOrigem.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoPaisOrigem, "País de Origem");
			this.cpoPaisOrigem.TabStop = true;
			//
 			// btnPaisOrigem
			//
			this.btnPaisOrigem.Name = "btnPaisOrigem";
			this.btnPaisOrigem.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnPaisOrigem.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnPaisOrigem.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnPaisOrigem.Location = new Point(458, 113);
			this.btnPaisOrigem.Size = new Size(21, 21);
			this.btnPaisOrigem.TabIndex = 104;
			this.btnPaisOrigem.FlatStyle = FlatStyle.Standard;
			this.btnPaisOrigem.ImageList = Thread.Presentation.ImageList;
			this.btnPaisOrigem.ImageIndex = 12;
			this.btnPaisOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPaisOrigem.BackColor = System.Drawing.Color.Transparent;
			this.btnPaisOrigem.TabStop = false;
			this.btnPaisOrigem.Tag = "PaisOrigem";
			//
 			// lblPaisOrigemPF
			//
			this.lblPaisOrigemPF.Name = "lblPaisOrigemPF";
			this.lblPaisOrigemPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblPaisOrigemPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblPaisOrigemPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblPaisOrigemPF.Location = new Point(479, 113);
			this.lblPaisOrigemPF.Size = new Size(276, 21);
			this.lblPaisOrigemPF.TabIndex = 105;
			this.lblPaisOrigemPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblPaisOrigemPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblPaisOrigemPF.TabStop = false;
			//
 			// lblCarteiraIdentidade
			//
			this.lblCarteiraIdentidade.Name = "lblCarteiraIdentidade";
			this.lblCarteiraIdentidade.Text = "Carteira Identidade";
			this.lblCarteiraIdentidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblCarteiraIdentidade.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblCarteiraIdentidade.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblCarteiraIdentidade.Location = new Point(10, 139);
			this.lblCarteiraIdentidade.Size = new Size(119, 17);
			this.lblCarteiraIdentidade.TabIndex = 106;
			this.lblCarteiraIdentidade.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCarteiraIdentidade.TabStop = false;
			//
 			// cpoCarteiraIdentidade
			//
			this.cpoCarteiraIdentidade.Name = "cpoCarteiraIdentidade";
			this.cpoCarteiraIdentidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoCarteiraIdentidade.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoCarteiraIdentidade.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoCarteiraIdentidade.Location = new Point(10, 156);
			this.cpoCarteiraIdentidade.Size = new Size(357, 21);
			this.cpoCarteiraIdentidade.TabIndex = 107;
			this.cpoCarteiraIdentidade.MaxLength = 50;
			this.cpoCarteiraIdentidade.Multiline = false;
			this.cpoCarteiraIdentidade.WordWrap = false;
			this.cpoCarteiraIdentidade.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoCarteiraIdentidade, "Carteira Identidade");
			this.cpoCarteiraIdentidade.TabStop = true;
			//
 			// lblOrgaoEmissor
			//
			this.lblOrgaoEmissor.Name = "lblOrgaoEmissor";
			this.lblOrgaoEmissor.Text = "Orgão Emissor";
			this.lblOrgaoEmissor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblOrgaoEmissor.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblOrgaoEmissor.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblOrgaoEmissor.Location = new Point(10, 182);
			this.lblOrgaoEmissor.Size = new Size(92, 17);
			this.lblOrgaoEmissor.TabIndex = 108;
			this.lblOrgaoEmissor.TextAlign = ContentAlignment.MiddleLeft;
			this.lblOrgaoEmissor.TabStop = false;
			//
 			// cpoOrgaoEmissor
			//
			this.cpoOrgaoEmissor.Name = "cpoOrgaoEmissor";
			this.cpoOrgaoEmissor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoOrgaoEmissor.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoOrgaoEmissor.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoOrgaoEmissor.Location = new Point(10, 199);
			this.cpoOrgaoEmissor.Size = new Size(83, 21);
			this.cpoOrgaoEmissor.TabIndex = 109;
			this.cpoOrgaoEmissor.MaxLength = 10;
			this.cpoOrgaoEmissor.Multiline = false;
			this.cpoOrgaoEmissor.WordWrap = false;
			this.cpoOrgaoEmissor.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoOrgaoEmissor, "Orgão Emissor");
			this.cpoOrgaoEmissor.TabStop = true;
			//
 			// lblUFOrgaoEmissor
			//
			this.lblUFOrgaoEmissor.Name = "lblUFOrgaoEmissor";
			this.lblUFOrgaoEmissor.Text = "UF Orgão Emissor";
			this.lblUFOrgaoEmissor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblUFOrgaoEmissor.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblUFOrgaoEmissor.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblUFOrgaoEmissor.Location = new Point(10, 225);
			this.lblUFOrgaoEmissor.Size = new Size(109, 17);
			this.lblUFOrgaoEmissor.TabIndex = 110;
			this.lblUFOrgaoEmissor.TextAlign = ContentAlignment.MiddleLeft;
			this.lblUFOrgaoEmissor.TabStop = false;
			//
 			// cpoUFOrgaoEmissor
			//
			this.cpoUFOrgaoEmissor.Name = "cpoUFOrgaoEmissor";
			this.cpoUFOrgaoEmissor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoUFOrgaoEmissor.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoUFOrgaoEmissor.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoUFOrgaoEmissor.Location = new Point(10, 242);
			this.cpoUFOrgaoEmissor.Size = new Size(124, 21);
			this.cpoUFOrgaoEmissor.TabIndex = 111;
			this.cpoUFOrgaoEmissor.MaxLength = 16;
			this.cpoUFOrgaoEmissor.Multiline = false;
			this.cpoUFOrgaoEmissor.WordWrap = false;
			this.cpoUFOrgaoEmissor.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoUFOrgaoEmissor, "UF Orgão Emissor");
			this.cpoUFOrgaoEmissor.TabStop = true;
			//
 			// btnUFOrgaoEmissor
			//
			this.btnUFOrgaoEmissor.Name = "btnUFOrgaoEmissor";
			this.btnUFOrgaoEmissor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnUFOrgaoEmissor.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnUFOrgaoEmissor.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnUFOrgaoEmissor.Location = new Point(134, 242);
			this.btnUFOrgaoEmissor.Size = new Size(21, 21);
			this.btnUFOrgaoEmissor.TabIndex = 112;
			this.btnUFOrgaoEmissor.FlatStyle = FlatStyle.Standard;
			this.btnUFOrgaoEmissor.ImageList = Thread.Presentation.ImageList;
			this.btnUFOrgaoEmissor.ImageIndex = 12;
			this.btnUFOrgaoEmissor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnUFOrgaoEmissor.BackColor = System.Drawing.Color.Transparent;
			this.btnUFOrgaoEmissor.TabStop = false;
			this.btnUFOrgaoEmissor.Tag = "UFOrgaoEmissor";
			//
 			// lblUFOrgaoEmissorPF
			//
			this.lblUFOrgaoEmissorPF.Name = "lblUFOrgaoEmissorPF";
			this.lblUFOrgaoEmissorPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblUFOrgaoEmissorPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblUFOrgaoEmissorPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblUFOrgaoEmissorPF.Location = new Point(155, 242);
			this.lblUFOrgaoEmissorPF.Size = new Size(600, 21);
			this.lblUFOrgaoEmissorPF.TabIndex = 113;
			this.lblUFOrgaoEmissorPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblUFOrgaoEmissorPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblUFOrgaoEmissorPF.TabStop = false;
			//
 			// lblDataEmissaoDocumento
			//
			this.lblDataEmissaoDocumento.Name = "lblDataEmissaoDocumento";
			this.lblDataEmissaoDocumento.Text = "Data da Emissão";
			this.lblDataEmissaoDocumento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblDataEmissaoDocumento.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblDataEmissaoDocumento.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblDataEmissaoDocumento.Location = new Point(10, 268);
			this.lblDataEmissaoDocumento.Size = new Size(100, 17);
			this.lblDataEmissaoDocumento.TabIndex = 114;
			this.lblDataEmissaoDocumento.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDataEmissaoDocumento.TabStop = false;
			//
 			// cpoDataEmissaoDocumento
			//
			this.cpoDataEmissaoDocumento.Name = "cpoDataEmissaoDocumento";
			this.cpoDataEmissaoDocumento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoDataEmissaoDocumento.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoDataEmissaoDocumento.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoDataEmissaoDocumento.Location = new Point(10, 285);
			this.cpoDataEmissaoDocumento.Size = new Size(110, 21);
			this.cpoDataEmissaoDocumento.TabIndex = 115;
			this.cpoDataEmissaoDocumento.MaxLength = 10;
			this.cpoDataEmissaoDocumento.Multiline = false;
			this.cpoDataEmissaoDocumento.WordWrap = false;
			this.cpoDataEmissaoDocumento.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoDataEmissaoDocumento, "Data da Emissão");
			this.cpoDataEmissaoDocumento.TabStop = true;
			this.cpoTabDocumentacao.Controls.AddRange(new Control[] { this.lblCNP,
																	 this.cpoCNP,
																	 this.lblEstadoCivil,
																	 this.cpoEstadoCivil,
																	 this.lblNaturalidade,
																	 this.cpoNaturalidade,
																	 this.btnNaturalidade,
																	 this.lblNaturalidadePF,
																	 this.lblPaisOrigem,
																	 this.cpoPaisOrigem,
																	 this.btnPaisOrigem,
																	 this.lblPaisOrigemPF,
																	 this.lblCarteiraIdentidade,
																	 this.cpoCarteiraIdentidade,
																	 this.lblOrgaoEmissor,
																	 this.cpoOrgaoEmissor,
																	 this.lblUFOrgaoEmissor,
																	 this.cpoUFOrgaoEmissor,
																	 this.btnUFOrgaoEmissor,
																	 this.lblUFOrgaoEmissorPF,
																	 this.lblDataEmissaoDocumento,
																	 this.cpoDataEmissaoDocumento});
			//
 			// cpoTabQualificacao
			//
			this.cpoTabQualificacao.Name = "cpoTabQualificacao";
			this.cpoTabQualificacao.Text = "Qualificação";
			this.cpoTabQualificacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabQualificacao.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoTabQualificacao.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoTabQualificacao.Location = new Point(0, 0);
			this.cpoTabQualificacao.Size = new Size(765, 350);
			this.cpoTabQualificacao.TabIndex = 116;
			this.cpoTabQualificacao.TabStop = true;
			this.cpoTabQualificacao.Tag = "";
			//
 			// lblProfissao
			//
			this.lblProfissao.Name = "lblProfissao";
			this.lblProfissao.Text = "Atividade Profissional";
			this.lblProfissao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblProfissao.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblProfissao.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblProfissao.Location = new Point(10, 10);
			this.lblProfissao.Size = new Size(132, 17);
			this.lblProfissao.TabIndex = 117;
			this.lblProfissao.TextAlign = ContentAlignment.MiddleLeft;
			this.lblProfissao.TabStop = false;
			//
 			// cpoProfissao
			//
			this.cpoProfissao.Name = "cpoProfissao";
			this.cpoProfissao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoProfissao.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoProfissao.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoProfissao.Location = new Point(10, 27);
			this.cpoProfissao.Size = new Size(83, 21);
			this.cpoProfissao.TabIndex = 118;
			this.cpoProfissao.MaxLength = 10;
			this.cpoProfissao.Multiline = false;
			this.cpoProfissao.WordWrap = false;
			this.cpoProfissao.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoProfissao, "Atividade Profissional");
			this.cpoProfissao.TabStop = true;
			//
 			// btnProfissao
			//
			this.btnProfissao.Name = "btnProfissao";
			this.btnProfissao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnProfissao.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnProfissao.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnProfissao.Location = new Point(93, 27);
			this.btnProfissao.Size = new Size(21, 21);
			this.btnProfissao.TabIndex = 119;
			this.btnProfissao.FlatStyle = FlatStyle.Standard;
			this.btnProfissao.ImageList = Thread.Presentation.ImageList;
			this.btnProfissao.ImageIndex = 12;
			this.btnProfissao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProfissao.BackColor = System.Drawing.Color.Transparent;
			this.btnProfissao.TabStop = false;
			this.btnProfissao.Tag = "Profissao";
			//
 			// lblProfissaoPF
			//
			this.lblProfissaoPF.Name = "lblProfissaoPF";
			this.lblProfissaoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblProfissaoPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblProfissaoPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblProfissaoPF.Location = new Point(114, 27);
			this.lblProfissaoPF.Size = new Size(358, 21);
			this.lblProfissaoPF.TabIndex = 120;
			this.lblProfissaoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblProfissaoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblProfissaoPF.TabStop = false;
			//
 			// lblMoradiaAtual
			//
			this.lblMoradiaAtual.Name = "lblMoradiaAtual";
			this.lblMoradiaAtual.Text = "Moradia Atual";
			this.lblMoradiaAtual.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblMoradiaAtual.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblMoradiaAtual.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblMoradiaAtual.Location = new Point(10, 53);
			this.lblMoradiaAtual.Size = new Size(90, 17);
			this.lblMoradiaAtual.TabIndex = 121;
			this.lblMoradiaAtual.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMoradiaAtual.TabStop = false;
			//
 			// cpoMoradiaAtual
			//
			this.cpoMoradiaAtual.Name = "cpoMoradiaAtual";
			this.cpoMoradiaAtual.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoMoradiaAtual.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoMoradiaAtual.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoMoradiaAtual.Location = new Point(10, 70);
			this.cpoMoradiaAtual.Size = new Size(165, 21);
			this.cpoMoradiaAtual.TabIndex = 122;
			this.cpoMoradiaAtual.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoMoradiaAtual.DropDownWidth = 121;
			this.cpoMoradiaAtual.MaxDropDownItems = 10;
			this.cpoMoradiaAtual.Sorted = true;
			brabevexTip.SetToolTip(this.cpoMoradiaAtual, "Tipo de moradia atual.");
			this.cpoMoradiaAtual.TabStop = true;
			//
 			// cpoPossuiOutroImovel
			//
			this.cpoPossuiOutroImovel.Name = "cpoPossuiOutroImovel";
			this.cpoPossuiOutroImovel.Text = "Possui Outro Imóvel";
			this.cpoPossuiOutroImovel.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoPossuiOutroImovel.Text = "Possui Outro Imóvel";
			this.cpoPossuiOutroImovel.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.cpoPossuiOutroImovel.Location = new Point(10, 101);
			this.cpoPossuiOutroImovel.Size = new Size(148, 21);
			this.cpoPossuiOutroImovel.TabIndex = 123;
			this.cpoPossuiOutroImovel.Checked = false;
			this.cpoPossuiOutroImovel.FlatStyle = FlatStyle.Popup;
			this.cpoPossuiOutroImovel.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoPossuiOutroImovel.TextAlign = ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoPossuiOutroImovel, "Indica se o cliente possui outro imóvel.");
			this.cpoPossuiOutroImovel.TabStop = true;
			//
 			// lblRegiaoInteresse
			//
			this.lblRegiaoInteresse.Name = "lblRegiaoInteresse";
			this.lblRegiaoInteresse.Text = "Região de Interesse";
			this.lblRegiaoInteresse.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblRegiaoInteresse.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblRegiaoInteresse.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblRegiaoInteresse.Location = new Point(10, 127);
			this.lblRegiaoInteresse.Size = new Size(119, 17);
			this.lblRegiaoInteresse.TabIndex = 124;
			this.lblRegiaoInteresse.TextAlign = ContentAlignment.MiddleLeft;
			this.lblRegiaoInteresse.TabStop = false;
			//
 			// cpoRegiaoInteresse
			//
			this.cpoRegiaoInteresse.Name = "cpoRegiaoInteresse";
			this.cpoRegiaoInteresse.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoRegiaoInteresse.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoRegiaoInteresse.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoRegiaoInteresse.Location = new Point(10, 144);
			this.cpoRegiaoInteresse.Size = new Size(303, 21);
			this.cpoRegiaoInteresse.TabIndex = 125;
			this.cpoRegiaoInteresse.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoRegiaoInteresse.DropDownWidth = 121;
			this.cpoRegiaoInteresse.MaxDropDownItems = 10;
			this.cpoRegiaoInteresse.Sorted = true;
			brabevexTip.SetToolTip(this.cpoRegiaoInteresse, "Região de interesse de compra.");
			this.cpoRegiaoInteresse.TabStop = true;
			//
 			// cpoPossuiOutrosFinanciamentos
			//
			this.cpoPossuiOutrosFinanciamentos.Name = "cpoPossuiOutrosFinanciamentos";
			this.cpoPossuiOutrosFinanciamentos.Text = "Possui Outros Financiamentos";
			this.cpoPossuiOutrosFinanciamentos.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoPossuiOutrosFinanciamentos.Text = "Possui Outros Financiamentos";
			this.cpoPossuiOutrosFinanciamentos.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.cpoPossuiOutrosFinanciamentos.Location = new Point(10, 175);
			this.cpoPossuiOutrosFinanciamentos.Size = new Size(197, 21);
			this.cpoPossuiOutrosFinanciamentos.TabIndex = 126;
			this.cpoPossuiOutrosFinanciamentos.Checked = false;
			this.cpoPossuiOutrosFinanciamentos.FlatStyle = FlatStyle.Popup;
			this.cpoPossuiOutrosFinanciamentos.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoPossuiOutrosFinanciamentos.TextAlign = ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoPossuiOutrosFinanciamentos, "Possui outros financiamentos.");
			this.cpoPossuiOutrosFinanciamentos.TabStop = true;
			//
 			// cpoPossuiContaBancaria
			//
			this.cpoPossuiContaBancaria.Name = "cpoPossuiContaBancaria";
			this.cpoPossuiContaBancaria.Text = "Possui Conta Bancária";
			this.cpoPossuiContaBancaria.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoPossuiContaBancaria.Text = "Possui Conta Bancária";
			this.cpoPossuiContaBancaria.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.cpoPossuiContaBancaria.Location = new Point(214, 175);
			this.cpoPossuiContaBancaria.Size = new Size(158, 21);
			this.cpoPossuiContaBancaria.TabIndex = 127;
			this.cpoPossuiContaBancaria.Checked = false;
			this.cpoPossuiContaBancaria.FlatStyle = FlatStyle.Popup;
			this.cpoPossuiContaBancaria.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoPossuiContaBancaria.TextAlign = ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoPossuiContaBancaria, "Indica se o cliente possui conta bancária.");
			this.cpoPossuiContaBancaria.TabStop = true;
			//
 			// lblQuantidadeProponentes
			//
			this.lblQuantidadeProponentes.Name = "lblQuantidadeProponentes";
			this.lblQuantidadeProponentes.Text = "Quantidade de Proponentes";
			this.lblQuantidadeProponentes.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblQuantidadeProponentes.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblQuantidadeProponentes.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblQuantidadeProponentes.Location = new Point(379, 175);
			this.lblQuantidadeProponentes.Size = new Size(157, 17);
			this.lblQuantidadeProponentes.TabIndex = 128;
			this.lblQuantidadeProponentes.TextAlign = ContentAlignment.MiddleLeft;
			this.lblQuantidadeProponentes.TabStop = false;
			//
 			// cpoQuantidadeProponentes
			//
			this.cpoQuantidadeProponentes.Name = "cpoQuantidadeProponentes";
			this.cpoQuantidadeProponentes.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoQuantidadeProponentes.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoQuantidadeProponentes.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoQuantidadeProponentes.Location = new Point(379, 192);
			this.cpoQuantidadeProponentes.Size = new Size(34, 21);
			this.cpoQuantidadeProponentes.TabIndex = 129;
			this.cpoQuantidadeProponentes.MaxLength = 2;
			this.cpoQuantidadeProponentes.Multiline = false;
			this.cpoQuantidadeProponentes.WordWrap = false;
			this.cpoQuantidadeProponentes.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoQuantidadeProponentes, "Quantidade de proponentes.");
			this.cpoQuantidadeProponentes.TabStop = true;
			//
 			// lblValorSinalEntrada
			//
			this.lblValorSinalEntrada.Name = "lblValorSinalEntrada";
			this.lblValorSinalEntrada.Text = "Sinal/Entrada";
			this.lblValorSinalEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblValorSinalEntrada.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblValorSinalEntrada.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblValorSinalEntrada.Location = new Point(10, 218);
			this.lblValorSinalEntrada.Size = new Size(90, 17);
			this.lblValorSinalEntrada.TabIndex = 130;
			this.lblValorSinalEntrada.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorSinalEntrada.TabStop = false;
			//
 			// cpoValorSinalEntrada
			//
			this.cpoValorSinalEntrada.Name = "cpoValorSinalEntrada";
			this.cpoValorSinalEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoValorSinalEntrada.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoValorSinalEntrada.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoValorSinalEntrada.Location = new Point(10, 235);
			this.cpoValorSinalEntrada.Size = new Size(103, 21);
			this.cpoValorSinalEntrada.TabIndex = 131;
			this.cpoValorSinalEntrada.MaxLength = 13;
			this.cpoValorSinalEntrada.Multiline = false;
			this.cpoValorSinalEntrada.WordWrap = false;
			this.cpoValorSinalEntrada.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorSinalEntrada, "Valor do sinal ou entrada que o cliente está disposto a pagar.");
			this.cpoValorSinalEntrada.TabStop = true;
			//
 			// lblRendaCliente
			//
			this.lblRendaCliente.Name = "lblRendaCliente";
			this.lblRendaCliente.Text = "Renda do Cliente";
			this.lblRendaCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblRendaCliente.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblRendaCliente.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblRendaCliente.Location = new Point(120, 218);
			this.lblRendaCliente.Size = new Size(102, 17);
			this.lblRendaCliente.TabIndex = 132;
			this.lblRendaCliente.TextAlign = ContentAlignment.MiddleLeft;
			this.lblRendaCliente.TabStop = false;
			//
 			// cpoRendaCliente
			//
			this.cpoRendaCliente.Name = "cpoRendaCliente";
			this.cpoRendaCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoRendaCliente.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoRendaCliente.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoRendaCliente.Location = new Point(120, 235);
			this.cpoRendaCliente.Size = new Size(103, 21);
			this.cpoRendaCliente.TabIndex = 133;
			this.cpoRendaCliente.MaxLength = 13;
			this.cpoRendaCliente.Multiline = false;
			this.cpoRendaCliente.WordWrap = false;
			this.cpoRendaCliente.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoRendaCliente, "Renda do cliente.");
			this.cpoRendaCliente.TabStop = true;
			//
 			// lblRendaComplementarCliente
			//
			this.lblRendaComplementarCliente.Name = "lblRendaComplementarCliente";
			this.lblRendaComplementarCliente.Text = "Renda Complementar do Cliente";
			this.lblRendaComplementarCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblRendaComplementarCliente.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblRendaComplementarCliente.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblRendaComplementarCliente.Location = new Point(230, 218);
			this.lblRendaComplementarCliente.Size = new Size(176, 17);
			this.lblRendaComplementarCliente.TabIndex = 134;
			this.lblRendaComplementarCliente.TextAlign = ContentAlignment.MiddleLeft;
			this.lblRendaComplementarCliente.TabStop = false;
			//
 			// cpoRendaComplementarCliente
			//
			this.cpoRendaComplementarCliente.Name = "cpoRendaComplementarCliente";
			this.cpoRendaComplementarCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoRendaComplementarCliente.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoRendaComplementarCliente.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoRendaComplementarCliente.Location = new Point(230, 235);
			this.cpoRendaComplementarCliente.Size = new Size(103, 21);
			this.cpoRendaComplementarCliente.TabIndex = 135;
			this.cpoRendaComplementarCliente.MaxLength = 13;
			this.cpoRendaComplementarCliente.Multiline = false;
			this.cpoRendaComplementarCliente.WordWrap = false;
			this.cpoRendaComplementarCliente.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoRendaComplementarCliente, "Renda complementar do cliente.");
			this.cpoRendaComplementarCliente.TabStop = true;
			//
 			// cpoRendaComprovada
			//
			this.cpoRendaComprovada.Name = "cpoRendaComprovada";
			this.cpoRendaComprovada.Text = "Renda Comprovada";
			this.cpoRendaComprovada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoRendaComprovada.Text = "Renda Comprovada";
			this.cpoRendaComprovada.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.cpoRendaComprovada.Location = new Point(10, 266);
			this.cpoRendaComprovada.Size = new Size(141, 21);
			this.cpoRendaComprovada.TabIndex = 136;
			this.cpoRendaComprovada.Checked = false;
			this.cpoRendaComprovada.FlatStyle = FlatStyle.Popup;
			this.cpoRendaComprovada.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoRendaComprovada.TextAlign = ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoRendaComprovada, "Indica se a renda informada pelo cliente foi comprovada.");
			this.cpoRendaComprovada.TabStop = true;
			this.cpoTabQualificacao.Controls.AddRange(new Control[] { this.lblProfissao,
																	 this.cpoProfissao,
																	 this.btnProfissao,
																	 this.lblProfissaoPF,
																	 this.lblMoradiaAtual,
																	 this.cpoMoradiaAtual,
																	 this.cpoPossuiOutroImovel,
																	 this.lblRegiaoInteresse,
																	 this.cpoRegiaoInteresse,
																	 this.cpoPossuiOutrosFinanciamentos,
																	 this.cpoPossuiContaBancaria,
																	 this.lblQuantidadeProponentes,
																	 this.cpoQuantidadeProponentes,
																	 this.lblValorSinalEntrada,
																	 this.cpoValorSinalEntrada,
																	 this.lblRendaCliente,
																	 this.cpoRendaCliente,
																	 this.lblRendaComplementarCliente,
																	 this.cpoRendaComplementarCliente,
																	 this.cpoRendaComprovada});
			//
 			// cpoTabOutros
			//
			this.cpoTabOutros.Name = "cpoTabOutros";
			this.cpoTabOutros.Text = "Outros";
			this.cpoTabOutros.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabOutros.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoTabOutros.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoTabOutros.Location = new Point(0, 0);
			this.cpoTabOutros.Size = new Size(765, 350);
			this.cpoTabOutros.TabIndex = 137;
			this.cpoTabOutros.TabStop = true;
			this.cpoTabOutros.Tag = "";
			//
 			// lblDataContatoAgendamento
			//
			this.lblDataContatoAgendamento.Name = "lblDataContatoAgendamento";
			this.lblDataContatoAgendamento.Text = "Data de Contato para Agendamento";
			this.lblDataContatoAgendamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblDataContatoAgendamento.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblDataContatoAgendamento.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblDataContatoAgendamento.Location = new Point(10, 10);
			this.lblDataContatoAgendamento.Size = new Size(195, 17);
			this.lblDataContatoAgendamento.TabIndex = 138;
			this.lblDataContatoAgendamento.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDataContatoAgendamento.TabStop = false;
			//
 			// cpoDataContatoAgendamento
			//
			this.cpoDataContatoAgendamento.Name = "cpoDataContatoAgendamento";
			this.cpoDataContatoAgendamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoDataContatoAgendamento.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoDataContatoAgendamento.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoDataContatoAgendamento.Location = new Point(10, 27);
			this.cpoDataContatoAgendamento.Size = new Size(110, 21);
			this.cpoDataContatoAgendamento.TabIndex = 139;
			this.cpoDataContatoAgendamento.MaxLength = 10;
			this.cpoDataContatoAgendamento.Multiline = false;
			this.cpoDataContatoAgendamento.WordWrap = false;
			this.cpoDataContatoAgendamento.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoDataContatoAgendamento, "Data de contato para futuro agendamento.");
			this.cpoDataContatoAgendamento.TabStop = true;
			//
 			// lblHoraContatoAgendamento
			//
			this.lblHoraContatoAgendamento.Name = "lblHoraContatoAgendamento";
			this.lblHoraContatoAgendamento.Text = "Hora de Contato para Agendamento";
			this.lblHoraContatoAgendamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblHoraContatoAgendamento.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblHoraContatoAgendamento.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblHoraContatoAgendamento.Location = new Point(10, 53);
			this.lblHoraContatoAgendamento.Size = new Size(196, 17);
			this.lblHoraContatoAgendamento.TabIndex = 140;
			this.lblHoraContatoAgendamento.TextAlign = ContentAlignment.MiddleLeft;
			this.lblHoraContatoAgendamento.TabStop = false;
			//
 			// cpoHoraContatoAgendamento
			//
			this.cpoHoraContatoAgendamento.Name = "cpoHoraContatoAgendamento";
			this.cpoHoraContatoAgendamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoHoraContatoAgendamento.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoHoraContatoAgendamento.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoHoraContatoAgendamento.Location = new Point(10, 70);
			this.cpoHoraContatoAgendamento.Size = new Size(110, 21);
			this.cpoHoraContatoAgendamento.TabIndex = 141;
			this.cpoHoraContatoAgendamento.MaxLength = 8;
			this.cpoHoraContatoAgendamento.Multiline = false;
			this.cpoHoraContatoAgendamento.WordWrap = false;
			this.cpoHoraContatoAgendamento.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoHoraContatoAgendamento, "Hora de contato para futuro agendamento.");
			this.cpoHoraContatoAgendamento.TabStop = true;
			//
 			// lblConcorrenteVisitado
			//
			this.lblConcorrenteVisitado.Name = "lblConcorrenteVisitado";
			this.lblConcorrenteVisitado.Text = "Concorrente Visitado";
			this.lblConcorrenteVisitado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblConcorrenteVisitado.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblConcorrenteVisitado.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblConcorrenteVisitado.Location = new Point(10, 96);
			this.lblConcorrenteVisitado.Size = new Size(125, 17);
			this.lblConcorrenteVisitado.TabIndex = 142;
			this.lblConcorrenteVisitado.TextAlign = ContentAlignment.MiddleLeft;
			this.lblConcorrenteVisitado.TabStop = false;
			//
 			// cpoConcorrenteVisitado
			//
			this.cpoConcorrenteVisitado.Name = "cpoConcorrenteVisitado";
			this.cpoConcorrenteVisitado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoConcorrenteVisitado.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoConcorrenteVisitado.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoConcorrenteVisitado.Location = new Point(10, 113);
			this.cpoConcorrenteVisitado.Size = new Size(289, 21);
			this.cpoConcorrenteVisitado.TabIndex = 143;
			this.cpoConcorrenteVisitado.MaxLength = 40;
			this.cpoConcorrenteVisitado.Multiline = false;
			this.cpoConcorrenteVisitado.WordWrap = false;
			this.cpoConcorrenteVisitado.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoConcorrenteVisitado, "Concorrente visitado pelo cliente.");
			this.cpoConcorrenteVisitado.TabStop = true;
			//
 			// cpoEncaminhamento
			//
			this.cpoEncaminhamento.Name = "cpoEncaminhamento";
			this.cpoEncaminhamento.Text = "Encaminhamento";
			this.cpoEncaminhamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoEncaminhamento.Text = "Encaminhamento";
			this.cpoEncaminhamento.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.cpoEncaminhamento.Location = new Point(10, 144);
			this.cpoEncaminhamento.Size = new Size(130, 21);
			this.cpoEncaminhamento.TabIndex = 144;
			this.cpoEncaminhamento.Checked = false;
			this.cpoEncaminhamento.FlatStyle = FlatStyle.Popup;
			this.cpoEncaminhamento.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoEncaminhamento.TextAlign = ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoEncaminhamento, "Encaminhamento");
			this.cpoEncaminhamento.TabStop = true;
			//
 			// cpoRepique
			//
			this.cpoRepique.Name = "cpoRepique";
			this.cpoRepique.Text = "Repique";
			this.cpoRepique.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoRepique.Text = "Repique";
			this.cpoRepique.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.cpoRepique.Location = new Point(10, 175);
			this.cpoRepique.Size = new Size(86, 21);
			this.cpoRepique.TabIndex = 145;
			this.cpoRepique.Checked = false;
			this.cpoRepique.FlatStyle = FlatStyle.Popup;
			this.cpoRepique.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoRepique.TextAlign = ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoRepique, "Repique.");
			this.cpoRepique.TabStop = true;
			this.cpoTabOutros.Controls.AddRange(new Control[] { this.lblDataContatoAgendamento,
																	 this.cpoDataContatoAgendamento,
																	 this.lblHoraContatoAgendamento,
																	 this.cpoHoraContatoAgendamento,
																	 this.lblConcorrenteVisitado,
																	 this.cpoConcorrenteVisitado,
																	 this.cpoEncaminhamento,
																	 this.cpoRepique});
			//
 			// cpoTabRelato
			//
			this.cpoTabRelato.Name = "cpoTabRelato";
			this.cpoTabRelato.Text = "Relato";
			this.cpoTabRelato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabRelato.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoTabRelato.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoTabRelato.Location = new Point(0, 0);
			this.cpoTabRelato.Size = new Size(765, 350);
			this.cpoTabRelato.TabIndex = 146;
			this.cpoTabRelato.TabStop = true;
			this.cpoTabRelato.Tag = "";
			//
 			// lblSumarioRelato
			//
			this.lblSumarioRelato.Name = "lblSumarioRelato";
			this.lblSumarioRelato.Text = "Relato";
			this.lblSumarioRelato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblSumarioRelato.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblSumarioRelato.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblSumarioRelato.Location = new Point(10, 10);
			this.lblSumarioRelato.Size = new Size(49, 17);
			this.lblSumarioRelato.TabIndex = 147;
			this.lblSumarioRelato.TextAlign = ContentAlignment.MiddleLeft;
			this.lblSumarioRelato.TabStop = false;
			//
 			// cpoSumarioRelato
			//
			this.cpoSumarioRelato.Name = "cpoSumarioRelato";
			this.cpoSumarioRelato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoSumarioRelato.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoSumarioRelato.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoSumarioRelato.Location = new Point(10, 27);
			this.cpoSumarioRelato.Size = new Size(745, 208);
			this.cpoSumarioRelato.TabIndex = 148;
			this.cpoSumarioRelato.MaxLength = 0;
			this.cpoSumarioRelato.Multiline = true;
			this.cpoSumarioRelato.ScrollBars = ScrollBars.Vertical;
			this.cpoSumarioRelato.WordWrap = true;
			this.cpoSumarioRelato.AcceptsReturn = true;
			this.cpoSumarioRelato.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoSumarioRelato, "Relato");
			this.cpoSumarioRelato.TabStop = true;
			//
 			// lblInsercaoRelato
			//
			this.lblInsercaoRelato.Name = "lblInsercaoRelato";
			this.lblInsercaoRelato.Text = "Inserção Relato";
			this.lblInsercaoRelato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblInsercaoRelato.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblInsercaoRelato.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblInsercaoRelato.Location = new Point(10, 240);
			this.lblInsercaoRelato.Size = new Size(98, 17);
			this.lblInsercaoRelato.TabIndex = 149;
			this.lblInsercaoRelato.TextAlign = ContentAlignment.MiddleLeft;
			this.lblInsercaoRelato.TabStop = false;
			//
 			// cpoInsercaoRelato
			//
			this.cpoInsercaoRelato.Name = "cpoInsercaoRelato";
			this.cpoInsercaoRelato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoInsercaoRelato.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoInsercaoRelato.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoInsercaoRelato.Location = new Point(10, 257);
			this.cpoInsercaoRelato.Size = new Size(745, 69);
			this.cpoInsercaoRelato.TabIndex = 150;
			this.cpoInsercaoRelato.MaxLength = 0;
			this.cpoInsercaoRelato.Multiline = true;
			this.cpoInsercaoRelato.ScrollBars = ScrollBars.Vertical;
			this.cpoInsercaoRelato.WordWrap = true;
			this.cpoInsercaoRelato.AcceptsReturn = true;
			this.cpoInsercaoRelato.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoInsercaoRelato, "Inserção Relato");
			this.cpoInsercaoRelato.TabStop = true;
			this.cpoTabRelato.Controls.AddRange(new Control[] { this.lblSumarioRelato,
																	 this.cpoSumarioRelato,
																	 this.lblInsercaoRelato,
																	 this.cpoInsercaoRelato});
			//
 			// cpoTabAnaliseCredito
			//
			this.cpoTabAnaliseCredito.Name = "cpoTabAnaliseCredito";
			this.cpoTabAnaliseCredito.Text = "Análise de Crédito";
			this.cpoTabAnaliseCredito.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabAnaliseCredito.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAnaliseCredito.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAnaliseCredito.Location = new Point(0, 0);
			this.cpoTabAnaliseCredito.Size = new Size(765, 350);
			this.cpoTabAnaliseCredito.TabIndex = 151;
			this.cpoTabAnaliseCredito.TabStop = true;
			this.cpoTabAnaliseCredito.Tag = "";
			//
 			// lblDataAnalise
			//
			this.lblDataAnalise.Name = "lblDataAnalise";
			this.lblDataAnalise.Text = "Data Análise";
			this.lblDataAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblDataAnalise.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblDataAnalise.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblDataAnalise.Location = new Point(10, 10);
			this.lblDataAnalise.Size = new Size(82, 17);
			this.lblDataAnalise.TabIndex = 152;
			this.lblDataAnalise.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDataAnalise.TabStop = false;
			//
 			// cpoDataAnalise
			//
			this.cpoDataAnalise.Name = "cpoDataAnalise";
			this.cpoDataAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoDataAnalise.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoDataAnalise.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoDataAnalise.Location = new Point(10, 27);
			this.cpoDataAnalise.Size = new Size(110, 21);
			this.cpoDataAnalise.TabIndex = 153;
			this.cpoDataAnalise.MaxLength = 10;
			this.cpoDataAnalise.Multiline = false;
			this.cpoDataAnalise.WordWrap = false;
			this.cpoDataAnalise.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoDataAnalise, "Data da análise de crédito.");
			this.cpoDataAnalise.TabStop = true;
			//
 			// lblResponsavelAnalise
			//
			this.lblResponsavelAnalise.Name = "lblResponsavelAnalise";
			this.lblResponsavelAnalise.Text = "Responsável pela Análise";
			this.lblResponsavelAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblResponsavelAnalise.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelAnalise.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblResponsavelAnalise.Location = new Point(127, 10);
			this.lblResponsavelAnalise.Size = new Size(144, 17);
			this.lblResponsavelAnalise.TabIndex = 154;
			this.lblResponsavelAnalise.TextAlign = ContentAlignment.MiddleLeft;
			this.lblResponsavelAnalise.TabStop = false;
			//
 			// cpoResponsavelAnalise
			//
			this.cpoResponsavelAnalise.Name = "cpoResponsavelAnalise";
			this.cpoResponsavelAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoResponsavelAnalise.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoResponsavelAnalise.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoResponsavelAnalise.Location = new Point(127, 27);
			this.cpoResponsavelAnalise.Size = new Size(117, 21);
			this.cpoResponsavelAnalise.TabIndex = 155;
			this.cpoResponsavelAnalise.MaxLength = 15;
			this.cpoResponsavelAnalise.Multiline = false;
			this.cpoResponsavelAnalise.WordWrap = false;
			this.cpoResponsavelAnalise.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoResponsavelAnalise, "Responsável pela análise.");
			this.cpoResponsavelAnalise.TabStop = true;
			//
 			// btnResponsavelAnalise
			//
			this.btnResponsavelAnalise.Name = "btnResponsavelAnalise";
			this.btnResponsavelAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnResponsavelAnalise.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelAnalise.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelAnalise.Location = new Point(244, 27);
			this.btnResponsavelAnalise.Size = new Size(21, 21);
			this.btnResponsavelAnalise.TabIndex = 156;
			this.btnResponsavelAnalise.FlatStyle = FlatStyle.Standard;
			this.btnResponsavelAnalise.ImageList = Thread.Presentation.ImageList;
			this.btnResponsavelAnalise.ImageIndex = 12;
			this.btnResponsavelAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelAnalise.BackColor = System.Drawing.Color.Transparent;
			this.btnResponsavelAnalise.TabStop = false;
			this.btnResponsavelAnalise.Tag = "ResponsavelAnalise";
			//
 			// lblResponsavelAnalisePF
			//
			this.lblResponsavelAnalisePF.Name = "lblResponsavelAnalisePF";
			this.lblResponsavelAnalisePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblResponsavelAnalisePF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelAnalisePF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblResponsavelAnalisePF.Location = new Point(265, 27);
			this.lblResponsavelAnalisePF.Size = new Size(255, 21);
			this.lblResponsavelAnalisePF.TabIndex = 157;
			this.lblResponsavelAnalisePF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblResponsavelAnalisePF.BorderStyle = BorderStyle.Fixed3D;
			this.lblResponsavelAnalisePF.TabStop = false;
			//
 			// lblValorAvaliacao
			//
			this.lblValorAvaliacao.Name = "lblValorAvaliacao";
			this.lblValorAvaliacao.Text = "Valor Avaliação";
			this.lblValorAvaliacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblValorAvaliacao.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblValorAvaliacao.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblValorAvaliacao.Location = new Point(10, 53);
			this.lblValorAvaliacao.Size = new Size(98, 17);
			this.lblValorAvaliacao.TabIndex = 158;
			this.lblValorAvaliacao.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorAvaliacao.TabStop = false;
			//
 			// cpoValorAvaliacao
			//
			this.cpoValorAvaliacao.Name = "cpoValorAvaliacao";
			this.cpoValorAvaliacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoValorAvaliacao.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoValorAvaliacao.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoValorAvaliacao.Location = new Point(10, 70);
			this.cpoValorAvaliacao.Size = new Size(103, 21);
			this.cpoValorAvaliacao.TabIndex = 159;
			this.cpoValorAvaliacao.MaxLength = 13;
			this.cpoValorAvaliacao.Multiline = false;
			this.cpoValorAvaliacao.WordWrap = false;
			this.cpoValorAvaliacao.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorAvaliacao, "Valor da avaliação de crédito.");
			this.cpoValorAvaliacao.TabStop = true;
			//
 			// lblRendaComprovadaCEFCliente
			//
			this.lblRendaComprovadaCEFCliente.Name = "lblRendaComprovadaCEFCliente";
			this.lblRendaComprovadaCEFCliente.Text = "Renda Comprovada(CEF) do Cliente";
			this.lblRendaComprovadaCEFCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblRendaComprovadaCEFCliente.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblRendaComprovadaCEFCliente.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblRendaComprovadaCEFCliente.Location = new Point(10, 96);
			this.lblRendaComprovadaCEFCliente.Size = new Size(195, 17);
			this.lblRendaComprovadaCEFCliente.TabIndex = 160;
			this.lblRendaComprovadaCEFCliente.TextAlign = ContentAlignment.MiddleLeft;
			this.lblRendaComprovadaCEFCliente.TabStop = false;
			//
 			// cpoRendaComprovadaCEFCliente
			//
			this.cpoRendaComprovadaCEFCliente.Name = "cpoRendaComprovadaCEFCliente";
			this.cpoRendaComprovadaCEFCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoRendaComprovadaCEFCliente.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoRendaComprovadaCEFCliente.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoRendaComprovadaCEFCliente.Location = new Point(10, 113);
			this.cpoRendaComprovadaCEFCliente.Size = new Size(103, 21);
			this.cpoRendaComprovadaCEFCliente.TabIndex = 161;
			this.cpoRendaComprovadaCEFCliente.MaxLength = 13;
			this.cpoRendaComprovadaCEFCliente.Multiline = false;
			this.cpoRendaComprovadaCEFCliente.WordWrap = false;
			this.cpoRendaComprovadaCEFCliente.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoRendaComprovadaCEFCliente, "Renda comprovada pelo CEF do cliente.");
			this.cpoRendaComprovadaCEFCliente.TabStop = true;
			//
 			// lblRendaClienteApurada
			//
			this.lblRendaClienteApurada.Name = "lblRendaClienteApurada";
			this.lblRendaClienteApurada.Text = "Renda do Cliente Apurada pela Norvale";
			this.lblRendaClienteApurada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblRendaClienteApurada.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblRendaClienteApurada.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblRendaClienteApurada.Location = new Point(212, 96);
			this.lblRendaClienteApurada.Size = new Size(220, 17);
			this.lblRendaClienteApurada.TabIndex = 162;
			this.lblRendaClienteApurada.TextAlign = ContentAlignment.MiddleLeft;
			this.lblRendaClienteApurada.TabStop = false;
			//
 			// cpoRendaClienteApurada
			//
			this.cpoRendaClienteApurada.Name = "cpoRendaClienteApurada";
			this.cpoRendaClienteApurada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoRendaClienteApurada.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoRendaClienteApurada.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoRendaClienteApurada.Location = new Point(212, 113);
			this.cpoRendaClienteApurada.Size = new Size(103, 21);
			this.cpoRendaClienteApurada.TabIndex = 163;
			this.cpoRendaClienteApurada.MaxLength = 13;
			this.cpoRendaClienteApurada.Multiline = false;
			this.cpoRendaClienteApurada.WordWrap = false;
			this.cpoRendaClienteApurada.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoRendaClienteApurada, "Renda do cliente apurada pela Norvale.");
			this.cpoRendaClienteApurada.TabStop = true;
			//
 			// lblSaldoFGTS
			//
			this.lblSaldoFGTS.Name = "lblSaldoFGTS";
			this.lblSaldoFGTS.Text = "Saldo FGTS                                       ";
			this.lblSaldoFGTS.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblSaldoFGTS.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblSaldoFGTS.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblSaldoFGTS.Location = new Point(10, 139);
			this.lblSaldoFGTS.Size = new Size(195, 17);
			this.lblSaldoFGTS.TabIndex = 164;
			this.lblSaldoFGTS.TextAlign = ContentAlignment.MiddleLeft;
			this.lblSaldoFGTS.TabStop = false;
			//
 			// cpoSaldoFGTS
			//
			this.cpoSaldoFGTS.Name = "cpoSaldoFGTS";
			this.cpoSaldoFGTS.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoSaldoFGTS.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoSaldoFGTS.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoSaldoFGTS.Location = new Point(10, 156);
			this.cpoSaldoFGTS.Size = new Size(103, 21);
			this.cpoSaldoFGTS.TabIndex = 165;
			this.cpoSaldoFGTS.MaxLength = 13;
			this.cpoSaldoFGTS.Multiline = false;
			this.cpoSaldoFGTS.WordWrap = false;
			this.cpoSaldoFGTS.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoSaldoFGTS, "Saldo do FGTS.");
			this.cpoSaldoFGTS.TabStop = true;
			//
 			// lblValorSubsidio
			//
			this.lblValorSubsidio.Name = "lblValorSubsidio";
			this.lblValorSubsidio.Text = "Valor Subsídio";
			this.lblValorSubsidio.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblValorSubsidio.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblValorSubsidio.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblValorSubsidio.Location = new Point(212, 139);
			this.lblValorSubsidio.Size = new Size(92, 17);
			this.lblValorSubsidio.TabIndex = 166;
			this.lblValorSubsidio.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorSubsidio.TabStop = false;
			//
 			// cpoValorSubsidio
			//
			this.cpoValorSubsidio.Name = "cpoValorSubsidio";
			this.cpoValorSubsidio.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoValorSubsidio.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoValorSubsidio.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoValorSubsidio.Location = new Point(212, 156);
			this.cpoValorSubsidio.Size = new Size(103, 21);
			this.cpoValorSubsidio.TabIndex = 167;
			this.cpoValorSubsidio.MaxLength = 13;
			this.cpoValorSubsidio.Multiline = false;
			this.cpoValorSubsidio.WordWrap = false;
			this.cpoValorSubsidio.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorSubsidio, "Valor do subsídio.");
			this.cpoValorSubsidio.TabStop = true;
			//
 			// lblValorFinanciamento
			//
			this.lblValorFinanciamento.Name = "lblValorFinanciamento";
			this.lblValorFinanciamento.Text = "Valor do Financiamento                    ";
			this.lblValorFinanciamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblValorFinanciamento.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblValorFinanciamento.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblValorFinanciamento.Location = new Point(10, 182);
			this.lblValorFinanciamento.Size = new Size(196, 17);
			this.lblValorFinanciamento.TabIndex = 168;
			this.lblValorFinanciamento.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorFinanciamento.TabStop = false;
			//
 			// cpoValorFinanciamento
			//
			this.cpoValorFinanciamento.Name = "cpoValorFinanciamento";
			this.cpoValorFinanciamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoValorFinanciamento.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoValorFinanciamento.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoValorFinanciamento.Location = new Point(10, 199);
			this.cpoValorFinanciamento.Size = new Size(103, 21);
			this.cpoValorFinanciamento.TabIndex = 169;
			this.cpoValorFinanciamento.MaxLength = 13;
			this.cpoValorFinanciamento.Multiline = false;
			this.cpoValorFinanciamento.WordWrap = false;
			this.cpoValorFinanciamento.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorFinanciamento, "Valor do financiamento.");
			this.cpoValorFinanciamento.TabStop = true;
			//
 			// lblValorParcela
			//
			this.lblValorParcela.Name = "lblValorParcela";
			this.lblValorParcela.Text = "Valor da Parcela";
			this.lblValorParcela.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblValorParcela.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblValorParcela.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblValorParcela.Location = new Point(213, 182);
			this.lblValorParcela.Size = new Size(100, 17);
			this.lblValorParcela.TabIndex = 170;
			this.lblValorParcela.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorParcela.TabStop = false;
			//
 			// cpoValorParcela
			//
			this.cpoValorParcela.Name = "cpoValorParcela";
			this.cpoValorParcela.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoValorParcela.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoValorParcela.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoValorParcela.Location = new Point(213, 199);
			this.cpoValorParcela.Size = new Size(103, 21);
			this.cpoValorParcela.TabIndex = 171;
			this.cpoValorParcela.MaxLength = 13;
			this.cpoValorParcela.Multiline = false;
			this.cpoValorParcela.WordWrap = false;
			this.cpoValorParcela.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorParcela, "Valor da parcela.");
			this.cpoValorParcela.TabStop = true;
			//
 			// lblResultadoAnalise
			//
			this.lblResultadoAnalise.Name = "lblResultadoAnalise";
			this.lblResultadoAnalise.Text = "Resultado da Análise";
			this.lblResultadoAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblResultadoAnalise.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblResultadoAnalise.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblResultadoAnalise.Location = new Point(10, 225);
			this.lblResultadoAnalise.Size = new Size(122, 17);
			this.lblResultadoAnalise.TabIndex = 172;
			this.lblResultadoAnalise.TextAlign = ContentAlignment.MiddleLeft;
			this.lblResultadoAnalise.TabStop = false;
			//
 			// cpoResultadoAnalise
			//
			this.cpoResultadoAnalise.Name = "cpoResultadoAnalise";
			this.cpoResultadoAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoResultadoAnalise.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoResultadoAnalise.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoResultadoAnalise.Location = new Point(10, 242);
			this.cpoResultadoAnalise.Size = new Size(179, 21);
			this.cpoResultadoAnalise.TabIndex = 173;
			this.cpoResultadoAnalise.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoResultadoAnalise.DropDownWidth = 121;
			this.cpoResultadoAnalise.MaxDropDownItems = 10;
			this.cpoResultadoAnalise.Sorted = true;
			brabevexTip.SetToolTip(this.cpoResultadoAnalise, "Resultado da análise.");
			this.cpoResultadoAnalise.TabStop = true;
			//
 			// cpoProcessoDiferenciado
			//
			this.cpoProcessoDiferenciado.Name = "cpoProcessoDiferenciado";
			this.cpoProcessoDiferenciado.Text = "Processo Diferenciado";
			this.cpoProcessoDiferenciado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoProcessoDiferenciado.Text = "Processo Diferenciado";
			this.cpoProcessoDiferenciado.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.cpoProcessoDiferenciado.Location = new Point(10, 273);
			this.cpoProcessoDiferenciado.Size = new Size(162, 21);
			this.cpoProcessoDiferenciado.TabIndex = 174;
			this.cpoProcessoDiferenciado.Checked = false;
			this.cpoProcessoDiferenciado.FlatStyle = FlatStyle.Popup;
			this.cpoProcessoDiferenciado.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoProcessoDiferenciado.TextAlign = ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoProcessoDiferenciado, "Processo diferenciado é aquele feito pela agência da CEF e não pelo correspondente.");
			this.cpoProcessoDiferenciado.TabStop = true;
			this.cpoTabAnaliseCredito.Controls.AddRange(new Control[] { this.lblDataAnalise,
																	 this.cpoDataAnalise,
																	 this.lblResponsavelAnalise,
																	 this.cpoResponsavelAnalise,
																	 this.btnResponsavelAnalise,
																	 this.lblResponsavelAnalisePF,
																	 this.lblValorAvaliacao,
																	 this.cpoValorAvaliacao,
																	 this.lblRendaComprovadaCEFCliente,
																	 this.cpoRendaComprovadaCEFCliente,
																	 this.lblRendaClienteApurada,
																	 this.cpoRendaClienteApurada,
																	 this.lblSaldoFGTS,
																	 this.cpoSaldoFGTS,
																	 this.lblValorSubsidio,
																	 this.cpoValorSubsidio,
																	 this.lblValorFinanciamento,
																	 this.cpoValorFinanciamento,
																	 this.lblValorParcela,
																	 this.cpoValorParcela,
																	 this.lblResultadoAnalise,
																	 this.cpoResultadoAnalise,
																	 this.cpoProcessoDiferenciado});
			//
 			// cpoTabSolicitacaoAnalise
			//
			this.cpoTabSolicitacaoAnalise.Name = "cpoTabSolicitacaoAnalise";
			this.cpoTabSolicitacaoAnalise.Text = "Solicitação Análise";
			this.cpoTabSolicitacaoAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabSolicitacaoAnalise.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoTabSolicitacaoAnalise.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoTabSolicitacaoAnalise.Location = new Point(0, 0);
			this.cpoTabSolicitacaoAnalise.Size = new Size(765, 350);
			this.cpoTabSolicitacaoAnalise.TabIndex = 175;
			this.cpoTabSolicitacaoAnalise.TabStop = true;
			this.cpoTabSolicitacaoAnalise.Tag = "";
			//
 			// lblCorrespondente
			//
			this.lblCorrespondente.Name = "lblCorrespondente";
			this.lblCorrespondente.Text = "Correspondente";
			this.lblCorrespondente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblCorrespondente.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblCorrespondente.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblCorrespondente.Location = new Point(10, 10);
			this.lblCorrespondente.Size = new Size(97, 17);
			this.lblCorrespondente.TabIndex = 176;
			this.lblCorrespondente.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCorrespondente.TabStop = false;
			//
 			// cpoCorrespondente
			//
			this.cpoCorrespondente.Name = "cpoCorrespondente";
			this.cpoCorrespondente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoCorrespondente.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoCorrespondente.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoCorrespondente.Location = new Point(10, 27);
			this.cpoCorrespondente.Size = new Size(117, 21);
			this.cpoCorrespondente.TabIndex = 177;
			this.cpoCorrespondente.MaxLength = 15;
			this.cpoCorrespondente.Multiline = false;
			this.cpoCorrespondente.WordWrap = false;
			this.cpoCorrespondente.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoCorrespondente, "O correspondente atua como agente intermediário entre os bancos e instituições financeiras autorizadas a operarem pelo Banco Central.");
			this.cpoCorrespondente.TabStop = true;
			//
 			// btnCorrespondente
			//
			this.btnCorrespondente.Name = "btnCorrespondente";
			this.btnCorrespondente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnCorrespondente.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnCorrespondente.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnCorrespondente.Location = new Point(127, 27);
			this.btnCorrespondente.Size = new Size(21, 21);
			this.btnCorrespondente.TabIndex = 178;
			this.btnCorrespondente.FlatStyle = FlatStyle.Standard;
			this.btnCorrespondente.ImageList = Thread.Presentation.ImageList;
			this.btnCorrespondente.ImageIndex = 12;
			this.btnCorrespondente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorrespondente.BackColor = System.Drawing.Color.Transparent;
			this.btnCorrespondente.TabStop = false;
			this.btnCorrespondente.Tag = "Correspondente";
			//
 			// lblCorrespondentePF
			//
			this.lblCorrespondentePF.Name = "lblCorrespondentePF";
			this.lblCorrespondentePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblCorrespondentePF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblCorrespondentePF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblCorrespondentePF.Location = new Point(148, 27);
			this.lblCorrespondentePF.Size = new Size(255, 21);
			this.lblCorrespondentePF.TabIndex = 179;
			this.lblCorrespondentePF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCorrespondentePF.BorderStyle = BorderStyle.Fixed3D;
			this.lblCorrespondentePF.TabStop = false;
			//
 			// lblDocumentosAnalisados
			//
			this.lblDocumentosAnalisados.Name = "lblDocumentosAnalisados";
			this.lblDocumentosAnalisados.Text = "Documentos Analisados";
			this.lblDocumentosAnalisados.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblDocumentosAnalisados.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblDocumentosAnalisados.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblDocumentosAnalisados.Location = new Point(10, 53);
			this.lblDocumentosAnalisados.Size = new Size(136, 17);
			this.lblDocumentosAnalisados.TabIndex = 180;
			this.lblDocumentosAnalisados.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDocumentosAnalisados.TabStop = false;
			//
 			// cpoDocumentosAnalisados
			//
			this.cpoDocumentosAnalisados.Name = "cpoDocumentosAnalisados";
			this.cpoDocumentosAnalisados.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoDocumentosAnalisados.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoDocumentosAnalisados.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoDocumentosAnalisados.Location = new Point(10, 70);
			this.cpoDocumentosAnalisados.Size = new Size(745, 173);
			this.cpoDocumentosAnalisados.TabIndex = 181;
			this.cpoDocumentosAnalisados.MaxLength = 0;
			this.cpoDocumentosAnalisados.Multiline = true;
			this.cpoDocumentosAnalisados.ScrollBars = ScrollBars.Vertical;
			this.cpoDocumentosAnalisados.WordWrap = true;
			this.cpoDocumentosAnalisados.AcceptsReturn = true;
			this.cpoDocumentosAnalisados.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoDocumentosAnalisados, "Documentos Analisados");
			this.cpoDocumentosAnalisados.TabStop = true;
			this.cpoTabSolicitacaoAnalise.Controls.AddRange(new Control[] { this.lblCorrespondente,
																	 this.cpoCorrespondente,
																	 this.btnCorrespondente,
																	 this.lblCorrespondentePF,
																	 this.lblDocumentosAnalisados,
																	 this.cpoDocumentosAnalisados});
			//
 			// cpoTabVisita
			//
			this.cpoTabVisita.Name = "cpoTabVisita";
			this.cpoTabVisita.Text = "Visita";
			this.cpoTabVisita.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabVisita.BackColor = Color.FromArgb(255, 247, 243, 233);
			this.cpoTabVisita.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.cpoTabVisita.Location = new Point(0, 0);
			this.cpoTabVisita.Size = new Size(765, 350);
			this.cpoTabVisita.TabIndex = 182;
			this.cpoTabVisita.TabStop = true;
			this.cpoTabVisita.Tag = "";
			//
 			// lblLoja
			//
			this.lblLoja.Name = "lblLoja";
			this.lblLoja.Text = "Loja";
			this.lblLoja.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblLoja.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblLoja.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblLoja.Location = new Point(10, 10);
			this.lblLoja.Size = new Size(39, 17);
			this.lblLoja.TabIndex = 183;
			this.lblLoja.TextAlign = ContentAlignment.MiddleLeft;
			this.lblLoja.TabStop = false;
			//
 			// cpoLoja
			//
			this.cpoLoja.Name = "cpoLoja";
			this.cpoLoja.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoLoja.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoLoja.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoLoja.Location = new Point(10, 27);
			this.cpoLoja.Size = new Size(131, 21);
			this.cpoLoja.TabIndex = 184;
			this.cpoLoja.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoLoja.DropDownWidth = 121;
			this.cpoLoja.MaxDropDownItems = 10;
			this.cpoLoja.Sorted = true;
			brabevexTip.SetToolTip(this.cpoLoja, "Loja de atendimento.");
			this.cpoLoja.TabStop = true;
			//
 			// cpoDemonstrouInteresse
			//
			this.cpoDemonstrouInteresse.Name = "cpoDemonstrouInteresse";
			this.cpoDemonstrouInteresse.Text = "Demonstrou Interesse";
			this.cpoDemonstrouInteresse.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoDemonstrouInteresse.Text = "Demonstrou Interesse";
			this.cpoDemonstrouInteresse.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.cpoDemonstrouInteresse.Location = new Point(10, 58);
			this.cpoDemonstrouInteresse.Size = new Size(157, 21);
			this.cpoDemonstrouInteresse.TabIndex = 185;
			this.cpoDemonstrouInteresse.Checked = false;
			this.cpoDemonstrouInteresse.FlatStyle = FlatStyle.Popup;
			this.cpoDemonstrouInteresse.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoDemonstrouInteresse.TextAlign = ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoDemonstrouInteresse, "Indica se o interessado demonstrou interesse.");
			this.cpoDemonstrouInteresse.TabStop = true;
			//
 			// lblNivelNegociacao
			//
			this.lblNivelNegociacao.Name = "lblNivelNegociacao";
			this.lblNivelNegociacao.Text = "Nível de Negociação";
			this.lblNivelNegociacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblNivelNegociacao.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblNivelNegociacao.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblNivelNegociacao.Location = new Point(174, 58);
			this.lblNivelNegociacao.Size = new Size(124, 17);
			this.lblNivelNegociacao.TabIndex = 186;
			this.lblNivelNegociacao.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNivelNegociacao.TabStop = false;
			//
 			// cpoNivelNegociacao
			//
			this.cpoNivelNegociacao.Name = "cpoNivelNegociacao";
			this.cpoNivelNegociacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoNivelNegociacao.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoNivelNegociacao.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoNivelNegociacao.Location = new Point(174, 75);
			this.cpoNivelNegociacao.Size = new Size(69, 21);
			this.cpoNivelNegociacao.TabIndex = 187;
			this.cpoNivelNegociacao.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoNivelNegociacao.DropDownWidth = 121;
			this.cpoNivelNegociacao.MaxDropDownItems = 10;
			this.cpoNivelNegociacao.Sorted = true;
			brabevexTip.SetToolTip(this.cpoNivelNegociacao, "Nível de negociação.");
			this.cpoNivelNegociacao.TabStop = true;
			//
 			// lblAcompanhanteInteressado
			//
			this.lblAcompanhanteInteressado.Name = "lblAcompanhanteInteressado";
			this.lblAcompanhanteInteressado.Text = "Acompanhante do Interessado";
			this.lblAcompanhanteInteressado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblAcompanhanteInteressado.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblAcompanhanteInteressado.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblAcompanhanteInteressado.Location = new Point(10, 101);
			this.lblAcompanhanteInteressado.Size = new Size(170, 17);
			this.lblAcompanhanteInteressado.TabIndex = 188;
			this.lblAcompanhanteInteressado.TextAlign = ContentAlignment.MiddleLeft;
			this.lblAcompanhanteInteressado.TabStop = false;
			//
 			// cpoAcompanhanteInteressado
			//
			this.cpoAcompanhanteInteressado.Name = "cpoAcompanhanteInteressado";
			this.cpoAcompanhanteInteressado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoAcompanhanteInteressado.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoAcompanhanteInteressado.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoAcompanhanteInteressado.Location = new Point(10, 118);
			this.cpoAcompanhanteInteressado.Size = new Size(289, 21);
			this.cpoAcompanhanteInteressado.TabIndex = 189;
			this.cpoAcompanhanteInteressado.MaxLength = 40;
			this.cpoAcompanhanteInteressado.Multiline = false;
			this.cpoAcompanhanteInteressado.WordWrap = false;
			this.cpoAcompanhanteInteressado.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoAcompanhanteInteressado, "Acompanhante do interessado.");
			this.cpoAcompanhanteInteressado.TabStop = true;
			//
 			// lblValorImovelSimulado
			//
			this.lblValorImovelSimulado.Name = "lblValorImovelSimulado";
			this.lblValorImovelSimulado.Text = "Valor Imóvel Simulado";
			this.lblValorImovelSimulado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblValorImovelSimulado.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblValorImovelSimulado.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblValorImovelSimulado.Location = new Point(10, 144);
			this.lblValorImovelSimulado.Size = new Size(132, 17);
			this.lblValorImovelSimulado.TabIndex = 190;
			this.lblValorImovelSimulado.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorImovelSimulado.TabStop = false;
			//
 			// cpoValorImovelSimulado
			//
			this.cpoValorImovelSimulado.Name = "cpoValorImovelSimulado";
			this.cpoValorImovelSimulado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoValorImovelSimulado.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoValorImovelSimulado.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoValorImovelSimulado.Location = new Point(10, 161);
			this.cpoValorImovelSimulado.Size = new Size(103, 21);
			this.cpoValorImovelSimulado.TabIndex = 191;
			this.cpoValorImovelSimulado.MaxLength = 13;
			this.cpoValorImovelSimulado.Multiline = false;
			this.cpoValorImovelSimulado.WordWrap = false;
			this.cpoValorImovelSimulado.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorImovelSimulado, "Valor imóvel simulado");
			this.cpoValorImovelSimulado.TabStop = true;
			//
 			// lblValorCEFSimulado
			//
			this.lblValorCEFSimulado.Name = "lblValorCEFSimulado";
			this.lblValorCEFSimulado.Text = "Valor CEF Simulado";
			this.lblValorCEFSimulado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblValorCEFSimulado.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblValorCEFSimulado.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblValorCEFSimulado.Location = new Point(10, 187);
			this.lblValorCEFSimulado.Size = new Size(117, 17);
			this.lblValorCEFSimulado.TabIndex = 192;
			this.lblValorCEFSimulado.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorCEFSimulado.TabStop = false;
			//
 			// cpoValorCEFSimulado
			//
			this.cpoValorCEFSimulado.Name = "cpoValorCEFSimulado";
			this.cpoValorCEFSimulado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoValorCEFSimulado.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoValorCEFSimulado.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoValorCEFSimulado.Location = new Point(10, 204);
			this.cpoValorCEFSimulado.Size = new Size(103, 21);
			this.cpoValorCEFSimulado.TabIndex = 193;
			this.cpoValorCEFSimulado.MaxLength = 13;
			this.cpoValorCEFSimulado.Multiline = false;
			this.cpoValorCEFSimulado.WordWrap = false;
			this.cpoValorCEFSimulado.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorCEFSimulado, "Valor CEF simulado.");
			this.cpoValorCEFSimulado.TabStop = true;
			//
 			// lblPrazoSimuladoMeses
			//
			this.lblPrazoSimuladoMeses.Name = "lblPrazoSimuladoMeses";
			this.lblPrazoSimuladoMeses.Text = "Prazo Simulado (Meses)";
			this.lblPrazoSimuladoMeses.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblPrazoSimuladoMeses.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblPrazoSimuladoMeses.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblPrazoSimuladoMeses.Location = new Point(10, 230);
			this.lblPrazoSimuladoMeses.Size = new Size(139, 17);
			this.lblPrazoSimuladoMeses.TabIndex = 194;
			this.lblPrazoSimuladoMeses.TextAlign = ContentAlignment.MiddleLeft;
			this.lblPrazoSimuladoMeses.TabStop = false;
			//
 			// cpoPrazoSimuladoMeses
			//
			this.cpoPrazoSimuladoMeses.Name = "cpoPrazoSimuladoMeses";
			this.cpoPrazoSimuladoMeses.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoPrazoSimuladoMeses.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoPrazoSimuladoMeses.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoPrazoSimuladoMeses.Location = new Point(10, 247);
			this.cpoPrazoSimuladoMeses.Size = new Size(41, 21);
			this.cpoPrazoSimuladoMeses.TabIndex = 195;
			this.cpoPrazoSimuladoMeses.MaxLength = 4;
			this.cpoPrazoSimuladoMeses.Multiline = false;
			this.cpoPrazoSimuladoMeses.WordWrap = false;
			this.cpoPrazoSimuladoMeses.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoPrazoSimuladoMeses, "Prazo simulado em meses.");
			this.cpoPrazoSimuladoMeses.TabStop = true;
			//
 			// lblValorParcelaSimulado
			//
			this.lblValorParcelaSimulado.Name = "lblValorParcelaSimulado";
			this.lblValorParcelaSimulado.Text = "Valor Parcela Simulado";
			this.lblValorParcelaSimulado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblValorParcelaSimulado.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblValorParcelaSimulado.ForeColor = Color.FromArgb(255, 0, 0, 255);
			this.lblValorParcelaSimulado.Location = new Point(10, 273);
			this.lblValorParcelaSimulado.Size = new Size(135, 17);
			this.lblValorParcelaSimulado.TabIndex = 196;
			this.lblValorParcelaSimulado.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorParcelaSimulado.TabStop = false;
			//
 			// cpoValorParcelaSimulado
			//
			this.cpoValorParcelaSimulado.Name = "cpoValorParcelaSimulado";
			this.cpoValorParcelaSimulado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoValorParcelaSimulado.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoValorParcelaSimulado.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoValorParcelaSimulado.Location = new Point(10, 290);
			this.cpoValorParcelaSimulado.Size = new Size(103, 21);
			this.cpoValorParcelaSimulado.TabIndex = 197;
			this.cpoValorParcelaSimulado.MaxLength = 13;
			this.cpoValorParcelaSimulado.Multiline = false;
			this.cpoValorParcelaSimulado.WordWrap = false;
			this.cpoValorParcelaSimulado.TextAlign = HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorParcelaSimulado, "Valor parcela simulado");
			this.cpoValorParcelaSimulado.TabStop = true;
			this.cpoTabVisita.Controls.AddRange(new Control[] { this.lblLoja,
																	 this.cpoLoja,
																	 this.cpoDemonstrouInteresse,
																	 this.lblNivelNegociacao,
																	 this.cpoNivelNegociacao,
																	 this.lblAcompanhanteInteressado,
																	 this.cpoAcompanhanteInteressado,
																	 this.lblValorImovelSimulado,
																	 this.cpoValorImovelSimulado,
																	 this.lblValorCEFSimulado,
																	 this.cpoValorCEFSimulado,
																	 this.lblPrazoSimuladoMeses,
																	 this.cpoPrazoSimuladoMeses,
																	 this.lblValorParcelaSimulado,
																	 this.cpoValorParcelaSimulado});
			this.cpoTabsDados.Controls.AddRange(new Control[] { this.cpoTabAgendamentos,
																	 this.cpoTabInteressado,
																	 this.cpoTabComplementar,
																	 this.cpoTabDocumentacao,
																	 this.cpoTabQualificacao,
																	 this.cpoTabOutros,
																	 this.cpoTabRelato,
																	 this.cpoTabAnaliseCredito,
																	 this.cpoTabSolicitacaoAnalise,
																	 this.cpoTabVisita});
			//
 			// lblProspeccaoFunil
			//
			this.lblProspeccaoFunil.Name = "lblProspeccaoFunil";
			this.lblProspeccaoFunil.Text = "Prospecção";
			this.lblProspeccaoFunil.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblProspeccaoFunil.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblProspeccaoFunil.ForeColor = Color.FromArgb(255, 70, 130, 180);
			this.lblProspeccaoFunil.Location = new Point(86, 10);
			this.lblProspeccaoFunil.Size = new Size(75, 17);
			this.lblProspeccaoFunil.TabIndex = 198;
			this.lblProspeccaoFunil.TextAlign = ContentAlignment.MiddleLeft;
			this.lblProspeccaoFunil.TabStop = false;
			//
 			// cpoProspeccaoFunil
			//
			this.cpoProspeccaoFunil.Name = "cpoProspeccaoFunil";
			this.cpoProspeccaoFunil.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.cpoProspeccaoFunil.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.cpoProspeccaoFunil.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.cpoProspeccaoFunil.Location = new Point(86, 27);
			this.cpoProspeccaoFunil.Size = new Size(151, 21);
			this.cpoProspeccaoFunil.TabIndex = 199;
			this.cpoProspeccaoFunil.MaxLength = 20;
			this.cpoProspeccaoFunil.Multiline = false;
			this.cpoProspeccaoFunil.WordWrap = false;
			this.cpoProspeccaoFunil.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoProspeccaoFunil, "Prospeccção do funil de venda.");
			this.cpoProspeccaoFunil.TabStop = true;
			//
 			// btnProspeccaoFunil
			//
			this.btnProspeccaoFunil.Name = "btnProspeccaoFunil";
			this.btnProspeccaoFunil.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.btnProspeccaoFunil.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.btnProspeccaoFunil.ForeColor = Color.FromArgb(0, 0, 0, 0);
			this.btnProspeccaoFunil.Location = new Point(237, 27);
			this.btnProspeccaoFunil.Size = new Size(21, 21);
			this.btnProspeccaoFunil.TabIndex = 200;
			this.btnProspeccaoFunil.FlatStyle = FlatStyle.Standard;
			this.btnProspeccaoFunil.ImageList = Thread.Presentation.ImageList;
			this.btnProspeccaoFunil.ImageIndex = 12;
			this.btnProspeccaoFunil.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProspeccaoFunil.BackColor = System.Drawing.Color.Transparent;
			this.btnProspeccaoFunil.TabStop = false;
			this.btnProspeccaoFunil.Tag = "ProspeccaoFunil";
			//
 			// lblProspeccaoFunilPF
			//
			this.lblProspeccaoFunilPF.Name = "lblProspeccaoFunilPF";
			this.lblProspeccaoFunilPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.lblProspeccaoFunilPF.BackColor = Color.FromArgb(0, 255, 255, 255);
			this.lblProspeccaoFunilPF.ForeColor = Color.FromArgb(255, 128, 128, 128);
			this.lblProspeccaoFunilPF.Location = new Point(258, 27);
			this.lblProspeccaoFunilPF.Size = new Size(454, 21);
			this.lblProspeccaoFunilPF.TabIndex = 201;
			this.lblProspeccaoFunilPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblProspeccaoFunilPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblProspeccaoFunilPF.TabStop = false;
			this.cpoBrabevexRoot.Controls.AddRange(new Control[] { this.lblNumero,
																	 this.cpoNumero,
																	 this.lblDataRegistro,
																	 this.cpoDataRegistro,
																	 this.lblHoraRegistro,
																	 this.cpoHoraRegistro,
																	 this.lblAtendente,
																	 this.cpoAtendente,
																	 this.btnAtendente,
																	 this.lblAtendentePF,
																	 this.lblCorretor,
																	 this.cpoCorretor,
																	 this.btnCorretor,
																	 this.lblCorretorPF,
																	 this.cpoTabsDados,
																	 this.lblProspeccaoFunil,
																	 this.cpoProspeccaoFunil,
																	 this.btnProspeccaoFunil,
																	 this.lblProspeccaoFunilPF});
			this.Controls.AddRange(new Control[] { this.cpoBrabevexRoot});
			this.Name = "FrmRetornoAnalise";
			this.Text = "Retorno Análise";
			this.lblBrabevexFormLabel.Text = "Retorno Análise";
			brabevexTip.SetToolTip(this, "Funil de venda é um modelo estratégico de consumo que ilustra o percurso teórico que o cliente deve seguir até efetuar a compra de um produto ou serviço.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
