namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    using System;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;
    using System.Drawing;
    using Brabevex.Client.Presentation.Forms;

    /// <summary>
    /// Classe Programa PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira <br></br>
    /// Programa FrmGestaoVendas.
    /// </summary>
    public partial class FrmGestaoVendas : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
        /// <summary>
        /// Método InitializeComponent.
        /// <p><b>Comentários:</b></p>
        /// Este método é gerado automáticamente pelo Windows Forms Designer<br>
        /// e acabará carregando as informações acerca do layout desta tela. </br>
        /// </summary>
        private void InitializeComponent() 
        {
            //------------- INICIO - OBJETOS DECLARADOS NOS ELEMENTOS -------------//
            
            ResourceManager resources = new ResourceManager(typeof(FrmGestaoVendas));
            components = new System.ComponentModel.Container();
            cpoBrabevexRoot = new System.Windows.Forms.Panel();
            lblNumero = new System.Windows.Forms.Label();
            cpoNumero = new System.Windows.Forms.TextBox();
            lblDataRegistro = new System.Windows.Forms.Label();
            cpoDataRegistro = new System.Windows.Forms.TextBox();
            lblHoraRegistro = new System.Windows.Forms.Label();
            cpoHoraRegistro = new System.Windows.Forms.TextBox();
            lblAtendente = new System.Windows.Forms.Label();
            cpoAtendente = new System.Windows.Forms.TextBox();
            btnAtendente = new System.Windows.Forms.Button();
            lblAtendentePF = new System.Windows.Forms.Label();
            cpoTabsDados = new System.Windows.Forms.TabControl();

            cpoTabBasico = new System.Windows.Forms.TabPage();
            lblCorretorAnterior = new System.Windows.Forms.Label();
            cpoCorretorAnterior = new System.Windows.Forms.TextBox();
            btnCorretorAnterior = new System.Windows.Forms.Button();
            lblCorretorAnteriorPF = new System.Windows.Forms.Label();
            lblCorretor = new System.Windows.Forms.Label();
            cpoCorretor = new System.Windows.Forms.TextBox();
            btnCorretor = new System.Windows.Forms.Button();
            lblCorretorPF = new System.Windows.Forms.Label();
            lblMotivoTrocaCorretor = new System.Windows.Forms.Label();
            cpoMotivoTrocaCorretor = new System.Windows.Forms.TextBox();

            cpoTabInteressado = new System.Windows.Forms.TabPage();
            lblNome = new System.Windows.Forms.Label();
            cpoNome = new System.Windows.Forms.TextBox();
            lblEmail = new System.Windows.Forms.Label();
            cpoEmail = new System.Windows.Forms.TextBox();
            lblEmailAlternativo = new System.Windows.Forms.Label();
            cpoEmailAlternativo = new System.Windows.Forms.TextBox();
            lblTelefoneCelular = new System.Windows.Forms.Label();
            cpoTelefoneCelular = new System.Windows.Forms.TextBox();
            lblTelefoneCelularAlternativo = new System.Windows.Forms.Label();
            cpoTelefoneCelularAlternativo = new System.Windows.Forms.TextBox();
            lblTelefoneComercial = new System.Windows.Forms.Label();
            cpoTelefoneComercial = new System.Windows.Forms.TextBox();
            lblTelefoneResidencial = new System.Windows.Forms.Label();
            cpoTelefoneResidencial = new System.Windows.Forms.TextBox();
            lblUnidade = new System.Windows.Forms.Label();
            cpoUnidade = new System.Windows.Forms.TextBox();
            btnUnidade = new System.Windows.Forms.Button();
            lblUnidadePF = new System.Windows.Forms.Label();
            lblEmpreendimento = new System.Windows.Forms.Label();
            cpoEmpreendimento = new System.Windows.Forms.TextBox();
            btnEmpreendimento = new System.Windows.Forms.Button();
            lblEmpreendimentoPF = new System.Windows.Forms.Label();
            lblGridProponentes = new System.Windows.Forms.LinkLabel();
            dgGridProponentes = new System.Windows.Forms.ListView();

            cpoTabComplementar = new System.Windows.Forms.TabPage();
            lblDataNascimento = new System.Windows.Forms.Label();
            cpoDataNascimento = new System.Windows.Forms.TextBox();
            lblSexoProspeccao = new System.Windows.Forms.Label();
            cpoSexoProspeccao = new System.Windows.Forms.ComboBox();
            lblEnderecoCEP = new System.Windows.Forms.Label();
            cpoEnderecoCEP = new System.Windows.Forms.TextBox();
            lblEnderecoLogradouro = new System.Windows.Forms.Label();
            cpoEnderecoLogradouro = new System.Windows.Forms.TextBox();
            lblEnderecoNumero = new System.Windows.Forms.Label();
            cpoEnderecoNumero = new System.Windows.Forms.TextBox();
            lblEnderecoComplemento = new System.Windows.Forms.Label();
            cpoEnderecoComplemento = new System.Windows.Forms.TextBox();
            lblEnderecoBairro = new System.Windows.Forms.Label();
            cpoEnderecoBairro = new System.Windows.Forms.TextBox();
            lblEnderecoMunicipio = new System.Windows.Forms.Label();
            cpoEnderecoMunicipio = new System.Windows.Forms.TextBox();
            btnEnderecoMunicipio = new System.Windows.Forms.Button();
            lblEnderecoMunicipioPF = new System.Windows.Forms.Label();
            lblEnderecoEstado = new System.Windows.Forms.Label();
            cpoEnderecoEstado = new System.Windows.Forms.TextBox();
            btnEnderecoEstado = new System.Windows.Forms.Button();
            lblEnderecoEstadoPF = new System.Windows.Forms.Label();

            cpoTabDocumentacao = new System.Windows.Forms.TabPage();
            lblCNP = new System.Windows.Forms.Label();
            cpoCNP = new System.Windows.Forms.TextBox();
            lblEstadoCivil = new System.Windows.Forms.Label();
            cpoEstadoCivil = new System.Windows.Forms.ComboBox();
            lblNaturalidade = new System.Windows.Forms.Label();
            cpoNaturalidade = new System.Windows.Forms.TextBox();
            btnNaturalidade = new System.Windows.Forms.Button();
            lblNaturalidadePF = new System.Windows.Forms.Label();
            lblPaisOrigem = new System.Windows.Forms.Label();
            cpoPaisOrigem = new System.Windows.Forms.TextBox();
            btnPaisOrigem = new System.Windows.Forms.Button();
            lblPaisOrigemPF = new System.Windows.Forms.Label();
            lblCarteiraIdentidade = new System.Windows.Forms.Label();
            cpoCarteiraIdentidade = new System.Windows.Forms.TextBox();
            lblOrgaoEmissor = new System.Windows.Forms.Label();
            cpoOrgaoEmissor = new System.Windows.Forms.TextBox();
            lblUFOrgaoEmissor = new System.Windows.Forms.Label();
            cpoUFOrgaoEmissor = new System.Windows.Forms.TextBox();
            btnUFOrgaoEmissor = new System.Windows.Forms.Button();
            lblUFOrgaoEmissorPF = new System.Windows.Forms.Label();
            lblDataEmissaoDocumento = new System.Windows.Forms.Label();
            cpoDataEmissaoDocumento = new System.Windows.Forms.TextBox();

            cpoTabQualificacao = new System.Windows.Forms.TabPage();
            lblProfissao = new System.Windows.Forms.Label();
            cpoProfissao = new System.Windows.Forms.TextBox();
            btnProfissao = new System.Windows.Forms.Button();
            lblProfissaoPF = new System.Windows.Forms.Label();
            lblMoradiaAtual = new System.Windows.Forms.Label();
            cpoMoradiaAtual = new System.Windows.Forms.ComboBox();
            cpoPossuiOutroImovel = new System.Windows.Forms.CheckBox();
            lblRegiaoInteresse = new System.Windows.Forms.Label();
            cpoRegiaoInteresse = new System.Windows.Forms.ComboBox();
            cpoPossuiOutrosFinanciamentos = new System.Windows.Forms.CheckBox();
            cpoPossuiContaBancaria = new System.Windows.Forms.CheckBox();
            lblQuantidadeProponentes = new System.Windows.Forms.Label();
            cpoQuantidadeProponentes = new System.Windows.Forms.TextBox();
            lblValorSinalEntrada = new System.Windows.Forms.Label();
            cpoValorSinalEntrada = new System.Windows.Forms.TextBox();
            lblRendaCliente = new System.Windows.Forms.Label();
            cpoRendaCliente = new System.Windows.Forms.TextBox();
            lblRendaComplementarCliente = new System.Windows.Forms.Label();
            cpoRendaComplementarCliente = new System.Windows.Forms.TextBox();
            cpoRendaComprovada = new System.Windows.Forms.CheckBox();

            cpoTabOutros = new System.Windows.Forms.TabPage();
            lblDataContatoAgendamento = new System.Windows.Forms.Label();
            cpoDataContatoAgendamento = new System.Windows.Forms.TextBox();
            lblHoraContatoAgendamento = new System.Windows.Forms.Label();
            cpoHoraContatoAgendamento = new System.Windows.Forms.TextBox();
            lblMotivacaoAquisicao = new System.Windows.Forms.Label();
            cpoMotivacaoAquisicao = new System.Windows.Forms.ComboBox();
            lblConcorrenteVisitado = new System.Windows.Forms.Label();
            cpoConcorrenteVisitado = new System.Windows.Forms.TextBox();
            cpoEncaminhamento = new System.Windows.Forms.CheckBox();
            cpoRepique = new System.Windows.Forms.CheckBox();

            cpoTabRelato = new System.Windows.Forms.TabPage();
            lblSumarioRelato = new System.Windows.Forms.Label();
            cpoSumarioRelato = new System.Windows.Forms.TextBox();
            lblInsercaoRelato = new System.Windows.Forms.Label();
            cpoInsercaoRelato = new System.Windows.Forms.TextBox();

            cpoTabAgendamentos = new System.Windows.Forms.TabPage();
            lblVinculoAcompanhante = new System.Windows.Forms.Label();
            cpoVinculoAcompanhante = new System.Windows.Forms.ComboBox();
            lblAgendamentosAssinatura = new System.Windows.Forms.LinkLabel();
            dgAgendamentosAssinatura = new System.Windows.Forms.ListView();
            lblAgendamentosRetornoAnalises = new System.Windows.Forms.LinkLabel();
            dgAgendamentosRetornoAnalises = new System.Windows.Forms.ListView();
            lblAgendamentosVisitas = new System.Windows.Forms.LinkLabel();
            dgAgendamentosVisitas = new System.Windows.Forms.ListView();

            cpoTabProposta = new System.Windows.Forms.TabPage();
            lblProposta = new System.Windows.Forms.Label();
            cpoProposta = new System.Windows.Forms.TextBox();
            btnProposta = new System.Windows.Forms.Button();
            lblPropostaPF = new System.Windows.Forms.Label();
            lblSituacao = new System.Windows.Forms.Label();
            cpoSituacao = new System.Windows.Forms.TextBox();
            btnSituacao = new System.Windows.Forms.Button();
            lblSituacaoPF = new System.Windows.Forms.Label();
            lblNumeroContrato = new System.Windows.Forms.Label();
            cpoNumeroContrato = new System.Windows.Forms.TextBox();
            lblDataContrato = new System.Windows.Forms.Label();
            cpoDataContrato = new System.Windows.Forms.TextBox();

            cpoTabAnaliseCredito = new System.Windows.Forms.TabPage();
            lblDataAnalise = new System.Windows.Forms.Label();
            cpoDataAnalise = new System.Windows.Forms.TextBox();
            lblResponsavelAnalise = new System.Windows.Forms.Label();
            cpoResponsavelAnalise = new System.Windows.Forms.TextBox();
            btnResponsavelAnalise = new System.Windows.Forms.Button();
            lblResponsavelAnalisePF = new System.Windows.Forms.Label();
            lblValorAvaliacao = new System.Windows.Forms.Label();
            cpoValorAvaliacao = new System.Windows.Forms.TextBox();
            lblRendaComprovadaCEFCliente = new System.Windows.Forms.Label();
            cpoRendaComprovadaCEFCliente = new System.Windows.Forms.TextBox();
            lblRendaClienteApurada = new System.Windows.Forms.Label();
            cpoRendaClienteApurada = new System.Windows.Forms.TextBox();
            lblSaldoFGTS = new System.Windows.Forms.Label();
            cpoSaldoFGTS = new System.Windows.Forms.TextBox();
            lblValorSubsidio = new System.Windows.Forms.Label();
            cpoValorSubsidio = new System.Windows.Forms.TextBox();
            lblValorFinanciamento = new System.Windows.Forms.Label();
            cpoValorFinanciamento = new System.Windows.Forms.TextBox();
            lblValorParcela = new System.Windows.Forms.Label();
            cpoValorParcela = new System.Windows.Forms.TextBox();
            lblResultadoAnalise = new System.Windows.Forms.Label();
            cpoResultadoAnalise = new System.Windows.Forms.ComboBox();
            cpoProcessoDiferenciado = new System.Windows.Forms.CheckBox();

            cpoTabSolicitacaoAnalise = new System.Windows.Forms.TabPage();
            lblCorrespondente = new System.Windows.Forms.Label();
            cpoCorrespondente = new System.Windows.Forms.TextBox();
            btnCorrespondente = new System.Windows.Forms.Button();
            lblCorrespondentePF = new System.Windows.Forms.Label();
            lblDocumentosAnalisados = new System.Windows.Forms.Label();
            cpoDocumentosAnalisados = new System.Windows.Forms.TextBox();

            cpoTabVisita = new System.Windows.Forms.TabPage();
            lblLoja = new System.Windows.Forms.Label();
            cpoLoja = new System.Windows.Forms.ComboBox();
            cpoDemonstrouInteresse = new System.Windows.Forms.CheckBox();
            lblNivelNegociacao = new System.Windows.Forms.Label();
            cpoNivelNegociacao = new System.Windows.Forms.ComboBox();
            lblAcompanhanteInteressado = new System.Windows.Forms.Label();
            cpoAcompanhanteInteressado = new System.Windows.Forms.TextBox();
            lblValorImovelSimulado = new System.Windows.Forms.Label();
            cpoValorImovelSimulado = new System.Windows.Forms.TextBox();
            lblValorCEFSimulado = new System.Windows.Forms.Label();
            cpoValorCEFSimulado = new System.Windows.Forms.TextBox();
            lblPrazoSimuladoMeses = new System.Windows.Forms.Label();
            cpoPrazoSimuladoMeses = new System.Windows.Forms.TextBox();
            lblValorParcelaSimulado = new System.Windows.Forms.Label();
            cpoValorParcelaSimulado = new System.Windows.Forms.TextBox();

            //------------- FIM - OBJETOS DECLARADOS NOS ELEMENTOS -------------//

            this.SuspendLayout();

            //
            // Comp: cpoBrabevexRoot
            //
            cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            cpoBrabevexRoot.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
            cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
            cpoBrabevexRoot.TabIndex = 1;
            cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cpoBrabevexRoot.TabStop = false; 

            //
            // Comp: lblNumero
            //
            lblNumero.Name = "lblNumero";
            lblNumero.Text = "Número";
            lblNumero.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblNumero.Location = new System.Drawing.Point(10, 10);
            lblNumero.Size = new System.Drawing.Size(57, 17);
            lblNumero.TabIndex = 2;
            lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblNumero.TabStop = false; 

            //
            // Comp: cpoNumero
            //
            cpoNumero.Name = "cpoNumero";
            cpoNumero.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoNumero.Location = new System.Drawing.Point(10, 27);
            cpoNumero.Size = new System.Drawing.Size(69, 21);
            cpoNumero.TabIndex = 3;
            cpoNumero.MaxLength = 8;
            cpoNumero.Multiline = false;
            cpoNumero.WordWrap = false;
            cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoNumero, "Número do funil.");
            cpoNumero.TabStop = true; 

            //
            // Comp: lblDataRegistro
            //
            lblDataRegistro.Name = "lblDataRegistro";
            lblDataRegistro.Text = "Data de Registro";
            lblDataRegistro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblDataRegistro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblDataRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblDataRegistro.Location = new System.Drawing.Point(10, 53);
            lblDataRegistro.Size = new System.Drawing.Size(102, 17);
            lblDataRegistro.TabIndex = 4;
            lblDataRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDataRegistro.TabStop = false; 

            //
            // Comp: cpoDataRegistro
            //
            cpoDataRegistro.Name = "cpoDataRegistro";
            cpoDataRegistro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoDataRegistro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoDataRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoDataRegistro.Location = new System.Drawing.Point(10, 70);
            cpoDataRegistro.Size = new System.Drawing.Size(110, 21);
            cpoDataRegistro.TabIndex = 5;
            cpoDataRegistro.MaxLength = 10;
            cpoDataRegistro.Multiline = false;
            cpoDataRegistro.WordWrap = false;
            cpoDataRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoDataRegistro, "Data de Registro");
            cpoDataRegistro.TabStop = true; 

            //
            // Comp: lblHoraRegistro
            //
            lblHoraRegistro.Name = "lblHoraRegistro";
            lblHoraRegistro.Text = "Hora do Registro";
            lblHoraRegistro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblHoraRegistro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblHoraRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblHoraRegistro.Location = new System.Drawing.Point(127, 53);
            lblHoraRegistro.Size = new System.Drawing.Size(103, 17);
            lblHoraRegistro.TabIndex = 6;
            lblHoraRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblHoraRegistro.TabStop = false; 

            //
            // Comp: cpoHoraRegistro
            //
            cpoHoraRegistro.Name = "cpoHoraRegistro";
            cpoHoraRegistro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoHoraRegistro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoHoraRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoHoraRegistro.Location = new System.Drawing.Point(127, 70);
            cpoHoraRegistro.Size = new System.Drawing.Size(110, 21);
            cpoHoraRegistro.TabIndex = 7;
            cpoHoraRegistro.MaxLength = 8;
            cpoHoraRegistro.Multiline = false;
            cpoHoraRegistro.WordWrap = false;
            cpoHoraRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoHoraRegistro, "Hora do Registro");
            cpoHoraRegistro.TabStop = true; 

            //
            // Comp: lblAtendente
            //
            lblAtendente.Name = "lblAtendente";
            lblAtendente.Text = "Atendente";
            lblAtendente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblAtendente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblAtendente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblAtendente.Location = new System.Drawing.Point(10, 96);
            lblAtendente.Size = new System.Drawing.Size(69, 17);
            lblAtendente.TabIndex = 8;
            lblAtendente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAtendente.TabStop = false; 

            //
            // Comp: cpoAtendente
            //
            cpoAtendente.Name = "cpoAtendente";
            cpoAtendente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoAtendente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoAtendente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoAtendente.Location = new System.Drawing.Point(10, 113);
            cpoAtendente.Size = new System.Drawing.Size(117, 21);
            cpoAtendente.TabIndex = 9;
            cpoAtendente.MaxLength = 15;
            cpoAtendente.Multiline = false;
            cpoAtendente.WordWrap = false;
            cpoAtendente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoAtendente, "Atendente inicial do funil de venda.");
            cpoAtendente.TabStop = true; 

            //
            // Comp: btnAtendente
            //
            btnAtendente.Name = "btnAtendente";
            btnAtendente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnAtendente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnAtendente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnAtendente.Location = new System.Drawing.Point(127, 113);
            btnAtendente.Size = new System.Drawing.Size(21, 21);
            btnAtendente.TabIndex = 10;
            btnAtendente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnAtendente.ImageList = Thread.Presentation.ImageList;
            btnAtendente.ImageIndex = 12;
            btnAtendente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnAtendente.BackColor = System.Drawing.Color.Transparent;
            btnAtendente.TabStop = false; 
            btnAtendente.Tag = "Atendente";

            //
            // Comp: lblAtendentePF
            //
            lblAtendentePF.Name = "lblAtendentePF";
            lblAtendentePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblAtendentePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblAtendentePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblAtendentePF.Location = new System.Drawing.Point(148, 113);
            lblAtendentePF.Size = new System.Drawing.Size(255, 21);
            lblAtendentePF.TabIndex = 11;
            lblAtendentePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAtendentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblAtendentePF.TabStop = false; 

            //
            // Comp: cpoTabsDados
            //
            cpoTabsDados.Name = "cpoTabsDados";
            cpoTabsDados.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTabsDados.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            cpoTabsDados.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            cpoTabsDados.Location = new System.Drawing.Point(10, 139);
            cpoTabsDados.Size = new System.Drawing.Size(773, 379);
            cpoTabsDados.TabIndex = 12; 
            cpoTabsDados.SelectedIndex = 0;
            cpoTabsDados.TabStop = true; 

            //
            // Comp: cpoTabBasico
            //
            cpoTabBasico.Name = "cpoTabBasico";
            cpoTabBasico.Text = "Básico";
            cpoTabBasico.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTabBasico.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            cpoTabBasico.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoTabBasico.Location = new System.Drawing.Point(0, 0);
            cpoTabBasico.Size = new System.Drawing.Size(765, 350);
            cpoTabBasico.TabIndex = 13; 
            cpoTabBasico.TabStop = true; 
            cpoTabBasico.Tag = ""; 

            //
            // Comp: lblCorretorAnterior
            //
            lblCorretorAnterior.Name = "lblCorretorAnterior";
            lblCorretorAnterior.Text = "Corretor Anterior";
            lblCorretorAnterior.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblCorretorAnterior.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblCorretorAnterior.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblCorretorAnterior.Location = new System.Drawing.Point(10, 10);
            lblCorretorAnterior.Size = new System.Drawing.Size(108, 17);
            lblCorretorAnterior.TabIndex = 14;
            lblCorretorAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCorretorAnterior.TabStop = false; 

            //
            // Comp: cpoCorretorAnterior
            //
            cpoCorretorAnterior.Name = "cpoCorretorAnterior";
            cpoCorretorAnterior.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoCorretorAnterior.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoCorretorAnterior.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoCorretorAnterior.Location = new System.Drawing.Point(10, 27);
            cpoCorretorAnterior.Size = new System.Drawing.Size(193, 21);
            cpoCorretorAnterior.TabIndex = 15;
            cpoCorretorAnterior.MaxLength = 26;
            cpoCorretorAnterior.Multiline = false;
            cpoCorretorAnterior.WordWrap = false;
            cpoCorretorAnterior.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoCorretorAnterior, "Último corretor trocado.");
            cpoCorretorAnterior.TabStop = true; 

            //
            // Comp: btnCorretorAnterior
            //
            btnCorretorAnterior.Name = "btnCorretorAnterior";
            btnCorretorAnterior.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnCorretorAnterior.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnCorretorAnterior.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnCorretorAnterior.Location = new System.Drawing.Point(203, 27);
            btnCorretorAnterior.Size = new System.Drawing.Size(21, 21);
            btnCorretorAnterior.TabIndex = 16;
            btnCorretorAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnCorretorAnterior.ImageList = Thread.Presentation.ImageList;
            btnCorretorAnterior.ImageIndex = 12;
            btnCorretorAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnCorretorAnterior.BackColor = System.Drawing.Color.Transparent;
            btnCorretorAnterior.TabStop = false; 
            btnCorretorAnterior.Tag = "CorretorAnterior";

            //
            // Comp: lblCorretorAnteriorPF
            //
            lblCorretorAnteriorPF.Name = "lblCorretorAnteriorPF";
            lblCorretorAnteriorPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblCorretorAnteriorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblCorretorAnteriorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblCorretorAnteriorPF.Location = new System.Drawing.Point(224, 27);
            lblCorretorAnteriorPF.Size = new System.Drawing.Size(358, 21);
            lblCorretorAnteriorPF.TabIndex = 17;
            lblCorretorAnteriorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCorretorAnteriorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblCorretorAnteriorPF.TabStop = false; 

            //
            // Comp: lblCorretor
            //
            lblCorretor.Name = "lblCorretor";
            lblCorretor.Text = "Corretor";
            lblCorretor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblCorretor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblCorretor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblCorretor.Location = new System.Drawing.Point(10, 53);
            lblCorretor.Size = new System.Drawing.Size(61, 17);
            lblCorretor.TabIndex = 18;
            lblCorretor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCorretor.TabStop = false; 

            //
            // Comp: cpoCorretor
            //
            cpoCorretor.Name = "cpoCorretor";
            cpoCorretor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoCorretor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoCorretor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoCorretor.Location = new System.Drawing.Point(10, 70);
            cpoCorretor.Size = new System.Drawing.Size(193, 21);
            cpoCorretor.TabIndex = 19;
            cpoCorretor.MaxLength = 26;
            cpoCorretor.Multiline = false;
            cpoCorretor.WordWrap = false;
            cpoCorretor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoCorretor, "Corretor");
            cpoCorretor.TabStop = true; 

            //
            // Comp: btnCorretor
            //
            btnCorretor.Name = "btnCorretor";
            btnCorretor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnCorretor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnCorretor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnCorretor.Location = new System.Drawing.Point(203, 70);
            btnCorretor.Size = new System.Drawing.Size(21, 21);
            btnCorretor.TabIndex = 20;
            btnCorretor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnCorretor.ImageList = Thread.Presentation.ImageList;
            btnCorretor.ImageIndex = 12;
            btnCorretor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnCorretor.BackColor = System.Drawing.Color.Transparent;
            btnCorretor.TabStop = false; 
            btnCorretor.Tag = "Corretor";

            //
            // Comp: lblCorretorPF
            //
            lblCorretorPF.Name = "lblCorretorPF";
            lblCorretorPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblCorretorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblCorretorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblCorretorPF.Location = new System.Drawing.Point(224, 70);
            lblCorretorPF.Size = new System.Drawing.Size(358, 21);
            lblCorretorPF.TabIndex = 21;
            lblCorretorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCorretorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblCorretorPF.TabStop = false; 

            //
            // Comp: lblMotivoTrocaCorretor
            //
            lblMotivoTrocaCorretor.Name = "lblMotivoTrocaCorretor";
            lblMotivoTrocaCorretor.Text = "Motivo de Troca do Corretor";
            lblMotivoTrocaCorretor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblMotivoTrocaCorretor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblMotivoTrocaCorretor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblMotivoTrocaCorretor.Location = new System.Drawing.Point(10, 96);
            lblMotivoTrocaCorretor.Size = new System.Drawing.Size(163, 17);
            lblMotivoTrocaCorretor.TabIndex = 22;
            lblMotivoTrocaCorretor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMotivoTrocaCorretor.TabStop = false; 

            //
            // Comp: cpoMotivoTrocaCorretor
            //
            cpoMotivoTrocaCorretor.Name = "cpoMotivoTrocaCorretor";
            cpoMotivoTrocaCorretor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoMotivoTrocaCorretor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoMotivoTrocaCorretor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoMotivoTrocaCorretor.Location = new System.Drawing.Point(10, 113);
            cpoMotivoTrocaCorretor.Size = new System.Drawing.Size(745, 139);
            cpoMotivoTrocaCorretor.TabIndex = 23;
            cpoMotivoTrocaCorretor.MaxLength = 0;
            cpoMotivoTrocaCorretor.Multiline = true;
            cpoMotivoTrocaCorretor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            cpoMotivoTrocaCorretor.WordWrap = true;
            cpoMotivoTrocaCorretor.AcceptsReturn = true;
            cpoMotivoTrocaCorretor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoMotivoTrocaCorretor, "Motivo de troca do corretor.");
            cpoMotivoTrocaCorretor.TabStop = true; 

            cpoTabBasico.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblCorretorAnterior,
                cpoCorretorAnterior,
                btnCorretorAnterior,
                lblCorretorAnteriorPF,
                lblCorretor,
                cpoCorretor,
                btnCorretor,
                lblCorretorPF,
                lblMotivoTrocaCorretor,
                cpoMotivoTrocaCorretor});

            //
            // Comp: cpoTabInteressado
            //
            cpoTabInteressado.Name = "cpoTabInteressado";
            cpoTabInteressado.Text = "Interessado";
            cpoTabInteressado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTabInteressado.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            cpoTabInteressado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoTabInteressado.Location = new System.Drawing.Point(0, 0);
            cpoTabInteressado.Size = new System.Drawing.Size(765, 350);
            cpoTabInteressado.TabIndex = 24; 
            cpoTabInteressado.TabStop = true; 
            cpoTabInteressado.Tag = ""; 

            //
            // Comp: lblNome
            //
            lblNome.Name = "lblNome";
            lblNome.Text = "Nome";
            lblNome.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblNome.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblNome.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblNome.Location = new System.Drawing.Point(10, 10);
            lblNome.Size = new System.Drawing.Size(46, 17);
            lblNome.TabIndex = 25;
            lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblNome.TabStop = false; 

            //
            // Comp: cpoNome
            //
            cpoNome.Name = "cpoNome";
            cpoNome.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoNome.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoNome.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoNome.Location = new System.Drawing.Point(10, 27);
            cpoNome.Size = new System.Drawing.Size(701, 21);
            cpoNome.TabIndex = 26;
            cpoNome.MaxLength = 100;
            cpoNome.Multiline = false;
            cpoNome.WordWrap = false;
            cpoNome.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoNome, "Nome");
            cpoNome.TabStop = true; 

            //
            // Comp: lblEmail
            //
            lblEmail.Name = "lblEmail";
            lblEmail.Text = "Email";
            lblEmail.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEmail.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEmail.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblEmail.Location = new System.Drawing.Point(10, 53);
            lblEmail.Size = new System.Drawing.Size(45, 17);
            lblEmail.TabIndex = 27;
            lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEmail.TabStop = false; 

            //
            // Comp: cpoEmail
            //
            cpoEmail.Name = "cpoEmail";
            cpoEmail.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoEmail.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoEmail.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoEmail.Location = new System.Drawing.Point(10, 70);
            cpoEmail.Size = new System.Drawing.Size(357, 21);
            cpoEmail.TabIndex = 28;
            cpoEmail.MaxLength = 50;
            cpoEmail.Multiline = false;
            cpoEmail.WordWrap = false;
            cpoEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoEmail, "Email");
            cpoEmail.TabStop = true; 

            //
            // Comp: lblEmailAlternativo
            //
            lblEmailAlternativo.Name = "lblEmailAlternativo";
            lblEmailAlternativo.Text = "Email Alternativo";
            lblEmailAlternativo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEmailAlternativo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEmailAlternativo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblEmailAlternativo.Location = new System.Drawing.Point(374, 53);
            lblEmailAlternativo.Size = new System.Drawing.Size(106, 17);
            lblEmailAlternativo.TabIndex = 29;
            lblEmailAlternativo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEmailAlternativo.TabStop = false; 

            //
            // Comp: cpoEmailAlternativo
            //
            cpoEmailAlternativo.Name = "cpoEmailAlternativo";
            cpoEmailAlternativo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoEmailAlternativo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoEmailAlternativo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoEmailAlternativo.Location = new System.Drawing.Point(374, 70);
            cpoEmailAlternativo.Size = new System.Drawing.Size(344, 21);
            cpoEmailAlternativo.TabIndex = 30;
            cpoEmailAlternativo.MaxLength = 50;
            cpoEmailAlternativo.Multiline = false;
            cpoEmailAlternativo.WordWrap = false;
            cpoEmailAlternativo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoEmailAlternativo, "Email Alternativo");
            cpoEmailAlternativo.TabStop = true; 

            //
            // Comp: lblTelefoneCelular
            //
            lblTelefoneCelular.Name = "lblTelefoneCelular";
            lblTelefoneCelular.Text = "Telefone Celular";
            lblTelefoneCelular.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblTelefoneCelular.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblTelefoneCelular.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblTelefoneCelular.Location = new System.Drawing.Point(10, 96);
            lblTelefoneCelular.Size = new System.Drawing.Size(102, 17);
            lblTelefoneCelular.TabIndex = 31;
            lblTelefoneCelular.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTelefoneCelular.TabStop = false; 

            //
            // Comp: cpoTelefoneCelular
            //
            cpoTelefoneCelular.Name = "cpoTelefoneCelular";
            cpoTelefoneCelular.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTelefoneCelular.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoTelefoneCelular.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoTelefoneCelular.Location = new System.Drawing.Point(10, 113);
            cpoTelefoneCelular.Size = new System.Drawing.Size(138, 21);
            cpoTelefoneCelular.TabIndex = 32;
            cpoTelefoneCelular.MaxLength = 18;
            cpoTelefoneCelular.Multiline = false;
            cpoTelefoneCelular.WordWrap = false;
            cpoTelefoneCelular.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoTelefoneCelular, "Telefone Celular");
            cpoTelefoneCelular.TabStop = true; 

            //
            // Comp: lblTelefoneCelularAlternativo
            //
            lblTelefoneCelularAlternativo.Name = "lblTelefoneCelularAlternativo";
            lblTelefoneCelularAlternativo.Text = "Telefone Celular Alternativo";
            lblTelefoneCelularAlternativo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblTelefoneCelularAlternativo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblTelefoneCelularAlternativo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblTelefoneCelularAlternativo.Location = new System.Drawing.Point(155, 96);
            lblTelefoneCelularAlternativo.Size = new System.Drawing.Size(163, 17);
            lblTelefoneCelularAlternativo.TabIndex = 33;
            lblTelefoneCelularAlternativo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTelefoneCelularAlternativo.TabStop = false; 

            //
            // Comp: cpoTelefoneCelularAlternativo
            //
            cpoTelefoneCelularAlternativo.Name = "cpoTelefoneCelularAlternativo";
            cpoTelefoneCelularAlternativo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTelefoneCelularAlternativo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoTelefoneCelularAlternativo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoTelefoneCelularAlternativo.Location = new System.Drawing.Point(155, 113);
            cpoTelefoneCelularAlternativo.Size = new System.Drawing.Size(138, 21);
            cpoTelefoneCelularAlternativo.TabIndex = 34;
            cpoTelefoneCelularAlternativo.MaxLength = 18;
            cpoTelefoneCelularAlternativo.Multiline = false;
            cpoTelefoneCelularAlternativo.WordWrap = false;
            cpoTelefoneCelularAlternativo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoTelefoneCelularAlternativo, "Telefone Celular Alternativo");
            cpoTelefoneCelularAlternativo.TabStop = true; 

            //
            // Comp: lblTelefoneComercial
            //
            lblTelefoneComercial.Name = "lblTelefoneComercial";
            lblTelefoneComercial.Text = "Telefone Comercial";
            lblTelefoneComercial.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblTelefoneComercial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblTelefoneComercial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblTelefoneComercial.Location = new System.Drawing.Point(325, 96);
            lblTelefoneComercial.Size = new System.Drawing.Size(117, 17);
            lblTelefoneComercial.TabIndex = 35;
            lblTelefoneComercial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTelefoneComercial.TabStop = false; 

            //
            // Comp: cpoTelefoneComercial
            //
            cpoTelefoneComercial.Name = "cpoTelefoneComercial";
            cpoTelefoneComercial.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTelefoneComercial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoTelefoneComercial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoTelefoneComercial.Location = new System.Drawing.Point(325, 113);
            cpoTelefoneComercial.Size = new System.Drawing.Size(138, 21);
            cpoTelefoneComercial.TabIndex = 36;
            cpoTelefoneComercial.MaxLength = 18;
            cpoTelefoneComercial.Multiline = false;
            cpoTelefoneComercial.WordWrap = false;
            cpoTelefoneComercial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoTelefoneComercial, "Telefone Comercial");
            cpoTelefoneComercial.TabStop = true; 

            //
            // Comp: lblTelefoneResidencial
            //
            lblTelefoneResidencial.Name = "lblTelefoneResidencial";
            lblTelefoneResidencial.Text = "Telefone Residencial";
            lblTelefoneResidencial.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblTelefoneResidencial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblTelefoneResidencial.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblTelefoneResidencial.Location = new System.Drawing.Point(470, 96);
            lblTelefoneResidencial.Size = new System.Drawing.Size(125, 17);
            lblTelefoneResidencial.TabIndex = 37;
            lblTelefoneResidencial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTelefoneResidencial.TabStop = false; 

            //
            // Comp: cpoTelefoneResidencial
            //
            cpoTelefoneResidencial.Name = "cpoTelefoneResidencial";
            cpoTelefoneResidencial.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTelefoneResidencial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoTelefoneResidencial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoTelefoneResidencial.Location = new System.Drawing.Point(470, 113);
            cpoTelefoneResidencial.Size = new System.Drawing.Size(138, 21);
            cpoTelefoneResidencial.TabIndex = 38;
            cpoTelefoneResidencial.MaxLength = 18;
            cpoTelefoneResidencial.Multiline = false;
            cpoTelefoneResidencial.WordWrap = false;
            cpoTelefoneResidencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoTelefoneResidencial, "Telefone Residencial");
            cpoTelefoneResidencial.TabStop = true; 

            //
            // Comp: lblUnidade
            //
            lblUnidade.Name = "lblUnidade";
            lblUnidade.Text = "Unidade";
            lblUnidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblUnidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblUnidade.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblUnidade.Location = new System.Drawing.Point(10, 139);
            lblUnidade.Size = new System.Drawing.Size(59, 17);
            lblUnidade.TabIndex = 39;
            lblUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblUnidade.TabStop = false; 

            //
            // Comp: cpoUnidade
            //
            cpoUnidade.Name = "cpoUnidade";
            cpoUnidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoUnidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoUnidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoUnidade.Location = new System.Drawing.Point(10, 156);
            cpoUnidade.Size = new System.Drawing.Size(378, 21);
            cpoUnidade.TabIndex = 40;
            cpoUnidade.MaxLength = 53;
            cpoUnidade.Multiline = false;
            cpoUnidade.WordWrap = false;
            cpoUnidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoUnidade, "Unidade cogitado pelo cliente.");
            cpoUnidade.TabStop = true; 

            //
            // Comp: btnUnidade
            //
            btnUnidade.Name = "btnUnidade";
            btnUnidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnUnidade.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnUnidade.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnUnidade.Location = new System.Drawing.Point(388, 156);
            btnUnidade.Size = new System.Drawing.Size(21, 21);
            btnUnidade.TabIndex = 41;
            btnUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnUnidade.ImageList = Thread.Presentation.ImageList;
            btnUnidade.ImageIndex = 12;
            btnUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnUnidade.BackColor = System.Drawing.Color.Transparent;
            btnUnidade.TabStop = false; 
            btnUnidade.Tag = "Unidade";

            //
            // Comp: lblUnidadePF
            //
            lblUnidadePF.Name = "lblUnidadePF";
            lblUnidadePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblUnidadePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblUnidadePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblUnidadePF.Location = new System.Drawing.Point(409, 156);
            lblUnidadePF.Size = new System.Drawing.Size(346, 21);
            lblUnidadePF.TabIndex = 42;
            lblUnidadePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblUnidadePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblUnidadePF.TabStop = false; 

            //
            // Comp: lblEmpreendimento
            //
            lblEmpreendimento.Name = "lblEmpreendimento";
            lblEmpreendimento.Text = "Empreendimento";
            lblEmpreendimento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEmpreendimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblEmpreendimento.Location = new System.Drawing.Point(10, 182);
            lblEmpreendimento.Size = new System.Drawing.Size(101, 17);
            lblEmpreendimento.TabIndex = 43;
            lblEmpreendimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEmpreendimento.TabStop = false; 

            //
            // Comp: cpoEmpreendimento
            //
            cpoEmpreendimento.Name = "cpoEmpreendimento";
            cpoEmpreendimento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoEmpreendimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoEmpreendimento.Location = new System.Drawing.Point(10, 199);
            cpoEmpreendimento.Size = new System.Drawing.Size(131, 21);
            cpoEmpreendimento.TabIndex = 44;
            cpoEmpreendimento.MaxLength = 17;
            cpoEmpreendimento.Multiline = false;
            cpoEmpreendimento.WordWrap = false;
            cpoEmpreendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoEmpreendimento, "Empreendimento cogitado pelo cliente.");
            cpoEmpreendimento.TabStop = true; 

            //
            // Comp: btnEmpreendimento
            //
            btnEmpreendimento.Name = "btnEmpreendimento";
            btnEmpreendimento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnEmpreendimento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnEmpreendimento.Location = new System.Drawing.Point(141, 199);
            btnEmpreendimento.Size = new System.Drawing.Size(21, 21);
            btnEmpreendimento.TabIndex = 45;
            btnEmpreendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnEmpreendimento.ImageList = Thread.Presentation.ImageList;
            btnEmpreendimento.ImageIndex = 12;
            btnEmpreendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnEmpreendimento.BackColor = System.Drawing.Color.Transparent;
            btnEmpreendimento.TabStop = false; 
            btnEmpreendimento.Tag = "Empreendimento";

            //
            // Comp: lblEmpreendimentoPF
            //
            lblEmpreendimentoPF.Name = "lblEmpreendimentoPF";
            lblEmpreendimentoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEmpreendimentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEmpreendimentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblEmpreendimentoPF.Location = new System.Drawing.Point(162, 199);
            lblEmpreendimentoPF.Size = new System.Drawing.Size(426, 21);
            lblEmpreendimentoPF.TabIndex = 46;
            lblEmpreendimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEmpreendimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblEmpreendimentoPF.TabStop = false; 

            //
            // Comp: lblGridProponentes
            //
            lblGridProponentes.Name = "lblGridProponentes";
            lblGridProponentes.Text = "Proponentes";
            lblGridProponentes.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblGridProponentes.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblGridProponentes.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblGridProponentes.Location = new System.Drawing.Point(10, 225);
            lblGridProponentes.Size = new System.Drawing.Size(89, 17);
            lblGridProponentes.TabIndex = 47;
            lblGridProponentes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            lblGridProponentes.UseMnemonic = true;
            lblGridProponentes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblGridProponentes.TabStop = true; 

            //
            // Comp: dgGridProponentes
            //
            dgGridProponentes.Name = "dgGridProponentes";
            dgGridProponentes.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            dgGridProponentes.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            dgGridProponentes.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            dgGridProponentes.Location = new System.Drawing.Point(10, 242);
            dgGridProponentes.Size = new System.Drawing.Size(745, 98);
            dgGridProponentes.TabIndex = 48;
            dgGridProponentes.TabStop = false; 

            cpoTabInteressado.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblNome,
                cpoNome,
                lblEmail,
                cpoEmail,
                lblEmailAlternativo,
                cpoEmailAlternativo,
                lblTelefoneCelular,
                cpoTelefoneCelular,
                lblTelefoneCelularAlternativo,
                cpoTelefoneCelularAlternativo,
                lblTelefoneComercial,
                cpoTelefoneComercial,
                lblTelefoneResidencial,
                cpoTelefoneResidencial,
                lblUnidade,
                cpoUnidade,
                btnUnidade,
                lblUnidadePF,
                lblEmpreendimento,
                cpoEmpreendimento,
                btnEmpreendimento,
                lblEmpreendimentoPF,
                lblGridProponentes,
                dgGridProponentes});

            //
            // Comp: cpoTabComplementar
            //
            cpoTabComplementar.Name = "cpoTabComplementar";
            cpoTabComplementar.Text = "Complementar";
            cpoTabComplementar.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTabComplementar.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            cpoTabComplementar.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoTabComplementar.Location = new System.Drawing.Point(0, 0);
            cpoTabComplementar.Size = new System.Drawing.Size(765, 350);
            cpoTabComplementar.TabIndex = 50; 
            cpoTabComplementar.TabStop = true; 
            cpoTabComplementar.Tag = ""; 

            //
            // Comp: lblDataNascimento
            //
            lblDataNascimento.Name = "lblDataNascimento";
            lblDataNascimento.Text = "Data de Nascimento";
            lblDataNascimento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblDataNascimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblDataNascimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblDataNascimento.Location = new System.Drawing.Point(10, 10);
            lblDataNascimento.Size = new System.Drawing.Size(119, 17);
            lblDataNascimento.TabIndex = 51;
            lblDataNascimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDataNascimento.TabStop = false; 

            //
            // Comp: cpoDataNascimento
            //
            cpoDataNascimento.Name = "cpoDataNascimento";
            cpoDataNascimento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoDataNascimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoDataNascimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoDataNascimento.Location = new System.Drawing.Point(10, 27);
            cpoDataNascimento.Size = new System.Drawing.Size(110, 21);
            cpoDataNascimento.TabIndex = 52;
            cpoDataNascimento.MaxLength = 10;
            cpoDataNascimento.Multiline = false;
            cpoDataNascimento.WordWrap = false;
            cpoDataNascimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoDataNascimento, "Data de Nascimento");
            cpoDataNascimento.TabStop = true; 

            //
            // Comp: lblSexoProspeccao
            //
            lblSexoProspeccao.Name = "lblSexoProspeccao";
            lblSexoProspeccao.Text = "Sexo";
            lblSexoProspeccao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblSexoProspeccao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblSexoProspeccao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblSexoProspeccao.Location = new System.Drawing.Point(136, 10);
            lblSexoProspeccao.Size = new System.Drawing.Size(44, 17);
            lblSexoProspeccao.TabIndex = 53;
            lblSexoProspeccao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSexoProspeccao.TabStop = false; 

            //
            // Comp: cpoSexoProspeccao
            //
            cpoSexoProspeccao.Name = "cpoSexoProspeccao";
            cpoSexoProspeccao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoSexoProspeccao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoSexoProspeccao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoSexoProspeccao.Location = new System.Drawing.Point(136, 27);
            cpoSexoProspeccao.Size = new System.Drawing.Size(89, 21);
            cpoSexoProspeccao.TabIndex = 54;
            cpoSexoProspeccao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cpoSexoProspeccao.DropDownWidth = 121;
            cpoSexoProspeccao.MaxDropDownItems = 10;
            cpoSexoProspeccao.Sorted = true; 
            brabevexTip.SetToolTip(cpoSexoProspeccao, "Sexo");
            cpoSexoProspeccao.TabStop = true; 

            //
            // Comp: lblEnderecoCEP
            //
            lblEnderecoCEP.Name = "lblEnderecoCEP";
            lblEnderecoCEP.Text = "CEP";
            lblEnderecoCEP.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEnderecoCEP.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEnderecoCEP.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblEnderecoCEP.Location = new System.Drawing.Point(10, 53);
            lblEnderecoCEP.Size = new System.Drawing.Size(37, 17);
            lblEnderecoCEP.TabIndex = 55;
            lblEnderecoCEP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEnderecoCEP.TabStop = false; 

            //
            // Comp: cpoEnderecoCEP
            //
            cpoEnderecoCEP.Name = "cpoEnderecoCEP";
            cpoEnderecoCEP.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoEnderecoCEP.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoEnderecoCEP.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoEnderecoCEP.Location = new System.Drawing.Point(10, 70);
            cpoEnderecoCEP.Size = new System.Drawing.Size(83, 21);
            cpoEnderecoCEP.TabIndex = 56;
            cpoEnderecoCEP.MaxLength = 10;
            cpoEnderecoCEP.Multiline = false;
            cpoEnderecoCEP.WordWrap = false;
            cpoEnderecoCEP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoEnderecoCEP, "CEP");
            cpoEnderecoCEP.TabStop = true; 

            //
            // Comp: lblEnderecoLogradouro
            //
            lblEnderecoLogradouro.Name = "lblEnderecoLogradouro";
            lblEnderecoLogradouro.Text = "Logradouro";
            lblEnderecoLogradouro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEnderecoLogradouro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEnderecoLogradouro.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblEnderecoLogradouro.Location = new System.Drawing.Point(10, 96);
            lblEnderecoLogradouro.Size = new System.Drawing.Size(75, 17);
            lblEnderecoLogradouro.TabIndex = 57;
            lblEnderecoLogradouro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEnderecoLogradouro.TabStop = false; 

            //
            // Comp: cpoEnderecoLogradouro
            //
            cpoEnderecoLogradouro.Name = "cpoEnderecoLogradouro";
            cpoEnderecoLogradouro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoEnderecoLogradouro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoEnderecoLogradouro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoEnderecoLogradouro.Location = new System.Drawing.Point(10, 113);
            cpoEnderecoLogradouro.Size = new System.Drawing.Size(745, 21);
            cpoEnderecoLogradouro.TabIndex = 58;
            cpoEnderecoLogradouro.MaxLength = 255;
            cpoEnderecoLogradouro.Multiline = false;
            cpoEnderecoLogradouro.WordWrap = false;
            cpoEnderecoLogradouro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoEnderecoLogradouro, "Logradouro");
            cpoEnderecoLogradouro.TabStop = true; 

            //
            // Comp: lblEnderecoNumero
            //
            lblEnderecoNumero.Name = "lblEnderecoNumero";
            lblEnderecoNumero.Text = "Número";
            lblEnderecoNumero.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEnderecoNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEnderecoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblEnderecoNumero.Location = new System.Drawing.Point(10, 139);
            lblEnderecoNumero.Size = new System.Drawing.Size(57, 17);
            lblEnderecoNumero.TabIndex = 59;
            lblEnderecoNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEnderecoNumero.TabStop = false; 

            //
            // Comp: cpoEnderecoNumero
            //
            cpoEnderecoNumero.Name = "cpoEnderecoNumero";
            cpoEnderecoNumero.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoEnderecoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoEnderecoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoEnderecoNumero.Location = new System.Drawing.Point(10, 156);
            cpoEnderecoNumero.Size = new System.Drawing.Size(48, 21);
            cpoEnderecoNumero.TabIndex = 60;
            cpoEnderecoNumero.MaxLength = 5;
            cpoEnderecoNumero.Multiline = false;
            cpoEnderecoNumero.WordWrap = false;
            cpoEnderecoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoEnderecoNumero, "Número");
            cpoEnderecoNumero.TabStop = true; 

            //
            // Comp: lblEnderecoComplemento
            //
            lblEnderecoComplemento.Name = "lblEnderecoComplemento";
            lblEnderecoComplemento.Text = "Complemento";
            lblEnderecoComplemento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEnderecoComplemento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEnderecoComplemento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblEnderecoComplemento.Location = new System.Drawing.Point(74, 139);
            lblEnderecoComplemento.Size = new System.Drawing.Size(83, 17);
            lblEnderecoComplemento.TabIndex = 61;
            lblEnderecoComplemento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEnderecoComplemento.TabStop = false; 

            //
            // Comp: cpoEnderecoComplemento
            //
            cpoEnderecoComplemento.Name = "cpoEnderecoComplemento";
            cpoEnderecoComplemento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoEnderecoComplemento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoEnderecoComplemento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoEnderecoComplemento.Location = new System.Drawing.Point(74, 156);
            cpoEnderecoComplemento.Size = new System.Drawing.Size(220, 21);
            cpoEnderecoComplemento.TabIndex = 62;
            cpoEnderecoComplemento.MaxLength = 30;
            cpoEnderecoComplemento.Multiline = false;
            cpoEnderecoComplemento.WordWrap = false;
            cpoEnderecoComplemento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoEnderecoComplemento, "Complemento");
            cpoEnderecoComplemento.TabStop = true; 

            //
            // Comp: lblEnderecoBairro
            //
            lblEnderecoBairro.Name = "lblEnderecoBairro";
            lblEnderecoBairro.Text = "Bairro";
            lblEnderecoBairro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEnderecoBairro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEnderecoBairro.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblEnderecoBairro.Location = new System.Drawing.Point(10, 182);
            lblEnderecoBairro.Size = new System.Drawing.Size(50, 17);
            lblEnderecoBairro.TabIndex = 63;
            lblEnderecoBairro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEnderecoBairro.TabStop = false; 

            //
            // Comp: cpoEnderecoBairro
            //
            cpoEnderecoBairro.Name = "cpoEnderecoBairro";
            cpoEnderecoBairro.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoEnderecoBairro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoEnderecoBairro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoEnderecoBairro.Location = new System.Drawing.Point(10, 199);
            cpoEnderecoBairro.Size = new System.Drawing.Size(461, 21);
            cpoEnderecoBairro.TabIndex = 64;
            cpoEnderecoBairro.MaxLength = 65;
            cpoEnderecoBairro.Multiline = false;
            cpoEnderecoBairro.WordWrap = false;
            cpoEnderecoBairro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoEnderecoBairro, "Bairro");
            cpoEnderecoBairro.TabStop = true; 

            //
            // Comp: lblEnderecoMunicipio
            //
            lblEnderecoMunicipio.Name = "lblEnderecoMunicipio";
            lblEnderecoMunicipio.Text = "Cidade";
            lblEnderecoMunicipio.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEnderecoMunicipio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEnderecoMunicipio.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblEnderecoMunicipio.Location = new System.Drawing.Point(10, 225);
            lblEnderecoMunicipio.Size = new System.Drawing.Size(52, 17);
            lblEnderecoMunicipio.TabIndex = 65;
            lblEnderecoMunicipio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEnderecoMunicipio.TabStop = false; 

            //
            // Comp: cpoEnderecoMunicipio
            //
            cpoEnderecoMunicipio.Name = "cpoEnderecoMunicipio";
            cpoEnderecoMunicipio.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoEnderecoMunicipio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoEnderecoMunicipio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoEnderecoMunicipio.Location = new System.Drawing.Point(10, 242);
            cpoEnderecoMunicipio.Size = new System.Drawing.Size(199, 21);
            cpoEnderecoMunicipio.TabIndex = 66;
            cpoEnderecoMunicipio.MaxLength = 27;
            cpoEnderecoMunicipio.Multiline = false;
            cpoEnderecoMunicipio.WordWrap = false;
            cpoEnderecoMunicipio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoEnderecoMunicipio, "Cidade");
            cpoEnderecoMunicipio.TabStop = true; 

            //
            // Comp: btnEnderecoMunicipio
            //
            btnEnderecoMunicipio.Name = "btnEnderecoMunicipio";
            btnEnderecoMunicipio.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnEnderecoMunicipio.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnEnderecoMunicipio.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnEnderecoMunicipio.Location = new System.Drawing.Point(209, 242);
            btnEnderecoMunicipio.Size = new System.Drawing.Size(21, 21);
            btnEnderecoMunicipio.TabIndex = 67;
            btnEnderecoMunicipio.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnEnderecoMunicipio.ImageList = Thread.Presentation.ImageList;
            btnEnderecoMunicipio.ImageIndex = 12;
            btnEnderecoMunicipio.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnEnderecoMunicipio.BackColor = System.Drawing.Color.Transparent;
            btnEnderecoMunicipio.TabStop = false; 
            btnEnderecoMunicipio.Tag = "EnderecoMunicipio";

            //
            // Comp: lblEnderecoMunicipioPF
            //
            lblEnderecoMunicipioPF.Name = "lblEnderecoMunicipioPF";
            lblEnderecoMunicipioPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEnderecoMunicipioPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEnderecoMunicipioPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblEnderecoMunicipioPF.Location = new System.Drawing.Point(230, 242);
            lblEnderecoMunicipioPF.Size = new System.Drawing.Size(525, 21);
            lblEnderecoMunicipioPF.TabIndex = 68;
            lblEnderecoMunicipioPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEnderecoMunicipioPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblEnderecoMunicipioPF.TabStop = false; 

            //
            // Comp: lblEnderecoEstado
            //
            lblEnderecoEstado.Name = "lblEnderecoEstado";
            lblEnderecoEstado.Text = "Estado";
            lblEnderecoEstado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEnderecoEstado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEnderecoEstado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblEnderecoEstado.Location = new System.Drawing.Point(10, 268);
            lblEnderecoEstado.Size = new System.Drawing.Size(51, 17);
            lblEnderecoEstado.TabIndex = 69;
            lblEnderecoEstado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEnderecoEstado.TabStop = false; 

            //
            // Comp: cpoEnderecoEstado
            //
            cpoEnderecoEstado.Name = "cpoEnderecoEstado";
            cpoEnderecoEstado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoEnderecoEstado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoEnderecoEstado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoEnderecoEstado.Location = new System.Drawing.Point(10, 285);
            cpoEnderecoEstado.Size = new System.Drawing.Size(124, 21);
            cpoEnderecoEstado.TabIndex = 70;
            cpoEnderecoEstado.MaxLength = 16;
            cpoEnderecoEstado.Multiline = false;
            cpoEnderecoEstado.WordWrap = false;
            cpoEnderecoEstado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoEnderecoEstado, "Estado");
            cpoEnderecoEstado.TabStop = true; 

            //
            // Comp: btnEnderecoEstado
            //
            btnEnderecoEstado.Name = "btnEnderecoEstado";
            btnEnderecoEstado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnEnderecoEstado.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnEnderecoEstado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnEnderecoEstado.Location = new System.Drawing.Point(134, 285);
            btnEnderecoEstado.Size = new System.Drawing.Size(21, 21);
            btnEnderecoEstado.TabIndex = 71;
            btnEnderecoEstado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnEnderecoEstado.ImageList = Thread.Presentation.ImageList;
            btnEnderecoEstado.ImageIndex = 12;
            btnEnderecoEstado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnEnderecoEstado.BackColor = System.Drawing.Color.Transparent;
            btnEnderecoEstado.TabStop = false; 
            btnEnderecoEstado.Tag = "EnderecoEstado";

            //
            // Comp: lblEnderecoEstadoPF
            //
            lblEnderecoEstadoPF.Name = "lblEnderecoEstadoPF";
            lblEnderecoEstadoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEnderecoEstadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEnderecoEstadoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblEnderecoEstadoPF.Location = new System.Drawing.Point(155, 285);
            lblEnderecoEstadoPF.Size = new System.Drawing.Size(600, 21);
            lblEnderecoEstadoPF.TabIndex = 72;
            lblEnderecoEstadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEnderecoEstadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblEnderecoEstadoPF.TabStop = false; 

            cpoTabComplementar.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblDataNascimento,
                cpoDataNascimento,
                lblSexoProspeccao,
                cpoSexoProspeccao,
                lblEnderecoCEP,
                cpoEnderecoCEP,
                lblEnderecoLogradouro,
                cpoEnderecoLogradouro,
                lblEnderecoNumero,
                cpoEnderecoNumero,
                lblEnderecoComplemento,
                cpoEnderecoComplemento,
                lblEnderecoBairro,
                cpoEnderecoBairro,
                lblEnderecoMunicipio,
                cpoEnderecoMunicipio,
                btnEnderecoMunicipio,
                lblEnderecoMunicipioPF,
                lblEnderecoEstado,
                cpoEnderecoEstado,
                btnEnderecoEstado,
                lblEnderecoEstadoPF});

            //
            // Comp: cpoTabDocumentacao
            //
            cpoTabDocumentacao.Name = "cpoTabDocumentacao";
            cpoTabDocumentacao.Text = "Documentação";
            cpoTabDocumentacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTabDocumentacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            cpoTabDocumentacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoTabDocumentacao.Location = new System.Drawing.Point(0, 0);
            cpoTabDocumentacao.Size = new System.Drawing.Size(765, 350);
            cpoTabDocumentacao.TabIndex = 73; 
            cpoTabDocumentacao.TabStop = true; 
            cpoTabDocumentacao.Tag = ""; 

            //
            // Comp: lblCNP
            //
            lblCNP.Name = "lblCNP";
            lblCNP.Text = "CPF";
            lblCNP.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblCNP.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblCNP.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblCNP.Location = new System.Drawing.Point(10, 10);
            lblCNP.Size = new System.Drawing.Size(36, 17);
            lblCNP.TabIndex = 74;
            lblCNP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCNP.TabStop = false; 

            //
            // Comp: cpoCNP
            //
            cpoCNP.Name = "cpoCNP";
            cpoCNP.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoCNP.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoCNP.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoCNP.Location = new System.Drawing.Point(10, 27);
            cpoCNP.Size = new System.Drawing.Size(117, 21);
            cpoCNP.TabIndex = 75;
            cpoCNP.MaxLength = 15;
            cpoCNP.Multiline = false;
            cpoCNP.WordWrap = false;
            cpoCNP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoCNP, "CPF");
            cpoCNP.TabStop = true; 

            //
            // Comp: lblEstadoCivil
            //
            lblEstadoCivil.Name = "lblEstadoCivil";
            lblEstadoCivil.Text = "Estado Civil";
            lblEstadoCivil.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblEstadoCivil.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblEstadoCivil.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblEstadoCivil.Location = new System.Drawing.Point(10, 53);
            lblEstadoCivil.Size = new System.Drawing.Size(78, 17);
            lblEstadoCivil.TabIndex = 76;
            lblEstadoCivil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEstadoCivil.TabStop = false; 

            //
            // Comp: cpoEstadoCivil
            //
            cpoEstadoCivil.Name = "cpoEstadoCivil";
            cpoEstadoCivil.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoEstadoCivil.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoEstadoCivil.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoEstadoCivil.Location = new System.Drawing.Point(10, 70);
            cpoEstadoCivil.Size = new System.Drawing.Size(117, 21);
            cpoEstadoCivil.TabIndex = 77;
            cpoEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cpoEstadoCivil.DropDownWidth = 121;
            cpoEstadoCivil.MaxDropDownItems = 10;
            cpoEstadoCivil.Sorted = true; 
            brabevexTip.SetToolTip(cpoEstadoCivil, "Estado Civil");
            cpoEstadoCivil.TabStop = true; 

            //
            // Comp: lblNaturalidade
            //
            lblNaturalidade.Name = "lblNaturalidade";
            lblNaturalidade.Text = "Naturalidade";
            lblNaturalidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblNaturalidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblNaturalidade.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblNaturalidade.Location = new System.Drawing.Point(10, 96);
            lblNaturalidade.Size = new System.Drawing.Size(84, 17);
            lblNaturalidade.TabIndex = 78;
            lblNaturalidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblNaturalidade.TabStop = false; 

            //
            // Comp: cpoNaturalidade
            //
            cpoNaturalidade.Name = "cpoNaturalidade";
            cpoNaturalidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoNaturalidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoNaturalidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoNaturalidade.Location = new System.Drawing.Point(10, 113);
            cpoNaturalidade.Size = new System.Drawing.Size(48, 21);
            cpoNaturalidade.TabIndex = 79;
            cpoNaturalidade.MaxLength = 27;
            cpoNaturalidade.Multiline = false;
            cpoNaturalidade.WordWrap = false;
            cpoNaturalidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoNaturalidade, "Naturalidade");
            cpoNaturalidade.TabStop = true; 

            //
            // Comp: btnNaturalidade
            //
            btnNaturalidade.Name = "btnNaturalidade";
            btnNaturalidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnNaturalidade.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnNaturalidade.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnNaturalidade.Location = new System.Drawing.Point(58, 113);
            btnNaturalidade.Size = new System.Drawing.Size(21, 21);
            btnNaturalidade.TabIndex = 80;
            btnNaturalidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnNaturalidade.ImageList = Thread.Presentation.ImageList;
            btnNaturalidade.ImageIndex = 12;
            btnNaturalidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnNaturalidade.BackColor = System.Drawing.Color.Transparent;
            btnNaturalidade.TabStop = false; 
            btnNaturalidade.Tag = "Naturalidade";

            //
            // Comp: lblNaturalidadePF
            //
            lblNaturalidadePF.Name = "lblNaturalidadePF";
            lblNaturalidadePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblNaturalidadePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblNaturalidadePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblNaturalidadePF.Location = new System.Drawing.Point(79, 113);
            lblNaturalidadePF.Size = new System.Drawing.Size(676, 21);
            lblNaturalidadePF.TabIndex = 81;
            lblNaturalidadePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblNaturalidadePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblNaturalidadePF.TabStop = false; 

            //
            // Comp: lblPaisOrigem
            //
            lblPaisOrigem.Name = "lblPaisOrigem";
            lblPaisOrigem.Text = "País de Origem";
            lblPaisOrigem.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblPaisOrigem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblPaisOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblPaisOrigem.Location = new System.Drawing.Point(762, 96);
            lblPaisOrigem.Size = new System.Drawing.Size(0, 17);
            lblPaisOrigem.TabIndex = 82;
            lblPaisOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblPaisOrigem.TabStop = false; 

            //
            // Comp: cpoPaisOrigem
            //
            cpoPaisOrigem.Name = "cpoPaisOrigem";
            cpoPaisOrigem.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoPaisOrigem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoPaisOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoPaisOrigem.Location = new System.Drawing.Point(762, 113);
            cpoPaisOrigem.Size = new System.Drawing.Size(0, 21);
            cpoPaisOrigem.TabIndex = 83;
            cpoPaisOrigem.MaxLength = 10;
            cpoPaisOrigem.Multiline = false;
            cpoPaisOrigem.WordWrap = false;
            cpoPaisOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoPaisOrigem, "País de Origem");
            cpoPaisOrigem.TabStop = true; 

            //
            // Comp: btnPaisOrigem
            //
            btnPaisOrigem.Name = "btnPaisOrigem";
            btnPaisOrigem.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnPaisOrigem.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnPaisOrigem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnPaisOrigem.Location = new System.Drawing.Point(762, 113);
            btnPaisOrigem.Size = new System.Drawing.Size(0, 21);
            btnPaisOrigem.TabIndex = 84;
            btnPaisOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnPaisOrigem.ImageList = Thread.Presentation.ImageList;
            btnPaisOrigem.ImageIndex = 12;
            btnPaisOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnPaisOrigem.BackColor = System.Drawing.Color.Transparent;
            btnPaisOrigem.TabStop = false; 
            btnPaisOrigem.Tag = "PaisOrigem";

            //
            // Comp: lblPaisOrigemPF
            //
            lblPaisOrigemPF.Name = "lblPaisOrigemPF";
            lblPaisOrigemPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblPaisOrigemPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblPaisOrigemPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblPaisOrigemPF.Location = new System.Drawing.Point(762, 113);
            lblPaisOrigemPF.Size = new System.Drawing.Size(0, 21);
            lblPaisOrigemPF.TabIndex = 85;
            lblPaisOrigemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblPaisOrigemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPaisOrigemPF.TabStop = false; 

            //
            // Comp: lblCarteiraIdentidade
            //
            lblCarteiraIdentidade.Name = "lblCarteiraIdentidade";
            lblCarteiraIdentidade.Text = "Carteira Identidade";
            lblCarteiraIdentidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblCarteiraIdentidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblCarteiraIdentidade.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblCarteiraIdentidade.Location = new System.Drawing.Point(10, 139);
            lblCarteiraIdentidade.Size = new System.Drawing.Size(119, 17);
            lblCarteiraIdentidade.TabIndex = 86;
            lblCarteiraIdentidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCarteiraIdentidade.TabStop = false; 

            //
            // Comp: cpoCarteiraIdentidade
            //
            cpoCarteiraIdentidade.Name = "cpoCarteiraIdentidade";
            cpoCarteiraIdentidade.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoCarteiraIdentidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoCarteiraIdentidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoCarteiraIdentidade.Location = new System.Drawing.Point(10, 156);
            cpoCarteiraIdentidade.Size = new System.Drawing.Size(357, 21);
            cpoCarteiraIdentidade.TabIndex = 87;
            cpoCarteiraIdentidade.MaxLength = 50;
            cpoCarteiraIdentidade.Multiline = false;
            cpoCarteiraIdentidade.WordWrap = false;
            cpoCarteiraIdentidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoCarteiraIdentidade, "Carteira Identidade");
            cpoCarteiraIdentidade.TabStop = true; 

            //
            // Comp: lblOrgaoEmissor
            //
            lblOrgaoEmissor.Name = "lblOrgaoEmissor";
            lblOrgaoEmissor.Text = "Orgão Emissor";
            lblOrgaoEmissor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblOrgaoEmissor.Location = new System.Drawing.Point(10, 182);
            lblOrgaoEmissor.Size = new System.Drawing.Size(92, 17);
            lblOrgaoEmissor.TabIndex = 88;
            lblOrgaoEmissor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblOrgaoEmissor.TabStop = false; 

            //
            // Comp: cpoOrgaoEmissor
            //
            cpoOrgaoEmissor.Name = "cpoOrgaoEmissor";
            cpoOrgaoEmissor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoOrgaoEmissor.Location = new System.Drawing.Point(10, 199);
            cpoOrgaoEmissor.Size = new System.Drawing.Size(83, 21);
            cpoOrgaoEmissor.TabIndex = 89;
            cpoOrgaoEmissor.MaxLength = 10;
            cpoOrgaoEmissor.Multiline = false;
            cpoOrgaoEmissor.WordWrap = false;
            cpoOrgaoEmissor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoOrgaoEmissor, "Orgão Emissor");
            cpoOrgaoEmissor.TabStop = true; 

            //
            // Comp: lblUFOrgaoEmissor
            //
            lblUFOrgaoEmissor.Name = "lblUFOrgaoEmissor";
            lblUFOrgaoEmissor.Text = "UF Orgão Emissor";
            lblUFOrgaoEmissor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblUFOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblUFOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblUFOrgaoEmissor.Location = new System.Drawing.Point(10, 225);
            lblUFOrgaoEmissor.Size = new System.Drawing.Size(109, 17);
            lblUFOrgaoEmissor.TabIndex = 90;
            lblUFOrgaoEmissor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblUFOrgaoEmissor.TabStop = false; 

            //
            // Comp: cpoUFOrgaoEmissor
            //
            cpoUFOrgaoEmissor.Name = "cpoUFOrgaoEmissor";
            cpoUFOrgaoEmissor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoUFOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoUFOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoUFOrgaoEmissor.Location = new System.Drawing.Point(10, 242);
            cpoUFOrgaoEmissor.Size = new System.Drawing.Size(124, 21);
            cpoUFOrgaoEmissor.TabIndex = 91;
            cpoUFOrgaoEmissor.MaxLength = 16;
            cpoUFOrgaoEmissor.Multiline = false;
            cpoUFOrgaoEmissor.WordWrap = false;
            cpoUFOrgaoEmissor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoUFOrgaoEmissor, "UF Orgão Emissor");
            cpoUFOrgaoEmissor.TabStop = true; 

            //
            // Comp: btnUFOrgaoEmissor
            //
            btnUFOrgaoEmissor.Name = "btnUFOrgaoEmissor";
            btnUFOrgaoEmissor.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnUFOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnUFOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnUFOrgaoEmissor.Location = new System.Drawing.Point(134, 242);
            btnUFOrgaoEmissor.Size = new System.Drawing.Size(21, 21);
            btnUFOrgaoEmissor.TabIndex = 92;
            btnUFOrgaoEmissor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnUFOrgaoEmissor.ImageList = Thread.Presentation.ImageList;
            btnUFOrgaoEmissor.ImageIndex = 12;
            btnUFOrgaoEmissor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnUFOrgaoEmissor.BackColor = System.Drawing.Color.Transparent;
            btnUFOrgaoEmissor.TabStop = false; 
            btnUFOrgaoEmissor.Tag = "UFOrgaoEmissor";

            //
            // Comp: lblUFOrgaoEmissorPF
            //
            lblUFOrgaoEmissorPF.Name = "lblUFOrgaoEmissorPF";
            lblUFOrgaoEmissorPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblUFOrgaoEmissorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblUFOrgaoEmissorPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblUFOrgaoEmissorPF.Location = new System.Drawing.Point(155, 242);
            lblUFOrgaoEmissorPF.Size = new System.Drawing.Size(600, 21);
            lblUFOrgaoEmissorPF.TabIndex = 93;
            lblUFOrgaoEmissorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblUFOrgaoEmissorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblUFOrgaoEmissorPF.TabStop = false; 

            //
            // Comp: lblDataEmissaoDocumento
            //
            lblDataEmissaoDocumento.Name = "lblDataEmissaoDocumento";
            lblDataEmissaoDocumento.Text = "Data da Emissão";
            lblDataEmissaoDocumento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblDataEmissaoDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblDataEmissaoDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblDataEmissaoDocumento.Location = new System.Drawing.Point(10, 268);
            lblDataEmissaoDocumento.Size = new System.Drawing.Size(100, 17);
            lblDataEmissaoDocumento.TabIndex = 94;
            lblDataEmissaoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDataEmissaoDocumento.TabStop = false; 

            //
            // Comp: cpoDataEmissaoDocumento
            //
            cpoDataEmissaoDocumento.Name = "cpoDataEmissaoDocumento";
            cpoDataEmissaoDocumento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoDataEmissaoDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoDataEmissaoDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoDataEmissaoDocumento.Location = new System.Drawing.Point(10, 285);
            cpoDataEmissaoDocumento.Size = new System.Drawing.Size(110, 21);
            cpoDataEmissaoDocumento.TabIndex = 95;
            cpoDataEmissaoDocumento.MaxLength = 10;
            cpoDataEmissaoDocumento.Multiline = false;
            cpoDataEmissaoDocumento.WordWrap = false;
            cpoDataEmissaoDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoDataEmissaoDocumento, "Data da Emissão");
            cpoDataEmissaoDocumento.TabStop = true; 

            cpoTabDocumentacao.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblCNP,
                cpoCNP,
                lblEstadoCivil,
                cpoEstadoCivil,
                lblNaturalidade,
                cpoNaturalidade,
                btnNaturalidade,
                lblNaturalidadePF,
                lblPaisOrigem,
                cpoPaisOrigem,
                btnPaisOrigem,
                lblPaisOrigemPF,
                lblCarteiraIdentidade,
                cpoCarteiraIdentidade,
                lblOrgaoEmissor,
                cpoOrgaoEmissor,
                lblUFOrgaoEmissor,
                cpoUFOrgaoEmissor,
                btnUFOrgaoEmissor,
                lblUFOrgaoEmissorPF,
                lblDataEmissaoDocumento,
                cpoDataEmissaoDocumento});

            //
            // Comp: cpoTabQualificacao
            //
            cpoTabQualificacao.Name = "cpoTabQualificacao";
            cpoTabQualificacao.Text = "Qualificação";
            cpoTabQualificacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTabQualificacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            cpoTabQualificacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoTabQualificacao.Location = new System.Drawing.Point(0, 0);
            cpoTabQualificacao.Size = new System.Drawing.Size(765, 350);
            cpoTabQualificacao.TabIndex = 96; 
            cpoTabQualificacao.TabStop = true; 
            cpoTabQualificacao.Tag = ""; 

            //
            // Comp: lblProfissao
            //
            lblProfissao.Name = "lblProfissao";
            lblProfissao.Text = "Atividade Profissional";
            lblProfissao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblProfissao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblProfissao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblProfissao.Location = new System.Drawing.Point(10, 10);
            lblProfissao.Size = new System.Drawing.Size(132, 17);
            lblProfissao.TabIndex = 97;
            lblProfissao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblProfissao.TabStop = false; 

            //
            // Comp: cpoProfissao
            //
            cpoProfissao.Name = "cpoProfissao";
            cpoProfissao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoProfissao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoProfissao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoProfissao.Location = new System.Drawing.Point(10, 27);
            cpoProfissao.Size = new System.Drawing.Size(83, 21);
            cpoProfissao.TabIndex = 98;
            cpoProfissao.MaxLength = 10;
            cpoProfissao.Multiline = false;
            cpoProfissao.WordWrap = false;
            cpoProfissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoProfissao, "Atividade Profissional");
            cpoProfissao.TabStop = true; 

            //
            // Comp: btnProfissao
            //
            btnProfissao.Name = "btnProfissao";
            btnProfissao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnProfissao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnProfissao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnProfissao.Location = new System.Drawing.Point(93, 27);
            btnProfissao.Size = new System.Drawing.Size(21, 21);
            btnProfissao.TabIndex = 99;
            btnProfissao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnProfissao.ImageList = Thread.Presentation.ImageList;
            btnProfissao.ImageIndex = 12;
            btnProfissao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnProfissao.BackColor = System.Drawing.Color.Transparent;
            btnProfissao.TabStop = false; 
            btnProfissao.Tag = "Profissao";

            //
            // Comp: lblProfissaoPF
            //
            lblProfissaoPF.Name = "lblProfissaoPF";
            lblProfissaoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblProfissaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblProfissaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblProfissaoPF.Location = new System.Drawing.Point(114, 27);
            lblProfissaoPF.Size = new System.Drawing.Size(358, 21);
            lblProfissaoPF.TabIndex = 100;
            lblProfissaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblProfissaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblProfissaoPF.TabStop = false; 

            //
            // Comp: lblMoradiaAtual
            //
            lblMoradiaAtual.Name = "lblMoradiaAtual";
            lblMoradiaAtual.Text = "Moradia Atual";
            lblMoradiaAtual.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblMoradiaAtual.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblMoradiaAtual.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblMoradiaAtual.Location = new System.Drawing.Point(10, 53);
            lblMoradiaAtual.Size = new System.Drawing.Size(90, 17);
            lblMoradiaAtual.TabIndex = 101;
            lblMoradiaAtual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMoradiaAtual.TabStop = false; 

            //
            // Comp: cpoMoradiaAtual
            //
            cpoMoradiaAtual.Name = "cpoMoradiaAtual";
            cpoMoradiaAtual.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoMoradiaAtual.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoMoradiaAtual.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoMoradiaAtual.Location = new System.Drawing.Point(10, 70);
            cpoMoradiaAtual.Size = new System.Drawing.Size(165, 21);
            cpoMoradiaAtual.TabIndex = 102;
            cpoMoradiaAtual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cpoMoradiaAtual.DropDownWidth = 121;
            cpoMoradiaAtual.MaxDropDownItems = 10;
            cpoMoradiaAtual.Sorted = true; 
            brabevexTip.SetToolTip(cpoMoradiaAtual, "Tipo de moradia atual.");
            cpoMoradiaAtual.TabStop = true; 

            //
            // Comp: cpoPossuiOutroImovel
            //
            cpoPossuiOutroImovel.Name = "cpoPossuiOutroImovel";
            cpoPossuiOutroImovel.Text = "Possui Outro Imóvel";
            cpoPossuiOutroImovel.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoPossuiOutroImovel.Text = "Possui Outro Imóvel";
            cpoPossuiOutroImovel.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            cpoPossuiOutroImovel.Location = new System.Drawing.Point(10, 101);
            cpoPossuiOutroImovel.Size = new System.Drawing.Size(148, 21);
            cpoPossuiOutroImovel.TabIndex = 103;
            cpoPossuiOutroImovel.Checked = false;
            cpoPossuiOutroImovel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cpoPossuiOutroImovel.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cpoPossuiOutroImovel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; 
            brabevexTip.SetToolTip(cpoPossuiOutroImovel, "Indica se o cliente possui outro imóvel.");
            cpoPossuiOutroImovel.TabStop = true; 

            //
            // Comp: lblRegiaoInteresse
            //
            lblRegiaoInteresse.Name = "lblRegiaoInteresse";
            lblRegiaoInteresse.Text = "Região de Interesse";
            lblRegiaoInteresse.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblRegiaoInteresse.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblRegiaoInteresse.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblRegiaoInteresse.Location = new System.Drawing.Point(10, 127);
            lblRegiaoInteresse.Size = new System.Drawing.Size(119, 17);
            lblRegiaoInteresse.TabIndex = 104;
            lblRegiaoInteresse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblRegiaoInteresse.TabStop = false; 

            //
            // Comp: cpoRegiaoInteresse
            //
            cpoRegiaoInteresse.Name = "cpoRegiaoInteresse";
            cpoRegiaoInteresse.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoRegiaoInteresse.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoRegiaoInteresse.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoRegiaoInteresse.Location = new System.Drawing.Point(10, 144);
            cpoRegiaoInteresse.Size = new System.Drawing.Size(303, 21);
            cpoRegiaoInteresse.TabIndex = 105;
            cpoRegiaoInteresse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cpoRegiaoInteresse.DropDownWidth = 121;
            cpoRegiaoInteresse.MaxDropDownItems = 10;
            cpoRegiaoInteresse.Sorted = true; 
            brabevexTip.SetToolTip(cpoRegiaoInteresse, "Região de interesse de compra.");
            cpoRegiaoInteresse.TabStop = true; 

            //
            // Comp: cpoPossuiOutrosFinanciamentos
            //
            cpoPossuiOutrosFinanciamentos.Name = "cpoPossuiOutrosFinanciamentos";
            cpoPossuiOutrosFinanciamentos.Text = "Possui Outros Financiamentos";
            cpoPossuiOutrosFinanciamentos.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoPossuiOutrosFinanciamentos.Text = "Possui Outros Financiamentos";
            cpoPossuiOutrosFinanciamentos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            cpoPossuiOutrosFinanciamentos.Location = new System.Drawing.Point(10, 175);
            cpoPossuiOutrosFinanciamentos.Size = new System.Drawing.Size(197, 21);
            cpoPossuiOutrosFinanciamentos.TabIndex = 106;
            cpoPossuiOutrosFinanciamentos.Checked = false;
            cpoPossuiOutrosFinanciamentos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cpoPossuiOutrosFinanciamentos.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cpoPossuiOutrosFinanciamentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; 
            brabevexTip.SetToolTip(cpoPossuiOutrosFinanciamentos, "Possui outros financiamentos.");
            cpoPossuiOutrosFinanciamentos.TabStop = true; 

            //
            // Comp: cpoPossuiContaBancaria
            //
            cpoPossuiContaBancaria.Name = "cpoPossuiContaBancaria";
            cpoPossuiContaBancaria.Text = "Possui Conta Bancária";
            cpoPossuiContaBancaria.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoPossuiContaBancaria.Text = "Possui Conta Bancária";
            cpoPossuiContaBancaria.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            cpoPossuiContaBancaria.Location = new System.Drawing.Point(214, 175);
            cpoPossuiContaBancaria.Size = new System.Drawing.Size(158, 21);
            cpoPossuiContaBancaria.TabIndex = 107;
            cpoPossuiContaBancaria.Checked = false;
            cpoPossuiContaBancaria.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cpoPossuiContaBancaria.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cpoPossuiContaBancaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; 
            brabevexTip.SetToolTip(cpoPossuiContaBancaria, "Indica se o cliente possui conta bancária.");
            cpoPossuiContaBancaria.TabStop = true; 

            //
            // Comp: lblQuantidadeProponentes
            //
            lblQuantidadeProponentes.Name = "lblQuantidadeProponentes";
            lblQuantidadeProponentes.Text = "Quantidade de Proponentes";
            lblQuantidadeProponentes.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblQuantidadeProponentes.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblQuantidadeProponentes.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblQuantidadeProponentes.Location = new System.Drawing.Point(379, 175);
            lblQuantidadeProponentes.Size = new System.Drawing.Size(157, 17);
            lblQuantidadeProponentes.TabIndex = 108;
            lblQuantidadeProponentes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblQuantidadeProponentes.TabStop = false; 

            //
            // Comp: cpoQuantidadeProponentes
            //
            cpoQuantidadeProponentes.Name = "cpoQuantidadeProponentes";
            cpoQuantidadeProponentes.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoQuantidadeProponentes.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoQuantidadeProponentes.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoQuantidadeProponentes.Location = new System.Drawing.Point(379, 192);
            cpoQuantidadeProponentes.Size = new System.Drawing.Size(34, 21);
            cpoQuantidadeProponentes.TabIndex = 109;
            cpoQuantidadeProponentes.MaxLength = 2;
            cpoQuantidadeProponentes.Multiline = false;
            cpoQuantidadeProponentes.WordWrap = false;
            cpoQuantidadeProponentes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoQuantidadeProponentes, "Quantidade de proponentes.");
            cpoQuantidadeProponentes.TabStop = true; 

            //
            // Comp: lblValorSinalEntrada
            //
            lblValorSinalEntrada.Name = "lblValorSinalEntrada";
            lblValorSinalEntrada.Text = "Sinal/Entrada";
            lblValorSinalEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblValorSinalEntrada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblValorSinalEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblValorSinalEntrada.Location = new System.Drawing.Point(10, 218);
            lblValorSinalEntrada.Size = new System.Drawing.Size(90, 17);
            lblValorSinalEntrada.TabIndex = 110;
            lblValorSinalEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblValorSinalEntrada.TabStop = false; 

            //
            // Comp: cpoValorSinalEntrada
            //
            cpoValorSinalEntrada.Name = "cpoValorSinalEntrada";
            cpoValorSinalEntrada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoValorSinalEntrada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoValorSinalEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoValorSinalEntrada.Location = new System.Drawing.Point(10, 235);
            cpoValorSinalEntrada.Size = new System.Drawing.Size(103, 21);
            cpoValorSinalEntrada.TabIndex = 111;
            cpoValorSinalEntrada.MaxLength = 13;
            cpoValorSinalEntrada.Multiline = false;
            cpoValorSinalEntrada.WordWrap = false;
            cpoValorSinalEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoValorSinalEntrada, "Valor do sinal ou entrada que o cliente está disposto a pagar.");
            cpoValorSinalEntrada.TabStop = true; 

            //
            // Comp: lblRendaCliente
            //
            lblRendaCliente.Name = "lblRendaCliente";
            lblRendaCliente.Text = "Renda do Cliente";
            lblRendaCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblRendaCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblRendaCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblRendaCliente.Location = new System.Drawing.Point(120, 218);
            lblRendaCliente.Size = new System.Drawing.Size(102, 17);
            lblRendaCliente.TabIndex = 112;
            lblRendaCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblRendaCliente.TabStop = false; 

            //
            // Comp: cpoRendaCliente
            //
            cpoRendaCliente.Name = "cpoRendaCliente";
            cpoRendaCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoRendaCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoRendaCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoRendaCliente.Location = new System.Drawing.Point(120, 235);
            cpoRendaCliente.Size = new System.Drawing.Size(103, 21);
            cpoRendaCliente.TabIndex = 113;
            cpoRendaCliente.MaxLength = 13;
            cpoRendaCliente.Multiline = false;
            cpoRendaCliente.WordWrap = false;
            cpoRendaCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoRendaCliente, "Renda do cliente.");
            cpoRendaCliente.TabStop = true; 

            //
            // Comp: lblRendaComplementarCliente
            //
            lblRendaComplementarCliente.Name = "lblRendaComplementarCliente";
            lblRendaComplementarCliente.Text = "Renda Complementar do Cliente";
            lblRendaComplementarCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblRendaComplementarCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblRendaComplementarCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblRendaComplementarCliente.Location = new System.Drawing.Point(230, 218);
            lblRendaComplementarCliente.Size = new System.Drawing.Size(176, 17);
            lblRendaComplementarCliente.TabIndex = 114;
            lblRendaComplementarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblRendaComplementarCliente.TabStop = false; 

            //
            // Comp: cpoRendaComplementarCliente
            //
            cpoRendaComplementarCliente.Name = "cpoRendaComplementarCliente";
            cpoRendaComplementarCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoRendaComplementarCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoRendaComplementarCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoRendaComplementarCliente.Location = new System.Drawing.Point(230, 235);
            cpoRendaComplementarCliente.Size = new System.Drawing.Size(103, 21);
            cpoRendaComplementarCliente.TabIndex = 115;
            cpoRendaComplementarCliente.MaxLength = 13;
            cpoRendaComplementarCliente.Multiline = false;
            cpoRendaComplementarCliente.WordWrap = false;
            cpoRendaComplementarCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoRendaComplementarCliente, "Renda complementar do cliente.");
            cpoRendaComplementarCliente.TabStop = true; 

            //
            // Comp: cpoRendaComprovada
            //
            cpoRendaComprovada.Name = "cpoRendaComprovada";
            cpoRendaComprovada.Text = "Renda Comprovada";
            cpoRendaComprovada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoRendaComprovada.Text = "Renda Comprovada";
            cpoRendaComprovada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            cpoRendaComprovada.Location = new System.Drawing.Point(10, 266);
            cpoRendaComprovada.Size = new System.Drawing.Size(141, 21);
            cpoRendaComprovada.TabIndex = 116;
            cpoRendaComprovada.Checked = false;
            cpoRendaComprovada.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cpoRendaComprovada.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cpoRendaComprovada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; 
            brabevexTip.SetToolTip(cpoRendaComprovada, "Indica se a renda informada pelo cliente foi comprovada.");
            cpoRendaComprovada.TabStop = true; 

            cpoTabQualificacao.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblProfissao,
                cpoProfissao,
                btnProfissao,
                lblProfissaoPF,
                lblMoradiaAtual,
                cpoMoradiaAtual,
                cpoPossuiOutroImovel,
                lblRegiaoInteresse,
                cpoRegiaoInteresse,
                cpoPossuiOutrosFinanciamentos,
                cpoPossuiContaBancaria,
                lblQuantidadeProponentes,
                cpoQuantidadeProponentes,
                lblValorSinalEntrada,
                cpoValorSinalEntrada,
                lblRendaCliente,
                cpoRendaCliente,
                lblRendaComplementarCliente,
                cpoRendaComplementarCliente,
                cpoRendaComprovada});

            //
            // Comp: cpoTabOutros
            //
            cpoTabOutros.Name = "cpoTabOutros";
            cpoTabOutros.Text = "Outros";
            cpoTabOutros.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTabOutros.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            cpoTabOutros.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoTabOutros.Location = new System.Drawing.Point(0, 0);
            cpoTabOutros.Size = new System.Drawing.Size(765, 350);
            cpoTabOutros.TabIndex = 117; 
            cpoTabOutros.TabStop = true; 
            cpoTabOutros.Tag = ""; 

            //
            // Comp: lblDataContatoAgendamento
            //
            lblDataContatoAgendamento.Name = "lblDataContatoAgendamento";
            lblDataContatoAgendamento.Text = "Data de Contato para Agendamento";
            lblDataContatoAgendamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblDataContatoAgendamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblDataContatoAgendamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblDataContatoAgendamento.Location = new System.Drawing.Point(10, 10);
            lblDataContatoAgendamento.Size = new System.Drawing.Size(195, 17);
            lblDataContatoAgendamento.TabIndex = 118;
            lblDataContatoAgendamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDataContatoAgendamento.TabStop = false; 

            //
            // Comp: cpoDataContatoAgendamento
            //
            cpoDataContatoAgendamento.Name = "cpoDataContatoAgendamento";
            cpoDataContatoAgendamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoDataContatoAgendamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoDataContatoAgendamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoDataContatoAgendamento.Location = new System.Drawing.Point(10, 27);
            cpoDataContatoAgendamento.Size = new System.Drawing.Size(110, 21);
            cpoDataContatoAgendamento.TabIndex = 119;
            cpoDataContatoAgendamento.MaxLength = 10;
            cpoDataContatoAgendamento.Multiline = false;
            cpoDataContatoAgendamento.WordWrap = false;
            cpoDataContatoAgendamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoDataContatoAgendamento, "Data de contato para futuro agendamento.");
            cpoDataContatoAgendamento.TabStop = true; 

            //
            // Comp: lblHoraContatoAgendamento
            //
            lblHoraContatoAgendamento.Name = "lblHoraContatoAgendamento";
            lblHoraContatoAgendamento.Text = "Hora de Contato para Agendamento";
            lblHoraContatoAgendamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblHoraContatoAgendamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblHoraContatoAgendamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblHoraContatoAgendamento.Location = new System.Drawing.Point(10, 53);
            lblHoraContatoAgendamento.Size = new System.Drawing.Size(196, 17);
            lblHoraContatoAgendamento.TabIndex = 120;
            lblHoraContatoAgendamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblHoraContatoAgendamento.TabStop = false; 

            //
            // Comp: cpoHoraContatoAgendamento
            //
            cpoHoraContatoAgendamento.Name = "cpoHoraContatoAgendamento";
            cpoHoraContatoAgendamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoHoraContatoAgendamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoHoraContatoAgendamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoHoraContatoAgendamento.Location = new System.Drawing.Point(10, 70);
            cpoHoraContatoAgendamento.Size = new System.Drawing.Size(110, 21);
            cpoHoraContatoAgendamento.TabIndex = 121;
            cpoHoraContatoAgendamento.MaxLength = 8;
            cpoHoraContatoAgendamento.Multiline = false;
            cpoHoraContatoAgendamento.WordWrap = false;
            cpoHoraContatoAgendamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoHoraContatoAgendamento, "Hora de contato para futuro agendamento.");
            cpoHoraContatoAgendamento.TabStop = true; 

            //
            // Comp: lblMotivacaoAquisicao
            //
            lblMotivacaoAquisicao.Name = "lblMotivacaoAquisicao";
            lblMotivacaoAquisicao.Text = "Motivação da Aquisição do Imóvel";
            lblMotivacaoAquisicao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblMotivacaoAquisicao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblMotivacaoAquisicao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblMotivacaoAquisicao.Location = new System.Drawing.Point(10, 96);
            lblMotivacaoAquisicao.Size = new System.Drawing.Size(193, 17);
            lblMotivacaoAquisicao.TabIndex = 122;
            lblMotivacaoAquisicao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMotivacaoAquisicao.TabStop = false; 

            //
            // Comp: cpoMotivacaoAquisicao
            //
            cpoMotivacaoAquisicao.Name = "cpoMotivacaoAquisicao";
            cpoMotivacaoAquisicao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoMotivacaoAquisicao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoMotivacaoAquisicao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoMotivacaoAquisicao.Location = new System.Drawing.Point(10, 113);
            cpoMotivacaoAquisicao.Size = new System.Drawing.Size(303, 21);
            cpoMotivacaoAquisicao.TabIndex = 123;
            cpoMotivacaoAquisicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cpoMotivacaoAquisicao.DropDownWidth = 121;
            cpoMotivacaoAquisicao.MaxDropDownItems = 10;
            cpoMotivacaoAquisicao.Sorted = true; 
            brabevexTip.SetToolTip(cpoMotivacaoAquisicao, "Motivação da aquisição do imóvel.");
            cpoMotivacaoAquisicao.TabStop = true; 

            //
            // Comp: lblConcorrenteVisitado
            //
            lblConcorrenteVisitado.Name = "lblConcorrenteVisitado";
            lblConcorrenteVisitado.Text = "Concorrente Visitado";
            lblConcorrenteVisitado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblConcorrenteVisitado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblConcorrenteVisitado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblConcorrenteVisitado.Location = new System.Drawing.Point(10, 139);
            lblConcorrenteVisitado.Size = new System.Drawing.Size(125, 17);
            lblConcorrenteVisitado.TabIndex = 124;
            lblConcorrenteVisitado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblConcorrenteVisitado.TabStop = false; 

            //
            // Comp: cpoConcorrenteVisitado
            //
            cpoConcorrenteVisitado.Name = "cpoConcorrenteVisitado";
            cpoConcorrenteVisitado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoConcorrenteVisitado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoConcorrenteVisitado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoConcorrenteVisitado.Location = new System.Drawing.Point(10, 156);
            cpoConcorrenteVisitado.Size = new System.Drawing.Size(289, 21);
            cpoConcorrenteVisitado.TabIndex = 125;
            cpoConcorrenteVisitado.MaxLength = 40;
            cpoConcorrenteVisitado.Multiline = false;
            cpoConcorrenteVisitado.WordWrap = false;
            cpoConcorrenteVisitado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoConcorrenteVisitado, "Concorrente visitado pelo cliente.");
            cpoConcorrenteVisitado.TabStop = true; 

            //
            // Comp: cpoEncaminhamento
            //
            cpoEncaminhamento.Name = "cpoEncaminhamento";
            cpoEncaminhamento.Text = "Encaminhamento";
            cpoEncaminhamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoEncaminhamento.Text = "Encaminhamento";
            cpoEncaminhamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            cpoEncaminhamento.Location = new System.Drawing.Point(10, 187);
            cpoEncaminhamento.Size = new System.Drawing.Size(130, 21);
            cpoEncaminhamento.TabIndex = 126;
            cpoEncaminhamento.Checked = false;
            cpoEncaminhamento.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cpoEncaminhamento.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cpoEncaminhamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; 
            brabevexTip.SetToolTip(cpoEncaminhamento, "Encaminhamento");
            cpoEncaminhamento.TabStop = true; 

            //
            // Comp: cpoRepique
            //
            cpoRepique.Name = "cpoRepique";
            cpoRepique.Text = "Repique";
            cpoRepique.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoRepique.Text = "Repique";
            cpoRepique.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            cpoRepique.Location = new System.Drawing.Point(10, 218);
            cpoRepique.Size = new System.Drawing.Size(86, 21);
            cpoRepique.TabIndex = 127;
            cpoRepique.Checked = false;
            cpoRepique.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cpoRepique.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cpoRepique.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; 
            brabevexTip.SetToolTip(cpoRepique, "Repique.");
            cpoRepique.TabStop = true; 

            cpoTabOutros.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblDataContatoAgendamento,
                cpoDataContatoAgendamento,
                lblHoraContatoAgendamento,
                cpoHoraContatoAgendamento,
                lblMotivacaoAquisicao,
                cpoMotivacaoAquisicao,
                lblConcorrenteVisitado,
                cpoConcorrenteVisitado,
                cpoEncaminhamento,
                cpoRepique});

            //
            // Comp: cpoTabRelato
            //
            cpoTabRelato.Name = "cpoTabRelato";
            cpoTabRelato.Text = "Relato";
            cpoTabRelato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTabRelato.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            cpoTabRelato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoTabRelato.Location = new System.Drawing.Point(0, 0);
            cpoTabRelato.Size = new System.Drawing.Size(765, 350);
            cpoTabRelato.TabIndex = 128; 
            cpoTabRelato.TabStop = true; 
            cpoTabRelato.Tag = ""; 

            //
            // Comp: lblSumarioRelato
            //
            lblSumarioRelato.Name = "lblSumarioRelato";
            lblSumarioRelato.Text = "Relato";
            lblSumarioRelato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblSumarioRelato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblSumarioRelato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblSumarioRelato.Location = new System.Drawing.Point(10, 10);
            lblSumarioRelato.Size = new System.Drawing.Size(49, 17);
            lblSumarioRelato.TabIndex = 129;
            lblSumarioRelato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSumarioRelato.TabStop = false; 

            //
            // Comp: cpoSumarioRelato
            //
            cpoSumarioRelato.Name = "cpoSumarioRelato";
            cpoSumarioRelato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoSumarioRelato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoSumarioRelato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoSumarioRelato.Location = new System.Drawing.Point(10, 27);
            cpoSumarioRelato.Size = new System.Drawing.Size(745, 208);
            cpoSumarioRelato.TabIndex = 130;
            cpoSumarioRelato.MaxLength = 0;
            cpoSumarioRelato.Multiline = true;
            cpoSumarioRelato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            cpoSumarioRelato.WordWrap = true;
            cpoSumarioRelato.AcceptsReturn = true;
            cpoSumarioRelato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoSumarioRelato, "Relato");
            cpoSumarioRelato.TabStop = true; 

            //
            // Comp: lblInsercaoRelato
            //
            lblInsercaoRelato.Name = "lblInsercaoRelato";
            lblInsercaoRelato.Text = "Inserção Relato";
            lblInsercaoRelato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblInsercaoRelato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblInsercaoRelato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblInsercaoRelato.Location = new System.Drawing.Point(10, 240);
            lblInsercaoRelato.Size = new System.Drawing.Size(98, 17);
            lblInsercaoRelato.TabIndex = 131;
            lblInsercaoRelato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblInsercaoRelato.TabStop = false; 

            //
            // Comp: cpoInsercaoRelato
            //
            cpoInsercaoRelato.Name = "cpoInsercaoRelato";
            cpoInsercaoRelato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoInsercaoRelato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoInsercaoRelato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoInsercaoRelato.Location = new System.Drawing.Point(10, 257);
            cpoInsercaoRelato.Size = new System.Drawing.Size(745, 69);
            cpoInsercaoRelato.TabIndex = 132;
            cpoInsercaoRelato.MaxLength = 0;
            cpoInsercaoRelato.Multiline = true;
            cpoInsercaoRelato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            cpoInsercaoRelato.WordWrap = true;
            cpoInsercaoRelato.AcceptsReturn = true;
            cpoInsercaoRelato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoInsercaoRelato, "Inserção Relato");
            cpoInsercaoRelato.TabStop = true; 

            cpoTabRelato.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblSumarioRelato,
                cpoSumarioRelato,
                lblInsercaoRelato,
                cpoInsercaoRelato});

            //
            // Comp: cpoTabAgendamentos
            //
            cpoTabAgendamentos.Name = "cpoTabAgendamentos";
            cpoTabAgendamentos.Text = "Agendamentos";
            cpoTabAgendamentos.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTabAgendamentos.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            cpoTabAgendamentos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoTabAgendamentos.Location = new System.Drawing.Point(0, 0);
            cpoTabAgendamentos.Size = new System.Drawing.Size(765, 350);
            cpoTabAgendamentos.TabIndex = 133; 
            cpoTabAgendamentos.TabStop = true; 
            cpoTabAgendamentos.Tag = ""; 

            //
            // Comp: lblVinculoAcompanhante
            //
            lblVinculoAcompanhante.Name = "lblVinculoAcompanhante";
            lblVinculoAcompanhante.Text = "Motivo de Não Agendamento";
            lblVinculoAcompanhante.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblVinculoAcompanhante.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblVinculoAcompanhante.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblVinculoAcompanhante.Location = new System.Drawing.Point(10, 10);
            lblVinculoAcompanhante.Size = new System.Drawing.Size(163, 17);
            lblVinculoAcompanhante.TabIndex = 134;
            lblVinculoAcompanhante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblVinculoAcompanhante.TabStop = false; 

            //
            // Comp: cpoVinculoAcompanhante
            //
            cpoVinculoAcompanhante.Name = "cpoVinculoAcompanhante";
            cpoVinculoAcompanhante.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoVinculoAcompanhante.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoVinculoAcompanhante.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoVinculoAcompanhante.Location = new System.Drawing.Point(10, 27);
            cpoVinculoAcompanhante.Size = new System.Drawing.Size(745, 21);
            cpoVinculoAcompanhante.TabIndex = 135;
            cpoVinculoAcompanhante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cpoVinculoAcompanhante.DropDownWidth = 121;
            cpoVinculoAcompanhante.MaxDropDownItems = 10;
            cpoVinculoAcompanhante.Sorted = true; 
            brabevexTip.SetToolTip(cpoVinculoAcompanhante, "Motivo de Não Agendamento");
            cpoVinculoAcompanhante.TabStop = true; 

            //
            // Comp: lblAgendamentosAssinatura
            //
            lblAgendamentosAssinatura.Name = "lblAgendamentosAssinatura";
            lblAgendamentosAssinatura.Text = "Agendamentos Assinatura";
            lblAgendamentosAssinatura.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblAgendamentosAssinatura.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblAgendamentosAssinatura.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblAgendamentosAssinatura.Location = new System.Drawing.Point(10, 53);
            lblAgendamentosAssinatura.Size = new System.Drawing.Size(172, 17);
            lblAgendamentosAssinatura.TabIndex = 136;
            lblAgendamentosAssinatura.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            lblAgendamentosAssinatura.UseMnemonic = true;
            lblAgendamentosAssinatura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAgendamentosAssinatura.TabStop = true; 

            //
            // Comp: dgAgendamentosAssinatura
            //
            dgAgendamentosAssinatura.Name = "dgAgendamentosAssinatura";
            dgAgendamentosAssinatura.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            dgAgendamentosAssinatura.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            dgAgendamentosAssinatura.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            dgAgendamentosAssinatura.Location = new System.Drawing.Point(10, 70);
            dgAgendamentosAssinatura.Size = new System.Drawing.Size(745, 90);
            dgAgendamentosAssinatura.TabIndex = 137;
            dgAgendamentosAssinatura.TabStop = false; 

            //
            // Comp: lblAgendamentosRetornoAnalises
            //
            lblAgendamentosRetornoAnalises.Name = "lblAgendamentosRetornoAnalises";
            lblAgendamentosRetornoAnalises.Text = "Retorno Análises";
            lblAgendamentosRetornoAnalises.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblAgendamentosRetornoAnalises.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblAgendamentosRetornoAnalises.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblAgendamentosRetornoAnalises.Location = new System.Drawing.Point(10, 165);
            lblAgendamentosRetornoAnalises.Size = new System.Drawing.Size(124, 17);
            lblAgendamentosRetornoAnalises.TabIndex = 143;
            lblAgendamentosRetornoAnalises.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            lblAgendamentosRetornoAnalises.UseMnemonic = true;
            lblAgendamentosRetornoAnalises.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAgendamentosRetornoAnalises.TabStop = true; 

            //
            // Comp: dgAgendamentosRetornoAnalises
            //
            dgAgendamentosRetornoAnalises.Name = "dgAgendamentosRetornoAnalises";
            dgAgendamentosRetornoAnalises.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            dgAgendamentosRetornoAnalises.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            dgAgendamentosRetornoAnalises.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            dgAgendamentosRetornoAnalises.Location = new System.Drawing.Point(10, 182);
            dgAgendamentosRetornoAnalises.Size = new System.Drawing.Size(745, 90);
            dgAgendamentosRetornoAnalises.TabIndex = 144;
            dgAgendamentosRetornoAnalises.TabStop = false; 

            //
            // Comp: lblAgendamentosVisitas
            //
            lblAgendamentosVisitas.Name = "lblAgendamentosVisitas";
            lblAgendamentosVisitas.Text = "Agendamentos Visitas";
            lblAgendamentosVisitas.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblAgendamentosVisitas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblAgendamentosVisitas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblAgendamentosVisitas.Location = new System.Drawing.Point(10, 277);
            lblAgendamentosVisitas.Size = new System.Drawing.Size(151, 17);
            lblAgendamentosVisitas.TabIndex = 150;
            lblAgendamentosVisitas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            lblAgendamentosVisitas.UseMnemonic = true;
            lblAgendamentosVisitas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAgendamentosVisitas.TabStop = true; 

            //
            // Comp: dgAgendamentosVisitas
            //
            dgAgendamentosVisitas.Name = "dgAgendamentosVisitas";
            dgAgendamentosVisitas.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            dgAgendamentosVisitas.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            dgAgendamentosVisitas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            dgAgendamentosVisitas.Location = new System.Drawing.Point(10, 294);
            dgAgendamentosVisitas.Size = new System.Drawing.Size(745, 90);
            dgAgendamentosVisitas.TabIndex = 151;
            dgAgendamentosVisitas.TabStop = false; 

            cpoTabAgendamentos.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblVinculoAcompanhante,
                cpoVinculoAcompanhante,
                lblAgendamentosAssinatura,
                dgAgendamentosAssinatura,
                lblAgendamentosRetornoAnalises,
                dgAgendamentosRetornoAnalises,
                lblAgendamentosVisitas,
                dgAgendamentosVisitas});

            //
            // Comp: cpoTabProposta
            //
            cpoTabProposta.Name = "cpoTabProposta";
            cpoTabProposta.Text = "Proposta";
            cpoTabProposta.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTabProposta.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            cpoTabProposta.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoTabProposta.Location = new System.Drawing.Point(0, 0);
            cpoTabProposta.Size = new System.Drawing.Size(765, 350);
            cpoTabProposta.TabIndex = 157; 
            cpoTabProposta.TabStop = true; 
            cpoTabProposta.Tag = ""; 

            //
            // Comp: lblProposta
            //
            lblProposta.Name = "lblProposta";
            lblProposta.Text = "Proposta";
            lblProposta.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblProposta.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblProposta.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblProposta.Location = new System.Drawing.Point(10, 10);
            lblProposta.Size = new System.Drawing.Size(61, 17);
            lblProposta.TabIndex = 158;
            lblProposta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblProposta.TabStop = false; 

            //
            // Comp: cpoProposta
            //
            cpoProposta.Name = "cpoProposta";
            cpoProposta.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoProposta.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoProposta.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoProposta.Location = new System.Drawing.Point(10, 27);
            cpoProposta.Size = new System.Drawing.Size(151, 21);
            cpoProposta.TabIndex = 159;
            cpoProposta.MaxLength = 20;
            cpoProposta.Multiline = false;
            cpoProposta.WordWrap = false;
            cpoProposta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoProposta, "Proposta feita no funil de venda.");
            cpoProposta.TabStop = true; 

            //
            // Comp: btnProposta
            //
            btnProposta.Name = "btnProposta";
            btnProposta.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnProposta.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnProposta.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnProposta.Location = new System.Drawing.Point(161, 27);
            btnProposta.Size = new System.Drawing.Size(21, 21);
            btnProposta.TabIndex = 160;
            btnProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnProposta.ImageList = Thread.Presentation.ImageList;
            btnProposta.ImageIndex = 12;
            btnProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnProposta.BackColor = System.Drawing.Color.Transparent;
            btnProposta.TabStop = false; 
            btnProposta.Tag = "Proposta";

            //
            // Comp: lblPropostaPF
            //
            lblPropostaPF.Name = "lblPropostaPF";
            lblPropostaPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblPropostaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblPropostaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblPropostaPF.Location = new System.Drawing.Point(182, 27);
            lblPropostaPF.Size = new System.Drawing.Size(220, 21);
            lblPropostaPF.TabIndex = 161;
            lblPropostaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblPropostaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPropostaPF.TabStop = false; 

            //
            // Comp: lblSituacao
            //
            lblSituacao.Name = "lblSituacao";
            lblSituacao.Text = "Situação Proposta";
            lblSituacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblSituacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblSituacao.Location = new System.Drawing.Point(10, 53);
            lblSituacao.Size = new System.Drawing.Size(110, 17);
            lblSituacao.TabIndex = 162;
            lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSituacao.TabStop = false; 

            //
            // Comp: cpoSituacao
            //
            cpoSituacao.Name = "cpoSituacao";
            cpoSituacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoSituacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoSituacao.Location = new System.Drawing.Point(10, 70);
            cpoSituacao.Size = new System.Drawing.Size(34, 21);
            cpoSituacao.TabIndex = 163;
            cpoSituacao.MaxLength = 2;
            cpoSituacao.Multiline = false;
            cpoSituacao.WordWrap = false;
            cpoSituacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoSituacao, "Situação Proposta");
            cpoSituacao.TabStop = true; 

            //
            // Comp: btnSituacao
            //
            btnSituacao.Name = "btnSituacao";
            btnSituacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnSituacao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnSituacao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnSituacao.Location = new System.Drawing.Point(44, 70);
            btnSituacao.Size = new System.Drawing.Size(21, 21);
            btnSituacao.TabIndex = 164;
            btnSituacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnSituacao.ImageList = Thread.Presentation.ImageList;
            btnSituacao.ImageIndex = 12;
            btnSituacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnSituacao.BackColor = System.Drawing.Color.Transparent;
            btnSituacao.TabStop = false; 
            btnSituacao.Tag = "Situacao";

            //
            // Comp: lblSituacaoPF
            //
            lblSituacaoPF.Name = "lblSituacaoPF";
            lblSituacaoPF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblSituacaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblSituacaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblSituacaoPF.Location = new System.Drawing.Point(65, 70);
            lblSituacaoPF.Size = new System.Drawing.Size(234, 21);
            lblSituacaoPF.TabIndex = 165;
            lblSituacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSituacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblSituacaoPF.TabStop = false; 

            //
            // Comp: lblNumeroContrato
            //
            lblNumeroContrato.Name = "lblNumeroContrato";
            lblNumeroContrato.Text = "Número do Contrato";
            lblNumeroContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblNumeroContrato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblNumeroContrato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblNumeroContrato.Location = new System.Drawing.Point(10, 96);
            lblNumeroContrato.Size = new System.Drawing.Size(119, 17);
            lblNumeroContrato.TabIndex = 166;
            lblNumeroContrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblNumeroContrato.TabStop = false; 

            //
            // Comp: cpoNumeroContrato
            //
            cpoNumeroContrato.Name = "cpoNumeroContrato";
            cpoNumeroContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoNumeroContrato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoNumeroContrato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoNumeroContrato.Location = new System.Drawing.Point(10, 113);
            cpoNumeroContrato.Size = new System.Drawing.Size(76, 21);
            cpoNumeroContrato.TabIndex = 167;
            cpoNumeroContrato.MaxLength = 9;
            cpoNumeroContrato.Multiline = false;
            cpoNumeroContrato.WordWrap = false;
            cpoNumeroContrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoNumeroContrato, "Número do Contrato");
            cpoNumeroContrato.TabStop = true; 

            //
            // Comp: lblDataContrato
            //
            lblDataContrato.Name = "lblDataContrato";
            lblDataContrato.Text = "Data do Contrato";
            lblDataContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblDataContrato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblDataContrato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblDataContrato.Location = new System.Drawing.Point(10, 139);
            lblDataContrato.Size = new System.Drawing.Size(103, 17);
            lblDataContrato.TabIndex = 168;
            lblDataContrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDataContrato.TabStop = false; 

            //
            // Comp: cpoDataContrato
            //
            cpoDataContrato.Name = "cpoDataContrato";
            cpoDataContrato.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoDataContrato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoDataContrato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoDataContrato.Location = new System.Drawing.Point(10, 156);
            cpoDataContrato.Size = new System.Drawing.Size(110, 21);
            cpoDataContrato.TabIndex = 169;
            cpoDataContrato.MaxLength = 10;
            cpoDataContrato.Multiline = false;
            cpoDataContrato.WordWrap = false;
            cpoDataContrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoDataContrato, "Data do Contrato");
            cpoDataContrato.TabStop = true; 

            cpoTabProposta.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblProposta,
                cpoProposta,
                btnProposta,
                lblPropostaPF,
                lblSituacao,
                cpoSituacao,
                btnSituacao,
                lblSituacaoPF,
                lblNumeroContrato,
                cpoNumeroContrato,
                lblDataContrato,
                cpoDataContrato});

            //
            // Comp: cpoTabAnaliseCredito
            //
            cpoTabAnaliseCredito.Name = "cpoTabAnaliseCredito";
            cpoTabAnaliseCredito.Text = "Análise de Crédito";
            cpoTabAnaliseCredito.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTabAnaliseCredito.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            cpoTabAnaliseCredito.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoTabAnaliseCredito.Location = new System.Drawing.Point(0, 0);
            cpoTabAnaliseCredito.Size = new System.Drawing.Size(765, 350);
            cpoTabAnaliseCredito.TabIndex = 170; 
            cpoTabAnaliseCredito.TabStop = true; 
            cpoTabAnaliseCredito.Tag = ""; 

            //
            // Comp: lblDataAnalise
            //
            lblDataAnalise.Name = "lblDataAnalise";
            lblDataAnalise.Text = "Data Análise";
            lblDataAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblDataAnalise.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblDataAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblDataAnalise.Location = new System.Drawing.Point(10, 10);
            lblDataAnalise.Size = new System.Drawing.Size(82, 17);
            lblDataAnalise.TabIndex = 171;
            lblDataAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDataAnalise.TabStop = false; 

            //
            // Comp: cpoDataAnalise
            //
            cpoDataAnalise.Name = "cpoDataAnalise";
            cpoDataAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoDataAnalise.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoDataAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoDataAnalise.Location = new System.Drawing.Point(10, 27);
            cpoDataAnalise.Size = new System.Drawing.Size(110, 21);
            cpoDataAnalise.TabIndex = 172;
            cpoDataAnalise.MaxLength = 10;
            cpoDataAnalise.Multiline = false;
            cpoDataAnalise.WordWrap = false;
            cpoDataAnalise.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoDataAnalise, "Data da análise de crédito.");
            cpoDataAnalise.TabStop = true; 

            //
            // Comp: lblResponsavelAnalise
            //
            lblResponsavelAnalise.Name = "lblResponsavelAnalise";
            lblResponsavelAnalise.Text = "Responsável pela Análise";
            lblResponsavelAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblResponsavelAnalise.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblResponsavelAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblResponsavelAnalise.Location = new System.Drawing.Point(127, 10);
            lblResponsavelAnalise.Size = new System.Drawing.Size(144, 17);
            lblResponsavelAnalise.TabIndex = 173;
            lblResponsavelAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblResponsavelAnalise.TabStop = false; 

            //
            // Comp: cpoResponsavelAnalise
            //
            cpoResponsavelAnalise.Name = "cpoResponsavelAnalise";
            cpoResponsavelAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoResponsavelAnalise.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoResponsavelAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoResponsavelAnalise.Location = new System.Drawing.Point(127, 27);
            cpoResponsavelAnalise.Size = new System.Drawing.Size(117, 21);
            cpoResponsavelAnalise.TabIndex = 174;
            cpoResponsavelAnalise.MaxLength = 15;
            cpoResponsavelAnalise.Multiline = false;
            cpoResponsavelAnalise.WordWrap = false;
            cpoResponsavelAnalise.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoResponsavelAnalise, "Responsável pela análise.");
            cpoResponsavelAnalise.TabStop = true; 

            //
            // Comp: btnResponsavelAnalise
            //
            btnResponsavelAnalise.Name = "btnResponsavelAnalise";
            btnResponsavelAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnResponsavelAnalise.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnResponsavelAnalise.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnResponsavelAnalise.Location = new System.Drawing.Point(244, 27);
            btnResponsavelAnalise.Size = new System.Drawing.Size(21, 21);
            btnResponsavelAnalise.TabIndex = 175;
            btnResponsavelAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnResponsavelAnalise.ImageList = Thread.Presentation.ImageList;
            btnResponsavelAnalise.ImageIndex = 12;
            btnResponsavelAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnResponsavelAnalise.BackColor = System.Drawing.Color.Transparent;
            btnResponsavelAnalise.TabStop = false; 
            btnResponsavelAnalise.Tag = "ResponsavelAnalise";

            //
            // Comp: lblResponsavelAnalisePF
            //
            lblResponsavelAnalisePF.Name = "lblResponsavelAnalisePF";
            lblResponsavelAnalisePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblResponsavelAnalisePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblResponsavelAnalisePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblResponsavelAnalisePF.Location = new System.Drawing.Point(265, 27);
            lblResponsavelAnalisePF.Size = new System.Drawing.Size(255, 21);
            lblResponsavelAnalisePF.TabIndex = 176;
            lblResponsavelAnalisePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblResponsavelAnalisePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblResponsavelAnalisePF.TabStop = false; 

            //
            // Comp: lblValorAvaliacao
            //
            lblValorAvaliacao.Name = "lblValorAvaliacao";
            lblValorAvaliacao.Text = "Valor Avaliação";
            lblValorAvaliacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblValorAvaliacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblValorAvaliacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblValorAvaliacao.Location = new System.Drawing.Point(10, 53);
            lblValorAvaliacao.Size = new System.Drawing.Size(98, 17);
            lblValorAvaliacao.TabIndex = 177;
            lblValorAvaliacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblValorAvaliacao.TabStop = false; 

            //
            // Comp: cpoValorAvaliacao
            //
            cpoValorAvaliacao.Name = "cpoValorAvaliacao";
            cpoValorAvaliacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoValorAvaliacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoValorAvaliacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoValorAvaliacao.Location = new System.Drawing.Point(10, 70);
            cpoValorAvaliacao.Size = new System.Drawing.Size(103, 21);
            cpoValorAvaliacao.TabIndex = 178;
            cpoValorAvaliacao.MaxLength = 13;
            cpoValorAvaliacao.Multiline = false;
            cpoValorAvaliacao.WordWrap = false;
            cpoValorAvaliacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoValorAvaliacao, "Valor da avaliação de crédito.");
            cpoValorAvaliacao.TabStop = true; 

            //
            // Comp: lblRendaComprovadaCEFCliente
            //
            lblRendaComprovadaCEFCliente.Name = "lblRendaComprovadaCEFCliente";
            lblRendaComprovadaCEFCliente.Text = "Renda Comprovada(CEF) do Cliente";
            lblRendaComprovadaCEFCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblRendaComprovadaCEFCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblRendaComprovadaCEFCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblRendaComprovadaCEFCliente.Location = new System.Drawing.Point(10, 96);
            lblRendaComprovadaCEFCliente.Size = new System.Drawing.Size(195, 17);
            lblRendaComprovadaCEFCliente.TabIndex = 179;
            lblRendaComprovadaCEFCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblRendaComprovadaCEFCliente.TabStop = false; 

            //
            // Comp: cpoRendaComprovadaCEFCliente
            //
            cpoRendaComprovadaCEFCliente.Name = "cpoRendaComprovadaCEFCliente";
            cpoRendaComprovadaCEFCliente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoRendaComprovadaCEFCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoRendaComprovadaCEFCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoRendaComprovadaCEFCliente.Location = new System.Drawing.Point(10, 113);
            cpoRendaComprovadaCEFCliente.Size = new System.Drawing.Size(103, 21);
            cpoRendaComprovadaCEFCliente.TabIndex = 180;
            cpoRendaComprovadaCEFCliente.MaxLength = 13;
            cpoRendaComprovadaCEFCliente.Multiline = false;
            cpoRendaComprovadaCEFCliente.WordWrap = false;
            cpoRendaComprovadaCEFCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoRendaComprovadaCEFCliente, "Renda comprovada pelo CEF do cliente.");
            cpoRendaComprovadaCEFCliente.TabStop = true; 

            //
            // Comp: lblRendaClienteApurada
            //
            lblRendaClienteApurada.Name = "lblRendaClienteApurada";
            lblRendaClienteApurada.Text = "Renda do Cliente Apurada pela AP Ponto";
            lblRendaClienteApurada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblRendaClienteApurada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblRendaClienteApurada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblRendaClienteApurada.Location = new System.Drawing.Point(212, 96);
            lblRendaClienteApurada.Size = new System.Drawing.Size(220, 17);
            lblRendaClienteApurada.TabIndex = 181;
            lblRendaClienteApurada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblRendaClienteApurada.TabStop = false; 

            //
            // Comp: cpoRendaClienteApurada
            //
            cpoRendaClienteApurada.Name = "cpoRendaClienteApurada";
            cpoRendaClienteApurada.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoRendaClienteApurada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoRendaClienteApurada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoRendaClienteApurada.Location = new System.Drawing.Point(212, 113);
            cpoRendaClienteApurada.Size = new System.Drawing.Size(103, 21);
            cpoRendaClienteApurada.TabIndex = 182;
            cpoRendaClienteApurada.MaxLength = 13;
            cpoRendaClienteApurada.Multiline = false;
            cpoRendaClienteApurada.WordWrap = false;
            cpoRendaClienteApurada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoRendaClienteApurada, "Renda do cliente apurada pela AP Ponto.");
            cpoRendaClienteApurada.TabStop = true; 

            //
            // Comp: lblSaldoFGTS
            //
            lblSaldoFGTS.Name = "lblSaldoFGTS";
            lblSaldoFGTS.Text = "Saldo FGTS                                       ";
            lblSaldoFGTS.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblSaldoFGTS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblSaldoFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblSaldoFGTS.Location = new System.Drawing.Point(10, 139);
            lblSaldoFGTS.Size = new System.Drawing.Size(195, 17);
            lblSaldoFGTS.TabIndex = 183;
            lblSaldoFGTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSaldoFGTS.TabStop = false; 

            //
            // Comp: cpoSaldoFGTS
            //
            cpoSaldoFGTS.Name = "cpoSaldoFGTS";
            cpoSaldoFGTS.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoSaldoFGTS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoSaldoFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoSaldoFGTS.Location = new System.Drawing.Point(10, 156);
            cpoSaldoFGTS.Size = new System.Drawing.Size(103, 21);
            cpoSaldoFGTS.TabIndex = 184;
            cpoSaldoFGTS.MaxLength = 13;
            cpoSaldoFGTS.Multiline = false;
            cpoSaldoFGTS.WordWrap = false;
            cpoSaldoFGTS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoSaldoFGTS, "Saldo do FGTS.");
            cpoSaldoFGTS.TabStop = true; 

            //
            // Comp: lblValorSubsidio
            //
            lblValorSubsidio.Name = "lblValorSubsidio";
            lblValorSubsidio.Text = "Valor Subsídio";
            lblValorSubsidio.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblValorSubsidio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblValorSubsidio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblValorSubsidio.Location = new System.Drawing.Point(212, 139);
            lblValorSubsidio.Size = new System.Drawing.Size(92, 17);
            lblValorSubsidio.TabIndex = 185;
            lblValorSubsidio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblValorSubsidio.TabStop = false; 

            //
            // Comp: cpoValorSubsidio
            //
            cpoValorSubsidio.Name = "cpoValorSubsidio";
            cpoValorSubsidio.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoValorSubsidio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoValorSubsidio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoValorSubsidio.Location = new System.Drawing.Point(212, 156);
            cpoValorSubsidio.Size = new System.Drawing.Size(103, 21);
            cpoValorSubsidio.TabIndex = 186;
            cpoValorSubsidio.MaxLength = 13;
            cpoValorSubsidio.Multiline = false;
            cpoValorSubsidio.WordWrap = false;
            cpoValorSubsidio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoValorSubsidio, "Valor do subsídio.");
            cpoValorSubsidio.TabStop = true; 

            //
            // Comp: lblValorFinanciamento
            //
            lblValorFinanciamento.Name = "lblValorFinanciamento";
            lblValorFinanciamento.Text = "Valor do Financiamento                    ";
            lblValorFinanciamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblValorFinanciamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblValorFinanciamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblValorFinanciamento.Location = new System.Drawing.Point(10, 182);
            lblValorFinanciamento.Size = new System.Drawing.Size(196, 17);
            lblValorFinanciamento.TabIndex = 187;
            lblValorFinanciamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblValorFinanciamento.TabStop = false; 

            //
            // Comp: cpoValorFinanciamento
            //
            cpoValorFinanciamento.Name = "cpoValorFinanciamento";
            cpoValorFinanciamento.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoValorFinanciamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoValorFinanciamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoValorFinanciamento.Location = new System.Drawing.Point(10, 199);
            cpoValorFinanciamento.Size = new System.Drawing.Size(103, 21);
            cpoValorFinanciamento.TabIndex = 188;
            cpoValorFinanciamento.MaxLength = 13;
            cpoValorFinanciamento.Multiline = false;
            cpoValorFinanciamento.WordWrap = false;
            cpoValorFinanciamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoValorFinanciamento, "Valor do financiamento.");
            cpoValorFinanciamento.TabStop = true; 

            //
            // Comp: lblValorParcela
            //
            lblValorParcela.Name = "lblValorParcela";
            lblValorParcela.Text = "Valor da Parcela";
            lblValorParcela.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblValorParcela.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblValorParcela.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblValorParcela.Location = new System.Drawing.Point(213, 182);
            lblValorParcela.Size = new System.Drawing.Size(100, 17);
            lblValorParcela.TabIndex = 189;
            lblValorParcela.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblValorParcela.TabStop = false; 

            //
            // Comp: cpoValorParcela
            //
            cpoValorParcela.Name = "cpoValorParcela";
            cpoValorParcela.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoValorParcela.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoValorParcela.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoValorParcela.Location = new System.Drawing.Point(213, 199);
            cpoValorParcela.Size = new System.Drawing.Size(103, 21);
            cpoValorParcela.TabIndex = 190;
            cpoValorParcela.MaxLength = 13;
            cpoValorParcela.Multiline = false;
            cpoValorParcela.WordWrap = false;
            cpoValorParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoValorParcela, "Valor da parcela.");
            cpoValorParcela.TabStop = true; 

            //
            // Comp: lblResultadoAnalise
            //
            lblResultadoAnalise.Name = "lblResultadoAnalise";
            lblResultadoAnalise.Text = "Resultado da Análise";
            lblResultadoAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblResultadoAnalise.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblResultadoAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblResultadoAnalise.Location = new System.Drawing.Point(10, 225);
            lblResultadoAnalise.Size = new System.Drawing.Size(122, 17);
            lblResultadoAnalise.TabIndex = 191;
            lblResultadoAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblResultadoAnalise.TabStop = false; 

            //
            // Comp: cpoResultadoAnalise
            //
            cpoResultadoAnalise.Name = "cpoResultadoAnalise";
            cpoResultadoAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoResultadoAnalise.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoResultadoAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoResultadoAnalise.Location = new System.Drawing.Point(10, 242);
            cpoResultadoAnalise.Size = new System.Drawing.Size(179, 21);
            cpoResultadoAnalise.TabIndex = 192;
            cpoResultadoAnalise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cpoResultadoAnalise.DropDownWidth = 121;
            cpoResultadoAnalise.MaxDropDownItems = 10;
            cpoResultadoAnalise.Sorted = true; 
            brabevexTip.SetToolTip(cpoResultadoAnalise, "Resultado da análise.");
            cpoResultadoAnalise.TabStop = true; 

            //
            // Comp: cpoProcessoDiferenciado
            //
            cpoProcessoDiferenciado.Name = "cpoProcessoDiferenciado";
            cpoProcessoDiferenciado.Text = "Processo Diferenciado";
            cpoProcessoDiferenciado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoProcessoDiferenciado.Text = "Processo Diferenciado";
            cpoProcessoDiferenciado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            cpoProcessoDiferenciado.Location = new System.Drawing.Point(10, 273);
            cpoProcessoDiferenciado.Size = new System.Drawing.Size(162, 21);
            cpoProcessoDiferenciado.TabIndex = 193;
            cpoProcessoDiferenciado.Checked = false;
            cpoProcessoDiferenciado.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cpoProcessoDiferenciado.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cpoProcessoDiferenciado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; 
            brabevexTip.SetToolTip(cpoProcessoDiferenciado, "Processo diferenciado é aquele feito pela agência da CEF e não pelo correspondente.");
            cpoProcessoDiferenciado.TabStop = true; 

            cpoTabAnaliseCredito.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblDataAnalise,
                cpoDataAnalise,
                lblResponsavelAnalise,
                cpoResponsavelAnalise,
                btnResponsavelAnalise,
                lblResponsavelAnalisePF,
                lblValorAvaliacao,
                cpoValorAvaliacao,
                lblRendaComprovadaCEFCliente,
                cpoRendaComprovadaCEFCliente,
                lblRendaClienteApurada,
                cpoRendaClienteApurada,
                lblSaldoFGTS,
                cpoSaldoFGTS,
                lblValorSubsidio,
                cpoValorSubsidio,
                lblValorFinanciamento,
                cpoValorFinanciamento,
                lblValorParcela,
                cpoValorParcela,
                lblResultadoAnalise,
                cpoResultadoAnalise,
                cpoProcessoDiferenciado});

            //
            // Comp: cpoTabSolicitacaoAnalise
            //
            cpoTabSolicitacaoAnalise.Name = "cpoTabSolicitacaoAnalise";
            cpoTabSolicitacaoAnalise.Text = "Solicitação Análise";
            cpoTabSolicitacaoAnalise.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTabSolicitacaoAnalise.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            cpoTabSolicitacaoAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoTabSolicitacaoAnalise.Location = new System.Drawing.Point(0, 0);
            cpoTabSolicitacaoAnalise.Size = new System.Drawing.Size(765, 350);
            cpoTabSolicitacaoAnalise.TabIndex = 194; 
            cpoTabSolicitacaoAnalise.TabStop = true; 
            cpoTabSolicitacaoAnalise.Tag = ""; 

            //
            // Comp: lblCorrespondente
            //
            lblCorrespondente.Name = "lblCorrespondente";
            lblCorrespondente.Text = "Correspondente";
            lblCorrespondente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblCorrespondente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblCorrespondente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblCorrespondente.Location = new System.Drawing.Point(10, 10);
            lblCorrespondente.Size = new System.Drawing.Size(97, 17);
            lblCorrespondente.TabIndex = 195;
            lblCorrespondente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCorrespondente.TabStop = false; 

            //
            // Comp: cpoCorrespondente
            //
            cpoCorrespondente.Name = "cpoCorrespondente";
            cpoCorrespondente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoCorrespondente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoCorrespondente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoCorrespondente.Location = new System.Drawing.Point(10, 27);
            cpoCorrespondente.Size = new System.Drawing.Size(117, 21);
            cpoCorrespondente.TabIndex = 196;
            cpoCorrespondente.MaxLength = 15;
            cpoCorrespondente.Multiline = false;
            cpoCorrespondente.WordWrap = false;
            cpoCorrespondente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoCorrespondente, "O correspondente atua como agente intermediário entre os bancos e instituições financeiras autorizadas a operarem pelo Banco Central.");
            cpoCorrespondente.TabStop = true; 

            //
            // Comp: btnCorrespondente
            //
            btnCorrespondente.Name = "btnCorrespondente";
            btnCorrespondente.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            btnCorrespondente.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnCorrespondente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            btnCorrespondente.Location = new System.Drawing.Point(127, 27);
            btnCorrespondente.Size = new System.Drawing.Size(21, 21);
            btnCorrespondente.TabIndex = 197;
            btnCorrespondente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnCorrespondente.ImageList = Thread.Presentation.ImageList;
            btnCorrespondente.ImageIndex = 12;
            btnCorrespondente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnCorrespondente.BackColor = System.Drawing.Color.Transparent;
            btnCorrespondente.TabStop = false; 
            btnCorrespondente.Tag = "Correspondente";

            //
            // Comp: lblCorrespondentePF
            //
            lblCorrespondentePF.Name = "lblCorrespondentePF";
            lblCorrespondentePF.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblCorrespondentePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblCorrespondentePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            lblCorrespondentePF.Location = new System.Drawing.Point(148, 27);
            lblCorrespondentePF.Size = new System.Drawing.Size(255, 21);
            lblCorrespondentePF.TabIndex = 198;
            lblCorrespondentePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCorrespondentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblCorrespondentePF.TabStop = false; 

            //
            // Comp: lblDocumentosAnalisados
            //
            lblDocumentosAnalisados.Name = "lblDocumentosAnalisados";
            lblDocumentosAnalisados.Text = "Documentos Analisados";
            lblDocumentosAnalisados.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblDocumentosAnalisados.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblDocumentosAnalisados.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblDocumentosAnalisados.Location = new System.Drawing.Point(10, 53);
            lblDocumentosAnalisados.Size = new System.Drawing.Size(136, 17);
            lblDocumentosAnalisados.TabIndex = 199;
            lblDocumentosAnalisados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDocumentosAnalisados.TabStop = false; 

            //
            // Comp: cpoDocumentosAnalisados
            //
            cpoDocumentosAnalisados.Name = "cpoDocumentosAnalisados";
            cpoDocumentosAnalisados.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoDocumentosAnalisados.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoDocumentosAnalisados.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoDocumentosAnalisados.Location = new System.Drawing.Point(10, 70);
            cpoDocumentosAnalisados.Size = new System.Drawing.Size(745, 173);
            cpoDocumentosAnalisados.TabIndex = 200;
            cpoDocumentosAnalisados.MaxLength = 0;
            cpoDocumentosAnalisados.Multiline = true;
            cpoDocumentosAnalisados.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            cpoDocumentosAnalisados.WordWrap = true;
            cpoDocumentosAnalisados.AcceptsReturn = true;
            cpoDocumentosAnalisados.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoDocumentosAnalisados, "Documentos Analisados");
            cpoDocumentosAnalisados.TabStop = true; 

            cpoTabSolicitacaoAnalise.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblCorrespondente,
                cpoCorrespondente,
                btnCorrespondente,
                lblCorrespondentePF,
                lblDocumentosAnalisados,
                cpoDocumentosAnalisados});

            //
            // Comp: cpoTabVisita
            //
            cpoTabVisita.Name = "cpoTabVisita";
            cpoTabVisita.Text = "Visita";
            cpoTabVisita.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoTabVisita.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            cpoTabVisita.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            cpoTabVisita.Location = new System.Drawing.Point(0, 0);
            cpoTabVisita.Size = new System.Drawing.Size(765, 350);
            cpoTabVisita.TabIndex = 201; 
            cpoTabVisita.TabStop = true; 
            cpoTabVisita.Tag = ""; 

            //
            // Comp: lblLoja
            //
            lblLoja.Name = "lblLoja";
            lblLoja.Text = "Loja";
            lblLoja.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblLoja.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblLoja.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblLoja.Location = new System.Drawing.Point(10, 10);
            lblLoja.Size = new System.Drawing.Size(39, 17);
            lblLoja.TabIndex = 202;
            lblLoja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblLoja.TabStop = false; 

            //
            // Comp: cpoLoja
            //
            cpoLoja.Name = "cpoLoja";
            cpoLoja.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoLoja.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoLoja.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoLoja.Location = new System.Drawing.Point(10, 27);
            cpoLoja.Size = new System.Drawing.Size(131, 21);
            cpoLoja.TabIndex = 203;
            cpoLoja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cpoLoja.DropDownWidth = 121;
            cpoLoja.MaxDropDownItems = 10;
            cpoLoja.Sorted = true; 
            brabevexTip.SetToolTip(cpoLoja, "Loja de atendimento.");
            cpoLoja.TabStop = true; 

            //
            // Comp: cpoDemonstrouInteresse
            //
            cpoDemonstrouInteresse.Name = "cpoDemonstrouInteresse";
            cpoDemonstrouInteresse.Text = "Demonstrou Interesse";
            cpoDemonstrouInteresse.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoDemonstrouInteresse.Text = "Demonstrou Interesse";
            cpoDemonstrouInteresse.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            cpoDemonstrouInteresse.Location = new System.Drawing.Point(10, 58);
            cpoDemonstrouInteresse.Size = new System.Drawing.Size(157, 21);
            cpoDemonstrouInteresse.TabIndex = 204;
            cpoDemonstrouInteresse.Checked = false;
            cpoDemonstrouInteresse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cpoDemonstrouInteresse.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cpoDemonstrouInteresse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; 
            brabevexTip.SetToolTip(cpoDemonstrouInteresse, "Indica se o interessado demonstrou interesse.");
            cpoDemonstrouInteresse.TabStop = true; 

            //
            // Comp: lblNivelNegociacao
            //
            lblNivelNegociacao.Name = "lblNivelNegociacao";
            lblNivelNegociacao.Text = "Nível de Negociação";
            lblNivelNegociacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblNivelNegociacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblNivelNegociacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblNivelNegociacao.Location = new System.Drawing.Point(174, 58);
            lblNivelNegociacao.Size = new System.Drawing.Size(124, 17);
            lblNivelNegociacao.TabIndex = 205;
            lblNivelNegociacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblNivelNegociacao.TabStop = false; 

            //
            // Comp: cpoNivelNegociacao
            //
            cpoNivelNegociacao.Name = "cpoNivelNegociacao";
            cpoNivelNegociacao.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoNivelNegociacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoNivelNegociacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoNivelNegociacao.Location = new System.Drawing.Point(174, 75);
            cpoNivelNegociacao.Size = new System.Drawing.Size(69, 21);
            cpoNivelNegociacao.TabIndex = 206;
            cpoNivelNegociacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cpoNivelNegociacao.DropDownWidth = 121;
            cpoNivelNegociacao.MaxDropDownItems = 10;
            cpoNivelNegociacao.Sorted = true; 
            brabevexTip.SetToolTip(cpoNivelNegociacao, "Nível de negociação.");
            cpoNivelNegociacao.TabStop = true; 

            //
            // Comp: lblAcompanhanteInteressado
            //
            lblAcompanhanteInteressado.Name = "lblAcompanhanteInteressado";
            lblAcompanhanteInteressado.Text = "Acompanhante do Interessado";
            lblAcompanhanteInteressado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblAcompanhanteInteressado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblAcompanhanteInteressado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblAcompanhanteInteressado.Location = new System.Drawing.Point(10, 101);
            lblAcompanhanteInteressado.Size = new System.Drawing.Size(170, 17);
            lblAcompanhanteInteressado.TabIndex = 207;
            lblAcompanhanteInteressado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAcompanhanteInteressado.TabStop = false; 

            //
            // Comp: cpoAcompanhanteInteressado
            //
            cpoAcompanhanteInteressado.Name = "cpoAcompanhanteInteressado";
            cpoAcompanhanteInteressado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoAcompanhanteInteressado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoAcompanhanteInteressado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoAcompanhanteInteressado.Location = new System.Drawing.Point(10, 118);
            cpoAcompanhanteInteressado.Size = new System.Drawing.Size(289, 21);
            cpoAcompanhanteInteressado.TabIndex = 208;
            cpoAcompanhanteInteressado.MaxLength = 40;
            cpoAcompanhanteInteressado.Multiline = false;
            cpoAcompanhanteInteressado.WordWrap = false;
            cpoAcompanhanteInteressado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left; 
            brabevexTip.SetToolTip(cpoAcompanhanteInteressado, "Acompanhante do interessado.");
            cpoAcompanhanteInteressado.TabStop = true; 

            //
            // Comp: lblValorImovelSimulado
            //
            lblValorImovelSimulado.Name = "lblValorImovelSimulado";
            lblValorImovelSimulado.Text = "Valor Imóvel Simulado";
            lblValorImovelSimulado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblValorImovelSimulado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblValorImovelSimulado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblValorImovelSimulado.Location = new System.Drawing.Point(10, 144);
            lblValorImovelSimulado.Size = new System.Drawing.Size(132, 17);
            lblValorImovelSimulado.TabIndex = 209;
            lblValorImovelSimulado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblValorImovelSimulado.TabStop = false; 

            //
            // Comp: cpoValorImovelSimulado
            //
            cpoValorImovelSimulado.Name = "cpoValorImovelSimulado";
            cpoValorImovelSimulado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoValorImovelSimulado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoValorImovelSimulado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoValorImovelSimulado.Location = new System.Drawing.Point(10, 161);
            cpoValorImovelSimulado.Size = new System.Drawing.Size(103, 21);
            cpoValorImovelSimulado.TabIndex = 210;
            cpoValorImovelSimulado.MaxLength = 13;
            cpoValorImovelSimulado.Multiline = false;
            cpoValorImovelSimulado.WordWrap = false;
            cpoValorImovelSimulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoValorImovelSimulado, "Valor imóvel simulado");
            cpoValorImovelSimulado.TabStop = true; 

            //
            // Comp: lblValorCEFSimulado
            //
            lblValorCEFSimulado.Name = "lblValorCEFSimulado";
            lblValorCEFSimulado.Text = "Valor CEF Simulado";
            lblValorCEFSimulado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblValorCEFSimulado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblValorCEFSimulado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblValorCEFSimulado.Location = new System.Drawing.Point(10, 187);
            lblValorCEFSimulado.Size = new System.Drawing.Size(117, 17);
            lblValorCEFSimulado.TabIndex = 211;
            lblValorCEFSimulado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblValorCEFSimulado.TabStop = false; 

            //
            // Comp: cpoValorCEFSimulado
            //
            cpoValorCEFSimulado.Name = "cpoValorCEFSimulado";
            cpoValorCEFSimulado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoValorCEFSimulado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoValorCEFSimulado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoValorCEFSimulado.Location = new System.Drawing.Point(10, 204);
            cpoValorCEFSimulado.Size = new System.Drawing.Size(103, 21);
            cpoValorCEFSimulado.TabIndex = 212;
            cpoValorCEFSimulado.MaxLength = 13;
            cpoValorCEFSimulado.Multiline = false;
            cpoValorCEFSimulado.WordWrap = false;
            cpoValorCEFSimulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoValorCEFSimulado, "Valor CEF simulado.");
            cpoValorCEFSimulado.TabStop = true; 

            //
            // Comp: lblPrazoSimuladoMeses
            //
            lblPrazoSimuladoMeses.Name = "lblPrazoSimuladoMeses";
            lblPrazoSimuladoMeses.Text = "Prazo Simulado (Meses)";
            lblPrazoSimuladoMeses.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblPrazoSimuladoMeses.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblPrazoSimuladoMeses.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            lblPrazoSimuladoMeses.Location = new System.Drawing.Point(10, 230);
            lblPrazoSimuladoMeses.Size = new System.Drawing.Size(139, 17);
            lblPrazoSimuladoMeses.TabIndex = 213;
            lblPrazoSimuladoMeses.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblPrazoSimuladoMeses.TabStop = false; 

            //
            // Comp: cpoPrazoSimuladoMeses
            //
            cpoPrazoSimuladoMeses.Name = "cpoPrazoSimuladoMeses";
            cpoPrazoSimuladoMeses.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoPrazoSimuladoMeses.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoPrazoSimuladoMeses.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoPrazoSimuladoMeses.Location = new System.Drawing.Point(10, 247);
            cpoPrazoSimuladoMeses.Size = new System.Drawing.Size(41, 21);
            cpoPrazoSimuladoMeses.TabIndex = 214;
            cpoPrazoSimuladoMeses.MaxLength = 4;
            cpoPrazoSimuladoMeses.Multiline = false;
            cpoPrazoSimuladoMeses.WordWrap = false;
            cpoPrazoSimuladoMeses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoPrazoSimuladoMeses, "Prazo simulado em meses.");
            cpoPrazoSimuladoMeses.TabStop = true; 

            //
            // Comp: lblValorParcelaSimulado
            //
            lblValorParcelaSimulado.Name = "lblValorParcelaSimulado";
            lblValorParcelaSimulado.Text = "Valor Parcela Simulado";
            lblValorParcelaSimulado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            lblValorParcelaSimulado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lblValorParcelaSimulado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            lblValorParcelaSimulado.Location = new System.Drawing.Point(10, 273);
            lblValorParcelaSimulado.Size = new System.Drawing.Size(135, 17);
            lblValorParcelaSimulado.TabIndex = 215;
            lblValorParcelaSimulado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblValorParcelaSimulado.TabStop = false; 

            //
            // Comp: cpoValorParcelaSimulado
            //
            cpoValorParcelaSimulado.Name = "cpoValorParcelaSimulado";
            cpoValorParcelaSimulado.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            cpoValorParcelaSimulado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            cpoValorParcelaSimulado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            cpoValorParcelaSimulado.Location = new System.Drawing.Point(10, 290);
            cpoValorParcelaSimulado.Size = new System.Drawing.Size(103, 21);
            cpoValorParcelaSimulado.TabIndex = 216;
            cpoValorParcelaSimulado.MaxLength = 13;
            cpoValorParcelaSimulado.Multiline = false;
            cpoValorParcelaSimulado.WordWrap = false;
            cpoValorParcelaSimulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; 
            brabevexTip.SetToolTip(cpoValorParcelaSimulado, "Valor parcela simulado");
            cpoValorParcelaSimulado.TabStop = true; 

            cpoTabVisita.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblLoja,
                cpoLoja,
                cpoDemonstrouInteresse,
                lblNivelNegociacao,
                cpoNivelNegociacao,
                lblAcompanhanteInteressado,
                cpoAcompanhanteInteressado,
                lblValorImovelSimulado,
                cpoValorImovelSimulado,
                lblValorCEFSimulado,
                cpoValorCEFSimulado,
                lblPrazoSimuladoMeses,
                cpoPrazoSimuladoMeses,
                lblValorParcelaSimulado,
                cpoValorParcelaSimulado});

            cpoTabsDados.Controls.AddRange(new System.Windows.Forms.Control[] {
                cpoTabBasico,
                cpoTabInteressado,
                cpoTabComplementar,
                cpoTabDocumentacao,
                cpoTabQualificacao,
                cpoTabOutros,
                cpoTabRelato,
                cpoTabAgendamentos,
                cpoTabProposta,
                cpoTabAnaliseCredito,
                cpoTabSolicitacaoAnalise,
                cpoTabVisita});

            cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                lblNumero,
                cpoNumero,
                lblDataRegistro,
                cpoDataRegistro,
                lblHoraRegistro,
                cpoHoraRegistro,
                lblAtendente,
                cpoAtendente,
                btnAtendente,
                lblAtendentePF,
                cpoTabsDados});

            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                cpoBrabevexRoot});

            this.Name = "FrmGestaoVendas";
            this.Text = "Gestão de Vendas";
            this.lblBrabevexFormLabel.Text = this.Text;
            this.brabevexTip.SetToolTip(this, "Funil de venda é um modelo estratégico de consumo que ilustra o percurso teórico que o cliente deve seguir até efetuar a compra de um produto ou serviço.");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
