namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	#region using diretivas

	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Resources;
	using Brabevex.Client;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Presentation.Forms;
	#endregion using diretivas

    /// <summary>
    /// Formulário Visita.
    /// </summary>
    public partial class FrmVisita : FrmBrabevexDataEntry
    {
        /// <summary>
        /// Builds every control, places each in its tab page and adds them to the panel under one
        /// SuspendLayout call; each lookup button's Tag names the field it serves.
        /// </summary>
        private void InitializeComponent()
        {
			#region Infra

			ResourceManager resources = new ResourceManager(typeof(FrmVisita));

			components = new System.ComponentModel.Container();

			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblDataRegistro = new System.Windows.Forms.Label();
			this.cpoDataRegistro = new System.Windows.Forms.TextBox();
			this.lblHoraRegistro = new System.Windows.Forms.Label();
			this.cpoHoraRegistro = new System.Windows.Forms.TextBox();
			this.lblAtendente = new System.Windows.Forms.Label();
			this.cpoAtendente = new System.Windows.Forms.TextBox();
			this.btnAtendente = new System.Windows.Forms.Button();
			this.lblAtendentePF = new System.Windows.Forms.Label();
			this.lblCorretor = new System.Windows.Forms.Label();
			this.cpoCorretor = new System.Windows.Forms.TextBox();
			this.btnCorretor = new System.Windows.Forms.Button();
			this.lblCorretorPF = new System.Windows.Forms.Label();
			this.cpoTabsDados = new System.Windows.Forms.TabControl();
			this.cpoTabVisita = new System.Windows.Forms.TabPage();
			this.lblLoja = new System.Windows.Forms.Label();
			this.cpoLoja = new System.Windows.Forms.ComboBox();
			this.lblValorImovelSimulado = new System.Windows.Forms.Label();
			this.cpoValorImovelSimulado = new System.Windows.Forms.TextBox();
			this.lblValorCEFSimulado = new System.Windows.Forms.Label();
			this.cpoValorCEFSimulado = new System.Windows.Forms.TextBox();
			this.lblPrazoSimuladoMeses = new System.Windows.Forms.Label();
			this.cpoPrazoSimuladoMeses = new System.Windows.Forms.TextBox();
			this.lblValorParcelaSimulado = new System.Windows.Forms.Label();
			this.cpoValorParcelaSimulado = new System.Windows.Forms.TextBox();
			this.cpoDemonstrouInteresse = new System.Windows.Forms.CheckBox();
			this.cpoLancamentoFuturo = new System.Windows.Forms.CheckBox();
			this.lblNivelNegociacao = new System.Windows.Forms.Label();
			this.cpoNivelNegociacao = new System.Windows.Forms.ComboBox();
			this.lblAcompanhanteInteressado = new System.Windows.Forms.Label();
			this.cpoAcompanhanteInteressado = new System.Windows.Forms.TextBox();
			this.lblMotivoDesistencia = new System.Windows.Forms.Label();
			this.cpoMotivoDesistencia = new System.Windows.Forms.ComboBox();
			this.cpoTabInteressado = new System.Windows.Forms.TabPage();
			this.lblNome = new System.Windows.Forms.Label();
			this.cpoNome = new System.Windows.Forms.TextBox();
			this.lblEmail = new System.Windows.Forms.Label();
			this.cpoEmail = new System.Windows.Forms.TextBox();
			this.lblEmailAlternativo = new System.Windows.Forms.Label();
			this.cpoEmailAlternativo = new System.Windows.Forms.TextBox();
			this.lblTelefoneCelular = new System.Windows.Forms.Label();
			this.cpoTelefoneCelular = new System.Windows.Forms.TextBox();
			this.lblTelefoneCelularAlternativo = new System.Windows.Forms.Label();
			this.cpoTelefoneCelularAlternativo = new System.Windows.Forms.TextBox();
			this.lblTelefoneComercial = new System.Windows.Forms.Label();
			this.cpoTelefoneComercial = new System.Windows.Forms.TextBox();
			this.lblTelefoneResidencial = new System.Windows.Forms.Label();
			this.cpoTelefoneResidencial = new System.Windows.Forms.TextBox();
			this.lblUnidade = new System.Windows.Forms.Label();
			this.cpoUnidade = new System.Windows.Forms.TextBox();
			this.btnUnidade = new System.Windows.Forms.Button();
			this.lblUnidadePF = new System.Windows.Forms.Label();
			this.lblEmpreendimento = new System.Windows.Forms.Label();
			this.cpoEmpreendimento = new System.Windows.Forms.TextBox();
			this.btnEmpreendimento = new System.Windows.Forms.Button();
			this.lblEmpreendimentoPF = new System.Windows.Forms.Label();
			this.lblMidia = new System.Windows.Forms.Label();
			this.cpoMidia = new System.Windows.Forms.ComboBox();
			this.lblSegundaMidia = new System.Windows.Forms.Label();
			this.cpoSegundaMidia = new System.Windows.Forms.ComboBox();
			this.lblCanal = new System.Windows.Forms.Label();
			this.cpoCanal = new System.Windows.Forms.ComboBox();
			this.lblMotivacaoAquisicao = new System.Windows.Forms.Label();
			this.cpoMotivacaoAquisicao = new System.Windows.Forms.ComboBox();
			this.cpoTabComplementar = new System.Windows.Forms.TabPage();
			this.lblDataNascimento = new System.Windows.Forms.Label();
			this.cpoDataNascimento = new System.Windows.Forms.TextBox();
			this.lblSexoProspeccao = new System.Windows.Forms.Label();
			this.cpoSexoProspeccao = new System.Windows.Forms.ComboBox();
			this.lblEnderecoCEP = new System.Windows.Forms.Label();
			this.cpoEnderecoCEP = new System.Windows.Forms.TextBox();
			this.lblEnderecoLogradouro = new System.Windows.Forms.Label();
			this.cpoEnderecoLogradouro = new System.Windows.Forms.TextBox();
			this.lblEnderecoNumero = new System.Windows.Forms.Label();
			this.cpoEnderecoNumero = new System.Windows.Forms.TextBox();
			this.lblEnderecoComplemento = new System.Windows.Forms.Label();
			this.cpoEnderecoComplemento = new System.Windows.Forms.TextBox();
			this.lblEnderecoBairro = new System.Windows.Forms.Label();
			this.cpoEnderecoBairro = new System.Windows.Forms.TextBox();
			this.lblEnderecoMunicipio = new System.Windows.Forms.Label();
			this.cpoEnderecoMunicipio = new System.Windows.Forms.TextBox();
			this.btnEnderecoMunicipio = new System.Windows.Forms.Button();
			this.lblEnderecoMunicipioPF = new System.Windows.Forms.Label();
			this.lblEnderecoEstado = new System.Windows.Forms.Label();
			this.cpoEnderecoEstado = new System.Windows.Forms.TextBox();
			this.btnEnderecoEstado = new System.Windows.Forms.Button();
			this.lblEnderecoEstadoPF = new System.Windows.Forms.Label();
			this.cpoTabDocumentacao = new System.Windows.Forms.TabPage();
			this.lblCNP = new System.Windows.Forms.Label();
			this.cpoCNP = new System.Windows.Forms.TextBox();
			this.lblEstadoCivil = new System.Windows.Forms.Label();
			this.cpoEstadoCivil = new System.Windows.Forms.ComboBox();
			this.lblNaturalidade = new System.Windows.Forms.Label();
			this.cpoNaturalidade = new System.Windows.Forms.TextBox();
			this.btnNaturalidade = new System.Windows.Forms.Button();
			this.lblNaturalidadePF = new System.Windows.Forms.Label();
			this.lblPaisOrigem = new System.Windows.Forms.Label();
			this.cpoPaisOrigem = new System.Windows.Forms.TextBox();
			this.btnPaisOrigem = new System.Windows.Forms.Button();
			this.lblPaisOrigemPF = new System.Windows.Forms.Label();
			this.lblCarteiraIdentidade = new System.Windows.Forms.Label();
			this.cpoCarteiraIdentidade = new System.Windows.Forms.TextBox();
			this.lblOrgaoEmissor = new System.Windows.Forms.Label();
			this.cpoOrgaoEmissor = new System.Windows.Forms.TextBox();
			this.lblUFOrgaoEmissor = new System.Windows.Forms.Label();
			this.cpoUFOrgaoEmissor = new System.Windows.Forms.TextBox();
			this.btnUFOrgaoEmissor = new System.Windows.Forms.Button();
			this.lblUFOrgaoEmissorPF = new System.Windows.Forms.Label();
			this.lblDataEmissaoDocumento = new System.Windows.Forms.Label();
			this.cpoDataEmissaoDocumento = new System.Windows.Forms.TextBox();
			this.cpoTabQualificacao = new System.Windows.Forms.TabPage();
			this.lblProfissao = new System.Windows.Forms.Label();
			this.cpoProfissao = new System.Windows.Forms.TextBox();
			this.btnProfissao = new System.Windows.Forms.Button();
			this.lblProfissaoPF = new System.Windows.Forms.Label();
			this.lblMoradiaAtual = new System.Windows.Forms.Label();
			this.cpoMoradiaAtual = new System.Windows.Forms.ComboBox();
			this.cpoPossuiOutroImovel = new System.Windows.Forms.CheckBox();
			this.lblRegiaoInteresse = new System.Windows.Forms.Label();
			this.cpoRegiaoInteresse = new System.Windows.Forms.ComboBox();
			this.cpoPossuiOutrosFinanciamentos = new System.Windows.Forms.CheckBox();
			this.cpoPossuiContaBancaria = new System.Windows.Forms.CheckBox();
			this.lblSaldoFGTS = new System.Windows.Forms.Label();
			this.cpoSaldoFGTS = new System.Windows.Forms.TextBox();
			this.lblQuantidadeProponentes = new System.Windows.Forms.Label();
			this.cpoQuantidadeProponentes = new System.Windows.Forms.TextBox();
			this.lblValorSinalEntrada = new System.Windows.Forms.Label();
			this.cpoValorSinalEntrada = new System.Windows.Forms.TextBox();
			this.lblRendaCliente = new System.Windows.Forms.Label();
			this.cpoRendaCliente = new System.Windows.Forms.TextBox();
			this.lblRendaComplementarCliente = new System.Windows.Forms.Label();
			this.cpoRendaComplementarCliente = new System.Windows.Forms.TextBox();
			this.cpoRendaComprovada = new System.Windows.Forms.CheckBox();
			this.cpoTabOutros = new System.Windows.Forms.TabPage();
			this.lblDataContatoAgendamento = new System.Windows.Forms.Label();
			this.cpoDataContatoAgendamento = new System.Windows.Forms.TextBox();
			this.lblHoraContatoAgendamento = new System.Windows.Forms.Label();
			this.cpoHoraContatoAgendamento = new System.Windows.Forms.TextBox();
			this.lblConcorrenteVisitado = new System.Windows.Forms.Label();
			this.cpoConcorrenteVisitado = new System.Windows.Forms.TextBox();
			this.cpoEncaminhamento = new System.Windows.Forms.CheckBox();
			this.cpoRepique = new System.Windows.Forms.CheckBox();
			this.cpoTabRelato = new System.Windows.Forms.TabPage();
			this.lblSumarioRelato = new System.Windows.Forms.Label();
			this.cpoSumarioRelato = new System.Windows.Forms.TextBox();
			this.lblInsercaoRelato = new System.Windows.Forms.Label();
			this.cpoInsercaoRelato = new System.Windows.Forms.TextBox();
			this.cpoTabAgendamentos = new System.Windows.Forms.TabPage();
			this.lblAgendamentosVisitas = new System.Windows.Forms.LinkLabel();
			this.dgAgendamentosVisitas = new System.Windows.Forms.ListView();
			this.lblVinculoAcompanhante = new System.Windows.Forms.Label();
			this.cpoVinculoAcompanhante = new System.Windows.Forms.ComboBox();
			this.lblProspeccaoFunil = new System.Windows.Forms.Label();
			this.cpoProspeccaoFunil = new System.Windows.Forms.TextBox();
			this.btnProspeccaoFunil = new System.Windows.Forms.Button();
			this.lblProspeccaoFunilPF = new System.Windows.Forms.Label();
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
			// 
			// lblNumero
			// 
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Text = "Número";
			this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
			this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumero.Location = new System.Drawing.Point(10, 27);
			this.cpoNumero.Size = new System.Drawing.Size(69, 21);
			this.cpoNumero.TabIndex = 3;
			this.cpoNumero.MaxLength = 8;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.WordWrap = false;
			this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoNumero, "Número do funil.");
			this.cpoNumero.TabStop = true;
			// 
			// lblDataRegistro
			// 
			this.lblDataRegistro.Name = "lblDataRegistro";
			this.lblDataRegistro.Text = "Data de Registro";
			this.lblDataRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblDataRegistro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataRegistro.Location = new System.Drawing.Point(10, 53);
			this.lblDataRegistro.Size = new System.Drawing.Size(102, 17);
			this.lblDataRegistro.TabIndex = 4;
			this.lblDataRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataRegistro.TabStop = false;
			// 
			// cpoDataRegistro
			// 
			this.cpoDataRegistro.Name = "cpoDataRegistro";
			this.cpoDataRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoDataRegistro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRegistro.Location = new System.Drawing.Point(10, 70);
			this.cpoDataRegistro.Size = new System.Drawing.Size(110, 21);
			this.cpoDataRegistro.TabIndex = 5;
			this.cpoDataRegistro.MaxLength = 10;
			this.cpoDataRegistro.Multiline = false;
			this.cpoDataRegistro.WordWrap = false;
			this.cpoDataRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoDataRegistro, "Data de Registro");
			this.cpoDataRegistro.TabStop = true;
			// 
			// lblHoraRegistro
			// 
			this.lblHoraRegistro.Name = "lblHoraRegistro";
			this.lblHoraRegistro.Text = "Hora do Registro";
			this.lblHoraRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblHoraRegistro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblHoraRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblHoraRegistro.Location = new System.Drawing.Point(127, 53);
			this.lblHoraRegistro.Size = new System.Drawing.Size(103, 17);
			this.lblHoraRegistro.TabIndex = 6;
			this.lblHoraRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraRegistro.TabStop = false;
			// 
			// cpoHoraRegistro
			// 
			this.cpoHoraRegistro.Name = "cpoHoraRegistro";
			this.cpoHoraRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoHoraRegistro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoHoraRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoHoraRegistro.Location = new System.Drawing.Point(127, 70);
			this.cpoHoraRegistro.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraRegistro.TabIndex = 7;
			this.cpoHoraRegistro.MaxLength = 8;
			this.cpoHoraRegistro.Multiline = false;
			this.cpoHoraRegistro.WordWrap = false;
			this.cpoHoraRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoHoraRegistro, "Hora do Registro");
			this.cpoHoraRegistro.TabStop = true;
			// 
			// lblAtendente
			// 
			this.lblAtendente.Name = "lblAtendente";
			this.lblAtendente.Text = "Atendente";
			this.lblAtendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblAtendente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAtendente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAtendente.Location = new System.Drawing.Point(10, 96);
			this.lblAtendente.Size = new System.Drawing.Size(69, 17);
			this.lblAtendente.TabIndex = 8;
			this.lblAtendente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAtendente.TabStop = false;
			// 
			// cpoAtendente
			// 
			this.cpoAtendente.Name = "cpoAtendente";
			this.cpoAtendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoAtendente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAtendente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAtendente.Location = new System.Drawing.Point(10, 113);
			this.cpoAtendente.Size = new System.Drawing.Size(117, 21);
			this.cpoAtendente.TabIndex = 9;
			this.cpoAtendente.MaxLength = 15;
			this.cpoAtendente.Multiline = false;
			this.cpoAtendente.WordWrap = false;
			this.cpoAtendente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoAtendente, "Atendente inicial do funil de venda.");
			this.cpoAtendente.TabStop = true;
			// 
			// btnAtendente
			// 
			this.btnAtendente.Name = "btnAtendente";
			this.btnAtendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnAtendente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnAtendente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnAtendente.Location = new System.Drawing.Point(127, 113);
			this.btnAtendente.Size = new System.Drawing.Size(21, 21);
			this.btnAtendente.TabIndex = 10;
			this.btnAtendente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
			this.lblAtendentePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblAtendentePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAtendentePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblAtendentePF.Location = new System.Drawing.Point(148, 113);
			this.lblAtendentePF.Size = new System.Drawing.Size(255, 21);
			this.lblAtendentePF.TabIndex = 11;
			this.lblAtendentePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAtendentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAtendentePF.TabStop = false;
			// 
			// lblCorretor
			// 
			this.lblCorretor.Name = "lblCorretor";
			this.lblCorretor.Text = "Corretor";
			this.lblCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblCorretor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCorretor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblCorretor.Location = new System.Drawing.Point(410, 96);
			this.lblCorretor.Size = new System.Drawing.Size(61, 17);
			this.lblCorretor.TabIndex = 12;
			this.lblCorretor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCorretor.TabStop = false;
			// 
			// cpoCorretor
			// 
			this.cpoCorretor.Name = "cpoCorretor";
			this.cpoCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoCorretor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCorretor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCorretor.Location = new System.Drawing.Point(410, 113);
			this.cpoCorretor.Size = new System.Drawing.Size(193, 21);
			this.cpoCorretor.TabIndex = 13;
			this.cpoCorretor.MaxLength = 26;
			this.cpoCorretor.Multiline = false;
			this.cpoCorretor.WordWrap = false;
			this.cpoCorretor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoCorretor, "Corretor");
			this.cpoCorretor.TabStop = true;
			// 
			// btnCorretor
			// 
			this.btnCorretor.Name = "btnCorretor";
			this.btnCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnCorretor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCorretor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCorretor.Location = new System.Drawing.Point(603, 113);
			this.btnCorretor.Size = new System.Drawing.Size(21, 21);
			this.btnCorretor.TabIndex = 14;
			this.btnCorretor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
			this.lblCorretorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblCorretorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCorretorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCorretorPF.Location = new System.Drawing.Point(624, 113);
			this.lblCorretorPF.Size = new System.Drawing.Size(159, 21);
			this.lblCorretorPF.TabIndex = 15;
			this.lblCorretorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCorretorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCorretorPF.TabStop = false;
			// 
			// cpoTabsDados
			// 
			this.cpoTabsDados.Name = "cpoTabsDados";
			this.cpoTabsDados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTabsDados.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabsDados.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabsDados.Location = new System.Drawing.Point(10, 139);
			this.cpoTabsDados.Size = new System.Drawing.Size(773, 379);
			this.cpoTabsDados.TabIndex = 16;
			this.cpoTabsDados.SelectedIndex = 0;
			this.cpoTabsDados.TabStop = true;
			// 
			// cpoTabVisita
			// 
			this.cpoTabVisita.Name = "cpoTabVisita";
			this.cpoTabVisita.Text = "Visita";
			this.cpoTabVisita.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTabVisita.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabVisita.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabVisita.Location = new System.Drawing.Point(0, 0);
			this.cpoTabVisita.Size = new System.Drawing.Size(765, 350);
			this.cpoTabVisita.TabIndex = 17;
			this.cpoTabVisita.TabStop = true;
			this.cpoTabVisita.Tag = "";
			// 
			// lblLoja
			// 
			this.lblLoja.Name = "lblLoja";
			this.lblLoja.Text = "Loja";
			this.lblLoja.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblLoja.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblLoja.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblLoja.Location = new System.Drawing.Point(10, 10);
			this.lblLoja.Size = new System.Drawing.Size(39, 17);
			this.lblLoja.TabIndex = 18;
			this.lblLoja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLoja.TabStop = false;
			// 
			// cpoLoja
			// 
			this.cpoLoja.Name = "cpoLoja";
			this.cpoLoja.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoLoja.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoLoja.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoLoja.Location = new System.Drawing.Point(10, 27);
			this.cpoLoja.Size = new System.Drawing.Size(131, 21);
			this.cpoLoja.TabIndex = 19;
			this.cpoLoja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoLoja.DropDownWidth = 121;
			this.cpoLoja.MaxDropDownItems = 10;
			this.cpoLoja.Sorted = true;
			brabevexTip.SetToolTip(this.cpoLoja, "Loja de atendimento.");
			this.cpoLoja.TabStop = true;
			// 
			// lblValorImovelSimulado
			// 
			this.lblValorImovelSimulado.Name = "lblValorImovelSimulado";
			this.lblValorImovelSimulado.Text = "Valor Imóvel Simulado";
			this.lblValorImovelSimulado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblValorImovelSimulado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorImovelSimulado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorImovelSimulado.Location = new System.Drawing.Point(10, 53);
			this.lblValorImovelSimulado.Size = new System.Drawing.Size(132, 17);
			this.lblValorImovelSimulado.TabIndex = 20;
			this.lblValorImovelSimulado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorImovelSimulado.TabStop = false;
			// 
			// cpoValorImovelSimulado
			// 
			this.cpoValorImovelSimulado.Name = "cpoValorImovelSimulado";
			this.cpoValorImovelSimulado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoValorImovelSimulado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorImovelSimulado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorImovelSimulado.Location = new System.Drawing.Point(10, 70);
			this.cpoValorImovelSimulado.Size = new System.Drawing.Size(103, 21);
			this.cpoValorImovelSimulado.TabIndex = 21;
			this.cpoValorImovelSimulado.MaxLength = 13;
			this.cpoValorImovelSimulado.Multiline = false;
			this.cpoValorImovelSimulado.WordWrap = false;
			this.cpoValorImovelSimulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorImovelSimulado, "Valor imóvel simulado");
			this.cpoValorImovelSimulado.TabStop = true;
			// 
			// lblValorCEFSimulado
			// 
			this.lblValorCEFSimulado.Name = "lblValorCEFSimulado";
			this.lblValorCEFSimulado.Text = "Valor CEF Simulado";
			this.lblValorCEFSimulado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblValorCEFSimulado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorCEFSimulado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorCEFSimulado.Location = new System.Drawing.Point(149, 53);
			this.lblValorCEFSimulado.Size = new System.Drawing.Size(117, 17);
			this.lblValorCEFSimulado.TabIndex = 22;
			this.lblValorCEFSimulado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorCEFSimulado.TabStop = false;
			// 
			// cpoValorCEFSimulado
			// 
			this.cpoValorCEFSimulado.Name = "cpoValorCEFSimulado";
			this.cpoValorCEFSimulado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoValorCEFSimulado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorCEFSimulado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorCEFSimulado.Location = new System.Drawing.Point(149, 70);
			this.cpoValorCEFSimulado.Size = new System.Drawing.Size(103, 21);
			this.cpoValorCEFSimulado.TabIndex = 23;
			this.cpoValorCEFSimulado.MaxLength = 13;
			this.cpoValorCEFSimulado.Multiline = false;
			this.cpoValorCEFSimulado.WordWrap = false;
			this.cpoValorCEFSimulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorCEFSimulado, "Valor CEF simulado.");
			this.cpoValorCEFSimulado.TabStop = true;
			// 
			// lblPrazoSimuladoMeses
			// 
			this.lblPrazoSimuladoMeses.Name = "lblPrazoSimuladoMeses";
			this.lblPrazoSimuladoMeses.Text = "Prazo Simulado (Meses)";
			this.lblPrazoSimuladoMeses.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblPrazoSimuladoMeses.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPrazoSimuladoMeses.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblPrazoSimuladoMeses.Location = new System.Drawing.Point(10, 96);
			this.lblPrazoSimuladoMeses.Size = new System.Drawing.Size(139, 17);
			this.lblPrazoSimuladoMeses.TabIndex = 24;
			this.lblPrazoSimuladoMeses.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPrazoSimuladoMeses.TabStop = false;
			// 
			// cpoPrazoSimuladoMeses
			// 
			this.cpoPrazoSimuladoMeses.Name = "cpoPrazoSimuladoMeses";
			this.cpoPrazoSimuladoMeses.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoPrazoSimuladoMeses.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPrazoSimuladoMeses.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPrazoSimuladoMeses.Location = new System.Drawing.Point(10, 113);
			this.cpoPrazoSimuladoMeses.Size = new System.Drawing.Size(41, 21);
			this.cpoPrazoSimuladoMeses.TabIndex = 25;
			this.cpoPrazoSimuladoMeses.MaxLength = 4;
			this.cpoPrazoSimuladoMeses.Multiline = false;
			this.cpoPrazoSimuladoMeses.WordWrap = false;
			this.cpoPrazoSimuladoMeses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoPrazoSimuladoMeses, "Prazo simulado em meses.");
			this.cpoPrazoSimuladoMeses.TabStop = true;
			// 
			// lblValorParcelaSimulado
			// 
			this.lblValorParcelaSimulado.Name = "lblValorParcelaSimulado";
			this.lblValorParcelaSimulado.Text = "Valor Parcela Simulado";
			this.lblValorParcelaSimulado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblValorParcelaSimulado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorParcelaSimulado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorParcelaSimulado.Location = new System.Drawing.Point(156, 96);
			this.lblValorParcelaSimulado.Size = new System.Drawing.Size(135, 17);
			this.lblValorParcelaSimulado.TabIndex = 26;
			this.lblValorParcelaSimulado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorParcelaSimulado.TabStop = false;
			// 
			// cpoValorParcelaSimulado
			// 
			this.cpoValorParcelaSimulado.Name = "cpoValorParcelaSimulado";
			this.cpoValorParcelaSimulado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoValorParcelaSimulado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorParcelaSimulado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorParcelaSimulado.Location = new System.Drawing.Point(156, 113);
			this.cpoValorParcelaSimulado.Size = new System.Drawing.Size(103, 21);
			this.cpoValorParcelaSimulado.TabIndex = 27;
			this.cpoValorParcelaSimulado.MaxLength = 13;
			this.cpoValorParcelaSimulado.Multiline = false;
			this.cpoValorParcelaSimulado.WordWrap = false;
			this.cpoValorParcelaSimulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorParcelaSimulado, "Valor parcela simulado");
			this.cpoValorParcelaSimulado.TabStop = true;
			// 
			// cpoDemonstrouInteresse
			// 
			this.cpoDemonstrouInteresse.Name = "cpoDemonstrouInteresse";
			this.cpoDemonstrouInteresse.Text = "Demonstrou Interesse";
			this.cpoDemonstrouInteresse.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoDemonstrouInteresse.Text = "Demonstrou Interesse";
			this.cpoDemonstrouInteresse.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoDemonstrouInteresse.Location = new System.Drawing.Point(10, 144);
			this.cpoDemonstrouInteresse.Size = new System.Drawing.Size(157, 21);
			this.cpoDemonstrouInteresse.TabIndex = 28;
			this.cpoDemonstrouInteresse.Checked = false;
			this.cpoDemonstrouInteresse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoDemonstrouInteresse.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDemonstrouInteresse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoDemonstrouInteresse, "Indica se o interessado demonstrou interesse.");
			this.cpoDemonstrouInteresse.TabStop = true;
			// 
			// cpoLancamentoFuturo
			// 
			this.cpoLancamentoFuturo.Name = "cpoLancamentoFuturo";
			this.cpoLancamentoFuturo.Text = "Lançamento Futuro";
			this.cpoLancamentoFuturo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoLancamentoFuturo.Text = "Lançamento Futuro";
			this.cpoLancamentoFuturo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoLancamentoFuturo.Location = new System.Drawing.Point(174, 144);
			this.cpoLancamentoFuturo.Size = new System.Drawing.Size(141, 21);
			this.cpoLancamentoFuturo.TabIndex = 29;
			this.cpoLancamentoFuturo.Checked = false;
			this.cpoLancamentoFuturo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoLancamentoFuturo.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoLancamentoFuturo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoLancamentoFuturo, "Lançamento Futuro");
			this.cpoLancamentoFuturo.TabStop = true;
			// 
			// lblNivelNegociacao
			// 
			this.lblNivelNegociacao.Name = "lblNivelNegociacao";
			this.lblNivelNegociacao.Text = "Nível de Negociação";
			this.lblNivelNegociacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblNivelNegociacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNivelNegociacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNivelNegociacao.Location = new System.Drawing.Point(322, 144);
			this.lblNivelNegociacao.Size = new System.Drawing.Size(124, 17);
			this.lblNivelNegociacao.TabIndex = 30;
			this.lblNivelNegociacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNivelNegociacao.TabStop = false;
			// 
			// cpoNivelNegociacao
			// 
			this.cpoNivelNegociacao.Name = "cpoNivelNegociacao";
			this.cpoNivelNegociacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoNivelNegociacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNivelNegociacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNivelNegociacao.Location = new System.Drawing.Point(322, 161);
			this.cpoNivelNegociacao.Size = new System.Drawing.Size(69, 21);
			this.cpoNivelNegociacao.TabIndex = 31;
			this.cpoNivelNegociacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
			this.lblAcompanhanteInteressado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblAcompanhanteInteressado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAcompanhanteInteressado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAcompanhanteInteressado.Location = new System.Drawing.Point(10, 187);
			this.lblAcompanhanteInteressado.Size = new System.Drawing.Size(170, 17);
			this.lblAcompanhanteInteressado.TabIndex = 32;
			this.lblAcompanhanteInteressado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAcompanhanteInteressado.TabStop = false;
			// 
			// cpoAcompanhanteInteressado
			// 
			this.cpoAcompanhanteInteressado.Name = "cpoAcompanhanteInteressado";
			this.cpoAcompanhanteInteressado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoAcompanhanteInteressado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAcompanhanteInteressado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAcompanhanteInteressado.Location = new System.Drawing.Point(10, 204);
			this.cpoAcompanhanteInteressado.Size = new System.Drawing.Size(289, 21);
			this.cpoAcompanhanteInteressado.TabIndex = 33;
			this.cpoAcompanhanteInteressado.MaxLength = 40;
			this.cpoAcompanhanteInteressado.Multiline = false;
			this.cpoAcompanhanteInteressado.WordWrap = false;
			this.cpoAcompanhanteInteressado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoAcompanhanteInteressado, "Acompanhante do interessado.");
			this.cpoAcompanhanteInteressado.TabStop = true;
			// 
			// lblMotivoDesistencia
			// 
			this.lblMotivoDesistencia.Name = "lblMotivoDesistencia";
			this.lblMotivoDesistencia.Text = "Motivo da Desistência";
			this.lblMotivoDesistencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMotivoDesistencia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMotivoDesistencia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblMotivoDesistencia.Location = new System.Drawing.Point(10, 230);
			this.lblMotivoDesistencia.Size = new System.Drawing.Size(131, 17);
			this.lblMotivoDesistencia.TabIndex = 34;
			this.lblMotivoDesistencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotivoDesistencia.TabStop = false;
			// 
			// cpoMotivoDesistencia
			// 
			this.cpoMotivoDesistencia.Name = "cpoMotivoDesistencia";
			this.cpoMotivoDesistencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoMotivoDesistencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoMotivoDesistencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoMotivoDesistencia.Location = new System.Drawing.Point(10, 247);
			this.cpoMotivoDesistencia.Size = new System.Drawing.Size(440, 21);
			this.cpoMotivoDesistencia.TabIndex = 35;
			this.cpoMotivoDesistencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoMotivoDesistencia.DropDownWidth = 121;
			this.cpoMotivoDesistencia.MaxDropDownItems = 10;
			this.cpoMotivoDesistencia.Sorted = true;
			brabevexTip.SetToolTip(this.cpoMotivoDesistencia, "Motivo declarado pelo corretor da desistência da compra.");
			this.cpoMotivoDesistencia.TabStop = true;
			// 
			// cpoTabVisita
			// 
			this.cpoTabVisita.Controls.AddRange(new System.Windows.Forms.Control[] {
																									   this.lblLoja,
																									   this.cpoLoja,
																									   this.lblValorImovelSimulado,
																									   this.cpoValorImovelSimulado,
																									   this.lblValorCEFSimulado,
																									   this.cpoValorCEFSimulado,
																									   this.lblPrazoSimuladoMeses,
																									   this.cpoPrazoSimuladoMeses,
																									   this.lblValorParcelaSimulado,
																									   this.cpoValorParcelaSimulado,
																									   this.cpoDemonstrouInteresse,
																									   this.cpoLancamentoFuturo,
																									   this.lblNivelNegociacao,
																									   this.cpoNivelNegociacao,
																									   this.lblAcompanhanteInteressado,
																									   this.cpoAcompanhanteInteressado,
																									   this.lblMotivoDesistencia,
																									   this.cpoMotivoDesistencia});
			// 
			// cpoTabInteressado
			// 
			this.cpoTabInteressado.Name = "cpoTabInteressado";
			this.cpoTabInteressado.Text = "Interessado";
			this.cpoTabInteressado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTabInteressado.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabInteressado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabInteressado.Location = new System.Drawing.Point(0, 0);
			this.cpoTabInteressado.Size = new System.Drawing.Size(765, 350);
			this.cpoTabInteressado.TabIndex = 36;
			this.cpoTabInteressado.TabStop = true;
			this.cpoTabInteressado.Tag = "";
			// 
			// lblNome
			// 
			this.lblNome.Name = "lblNome";
			this.lblNome.Text = "Nome";
			this.lblNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblNome.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNome.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblNome.Location = new System.Drawing.Point(10, 10);
			this.lblNome.Size = new System.Drawing.Size(46, 17);
			this.lblNome.TabIndex = 37;
			this.lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNome.TabStop = false;
			// 
			// cpoNome
			// 
			this.cpoNome.Name = "cpoNome";
			this.cpoNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoNome.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNome.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNome.Location = new System.Drawing.Point(10, 27);
			this.cpoNome.Size = new System.Drawing.Size(701, 21);
			this.cpoNome.TabIndex = 38;
			this.cpoNome.MaxLength = 100;
			this.cpoNome.Multiline = false;
			this.cpoNome.WordWrap = false;
			this.cpoNome.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoNome, "Nome");
			this.cpoNome.TabStop = true;
			// 
			// lblEmail
			// 
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Text = "Email";
			this.lblEmail.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEmail.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEmail.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblEmail.Location = new System.Drawing.Point(10, 53);
			this.lblEmail.Size = new System.Drawing.Size(45, 17);
			this.lblEmail.TabIndex = 39;
			this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmail.TabStop = false;
			// 
			// cpoEmail
			// 
			this.cpoEmail.Name = "cpoEmail";
			this.cpoEmail.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoEmail.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEmail.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEmail.Location = new System.Drawing.Point(10, 70);
			this.cpoEmail.Size = new System.Drawing.Size(344, 21);
			this.cpoEmail.TabIndex = 40;
			this.cpoEmail.MaxLength = 50;
			this.cpoEmail.Multiline = false;
			this.cpoEmail.WordWrap = false;
			this.cpoEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEmail, "Email");
			this.cpoEmail.TabStop = true;
			// 
			// lblEmailAlternativo
			// 
			this.lblEmailAlternativo.Name = "lblEmailAlternativo";
			this.lblEmailAlternativo.Text = "Email Alternativo";
			this.lblEmailAlternativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEmailAlternativo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEmailAlternativo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblEmailAlternativo.Location = new System.Drawing.Point(361, 53);
			this.lblEmailAlternativo.Size = new System.Drawing.Size(106, 17);
			this.lblEmailAlternativo.TabIndex = 41;
			this.lblEmailAlternativo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmailAlternativo.TabStop = false;
			// 
			// cpoEmailAlternativo
			// 
			this.cpoEmailAlternativo.Name = "cpoEmailAlternativo";
			this.cpoEmailAlternativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoEmailAlternativo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEmailAlternativo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEmailAlternativo.Location = new System.Drawing.Point(361, 70);
			this.cpoEmailAlternativo.Size = new System.Drawing.Size(344, 21);
			this.cpoEmailAlternativo.TabIndex = 42;
			this.cpoEmailAlternativo.MaxLength = 50;
			this.cpoEmailAlternativo.Multiline = false;
			this.cpoEmailAlternativo.WordWrap = false;
			this.cpoEmailAlternativo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEmailAlternativo, "Email Alternativo");
			this.cpoEmailAlternativo.TabStop = true;
			// 
			// lblTelefoneCelular
			// 
			this.lblTelefoneCelular.Name = "lblTelefoneCelular";
			this.lblTelefoneCelular.Text = "Telefone Celular";
			this.lblTelefoneCelular.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTelefoneCelular.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTelefoneCelular.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTelefoneCelular.Location = new System.Drawing.Point(10, 96);
			this.lblTelefoneCelular.Size = new System.Drawing.Size(102, 17);
			this.lblTelefoneCelular.TabIndex = 43;
			this.lblTelefoneCelular.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTelefoneCelular.TabStop = false;
			// 
			// cpoTelefoneCelular
			// 
			this.cpoTelefoneCelular.Name = "cpoTelefoneCelular";
			this.cpoTelefoneCelular.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTelefoneCelular.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTelefoneCelular.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTelefoneCelular.Location = new System.Drawing.Point(10, 113);
			this.cpoTelefoneCelular.Size = new System.Drawing.Size(138, 21);
			this.cpoTelefoneCelular.TabIndex = 44;
			this.cpoTelefoneCelular.MaxLength = 18;
			this.cpoTelefoneCelular.Multiline = false;
			this.cpoTelefoneCelular.WordWrap = false;
			this.cpoTelefoneCelular.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoTelefoneCelular, "Telefone Celular");
			this.cpoTelefoneCelular.TabStop = true;
			// 
			// lblTelefoneCelularAlternativo
			// 
			this.lblTelefoneCelularAlternativo.Name = "lblTelefoneCelularAlternativo";
			this.lblTelefoneCelularAlternativo.Text = "Telefone Celular Alternativo";
			this.lblTelefoneCelularAlternativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTelefoneCelularAlternativo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTelefoneCelularAlternativo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTelefoneCelularAlternativo.Location = new System.Drawing.Point(155, 96);
			this.lblTelefoneCelularAlternativo.Size = new System.Drawing.Size(163, 17);
			this.lblTelefoneCelularAlternativo.TabIndex = 45;
			this.lblTelefoneCelularAlternativo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTelefoneCelularAlternativo.TabStop = false;
			// 
			// cpoTelefoneCelularAlternativo
			// 
			this.cpoTelefoneCelularAlternativo.Name = "cpoTelefoneCelularAlternativo";
			this.cpoTelefoneCelularAlternativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTelefoneCelularAlternativo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTelefoneCelularAlternativo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTelefoneCelularAlternativo.Location = new System.Drawing.Point(155, 113);
			this.cpoTelefoneCelularAlternativo.Size = new System.Drawing.Size(138, 21);
			this.cpoTelefoneCelularAlternativo.TabIndex = 46;
			this.cpoTelefoneCelularAlternativo.MaxLength = 18;
			this.cpoTelefoneCelularAlternativo.Multiline = false;
			this.cpoTelefoneCelularAlternativo.WordWrap = false;
			this.cpoTelefoneCelularAlternativo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoTelefoneCelularAlternativo, "Telefone Celular Alternativo");
			this.cpoTelefoneCelularAlternativo.TabStop = true;
			// 
			// lblTelefoneComercial
			// 
			this.lblTelefoneComercial.Name = "lblTelefoneComercial";
			this.lblTelefoneComercial.Text = "Telefone Comercial";
			this.lblTelefoneComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTelefoneComercial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTelefoneComercial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTelefoneComercial.Location = new System.Drawing.Point(325, 96);
			this.lblTelefoneComercial.Size = new System.Drawing.Size(117, 17);
			this.lblTelefoneComercial.TabIndex = 47;
			this.lblTelefoneComercial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTelefoneComercial.TabStop = false;
			// 
			// cpoTelefoneComercial
			// 
			this.cpoTelefoneComercial.Name = "cpoTelefoneComercial";
			this.cpoTelefoneComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTelefoneComercial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTelefoneComercial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTelefoneComercial.Location = new System.Drawing.Point(325, 113);
			this.cpoTelefoneComercial.Size = new System.Drawing.Size(138, 21);
			this.cpoTelefoneComercial.TabIndex = 48;
			this.cpoTelefoneComercial.MaxLength = 18;
			this.cpoTelefoneComercial.Multiline = false;
			this.cpoTelefoneComercial.WordWrap = false;
			this.cpoTelefoneComercial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoTelefoneComercial, "Telefone Comercial");
			this.cpoTelefoneComercial.TabStop = true;
			// 
			// lblTelefoneResidencial
			// 
			this.lblTelefoneResidencial.Name = "lblTelefoneResidencial";
			this.lblTelefoneResidencial.Text = "Telefone Residencial";
			this.lblTelefoneResidencial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTelefoneResidencial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTelefoneResidencial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTelefoneResidencial.Location = new System.Drawing.Point(470, 96);
			this.lblTelefoneResidencial.Size = new System.Drawing.Size(125, 17);
			this.lblTelefoneResidencial.TabIndex = 49;
			this.lblTelefoneResidencial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTelefoneResidencial.TabStop = false;
			// 
			// cpoTelefoneResidencial
			// 
			this.cpoTelefoneResidencial.Name = "cpoTelefoneResidencial";
			this.cpoTelefoneResidencial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTelefoneResidencial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTelefoneResidencial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTelefoneResidencial.Location = new System.Drawing.Point(470, 113);
			this.cpoTelefoneResidencial.Size = new System.Drawing.Size(138, 21);
			this.cpoTelefoneResidencial.TabIndex = 50;
			this.cpoTelefoneResidencial.MaxLength = 18;
			this.cpoTelefoneResidencial.Multiline = false;
			this.cpoTelefoneResidencial.WordWrap = false;
			this.cpoTelefoneResidencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoTelefoneResidencial, "Telefone Residencial");
			this.cpoTelefoneResidencial.TabStop = true;
			// 
			// lblUnidade
			// 
			this.lblUnidade.Name = "lblUnidade";
			this.lblUnidade.Text = "Unidade";
			this.lblUnidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblUnidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblUnidade.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblUnidade.Location = new System.Drawing.Point(10, 139);
			this.lblUnidade.Size = new System.Drawing.Size(59, 17);
			this.lblUnidade.TabIndex = 51;
			this.lblUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUnidade.TabStop = false;
			// 
			// cpoUnidade
			// 
			this.cpoUnidade.Name = "cpoUnidade";
			this.cpoUnidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoUnidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoUnidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoUnidade.Location = new System.Drawing.Point(10, 156);
			this.cpoUnidade.Size = new System.Drawing.Size(378, 21);
			this.cpoUnidade.TabIndex = 52;
			this.cpoUnidade.MaxLength = 53;
			this.cpoUnidade.Multiline = false;
			this.cpoUnidade.WordWrap = false;
			this.cpoUnidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoUnidade, "Unidade cogitado pelo cliente.");
			this.cpoUnidade.TabStop = true;
			// 
			// btnUnidade
			// 
			this.btnUnidade.Name = "btnUnidade";
			this.btnUnidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnUnidade.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnUnidade.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnUnidade.Location = new System.Drawing.Point(388, 156);
			this.btnUnidade.Size = new System.Drawing.Size(21, 21);
			this.btnUnidade.TabIndex = 53;
			this.btnUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
			this.lblUnidadePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblUnidadePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblUnidadePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblUnidadePF.Location = new System.Drawing.Point(409, 156);
			this.lblUnidadePF.Size = new System.Drawing.Size(346, 21);
			this.lblUnidadePF.TabIndex = 54;
			this.lblUnidadePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUnidadePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblUnidadePF.TabStop = false;
			// 
			// lblEmpreendimento
			// 
			this.lblEmpreendimento.Name = "lblEmpreendimento";
			this.lblEmpreendimento.Text = "Empreendimento";
			this.lblEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEmpreendimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblEmpreendimento.Location = new System.Drawing.Point(10, 182);
			this.lblEmpreendimento.Size = new System.Drawing.Size(101, 17);
			this.lblEmpreendimento.TabIndex = 55;
			this.lblEmpreendimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmpreendimento.TabStop = false;
			// 
			// cpoEmpreendimento
			// 
			this.cpoEmpreendimento.Name = "cpoEmpreendimento";
			this.cpoEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoEmpreendimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEmpreendimento.Location = new System.Drawing.Point(10, 199);
			this.cpoEmpreendimento.Size = new System.Drawing.Size(131, 21);
			this.cpoEmpreendimento.TabIndex = 56;
			this.cpoEmpreendimento.MaxLength = 17;
			this.cpoEmpreendimento.Multiline = false;
			this.cpoEmpreendimento.WordWrap = false;
			this.cpoEmpreendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEmpreendimento, "Empreendimento cogitado pelo cliente.");
			this.cpoEmpreendimento.TabStop = true;
			// 
			// btnEmpreendimento
			// 
			this.btnEmpreendimento.Name = "btnEmpreendimento";
			this.btnEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnEmpreendimento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnEmpreendimento.Location = new System.Drawing.Point(141, 199);
			this.btnEmpreendimento.Size = new System.Drawing.Size(21, 21);
			this.btnEmpreendimento.TabIndex = 57;
			this.btnEmpreendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
			this.lblEmpreendimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEmpreendimentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEmpreendimentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblEmpreendimentoPF.Location = new System.Drawing.Point(162, 199);
			this.lblEmpreendimentoPF.Size = new System.Drawing.Size(426, 21);
			this.lblEmpreendimentoPF.TabIndex = 58;
			this.lblEmpreendimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmpreendimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEmpreendimentoPF.TabStop = false;
			// 
			// lblMidia
			// 
			this.lblMidia.Name = "lblMidia";
			this.lblMidia.Text = "Mídia";
			this.lblMidia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMidia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMidia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblMidia.Location = new System.Drawing.Point(10, 225);
			this.lblMidia.Size = new System.Drawing.Size(47, 17);
			this.lblMidia.TabIndex = 59;
			this.lblMidia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMidia.TabStop = false;
			// 
			// cpoMidia
			// 
			this.cpoMidia.Name = "cpoMidia";
			this.cpoMidia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoMidia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoMidia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoMidia.Location = new System.Drawing.Point(10, 242);
			this.cpoMidia.Size = new System.Drawing.Size(234, 21);
			this.cpoMidia.TabIndex = 60;
			this.cpoMidia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
			this.lblSegundaMidia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSegundaMidia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSegundaMidia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSegundaMidia.Location = new System.Drawing.Point(251, 225);
			this.lblSegundaMidia.Size = new System.Drawing.Size(57, 17);
			this.lblSegundaMidia.TabIndex = 61;
			this.lblSegundaMidia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSegundaMidia.TabStop = false;
			// 
			// cpoSegundaMidia
			// 
			this.cpoSegundaMidia.Name = "cpoSegundaMidia";
			this.cpoSegundaMidia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoSegundaMidia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSegundaMidia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSegundaMidia.Location = new System.Drawing.Point(251, 242);
			this.cpoSegundaMidia.Size = new System.Drawing.Size(234, 21);
			this.cpoSegundaMidia.TabIndex = 62;
			this.cpoSegundaMidia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
			this.lblCanal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblCanal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCanal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCanal.Location = new System.Drawing.Point(10, 268);
			this.lblCanal.Size = new System.Drawing.Size(45, 17);
			this.lblCanal.TabIndex = 63;
			this.lblCanal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCanal.TabStop = false;
			// 
			// cpoCanal
			// 
			this.cpoCanal.Name = "cpoCanal";
			this.cpoCanal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoCanal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCanal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCanal.Location = new System.Drawing.Point(10, 285);
			this.cpoCanal.Size = new System.Drawing.Size(234, 21);
			this.cpoCanal.TabIndex = 64;
			this.cpoCanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
			this.lblMotivacaoAquisicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMotivacaoAquisicao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMotivacaoAquisicao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblMotivacaoAquisicao.Location = new System.Drawing.Point(251, 268);
			this.lblMotivacaoAquisicao.Size = new System.Drawing.Size(193, 17);
			this.lblMotivacaoAquisicao.TabIndex = 65;
			this.lblMotivacaoAquisicao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMotivacaoAquisicao.TabStop = false;
			// 
			// cpoMotivacaoAquisicao
			// 
			this.cpoMotivacaoAquisicao.Name = "cpoMotivacaoAquisicao";
			this.cpoMotivacaoAquisicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoMotivacaoAquisicao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoMotivacaoAquisicao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoMotivacaoAquisicao.Location = new System.Drawing.Point(251, 285);
			this.cpoMotivacaoAquisicao.Size = new System.Drawing.Size(131, 21);
			this.cpoMotivacaoAquisicao.TabIndex = 66;
			this.cpoMotivacaoAquisicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoMotivacaoAquisicao.DropDownWidth = 121;
			this.cpoMotivacaoAquisicao.MaxDropDownItems = 10;
			this.cpoMotivacaoAquisicao.Sorted = true;
			brabevexTip.SetToolTip(this.cpoMotivacaoAquisicao, "Motivação da aquisição do imóvel.");
			this.cpoMotivacaoAquisicao.TabStop = true;
			// 
			// cpoTabInteressado
			// 
			this.cpoTabInteressado.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.lblNome,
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
																									this.cpoMotivacaoAquisicao});
			// 
			// cpoTabComplementar
			// 
			this.cpoTabComplementar.Name = "cpoTabComplementar";
			this.cpoTabComplementar.Text = "Complementar";
			this.cpoTabComplementar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTabComplementar.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabComplementar.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabComplementar.Location = new System.Drawing.Point(0, 0);
			this.cpoTabComplementar.Size = new System.Drawing.Size(765, 350);
			this.cpoTabComplementar.TabIndex = 67;
			this.cpoTabComplementar.TabStop = true;
			this.cpoTabComplementar.Tag = "";
			// 
			// lblDataNascimento
			// 
			this.lblDataNascimento.Name = "lblDataNascimento";
			this.lblDataNascimento.Text = "Data de Nascimento";
			this.lblDataNascimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblDataNascimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataNascimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataNascimento.Location = new System.Drawing.Point(10, 10);
			this.lblDataNascimento.Size = new System.Drawing.Size(119, 17);
			this.lblDataNascimento.TabIndex = 68;
			this.lblDataNascimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataNascimento.TabStop = false;
			// 
			// cpoDataNascimento
			// 
			this.cpoDataNascimento.Name = "cpoDataNascimento";
			this.cpoDataNascimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoDataNascimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataNascimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataNascimento.Location = new System.Drawing.Point(10, 27);
			this.cpoDataNascimento.Size = new System.Drawing.Size(110, 21);
			this.cpoDataNascimento.TabIndex = 69;
			this.cpoDataNascimento.MaxLength = 10;
			this.cpoDataNascimento.Multiline = false;
			this.cpoDataNascimento.WordWrap = false;
			this.cpoDataNascimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoDataNascimento, "Data de Nascimento");
			this.cpoDataNascimento.TabStop = true;
			// 
			// lblSexoProspeccao
			// 
			this.lblSexoProspeccao.Name = "lblSexoProspeccao";
			this.lblSexoProspeccao.Text = "Sexo";
			this.lblSexoProspeccao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSexoProspeccao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSexoProspeccao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSexoProspeccao.Location = new System.Drawing.Point(136, 10);
			this.lblSexoProspeccao.Size = new System.Drawing.Size(44, 17);
			this.lblSexoProspeccao.TabIndex = 70;
			this.lblSexoProspeccao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSexoProspeccao.TabStop = false;
			// 
			// cpoSexoProspeccao
			// 
			this.cpoSexoProspeccao.Name = "cpoSexoProspeccao";
			this.cpoSexoProspeccao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoSexoProspeccao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSexoProspeccao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSexoProspeccao.Location = new System.Drawing.Point(136, 27);
			this.cpoSexoProspeccao.Size = new System.Drawing.Size(89, 21);
			this.cpoSexoProspeccao.TabIndex = 71;
			this.cpoSexoProspeccao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
			this.lblEnderecoCEP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEnderecoCEP.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoCEP.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblEnderecoCEP.Location = new System.Drawing.Point(10, 53);
			this.lblEnderecoCEP.Size = new System.Drawing.Size(37, 17);
			this.lblEnderecoCEP.TabIndex = 72;
			this.lblEnderecoCEP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEnderecoCEP.TabStop = false;
			// 
			// cpoEnderecoCEP
			// 
			this.cpoEnderecoCEP.Name = "cpoEnderecoCEP";
			this.cpoEnderecoCEP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoEnderecoCEP.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoCEP.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoCEP.Location = new System.Drawing.Point(10, 70);
			this.cpoEnderecoCEP.Size = new System.Drawing.Size(83, 21);
			this.cpoEnderecoCEP.TabIndex = 73;
			this.cpoEnderecoCEP.MaxLength = 10;
			this.cpoEnderecoCEP.Multiline = false;
			this.cpoEnderecoCEP.WordWrap = false;
			this.cpoEnderecoCEP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEnderecoCEP, "CEP");
			this.cpoEnderecoCEP.TabStop = true;
			// 
			// lblEnderecoLogradouro
			// 
			this.lblEnderecoLogradouro.Name = "lblEnderecoLogradouro";
			this.lblEnderecoLogradouro.Text = "Logradouro";
			this.lblEnderecoLogradouro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEnderecoLogradouro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoLogradouro.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblEnderecoLogradouro.Location = new System.Drawing.Point(10, 96);
			this.lblEnderecoLogradouro.Size = new System.Drawing.Size(75, 17);
			this.lblEnderecoLogradouro.TabIndex = 74;
			this.lblEnderecoLogradouro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEnderecoLogradouro.TabStop = false;
			// 
			// cpoEnderecoLogradouro
			// 
			this.cpoEnderecoLogradouro.Name = "cpoEnderecoLogradouro";
			this.cpoEnderecoLogradouro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoEnderecoLogradouro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoLogradouro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoLogradouro.Location = new System.Drawing.Point(10, 113);
			this.cpoEnderecoLogradouro.Size = new System.Drawing.Size(745, 21);
			this.cpoEnderecoLogradouro.TabIndex = 75;
			this.cpoEnderecoLogradouro.MaxLength = 255;
			this.cpoEnderecoLogradouro.Multiline = false;
			this.cpoEnderecoLogradouro.WordWrap = false;
			this.cpoEnderecoLogradouro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEnderecoLogradouro, "Logradouro");
			this.cpoEnderecoLogradouro.TabStop = true;
			// 
			// lblEnderecoNumero
			// 
			this.lblEnderecoNumero.Name = "lblEnderecoNumero";
			this.lblEnderecoNumero.Text = "Número";
			this.lblEnderecoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEnderecoNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblEnderecoNumero.Location = new System.Drawing.Point(10, 139);
			this.lblEnderecoNumero.Size = new System.Drawing.Size(57, 17);
			this.lblEnderecoNumero.TabIndex = 76;
			this.lblEnderecoNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEnderecoNumero.TabStop = false;
			// 
			// cpoEnderecoNumero
			// 
			this.cpoEnderecoNumero.Name = "cpoEnderecoNumero";
			this.cpoEnderecoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoEnderecoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoNumero.Location = new System.Drawing.Point(10, 156);
			this.cpoEnderecoNumero.Size = new System.Drawing.Size(48, 21);
			this.cpoEnderecoNumero.TabIndex = 77;
			this.cpoEnderecoNumero.MaxLength = 5;
			this.cpoEnderecoNumero.Multiline = false;
			this.cpoEnderecoNumero.WordWrap = false;
			this.cpoEnderecoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoEnderecoNumero, "Número");
			this.cpoEnderecoNumero.TabStop = true;
			// 
			// lblEnderecoComplemento
			// 
			this.lblEnderecoComplemento.Name = "lblEnderecoComplemento";
			this.lblEnderecoComplemento.Text = "Complemento";
			this.lblEnderecoComplemento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEnderecoComplemento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoComplemento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblEnderecoComplemento.Location = new System.Drawing.Point(74, 139);
			this.lblEnderecoComplemento.Size = new System.Drawing.Size(83, 17);
			this.lblEnderecoComplemento.TabIndex = 78;
			this.lblEnderecoComplemento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEnderecoComplemento.TabStop = false;
			// 
			// cpoEnderecoComplemento
			// 
			this.cpoEnderecoComplemento.Name = "cpoEnderecoComplemento";
			this.cpoEnderecoComplemento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoEnderecoComplemento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoComplemento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoComplemento.Location = new System.Drawing.Point(74, 156);
			this.cpoEnderecoComplemento.Size = new System.Drawing.Size(220, 21);
			this.cpoEnderecoComplemento.TabIndex = 79;
			this.cpoEnderecoComplemento.MaxLength = 30;
			this.cpoEnderecoComplemento.Multiline = false;
			this.cpoEnderecoComplemento.WordWrap = false;
			this.cpoEnderecoComplemento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEnderecoComplemento, "Complemento");
			this.cpoEnderecoComplemento.TabStop = true;
			// 
			// lblEnderecoBairro
			// 
			this.lblEnderecoBairro.Name = "lblEnderecoBairro";
			this.lblEnderecoBairro.Text = "Bairro";
			this.lblEnderecoBairro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEnderecoBairro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoBairro.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblEnderecoBairro.Location = new System.Drawing.Point(10, 182);
			this.lblEnderecoBairro.Size = new System.Drawing.Size(50, 17);
			this.lblEnderecoBairro.TabIndex = 80;
			this.lblEnderecoBairro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEnderecoBairro.TabStop = false;
			// 
			// cpoEnderecoBairro
			// 
			this.cpoEnderecoBairro.Name = "cpoEnderecoBairro";
			this.cpoEnderecoBairro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoEnderecoBairro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoBairro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoBairro.Location = new System.Drawing.Point(10, 199);
			this.cpoEnderecoBairro.Size = new System.Drawing.Size(461, 21);
			this.cpoEnderecoBairro.TabIndex = 81;
			this.cpoEnderecoBairro.MaxLength = 65;
			this.cpoEnderecoBairro.Multiline = false;
			this.cpoEnderecoBairro.WordWrap = false;
			this.cpoEnderecoBairro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEnderecoBairro, "Bairro");
			this.cpoEnderecoBairro.TabStop = true;
			// 
			// lblEnderecoMunicipio
			// 
			this.lblEnderecoMunicipio.Name = "lblEnderecoMunicipio";
			this.lblEnderecoMunicipio.Text = "Cidade";
			this.lblEnderecoMunicipio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEnderecoMunicipio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoMunicipio.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblEnderecoMunicipio.Location = new System.Drawing.Point(10, 225);
			this.lblEnderecoMunicipio.Size = new System.Drawing.Size(52, 17);
			this.lblEnderecoMunicipio.TabIndex = 82;
			this.lblEnderecoMunicipio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEnderecoMunicipio.TabStop = false;
			// 
			// cpoEnderecoMunicipio
			// 
			this.cpoEnderecoMunicipio.Name = "cpoEnderecoMunicipio";
			this.cpoEnderecoMunicipio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoEnderecoMunicipio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoMunicipio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoMunicipio.Location = new System.Drawing.Point(10, 242);
			this.cpoEnderecoMunicipio.Size = new System.Drawing.Size(199, 21);
			this.cpoEnderecoMunicipio.TabIndex = 83;
			this.cpoEnderecoMunicipio.MaxLength = 27;
			this.cpoEnderecoMunicipio.Multiline = false;
			this.cpoEnderecoMunicipio.WordWrap = false;
			this.cpoEnderecoMunicipio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEnderecoMunicipio, "Cidade");
			this.cpoEnderecoMunicipio.TabStop = true;
			// 
			// btnEnderecoMunicipio
			// 
			this.btnEnderecoMunicipio.Name = "btnEnderecoMunicipio";
			this.btnEnderecoMunicipio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnEnderecoMunicipio.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnEnderecoMunicipio.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnEnderecoMunicipio.Location = new System.Drawing.Point(209, 242);
			this.btnEnderecoMunicipio.Size = new System.Drawing.Size(21, 21);
			this.btnEnderecoMunicipio.TabIndex = 84;
			this.btnEnderecoMunicipio.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
			this.lblEnderecoMunicipioPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEnderecoMunicipioPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoMunicipioPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblEnderecoMunicipioPF.Location = new System.Drawing.Point(230, 242);
			this.lblEnderecoMunicipioPF.Size = new System.Drawing.Size(525, 21);
			this.lblEnderecoMunicipioPF.TabIndex = 85;
			this.lblEnderecoMunicipioPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEnderecoMunicipioPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEnderecoMunicipioPF.TabStop = false;
			// 
			// lblEnderecoEstado
			// 
			this.lblEnderecoEstado.Name = "lblEnderecoEstado";
			this.lblEnderecoEstado.Text = "Estado";
			this.lblEnderecoEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEnderecoEstado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoEstado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblEnderecoEstado.Location = new System.Drawing.Point(10, 268);
			this.lblEnderecoEstado.Size = new System.Drawing.Size(51, 17);
			this.lblEnderecoEstado.TabIndex = 86;
			this.lblEnderecoEstado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEnderecoEstado.TabStop = false;
			// 
			// cpoEnderecoEstado
			// 
			this.cpoEnderecoEstado.Name = "cpoEnderecoEstado";
			this.cpoEnderecoEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoEnderecoEstado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEnderecoEstado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEnderecoEstado.Location = new System.Drawing.Point(10, 285);
			this.cpoEnderecoEstado.Size = new System.Drawing.Size(124, 21);
			this.cpoEnderecoEstado.TabIndex = 87;
			this.cpoEnderecoEstado.MaxLength = 16;
			this.cpoEnderecoEstado.Multiline = false;
			this.cpoEnderecoEstado.WordWrap = false;
			this.cpoEnderecoEstado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoEnderecoEstado, "Estado");
			this.cpoEnderecoEstado.TabStop = true;
			// 
			// btnEnderecoEstado
			// 
			this.btnEnderecoEstado.Name = "btnEnderecoEstado";
			this.btnEnderecoEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnEnderecoEstado.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnEnderecoEstado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnEnderecoEstado.Location = new System.Drawing.Point(134, 285);
			this.btnEnderecoEstado.Size = new System.Drawing.Size(21, 21);
			this.btnEnderecoEstado.TabIndex = 88;
			this.btnEnderecoEstado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
			this.lblEnderecoEstadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEnderecoEstadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEnderecoEstadoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblEnderecoEstadoPF.Location = new System.Drawing.Point(155, 285);
			this.lblEnderecoEstadoPF.Size = new System.Drawing.Size(600, 21);
			this.lblEnderecoEstadoPF.TabIndex = 89;
			this.lblEnderecoEstadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEnderecoEstadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEnderecoEstadoPF.TabStop = false;
			// 
			// cpoTabComplementar
			// 
			this.cpoTabComplementar.Controls.AddRange(new System.Windows.Forms.Control[] {
																									  this.lblDataNascimento,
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
			this.cpoTabDocumentacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTabDocumentacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabDocumentacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabDocumentacao.Location = new System.Drawing.Point(0, 0);
			this.cpoTabDocumentacao.Size = new System.Drawing.Size(765, 350);
			this.cpoTabDocumentacao.TabIndex = 90;
			this.cpoTabDocumentacao.TabStop = true;
			this.cpoTabDocumentacao.Tag = "";
			// 
			// lblCNP
			// 
			this.lblCNP.Name = "lblCNP";
			this.lblCNP.Text = "CPF";
			this.lblCNP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblCNP.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCNP.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCNP.Location = new System.Drawing.Point(10, 10);
			this.lblCNP.Size = new System.Drawing.Size(36, 17);
			this.lblCNP.TabIndex = 91;
			this.lblCNP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCNP.TabStop = false;
			// 
			// cpoCNP
			// 
			this.cpoCNP.Name = "cpoCNP";
			this.cpoCNP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoCNP.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCNP.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCNP.Location = new System.Drawing.Point(10, 27);
			this.cpoCNP.Size = new System.Drawing.Size(117, 21);
			this.cpoCNP.TabIndex = 92;
			this.cpoCNP.MaxLength = 15;
			this.cpoCNP.Multiline = false;
			this.cpoCNP.WordWrap = false;
			this.cpoCNP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoCNP, "CPF");
			this.cpoCNP.TabStop = true;
			// 
			// lblEstadoCivil
			// 
			this.lblEstadoCivil.Name = "lblEstadoCivil";
			this.lblEstadoCivil.Text = "Estado Civil";
			this.lblEstadoCivil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblEstadoCivil.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEstadoCivil.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblEstadoCivil.Location = new System.Drawing.Point(10, 53);
			this.lblEstadoCivil.Size = new System.Drawing.Size(78, 17);
			this.lblEstadoCivil.TabIndex = 93;
			this.lblEstadoCivil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEstadoCivil.TabStop = false;
			// 
			// cpoEstadoCivil
			// 
			this.cpoEstadoCivil.Name = "cpoEstadoCivil";
			this.cpoEstadoCivil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoEstadoCivil.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEstadoCivil.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEstadoCivil.Location = new System.Drawing.Point(10, 70);
			this.cpoEstadoCivil.Size = new System.Drawing.Size(117, 21);
			this.cpoEstadoCivil.TabIndex = 94;
			this.cpoEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
			this.lblNaturalidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblNaturalidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNaturalidade.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNaturalidade.Location = new System.Drawing.Point(10, 96);
			this.lblNaturalidade.Size = new System.Drawing.Size(84, 17);
			this.lblNaturalidade.TabIndex = 95;
			this.lblNaturalidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNaturalidade.TabStop = false;
			// 
			// cpoNaturalidade
			// 
			this.cpoNaturalidade.Name = "cpoNaturalidade";
			this.cpoNaturalidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoNaturalidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNaturalidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNaturalidade.Location = new System.Drawing.Point(10, 113);
			this.cpoNaturalidade.Size = new System.Drawing.Size(83, 21);
			this.cpoNaturalidade.TabIndex = 96;
			this.cpoNaturalidade.MaxLength = 27;
			this.cpoNaturalidade.Multiline = false;
			this.cpoNaturalidade.WordWrap = false;
			this.cpoNaturalidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoNaturalidade, "Naturalidade");
			this.cpoNaturalidade.TabStop = true;
			// 
			// btnNaturalidade
			// 
			this.btnNaturalidade.Name = "btnNaturalidade";
			this.btnNaturalidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnNaturalidade.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnNaturalidade.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnNaturalidade.Location = new System.Drawing.Point(93, 113);
			this.btnNaturalidade.Size = new System.Drawing.Size(21, 21);
			this.btnNaturalidade.TabIndex = 97;
			this.btnNaturalidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
			this.lblNaturalidadePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblNaturalidadePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNaturalidadePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblNaturalidadePF.Location = new System.Drawing.Point(114, 113);
			this.lblNaturalidadePF.Size = new System.Drawing.Size(289, 21);
			this.lblNaturalidadePF.TabIndex = 98;
			this.lblNaturalidadePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNaturalidadePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNaturalidadePF.TabStop = false;
			// 
			// lblPaisOrigem
			// 
			this.lblPaisOrigem.Name = "lblPaisOrigem";
			this.lblPaisOrigem.Text = "País de Origem";
			this.lblPaisOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblPaisOrigem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPaisOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPaisOrigem.Location = new System.Drawing.Point(410, 96);
			this.lblPaisOrigem.Size = new System.Drawing.Size(94, 17);
			this.lblPaisOrigem.TabIndex = 99;
			this.lblPaisOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPaisOrigem.TabStop = false;
			// 
			// cpoPaisOrigem
			// 
			this.cpoPaisOrigem.Name = "cpoPaisOrigem";
			this.cpoPaisOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoPaisOrigem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPaisOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPaisOrigem.Location = new System.Drawing.Point(410, 113);
			this.cpoPaisOrigem.Size = new System.Drawing.Size(48, 21);
			this.cpoPaisOrigem.TabIndex = 100;
			this.cpoPaisOrigem.MaxLength = 10;
			this.cpoPaisOrigem.Multiline = false;
			this.cpoPaisOrigem.WordWrap = false;
			this.cpoPaisOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoPaisOrigem, "País de Origem");
			this.cpoPaisOrigem.TabStop = true;
			// 
			// btnPaisOrigem
			// 
			this.btnPaisOrigem.Name = "btnPaisOrigem";
			this.btnPaisOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnPaisOrigem.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPaisOrigem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPaisOrigem.Location = new System.Drawing.Point(458, 113);
			this.btnPaisOrigem.Size = new System.Drawing.Size(21, 21);
			this.btnPaisOrigem.TabIndex = 101;
			this.btnPaisOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
			this.lblPaisOrigemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblPaisOrigemPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPaisOrigemPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblPaisOrigemPF.Location = new System.Drawing.Point(479, 113);
			this.lblPaisOrigemPF.Size = new System.Drawing.Size(276, 21);
			this.lblPaisOrigemPF.TabIndex = 102;
			this.lblPaisOrigemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPaisOrigemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPaisOrigemPF.TabStop = false;
			// 
			// lblCarteiraIdentidade
			// 
			this.lblCarteiraIdentidade.Name = "lblCarteiraIdentidade";
			this.lblCarteiraIdentidade.Text = "Carteira Identidade";
			this.lblCarteiraIdentidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblCarteiraIdentidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCarteiraIdentidade.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCarteiraIdentidade.Location = new System.Drawing.Point(10, 139);
			this.lblCarteiraIdentidade.Size = new System.Drawing.Size(119, 17);
			this.lblCarteiraIdentidade.TabIndex = 103;
			this.lblCarteiraIdentidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCarteiraIdentidade.TabStop = false;
			// 
			// cpoCarteiraIdentidade
			// 
			this.cpoCarteiraIdentidade.Name = "cpoCarteiraIdentidade";
			this.cpoCarteiraIdentidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoCarteiraIdentidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCarteiraIdentidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCarteiraIdentidade.Location = new System.Drawing.Point(10, 156);
			this.cpoCarteiraIdentidade.Size = new System.Drawing.Size(357, 21);
			this.cpoCarteiraIdentidade.TabIndex = 104;
			this.cpoCarteiraIdentidade.MaxLength = 50;
			this.cpoCarteiraIdentidade.Multiline = false;
			this.cpoCarteiraIdentidade.WordWrap = false;
			this.cpoCarteiraIdentidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoCarteiraIdentidade, "Carteira Identidade");
			this.cpoCarteiraIdentidade.TabStop = true;
			// 
			// lblOrgaoEmissor
			// 
			this.lblOrgaoEmissor.Name = "lblOrgaoEmissor";
			this.lblOrgaoEmissor.Text = "Orgão Emissor";
			this.lblOrgaoEmissor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblOrgaoEmissor.Location = new System.Drawing.Point(10, 182);
			this.lblOrgaoEmissor.Size = new System.Drawing.Size(92, 17);
			this.lblOrgaoEmissor.TabIndex = 105;
			this.lblOrgaoEmissor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblOrgaoEmissor.TabStop = false;
			// 
			// cpoOrgaoEmissor
			// 
			this.cpoOrgaoEmissor.Name = "cpoOrgaoEmissor";
			this.cpoOrgaoEmissor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoOrgaoEmissor.Location = new System.Drawing.Point(10, 199);
			this.cpoOrgaoEmissor.Size = new System.Drawing.Size(83, 21);
			this.cpoOrgaoEmissor.TabIndex = 106;
			this.cpoOrgaoEmissor.MaxLength = 10;
			this.cpoOrgaoEmissor.Multiline = false;
			this.cpoOrgaoEmissor.WordWrap = false;
			this.cpoOrgaoEmissor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoOrgaoEmissor, "Orgão Emissor");
			this.cpoOrgaoEmissor.TabStop = true;
			// 
			// lblUFOrgaoEmissor
			// 
			this.lblUFOrgaoEmissor.Name = "lblUFOrgaoEmissor";
			this.lblUFOrgaoEmissor.Text = "UF Orgão Emissor";
			this.lblUFOrgaoEmissor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblUFOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblUFOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblUFOrgaoEmissor.Location = new System.Drawing.Point(10, 225);
			this.lblUFOrgaoEmissor.Size = new System.Drawing.Size(109, 17);
			this.lblUFOrgaoEmissor.TabIndex = 107;
			this.lblUFOrgaoEmissor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUFOrgaoEmissor.TabStop = false;
			// 
			// cpoUFOrgaoEmissor
			// 
			this.cpoUFOrgaoEmissor.Name = "cpoUFOrgaoEmissor";
			this.cpoUFOrgaoEmissor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoUFOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoUFOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoUFOrgaoEmissor.Location = new System.Drawing.Point(10, 242);
			this.cpoUFOrgaoEmissor.Size = new System.Drawing.Size(124, 21);
			this.cpoUFOrgaoEmissor.TabIndex = 108;
			this.cpoUFOrgaoEmissor.MaxLength = 16;
			this.cpoUFOrgaoEmissor.Multiline = false;
			this.cpoUFOrgaoEmissor.WordWrap = false;
			this.cpoUFOrgaoEmissor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoUFOrgaoEmissor, "UF Orgão Emissor");
			this.cpoUFOrgaoEmissor.TabStop = true;
			// 
			// btnUFOrgaoEmissor
			// 
			this.btnUFOrgaoEmissor.Name = "btnUFOrgaoEmissor";
			this.btnUFOrgaoEmissor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnUFOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnUFOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnUFOrgaoEmissor.Location = new System.Drawing.Point(134, 242);
			this.btnUFOrgaoEmissor.Size = new System.Drawing.Size(21, 21);
			this.btnUFOrgaoEmissor.TabIndex = 109;
			this.btnUFOrgaoEmissor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
			this.lblUFOrgaoEmissorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblUFOrgaoEmissorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblUFOrgaoEmissorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblUFOrgaoEmissorPF.Location = new System.Drawing.Point(155, 242);
			this.lblUFOrgaoEmissorPF.Size = new System.Drawing.Size(600, 21);
			this.lblUFOrgaoEmissorPF.TabIndex = 110;
			this.lblUFOrgaoEmissorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUFOrgaoEmissorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblUFOrgaoEmissorPF.TabStop = false;
			// 
			// lblDataEmissaoDocumento
			// 
			this.lblDataEmissaoDocumento.Name = "lblDataEmissaoDocumento";
			this.lblDataEmissaoDocumento.Text = "Data da Emissão";
			this.lblDataEmissaoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblDataEmissaoDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataEmissaoDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataEmissaoDocumento.Location = new System.Drawing.Point(10, 268);
			this.lblDataEmissaoDocumento.Size = new System.Drawing.Size(100, 17);
			this.lblDataEmissaoDocumento.TabIndex = 111;
			this.lblDataEmissaoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataEmissaoDocumento.TabStop = false;
			// 
			// cpoDataEmissaoDocumento
			// 
			this.cpoDataEmissaoDocumento.Name = "cpoDataEmissaoDocumento";
			this.cpoDataEmissaoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoDataEmissaoDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataEmissaoDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataEmissaoDocumento.Location = new System.Drawing.Point(10, 285);
			this.cpoDataEmissaoDocumento.Size = new System.Drawing.Size(110, 21);
			this.cpoDataEmissaoDocumento.TabIndex = 112;
			this.cpoDataEmissaoDocumento.MaxLength = 10;
			this.cpoDataEmissaoDocumento.Multiline = false;
			this.cpoDataEmissaoDocumento.WordWrap = false;
			this.cpoDataEmissaoDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoDataEmissaoDocumento, "Data da Emissão");
			this.cpoDataEmissaoDocumento.TabStop = true;
			// 
			// cpoTabDocumentacao
			// 
			this.cpoTabDocumentacao.Controls.AddRange(new System.Windows.Forms.Control[] {
																									  this.lblCNP,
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
			this.cpoTabQualificacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTabQualificacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabQualificacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabQualificacao.Location = new System.Drawing.Point(0, 0);
			this.cpoTabQualificacao.Size = new System.Drawing.Size(765, 350);
			this.cpoTabQualificacao.TabIndex = 113;
			this.cpoTabQualificacao.TabStop = true;
			this.cpoTabQualificacao.Tag = "";
			// 
			// lblProfissao
			// 
			this.lblProfissao.Name = "lblProfissao";
			this.lblProfissao.Text = "Atividade Profissional";
			this.lblProfissao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblProfissao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProfissao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblProfissao.Location = new System.Drawing.Point(10, 10);
			this.lblProfissao.Size = new System.Drawing.Size(132, 17);
			this.lblProfissao.TabIndex = 114;
			this.lblProfissao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProfissao.TabStop = false;
			// 
			// cpoProfissao
			// 
			this.cpoProfissao.Name = "cpoProfissao";
			this.cpoProfissao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoProfissao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoProfissao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoProfissao.Location = new System.Drawing.Point(10, 27);
			this.cpoProfissao.Size = new System.Drawing.Size(83, 21);
			this.cpoProfissao.TabIndex = 115;
			this.cpoProfissao.MaxLength = 10;
			this.cpoProfissao.Multiline = false;
			this.cpoProfissao.WordWrap = false;
			this.cpoProfissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoProfissao, "Atividade Profissional");
			this.cpoProfissao.TabStop = true;
			// 
			// btnProfissao
			// 
			this.btnProfissao.Name = "btnProfissao";
			this.btnProfissao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnProfissao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProfissao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProfissao.Location = new System.Drawing.Point(93, 27);
			this.btnProfissao.Size = new System.Drawing.Size(21, 21);
			this.btnProfissao.TabIndex = 116;
			this.btnProfissao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
			this.lblProfissaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblProfissaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProfissaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblProfissaoPF.Location = new System.Drawing.Point(114, 27);
			this.lblProfissaoPF.Size = new System.Drawing.Size(358, 21);
			this.lblProfissaoPF.TabIndex = 117;
			this.lblProfissaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProfissaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblProfissaoPF.TabStop = false;
			// 
			// lblMoradiaAtual
			// 
			this.lblMoradiaAtual.Name = "lblMoradiaAtual";
			this.lblMoradiaAtual.Text = "Moradia Atual";
			this.lblMoradiaAtual.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMoradiaAtual.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblMoradiaAtual.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblMoradiaAtual.Location = new System.Drawing.Point(10, 53);
			this.lblMoradiaAtual.Size = new System.Drawing.Size(90, 17);
			this.lblMoradiaAtual.TabIndex = 118;
			this.lblMoradiaAtual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMoradiaAtual.TabStop = false;
			// 
			// cpoMoradiaAtual
			// 
			this.cpoMoradiaAtual.Name = "cpoMoradiaAtual";
			this.cpoMoradiaAtual.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoMoradiaAtual.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoMoradiaAtual.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoMoradiaAtual.Location = new System.Drawing.Point(10, 70);
			this.cpoMoradiaAtual.Size = new System.Drawing.Size(131, 21);
			this.cpoMoradiaAtual.TabIndex = 119;
			this.cpoMoradiaAtual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
			this.cpoPossuiOutroImovel.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoPossuiOutroImovel.Text = "Possui Outro Imóvel";
			this.cpoPossuiOutroImovel.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoPossuiOutroImovel.Location = new System.Drawing.Point(10, 101);
			this.cpoPossuiOutroImovel.Size = new System.Drawing.Size(148, 21);
			this.cpoPossuiOutroImovel.TabIndex = 120;
			this.cpoPossuiOutroImovel.Checked = false;
			this.cpoPossuiOutroImovel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPossuiOutroImovel.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPossuiOutroImovel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoPossuiOutroImovel, "Indica se o cliente possui outro imóvel.");
			this.cpoPossuiOutroImovel.TabStop = true;
			// 
			// lblRegiaoInteresse
			// 
			this.lblRegiaoInteresse.Name = "lblRegiaoInteresse";
			this.lblRegiaoInteresse.Text = "Região de Interesse";
			this.lblRegiaoInteresse.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblRegiaoInteresse.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblRegiaoInteresse.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblRegiaoInteresse.Location = new System.Drawing.Point(10, 127);
			this.lblRegiaoInteresse.Size = new System.Drawing.Size(119, 17);
			this.lblRegiaoInteresse.TabIndex = 121;
			this.lblRegiaoInteresse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRegiaoInteresse.TabStop = false;
			// 
			// cpoRegiaoInteresse
			// 
			this.cpoRegiaoInteresse.Name = "cpoRegiaoInteresse";
			this.cpoRegiaoInteresse.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoRegiaoInteresse.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoRegiaoInteresse.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoRegiaoInteresse.Location = new System.Drawing.Point(10, 144);
			this.cpoRegiaoInteresse.Size = new System.Drawing.Size(303, 21);
			this.cpoRegiaoInteresse.TabIndex = 122;
			this.cpoRegiaoInteresse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
			this.cpoPossuiOutrosFinanciamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoPossuiOutrosFinanciamentos.Text = "Possui Outros Financiamentos";
			this.cpoPossuiOutrosFinanciamentos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoPossuiOutrosFinanciamentos.Location = new System.Drawing.Point(10, 175);
			this.cpoPossuiOutrosFinanciamentos.Size = new System.Drawing.Size(197, 21);
			this.cpoPossuiOutrosFinanciamentos.TabIndex = 123;
			this.cpoPossuiOutrosFinanciamentos.Checked = false;
			this.cpoPossuiOutrosFinanciamentos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPossuiOutrosFinanciamentos.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPossuiOutrosFinanciamentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoPossuiOutrosFinanciamentos, "Possui outros financiamentos.");
			this.cpoPossuiOutrosFinanciamentos.TabStop = true;
			// 
			// cpoPossuiContaBancaria
			// 
			this.cpoPossuiContaBancaria.Name = "cpoPossuiContaBancaria";
			this.cpoPossuiContaBancaria.Text = "Possui Conta Bancária";
			this.cpoPossuiContaBancaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoPossuiContaBancaria.Text = "Possui Conta Bancária";
			this.cpoPossuiContaBancaria.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoPossuiContaBancaria.Location = new System.Drawing.Point(214, 175);
			this.cpoPossuiContaBancaria.Size = new System.Drawing.Size(158, 21);
			this.cpoPossuiContaBancaria.TabIndex = 124;
			this.cpoPossuiContaBancaria.Checked = false;
			this.cpoPossuiContaBancaria.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPossuiContaBancaria.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPossuiContaBancaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoPossuiContaBancaria, "Indica se o cliente possui conta bancária.");
			this.cpoPossuiContaBancaria.TabStop = true;
			// 
			// lblSaldoFGTS
			// 
			this.lblSaldoFGTS.Name = "lblSaldoFGTS";
			this.lblSaldoFGTS.Text = "Saldo FGTS";
			this.lblSaldoFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSaldoFGTS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSaldoFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblSaldoFGTS.Location = new System.Drawing.Point(10, 201);
			this.lblSaldoFGTS.Size = new System.Drawing.Size(78, 17);
			this.lblSaldoFGTS.TabIndex = 125;
			this.lblSaldoFGTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSaldoFGTS.TabStop = false;
			// 
			// cpoSaldoFGTS
			// 
			this.cpoSaldoFGTS.Name = "cpoSaldoFGTS";
			this.cpoSaldoFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoSaldoFGTS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSaldoFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSaldoFGTS.Location = new System.Drawing.Point(10, 218);
			this.cpoSaldoFGTS.Size = new System.Drawing.Size(103, 21);
			this.cpoSaldoFGTS.TabIndex = 126;
			this.cpoSaldoFGTS.MaxLength = 13;
			this.cpoSaldoFGTS.Multiline = false;
			this.cpoSaldoFGTS.WordWrap = false;
			this.cpoSaldoFGTS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoSaldoFGTS, "Saldo do FGTS.");
			this.cpoSaldoFGTS.TabStop = true;
			// 
			// lblQuantidadeProponentes
			// 
			this.lblQuantidadeProponentes.Name = "lblQuantidadeProponentes";
			this.lblQuantidadeProponentes.Text = "Quantidade de Proponentes";
			this.lblQuantidadeProponentes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblQuantidadeProponentes.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblQuantidadeProponentes.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblQuantidadeProponentes.Location = new System.Drawing.Point(120, 201);
			this.lblQuantidadeProponentes.Size = new System.Drawing.Size(157, 17);
			this.lblQuantidadeProponentes.TabIndex = 127;
			this.lblQuantidadeProponentes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblQuantidadeProponentes.TabStop = false;
			// 
			// cpoQuantidadeProponentes
			// 
			this.cpoQuantidadeProponentes.Name = "cpoQuantidadeProponentes";
			this.cpoQuantidadeProponentes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoQuantidadeProponentes.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoQuantidadeProponentes.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoQuantidadeProponentes.Location = new System.Drawing.Point(120, 218);
			this.cpoQuantidadeProponentes.Size = new System.Drawing.Size(34, 21);
			this.cpoQuantidadeProponentes.TabIndex = 128;
			this.cpoQuantidadeProponentes.MaxLength = 2;
			this.cpoQuantidadeProponentes.Multiline = false;
			this.cpoQuantidadeProponentes.WordWrap = false;
			this.cpoQuantidadeProponentes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoQuantidadeProponentes, "Quantidade de proponentes.");
			this.cpoQuantidadeProponentes.TabStop = true;
			// 
			// lblValorSinalEntrada
			// 
			this.lblValorSinalEntrada.Name = "lblValorSinalEntrada";
			this.lblValorSinalEntrada.Text = "Sinal/Entrada";
			this.lblValorSinalEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblValorSinalEntrada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorSinalEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorSinalEntrada.Location = new System.Drawing.Point(10, 244);
			this.lblValorSinalEntrada.Size = new System.Drawing.Size(90, 17);
			this.lblValorSinalEntrada.TabIndex = 129;
			this.lblValorSinalEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorSinalEntrada.TabStop = false;
			// 
			// cpoValorSinalEntrada
			// 
			this.cpoValorSinalEntrada.Name = "cpoValorSinalEntrada";
			this.cpoValorSinalEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoValorSinalEntrada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorSinalEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorSinalEntrada.Location = new System.Drawing.Point(10, 261);
			this.cpoValorSinalEntrada.Size = new System.Drawing.Size(103, 21);
			this.cpoValorSinalEntrada.TabIndex = 130;
			this.cpoValorSinalEntrada.MaxLength = 13;
			this.cpoValorSinalEntrada.Multiline = false;
			this.cpoValorSinalEntrada.WordWrap = false;
			this.cpoValorSinalEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoValorSinalEntrada, "Valor do sinal ou entrada que o cliente está disposto a pagar.");
			this.cpoValorSinalEntrada.TabStop = true;
			// 
			// lblRendaCliente
			// 
			this.lblRendaCliente.Name = "lblRendaCliente";
			this.lblRendaCliente.Text = "Renda do Cliente";
			this.lblRendaCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblRendaCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblRendaCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblRendaCliente.Location = new System.Drawing.Point(120, 244);
			this.lblRendaCliente.Size = new System.Drawing.Size(102, 17);
			this.lblRendaCliente.TabIndex = 131;
			this.lblRendaCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRendaCliente.TabStop = false;
			// 
			// cpoRendaCliente
			// 
			this.cpoRendaCliente.Name = "cpoRendaCliente";
			this.cpoRendaCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoRendaCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoRendaCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoRendaCliente.Location = new System.Drawing.Point(120, 261);
			this.cpoRendaCliente.Size = new System.Drawing.Size(103, 21);
			this.cpoRendaCliente.TabIndex = 132;
			this.cpoRendaCliente.MaxLength = 13;
			this.cpoRendaCliente.Multiline = false;
			this.cpoRendaCliente.WordWrap = false;
			this.cpoRendaCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoRendaCliente, "Renda do cliente.");
			this.cpoRendaCliente.TabStop = true;
			// 
			// lblRendaComplementarCliente
			// 
			this.lblRendaComplementarCliente.Name = "lblRendaComplementarCliente";
			this.lblRendaComplementarCliente.Text = "Renda Complementar do Cliente";
			this.lblRendaComplementarCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblRendaComplementarCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblRendaComplementarCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblRendaComplementarCliente.Location = new System.Drawing.Point(230, 244);
			this.lblRendaComplementarCliente.Size = new System.Drawing.Size(176, 17);
			this.lblRendaComplementarCliente.TabIndex = 133;
			this.lblRendaComplementarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRendaComplementarCliente.TabStop = false;
			// 
			// cpoRendaComplementarCliente
			// 
			this.cpoRendaComplementarCliente.Name = "cpoRendaComplementarCliente";
			this.cpoRendaComplementarCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoRendaComplementarCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoRendaComplementarCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoRendaComplementarCliente.Location = new System.Drawing.Point(230, 261);
			this.cpoRendaComplementarCliente.Size = new System.Drawing.Size(103, 21);
			this.cpoRendaComplementarCliente.TabIndex = 134;
			this.cpoRendaComplementarCliente.MaxLength = 13;
			this.cpoRendaComplementarCliente.Multiline = false;
			this.cpoRendaComplementarCliente.WordWrap = false;
			this.cpoRendaComplementarCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoRendaComplementarCliente, "Renda complementar do cliente.");
			this.cpoRendaComplementarCliente.TabStop = true;
			// 
			// cpoRendaComprovada
			// 
			this.cpoRendaComprovada.Name = "cpoRendaComprovada";
			this.cpoRendaComprovada.Text = "Renda Comprovada";
			this.cpoRendaComprovada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoRendaComprovada.Text = "Renda Comprovada";
			this.cpoRendaComprovada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoRendaComprovada.Location = new System.Drawing.Point(10, 292);
			this.cpoRendaComprovada.Size = new System.Drawing.Size(141, 21);
			this.cpoRendaComprovada.TabIndex = 135;
			this.cpoRendaComprovada.Checked = false;
			this.cpoRendaComprovada.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoRendaComprovada.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoRendaComprovada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoRendaComprovada, "Indica se a renda informada pelo cliente foi comprovada.");
			this.cpoRendaComprovada.TabStop = true;
			// 
			// cpoTabQualificacao
			// 
			this.cpoTabQualificacao.Controls.AddRange(new System.Windows.Forms.Control[] {
																									  this.lblProfissao,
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
																									  this.lblSaldoFGTS,
																									  this.cpoSaldoFGTS,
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
			this.cpoTabOutros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTabOutros.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabOutros.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabOutros.Location = new System.Drawing.Point(0, 0);
			this.cpoTabOutros.Size = new System.Drawing.Size(765, 350);
			this.cpoTabOutros.TabIndex = 136;
			this.cpoTabOutros.TabStop = true;
			this.cpoTabOutros.Tag = "";
			// 
			// lblDataContatoAgendamento
			// 
			this.lblDataContatoAgendamento.Name = "lblDataContatoAgendamento";
			this.lblDataContatoAgendamento.Text = "Data de Contato para Agendamento";
			this.lblDataContatoAgendamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblDataContatoAgendamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataContatoAgendamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataContatoAgendamento.Location = new System.Drawing.Point(10, 10);
			this.lblDataContatoAgendamento.Size = new System.Drawing.Size(195, 17);
			this.lblDataContatoAgendamento.TabIndex = 137;
			this.lblDataContatoAgendamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataContatoAgendamento.TabStop = false;
			// 
			// cpoDataContatoAgendamento
			// 
			this.cpoDataContatoAgendamento.Name = "cpoDataContatoAgendamento";
			this.cpoDataContatoAgendamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoDataContatoAgendamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataContatoAgendamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataContatoAgendamento.Location = new System.Drawing.Point(10, 27);
			this.cpoDataContatoAgendamento.Size = new System.Drawing.Size(110, 21);
			this.cpoDataContatoAgendamento.TabIndex = 138;
			this.cpoDataContatoAgendamento.MaxLength = 10;
			this.cpoDataContatoAgendamento.Multiline = false;
			this.cpoDataContatoAgendamento.WordWrap = false;
			this.cpoDataContatoAgendamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoDataContatoAgendamento, "Data de contato para futuro agendamento.");
			this.cpoDataContatoAgendamento.TabStop = true;
			// 
			// lblHoraContatoAgendamento
			// 
			this.lblHoraContatoAgendamento.Name = "lblHoraContatoAgendamento";
			this.lblHoraContatoAgendamento.Text = "Hora de Contato para Agendamento";
			this.lblHoraContatoAgendamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblHoraContatoAgendamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblHoraContatoAgendamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblHoraContatoAgendamento.Location = new System.Drawing.Point(10, 53);
			this.lblHoraContatoAgendamento.Size = new System.Drawing.Size(196, 17);
			this.lblHoraContatoAgendamento.TabIndex = 139;
			this.lblHoraContatoAgendamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraContatoAgendamento.TabStop = false;
			// 
			// cpoHoraContatoAgendamento
			// 
			this.cpoHoraContatoAgendamento.Name = "cpoHoraContatoAgendamento";
			this.cpoHoraContatoAgendamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoHoraContatoAgendamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoHoraContatoAgendamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoHoraContatoAgendamento.Location = new System.Drawing.Point(10, 70);
			this.cpoHoraContatoAgendamento.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraContatoAgendamento.TabIndex = 140;
			this.cpoHoraContatoAgendamento.MaxLength = 8;
			this.cpoHoraContatoAgendamento.Multiline = false;
			this.cpoHoraContatoAgendamento.WordWrap = false;
			this.cpoHoraContatoAgendamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoHoraContatoAgendamento, "Hora de contato para futuro agendamento.");
			this.cpoHoraContatoAgendamento.TabStop = true;
			// 
			// lblConcorrenteVisitado
			// 
			this.lblConcorrenteVisitado.Name = "lblConcorrenteVisitado";
			this.lblConcorrenteVisitado.Text = "Concorrente Visitado";
			this.lblConcorrenteVisitado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblConcorrenteVisitado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblConcorrenteVisitado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblConcorrenteVisitado.Location = new System.Drawing.Point(10, 96);
			this.lblConcorrenteVisitado.Size = new System.Drawing.Size(125, 17);
			this.lblConcorrenteVisitado.TabIndex = 141;
			this.lblConcorrenteVisitado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblConcorrenteVisitado.TabStop = false;
			// 
			// cpoConcorrenteVisitado
			// 
			this.cpoConcorrenteVisitado.Name = "cpoConcorrenteVisitado";
			this.cpoConcorrenteVisitado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoConcorrenteVisitado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoConcorrenteVisitado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoConcorrenteVisitado.Location = new System.Drawing.Point(10, 113);
			this.cpoConcorrenteVisitado.Size = new System.Drawing.Size(289, 21);
			this.cpoConcorrenteVisitado.TabIndex = 142;
			this.cpoConcorrenteVisitado.MaxLength = 40;
			this.cpoConcorrenteVisitado.Multiline = false;
			this.cpoConcorrenteVisitado.WordWrap = false;
			this.cpoConcorrenteVisitado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoConcorrenteVisitado, "Concorrente visitado pelo cliente.");
			this.cpoConcorrenteVisitado.TabStop = true;
			// 
			// cpoEncaminhamento
			// 
			this.cpoEncaminhamento.Name = "cpoEncaminhamento";
			this.cpoEncaminhamento.Text = "Encaminhamento";
			this.cpoEncaminhamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoEncaminhamento.Text = "Encaminhamento";
			this.cpoEncaminhamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoEncaminhamento.Location = new System.Drawing.Point(10, 144);
			this.cpoEncaminhamento.Size = new System.Drawing.Size(130, 21);
			this.cpoEncaminhamento.TabIndex = 143;
			this.cpoEncaminhamento.Checked = false;
			this.cpoEncaminhamento.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoEncaminhamento.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoEncaminhamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoEncaminhamento, "Encaminhamento");
			this.cpoEncaminhamento.TabStop = true;
			// 
			// cpoRepique
			// 
			this.cpoRepique.Name = "cpoRepique";
			this.cpoRepique.Text = "Repique";
			this.cpoRepique.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cpoRepique.Text = "Repique";
			this.cpoRepique.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoRepique.Location = new System.Drawing.Point(10, 175);
			this.cpoRepique.Size = new System.Drawing.Size(86, 21);
			this.cpoRepique.TabIndex = 144;
			this.cpoRepique.Checked = false;
			this.cpoRepique.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoRepique.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoRepique.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoRepique, "Repique.");
			this.cpoRepique.TabStop = true;
			// 
			// cpoTabOutros
			// 
			this.cpoTabOutros.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.lblDataContatoAgendamento,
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
			this.cpoTabRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTabRelato.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabRelato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabRelato.Location = new System.Drawing.Point(0, 0);
			this.cpoTabRelato.Size = new System.Drawing.Size(765, 350);
			this.cpoTabRelato.TabIndex = 145;
			this.cpoTabRelato.TabStop = true;
			this.cpoTabRelato.Tag = "";
			// 
			// lblSumarioRelato
			// 
			this.lblSumarioRelato.Name = "lblSumarioRelato";
			this.lblSumarioRelato.Text = "Relato";
			this.lblSumarioRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSumarioRelato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSumarioRelato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSumarioRelato.Location = new System.Drawing.Point(10, 10);
			this.lblSumarioRelato.Size = new System.Drawing.Size(49, 17);
			this.lblSumarioRelato.TabIndex = 146;
			this.lblSumarioRelato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSumarioRelato.TabStop = false;
			// 
			// cpoSumarioRelato
			// 
			this.cpoSumarioRelato.Name = "cpoSumarioRelato";
			this.cpoSumarioRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoSumarioRelato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSumarioRelato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSumarioRelato.Location = new System.Drawing.Point(10, 27);
			this.cpoSumarioRelato.Size = new System.Drawing.Size(745, 208);
			this.cpoSumarioRelato.TabIndex = 147;
			this.cpoSumarioRelato.MaxLength = 0;
			this.cpoSumarioRelato.Multiline = true;
			this.cpoSumarioRelato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoSumarioRelato.WordWrap = true;
			this.cpoSumarioRelato.AcceptsReturn = true;
			this.cpoSumarioRelato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoSumarioRelato, "Relato");
			this.cpoSumarioRelato.TabStop = true;
			// 
			// lblInsercaoRelato
			// 
			this.lblInsercaoRelato.Name = "lblInsercaoRelato";
			this.lblInsercaoRelato.Text = "Inserção Relato";
			this.lblInsercaoRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInsercaoRelato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblInsercaoRelato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblInsercaoRelato.Location = new System.Drawing.Point(10, 240);
			this.lblInsercaoRelato.Size = new System.Drawing.Size(98, 17);
			this.lblInsercaoRelato.TabIndex = 148;
			this.lblInsercaoRelato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblInsercaoRelato.TabStop = false;
			// 
			// cpoInsercaoRelato
			// 
			this.cpoInsercaoRelato.Name = "cpoInsercaoRelato";
			this.cpoInsercaoRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoInsercaoRelato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoInsercaoRelato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoInsercaoRelato.Location = new System.Drawing.Point(10, 257);
			this.cpoInsercaoRelato.Size = new System.Drawing.Size(745, 69);
			this.cpoInsercaoRelato.TabIndex = 149;
			this.cpoInsercaoRelato.MaxLength = 0;
			this.cpoInsercaoRelato.Multiline = true;
			this.cpoInsercaoRelato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoInsercaoRelato.WordWrap = true;
			this.cpoInsercaoRelato.AcceptsReturn = true;
			this.cpoInsercaoRelato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoInsercaoRelato, "Inserção Relato");
			this.cpoInsercaoRelato.TabStop = true;
			// 
			// cpoTabRelato
			// 
			this.cpoTabRelato.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.lblSumarioRelato,
																									this.cpoSumarioRelato,
																									this.lblInsercaoRelato,
																									this.cpoInsercaoRelato});
			// 
			// cpoTabAgendamentos
			// 
			this.cpoTabAgendamentos.Name = "cpoTabAgendamentos";
			this.cpoTabAgendamentos.Text = "Agendamentos";
			this.cpoTabAgendamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoTabAgendamentos.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAgendamentos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAgendamentos.Location = new System.Drawing.Point(0, 0);
			this.cpoTabAgendamentos.Size = new System.Drawing.Size(765, 350);
			this.cpoTabAgendamentos.TabIndex = 150;
			this.cpoTabAgendamentos.TabStop = true;
			this.cpoTabAgendamentos.Tag = "";
			// 
			// lblAgendamentosVisitas
			// 
			this.lblAgendamentosVisitas.Name = "lblAgendamentosVisitas";
			this.lblAgendamentosVisitas.Text = "Agendamentos Visitas";
			this.lblAgendamentosVisitas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblAgendamentosVisitas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAgendamentosVisitas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAgendamentosVisitas.Location = new System.Drawing.Point(10, 10);
			this.lblAgendamentosVisitas.Size = new System.Drawing.Size(151, 17);
			this.lblAgendamentosVisitas.TabIndex = 151;
			this.lblAgendamentosVisitas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblAgendamentosVisitas.UseMnemonic = true;
			this.lblAgendamentosVisitas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			((System.Windows.Forms.Label)(this.lblAgendamentosVisitas)).TabStop = true;
			// 
			// dgAgendamentosVisitas
			// 
			this.dgAgendamentosVisitas.Name = "dgAgendamentosVisitas";
			this.dgAgendamentosVisitas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.dgAgendamentosVisitas.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgAgendamentosVisitas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgAgendamentosVisitas.Location = new System.Drawing.Point(10, 27);
			this.dgAgendamentosVisitas.Size = new System.Drawing.Size(745, 90);
			this.dgAgendamentosVisitas.TabIndex = 152;
			this.dgAgendamentosVisitas.TabStop = false;
			// 
			// lblVinculoAcompanhante
			// 
			this.lblVinculoAcompanhante.Name = "lblVinculoAcompanhante";
			this.lblVinculoAcompanhante.Text = "Motivo de Não Agendamento";
			this.lblVinculoAcompanhante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblVinculoAcompanhante.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblVinculoAcompanhante.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblVinculoAcompanhante.Location = new System.Drawing.Point(10, 122);
			this.lblVinculoAcompanhante.Size = new System.Drawing.Size(163, 17);
			this.lblVinculoAcompanhante.TabIndex = 158;
			this.lblVinculoAcompanhante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVinculoAcompanhante.TabStop = false;
			// 
			// cpoVinculoAcompanhante
			// 
			this.cpoVinculoAcompanhante.Name = "cpoVinculoAcompanhante";
			this.cpoVinculoAcompanhante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoVinculoAcompanhante.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoVinculoAcompanhante.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoVinculoAcompanhante.Location = new System.Drawing.Point(10, 139);
			this.cpoVinculoAcompanhante.Size = new System.Drawing.Size(745, 21);
			this.cpoVinculoAcompanhante.TabIndex = 159;
			this.cpoVinculoAcompanhante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoVinculoAcompanhante.DropDownWidth = 121;
			this.cpoVinculoAcompanhante.MaxDropDownItems = 10;
			this.cpoVinculoAcompanhante.Sorted = true;
			brabevexTip.SetToolTip(this.cpoVinculoAcompanhante, "Motivo de Não Agendamento");
			this.cpoVinculoAcompanhante.TabStop = true;
			// 
			// cpoTabAgendamentos
			// 
			this.cpoTabAgendamentos.Controls.AddRange(new System.Windows.Forms.Control[] {
																									  this.lblAgendamentosVisitas,
																									  this.dgAgendamentosVisitas,
																									  this.lblVinculoAcompanhante,
																									  this.cpoVinculoAcompanhante});
			// 
			// cpoTabsDados
			// 
			this.cpoTabsDados.Controls.AddRange(new System.Windows.Forms.Control[] {
																									this.cpoTabVisita,
																									this.cpoTabInteressado,
																									this.cpoTabComplementar,
																									this.cpoTabDocumentacao,
																									this.cpoTabQualificacao,
																									this.cpoTabOutros,
																									this.cpoTabRelato,
																									this.cpoTabAgendamentos});
			// 
			// lblProspeccaoFunil
			// 
			this.lblProspeccaoFunil.Name = "lblProspeccaoFunil";
			this.lblProspeccaoFunil.Text = "Prospecção";
			this.lblProspeccaoFunil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblProspeccaoFunil.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProspeccaoFunil.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblProspeccaoFunil.Location = new System.Drawing.Point(10, 523);
			this.lblProspeccaoFunil.Size = new System.Drawing.Size(75, 17);
			this.lblProspeccaoFunil.TabIndex = 160;
			this.lblProspeccaoFunil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProspeccaoFunil.TabStop = false;
			// 
			// cpoProspeccaoFunil
			// 
			this.cpoProspeccaoFunil.Name = "cpoProspeccaoFunil";
			this.cpoProspeccaoFunil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cpoProspeccaoFunil.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoProspeccaoFunil.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoProspeccaoFunil.Location = new System.Drawing.Point(10, 540);
			this.cpoProspeccaoFunil.Size = new System.Drawing.Size(151, 21);
			this.cpoProspeccaoFunil.TabIndex = 161;
			this.cpoProspeccaoFunil.MaxLength = 20;
			this.cpoProspeccaoFunil.Multiline = false;
			this.cpoProspeccaoFunil.WordWrap = false;
			this.cpoProspeccaoFunil.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoProspeccaoFunil, "Prospeccção do funil de venda.");
			this.cpoProspeccaoFunil.TabStop = true;
			// 
			// btnProspeccaoFunil
			// 
			this.btnProspeccaoFunil.Name = "btnProspeccaoFunil";
			this.btnProspeccaoFunil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnProspeccaoFunil.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProspeccaoFunil.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProspeccaoFunil.Location = new System.Drawing.Point(161, 540);
			this.btnProspeccaoFunil.Size = new System.Drawing.Size(21, 21);
			this.btnProspeccaoFunil.TabIndex = 162;
			this.btnProspeccaoFunil.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
			this.lblProspeccaoFunilPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblProspeccaoFunilPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProspeccaoFunilPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblProspeccaoFunilPF.Location = new System.Drawing.Point(182, 540);
			this.lblProspeccaoFunilPF.Size = new System.Drawing.Size(454, 21);
			this.lblProspeccaoFunilPF.TabIndex = 163;
			this.lblProspeccaoFunilPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProspeccaoFunilPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblProspeccaoFunilPF.TabStop = false;
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.lblNumero,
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
			// 
			// FrmVisita
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																			  this.cpoBrabevexRoot});
			this.Name = "FrmVisita";
			this.Text = "Visita";
			this.lblBrabevexFormLabel.Text = "Visita";
			brabevexTip.SetToolTip(this, "Funil de venda é um modelo estratégico de consumo que ilustra o percurso teórico que o cliente deve seguir até efetuar a compra de um produto ou serviço.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

			#endregion Infra
		}
    }
}
