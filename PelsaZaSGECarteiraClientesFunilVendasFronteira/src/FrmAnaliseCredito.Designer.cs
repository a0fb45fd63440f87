#define main
#define release
#define framework_1_1
#define detalhe
#define code

using System.ComponentModel ;
using System.Windows.Forms ;
using System.Drawing ;
using System.Resources ;

using Brabevex.Client.Presentation.Forms;
using Brabevex.Client ;
using System.Collections.Generic;

 namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
 {
#region BrabevexDataEntry
#region Classe CLS_AnaliseCredito
#region Visual Studio
	public partial class FrmAnaliseCredito : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
	{

#if code //-------------------------------------------------------- Code ---------

        private void InitializeComponent()
		{
			System.Resources.ResourceManager labelManager = new System.Resources.ResourceManager( typeof(FrmAnaliseCredito)) ;
			this.components              = new System.ComponentModel.Container() ;
			this.cpoBrabevexRoot            = new System.Windows.Forms.Panel       () ;
			this.lblNumero               = new System.Windows.Forms.Label       () ;
			this.cpoNumero               = new System.Windows.Forms.TextBox     () ;
			this.lblDataRegistro         = new System.Windows.Forms.Label       () ;
			this.cpoDataRegistro         = new System.Windows.Forms.TextBox     () ;
			this.lblHoraRegistro         = new System.Windows.Forms.Label       () ;
			this.cpoHoraRegistro         = new System.Windows.Forms.TextBox     () ;
			this.lblAtendente            = new System.Windows.Forms.Label       () ;
			this.cpoAtendente            = new System.Windows.Forms.TextBox     () ;
			this.btnAtendente            = new System.Windows.Forms.Button      () ;
			this.lblAtendentePF          = new System.Windows.Forms.Label       () ;
			this.lblCorretor             = new System.Windows.Forms.Label       () ;
			this.cpoCorretor             = new System.Windows.Forms.TextBox     () ;
			this.btnCorretor             = new System.Windows.Forms.Button      () ;
			this.lblCorretorPF           = new System.Windows.Forms.Label       () ;
			this.cpoTabsDados            = new System.Windows.Forms.TabControl  () ;
			this.cpoTabBasico            = new System.Windows.Forms.TabPage     () ;
			this.lblDataAnalise          = new System.Windows.Forms.Label       () ;
			this.cpoDataAnalise          = new System.Windows.Forms.TextBox     () ;
			this.lblResponsavelAnalise   = new System.Windows.Forms.Label       () ;
			this.cpoResponsavelAnalise   = new System.Windows.Forms.TextBox     () ;
			this.btnResponsavelAnalise   = new System.Windows.Forms.Button      () ;
			this.lblResponsavelAnalisePF = new System.Windows.Forms.Label       () ;
			this.lblValorAvaliacao       = new System.Windows.Forms.Label       () ;
			this.cpoValorAvaliacao       = new System.Windows.Forms.TextBox     () ;
			this.lblRendaComprovadaCEFCliente= new System.Windows.Forms.Label   () ;
			this.cpoRendaComprovadaCEFCliente= new System.Windows.Forms.TextBox () ;
			this.lblRendaClienteApurada  = new System.Windows.Forms.Label       () ;
			this.cpoRendaClienteApurada  = new System.Windows.Forms.TextBox     () ;
			this.lblSaldoFGTS            = new System.Windows.Forms.Label       () ;
			this.cpoSaldoFGTS            = new System.Windows.Forms.TextBox     () ;
			this.lblValorSubsidio        = new System.Windows.Forms.Label       () ;
			this.cpoValorSubsidio        = new System.Windows.Forms.TextBox     () ;
			this.lblValorFinanciamento   = new System.Windows.Forms.Label       () ;
			this.cpoValorFinanciamento   = new System.Windows.Forms.TextBox     () ;
			this.lblValorParcela         = new System.Windows.Forms.Label       () ;
			this.cpoValorParcela         = new System.Windows.Forms.TextBox     () ;
			this.lblResultadoAnalise     = new System.Windows.Forms.Label       () ;
			this.cpoResultadoAnalise     = new System.Windows.Forms.ComboBox    () ;
			this.cpoProcessoDiferenciado = new System.Windows.Forms.CheckBox    () ;
			this.btnInverterProponente   = new System.Windows.Forms.Button      () ;
			this.btnFinalizarNovaAnalise = new System.Windows.Forms.Button      () ;
			this.cpoTabInteressado       = new System.Windows.Forms.TabPage     () ;
			this.lblNome                 = new System.Windows.Forms.Label       () ;
			this.cpoNome                 = new System.Windows.Forms.TextBox     () ;
			this.lblEmail                = new System.Windows.Forms.Label       () ;
			this.cpoEmail                = new System.Windows.Forms.TextBox     () ;
			this.lblEmailAlternativo     = new System.Windows.Forms.Label       () ;
			this.cpoEmailAlternativo     = new System.Windows.Forms.TextBox     () ;
			this.lblTelefoneCelular      = new System.Windows.Forms.Label       () ;
			this.cpoTelefoneCelular      = new System.Windows.Forms.TextBox     () ;
			this.lblTelefoneCelularAlternativo= new System.Windows.Forms.Label  () ;
			this.cpoTelefoneCelularAlternativo= new System.Windows.Forms.TextBox() ;
			this.lblTelefoneComercial    = new System.Windows.Forms.Label       () ;
			this.cpoTelefoneComercial    = new System.Windows.Forms.TextBox     () ;
			this.lblTelefoneResidencial  = new System.Windows.Forms.Label       () ;
			this.cpoTelefoneResidencial  = new System.Windows.Forms.TextBox     () ;
			this.lblUnidade              = new System.Windows.Forms.Label       () ;
			this.cpoUnidade              = new System.Windows.Forms.TextBox     () ;
			this.btnUnidade              = new System.Windows.Forms.Button      () ;
			this.lblUnidadePF            = new System.Windows.Forms.Label       () ;
			this.lblEmpreendimento       = new System.Windows.Forms.Label       () ;
			this.cpoEmpreendimento       = new System.Windows.Forms.TextBox     () ;
			this.btnEmpreendimento       = new System.Windows.Forms.Button      () ;
			this.lblEmpreendimentoPF     = new System.Windows.Forms.Label       () ;
			this.lblMidia                = new System.Windows.Forms.Label       () ;
			this.cpoMidia                = new System.Windows.Forms.ComboBox    () ;
			this.lblSegundaMidia         = new System.Windows.Forms.Label       () ;
			this.cpoSegundaMidia         = new System.Windows.Forms.ComboBox    () ;
			this.lblCanal                = new System.Windows.Forms.Label       () ;
			this.cpoCanal                = new System.Windows.Forms.ComboBox    () ;
			this.lblMotivacaoAquisicao   = new System.Windows.Forms.Label       () ;
			this.cpoMotivacaoAquisicao   = new System.Windows.Forms.ComboBox    () ;
			this.lblGridProponentes      = new System.Windows.Forms.LinkLabel   () ;
			this.dgGridProponentes       = new System.Windows.Forms.ListView    () ;
			this.cpoTabComplementar      = new System.Windows.Forms.TabPage     () ;
			this.lblDataNascimento       = new System.Windows.Forms.Label       () ;
			this.cpoDataNascimento       = new System.Windows.Forms.TextBox     () ;
			this.lblSexoProspeccao       = new System.Windows.Forms.Label       () ;
			this.cpoSexoProspeccao       = new System.Windows.Forms.ComboBox    () ;
			this.lblEnderecoCEP          = new System.Windows.Forms.Label       () ;
			this.cpoEnderecoCEP          = new System.Windows.Forms.TextBox     () ;
			this.lblEnderecoLogradouro   = new System.Windows.Forms.Label       () ;
			this.cpoEnderecoLogradouro   = new System.Windows.Forms.TextBox     () ;
			this.lblEnderecoNumero       = new System.Windows.Forms.Label       () ;
			this.cpoEnderecoNumero       = new System.Windows.Forms.TextBox     () ;
			this.lblEnderecoComplemento  = new System.Windows.Forms.Label       () ;
			this.cpoEnderecoComplemento  = new System.Windows.Forms.TextBox     () ;
			this.lblEnderecoBairro       = new System.Windows.Forms.Label       () ;
			this.cpoEnderecoBairro       = new System.Windows.Forms.TextBox     () ;
			this.lblEnderecoMunicipio    = new System.Windows.Forms.Label       () ;
			this.cpoEnderecoMunicipio    = new System.Windows.Forms.TextBox     () ;
			this.btnEnderecoMunicipio    = new System.Windows.Forms.Button      () ;
			this.lblEnderecoMunicipioPF  = new System.Windows.Forms.Label       () ;
			this.lblEnderecoEstado       = new System.Windows.Forms.Label       () ;
			this.cpoEnderecoEstado       = new System.Windows.Forms.TextBox     () ;
			this.btnEnderecoEstado       = new System.Windows.Forms.Button      () ;
			this.lblEnderecoEstadoPF     = new System.Windows.Forms.Label       () ;
			this.cpoTabDocumentacao      = new System.Windows.Forms.TabPage     () ;
			this.lblCNP                  = new System.Windows.Forms.Label       () ;
			this.cpoCNP                  = new System.Windows.Forms.TextBox     () ;
			this.lblEstadoCivil          = new System.Windows.Forms.Label       () ;
			this.cpoEstadoCivil          = new System.Windows.Forms.ComboBox    () ;
			this.lblNaturalidade         = new System.Windows.Forms.Label       () ;
			this.cpoNaturalidade         = new System.Windows.Forms.TextBox     () ;
			this.btnNaturalidade         = new System.Windows.Forms.Button      () ;
			this.lblNaturalidadePF       = new System.Windows.Forms.Label       () ;
			this.lblPaisOrigem           = new System.Windows.Forms.Label       () ;
			this.cpoPaisOrigem           = new System.Windows.Forms.TextBox     () ;
			this.btnPaisOrigem           = new System.Windows.Forms.Button      () ;
			this.lblPaisOrigemPF         = new System.Windows.Forms.Label       () ;
			this.lblCarteiraIdentidade   = new System.Windows.Forms.Label       () ;
			this.cpoCarteiraIdentidade   = new System.Windows.Forms.TextBox     () ;
			this.lblOrgaoEmissor         = new System.Windows.Forms.Label       () ;
			this.cpoOrgaoEmissor         = new System.Windows.Forms.TextBox     () ;
			this.lblUFOrgaoEmissor       = new System.Windows.Forms.Label       () ;
			this.cpoUFOrgaoEmissor       = new System.Windows.Forms.TextBox     () ;
			this.btnUFOrgaoEmissor       = new System.Windows.Forms.Button      () ;
			this.lblUFOrgaoEmissorPF     = new System.Windows.Forms.Label       () ;
			this.lblDataEmissaoDocumento = new System.Windows.Forms.Label       () ;
			this.cpoDataEmissaoDocumento = new System.Windows.Forms.TextBox     () ;
			this.cpoTabQualificacao      = new System.Windows.Forms.TabPage     () ;
			this.lblProfissao            = new System.Windows.Forms.Label       () ;
			this.cpoProfissao            = new System.Windows.Forms.TextBox     () ;
			this.btnProfissao            = new System.Windows.Forms.Button      () ;
			this.lblProfissaoPF          = new System.Windows.Forms.Label       () ;
			this.lblMoradiaAtual         = new System.Windows.Forms.Label       () ;
			this.cpoMoradiaAtual         = new System.Windows.Forms.ComboBox    () ;
			this.cpoPossuiOutroImovel    = new System.Windows.Forms.CheckBox    () ;
			this.lblRegiaoInteresse      = new System.Windows.Forms.Label       () ;
			this.cpoRegiaoInteresse      = new System.Windows.Forms.ComboBox    () ;
			this.cpoPossuiOutrosFinanciamentos= new System.Windows.Forms.CheckBox() ;
			this.cpoPossuiContaBancaria  = new System.Windows.Forms.CheckBox    () ;
			this.lblQuantidadeProponentes= new System.Windows.Forms.Label       () ;
			this.cpoQuantidadeProponentes= new System.Windows.Forms.TextBox     () ;
			this.lblValorSinalEntrada    = new System.Windows.Forms.Label       () ;
			this.cpoValorSinalEntrada    = new System.Windows.Forms.TextBox     () ;
			this.lblRendaCliente         = new System.Windows.Forms.Label       () ;
			this.cpoRendaCliente         = new System.Windows.Forms.TextBox     () ;
			this.lblRendaComplementarCliente= new System.Windows.Forms.Label    () ;
			this.cpoRendaComplementarCliente= new System.Windows.Forms.TextBox  () ;
			this.cpoRendaComprovada      = new System.Windows.Forms.CheckBox    () ;
			this.cpoTabOutros            = new System.Windows.Forms.TabPage     () ;
			this.lblDataContatoAgendamento= new System.Windows.Forms.Label      () ;
			this.cpoDataContatoAgendamento= new System.Windows.Forms.TextBox    () ;
			this.lblHoraContatoAgendamento= new System.Windows.Forms.Label      () ;
			this.cpoHoraContatoAgendamento= new System.Windows.Forms.TextBox    () ;
			this.lblConcorrenteVisitado  = new System.Windows.Forms.Label       () ;
			this.cpoConcorrenteVisitado  = new System.Windows.Forms.TextBox     () ;
			this.cpoEncaminhamento       = new System.Windows.Forms.CheckBox    () ;
			this.cpoRepique              = new System.Windows.Forms.CheckBox    () ;
			this.cpoTabRelato            = new System.Windows.Forms.TabPage     () ;
			this.lblSumarioRelato        = new System.Windows.Forms.Label       () ;
			this.cpoSumarioRelato        = new System.Windows.Forms.TextBox     () ;
			this.lblInsercaoRelato       = new System.Windows.Forms.Label       () ;
			this.cpoInsercaoRelato       = new System.Windows.Forms.TextBox     () ;
			this.cpoTabAgendamentos      = new System.Windows.Forms.TabPage     () ;
			this.lblAgendamentosVisitas  = new System.Windows.Forms.LinkLabel   () ;
			this.dgAgendamentosVisitas   = new System.Windows.Forms.ListView    () ;
			this.lblVinculoAcompanhante  = new System.Windows.Forms.Label       () ;
			this.cpoVinculoAcompanhante  = new System.Windows.Forms.ComboBox    () ;
			this.cpoTabSolicitacaoAnalise= new System.Windows.Forms.TabPage     () ;
			this.lblCorrespondente       = new System.Windows.Forms.Label       () ;
			this.cpoCorrespondente       = new System.Windows.Forms.TextBox     () ;
			this.btnCorrespondente       = new System.Windows.Forms.Button      () ;
			this.lblCorrespondentePF     = new System.Windows.Forms.Label       () ;
			this.lblDocumentosAnalisados = new System.Windows.Forms.Label       () ;
			this.cpoDocumentosAnalisados = new System.Windows.Forms.TextBox     () ;
			this.cpoTabVisita            = new System.Windows.Forms.TabPage     () ;
			this.lblLoja                 = new System.Windows.Forms.Label       () ;
			this.cpoLoja                 = new System.Windows.Forms.ComboBox    () ;
			this.cpoDemonstrouInteresse  = new System.Windows.Forms.CheckBox    () ;
			this.lblNivelNegociacao      = new System.Windows.Forms.Label       () ;
			this.cpoNivelNegociacao      = new System.Windows.Forms.ComboBox    () ;
			this.lblAcompanhanteInteressado= new System.Windows.Forms.Label     () ;
			this.cpoAcompanhanteInteressado= new System.Windows.Forms.TextBox   () ;
			this.lblValorImovelSimulado  = new System.Windows.Forms.Label       () ;
			this.cpoValorImovelSimulado  = new System.Windows.Forms.TextBox     () ;
			this.lblValorCEFSimulado     = new System.Windows.Forms.Label       () ;
			this.cpoValorCEFSimulado     = new System.Windows.Forms.TextBox     () ;
			this.lblPrazoSimuladoMeses   = new System.Windows.Forms.Label       () ;
			this.cpoPrazoSimuladoMeses   = new System.Windows.Forms.TextBox     () ;
			this.lblValorParcelaSimulado = new System.Windows.Forms.Label       () ;
			this.cpoValorParcelaSimulado = new System.Windows.Forms.TextBox     () ;
			this.cpoEncaminharNovaAnalise= new System.Windows.Forms.CheckBox    () ;
            this.SuspendLayout () ;

// 
// cpoBrabevexRoot
// 
this.cpoBrabevexRoot.Name = "cpoBrabevexRoot" ;
this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
this.cpoBrabevexRoot.TabIndex = 1 ;
this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None ;
this.cpoBrabevexRoot.TabStop = false ;

// 
// lblNumero
// 
this.lblNumero.Name = "lblNumero" ;
this.lblNumero.Text = "Número" ;
this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblNumero.Location = new System.Drawing.Point(10, 10);
this.lblNumero.Size = new System.Drawing.Size(57, 17);
this.lblNumero.TabIndex = 2 ;
this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblNumero.TabStop = false ;

// 
// cpoNumero
// 
this.cpoNumero.Name = "cpoNumero" ;
this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoNumero.Location = new System.Drawing.Point(10, 27);
this.cpoNumero.Size = new System.Drawing.Size(69, 21);
this.cpoNumero.TabIndex = 3 ;
this.cpoNumero.MaxLength= 8 ;
this.cpoNumero.Multiline = false ;
this.cpoNumero.WordWrap = false ;
this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoNumero, "Número do funil.");
this.cpoNumero.TabStop = true ;

// 
// lblDataRegistro
// 
this.lblDataRegistro.Name = "lblDataRegistro" ;
this.lblDataRegistro.Text = "Data de Registro" ;
this.lblDataRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblDataRegistro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblDataRegistro.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblDataRegistro.Location = new System.Drawing.Point(10, 53);
this.lblDataRegistro.Size = new System.Drawing.Size(102, 17);
this.lblDataRegistro.TabIndex = 4 ;
this.lblDataRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblDataRegistro.TabStop = false ;

// 
// cpoDataRegistro
// 
this.cpoDataRegistro.Name = "cpoDataRegistro" ;
this.cpoDataRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoDataRegistro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoDataRegistro.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoDataRegistro.Location = new System.Drawing.Point(10, 70);
this.cpoDataRegistro.Size = new System.Drawing.Size(110, 21);
this.cpoDataRegistro.TabIndex = 5 ;
this.cpoDataRegistro.MaxLength= 10 ;
this.cpoDataRegistro.Multiline = false ;
this.cpoDataRegistro.WordWrap = false ;
this.cpoDataRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoDataRegistro, "Data de Registro");
this.cpoDataRegistro.TabStop = true ;

// 
// lblHoraRegistro
// 
this.lblHoraRegistro.Name = "lblHoraRegistro" ;
this.lblHoraRegistro.Text = "Hora do Registro" ;
this.lblHoraRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblHoraRegistro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblHoraRegistro.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblHoraRegistro.Location = new System.Drawing.Point(127, 53);
this.lblHoraRegistro.Size = new System.Drawing.Size(103, 17);
this.lblHoraRegistro.TabIndex = 6 ;
this.lblHoraRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblHoraRegistro.TabStop = false ;

// 
// cpoHoraRegistro
// 
this.cpoHoraRegistro.Name = "cpoHoraRegistro" ;
this.cpoHoraRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoHoraRegistro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoHoraRegistro.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoHoraRegistro.Location = new System.Drawing.Point(127, 70);
this.cpoHoraRegistro.Size = new System.Drawing.Size(110, 21);
this.cpoHoraRegistro.TabIndex = 7 ;
this.cpoHoraRegistro.MaxLength= 8 ;
this.cpoHoraRegistro.Multiline = false ;
this.cpoHoraRegistro.WordWrap = false ;
this.cpoHoraRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoHoraRegistro, "Hora do Registro");
this.cpoHoraRegistro.TabStop = true ;

// 
// lblAtendente
// 
this.lblAtendente.Name = "lblAtendente" ;
this.lblAtendente.Text = "Atendente" ;
this.lblAtendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblAtendente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblAtendente.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblAtendente.Location = new System.Drawing.Point(10, 96);
this.lblAtendente.Size = new System.Drawing.Size(69, 17);
this.lblAtendente.TabIndex = 8 ;
this.lblAtendente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblAtendente.TabStop = false ;

// 
// cpoAtendente
// 
this.cpoAtendente.Name = "cpoAtendente" ;
this.cpoAtendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoAtendente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoAtendente.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoAtendente.Location = new System.Drawing.Point(10, 113);
this.cpoAtendente.Size = new System.Drawing.Size(117, 21);
this.cpoAtendente.TabIndex = 9 ;
this.cpoAtendente.MaxLength= 15 ;
this.cpoAtendente.Multiline = false ;
this.cpoAtendente.WordWrap = false ;
this.cpoAtendente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoAtendente, "Atendente inicial do funil de venda.");
this.cpoAtendente.TabStop = true ;

// 
// btnAtendente
// 
this.btnAtendente.Name = "btnAtendente" ;
this.btnAtendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnAtendente.BackColor = System.Drawing.Color.Transparent;
this.btnAtendente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0) ;
this.btnAtendente.Location = new System.Drawing.Point(127, 113);
this.btnAtendente.Size = new System.Drawing.Size(21, 21);
this.btnAtendente.TabIndex = 10 ;
this.btnAtendente.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnAtendente.ImageList = Thread.Presentation.ImageList ;
this.btnAtendente.ImageIndex = 12 ;
this.btnAtendente.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnAtendente.BackColor = System.Drawing.Color.Transparent ;
this.btnAtendente.TabStop = false ;
this.btnAtendente.Tag = "Atendente";

// 
// lblAtendentePF
// 
this.lblAtendentePF.Name = "lblAtendentePF" ;
this.lblAtendentePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblAtendentePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblAtendentePF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128) ;
this.lblAtendentePF.Location = new System.Drawing.Point(148, 113);
this.lblAtendentePF.Size = new System.Drawing.Size(255, 21);
this.lblAtendentePF.TabIndex = 11 ;
this.lblAtendentePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblAtendentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
this.lblAtendentePF.TabStop = false ;

// 
// lblCorretor
// 
this.lblCorretor.Name = "lblCorretor" ;
this.lblCorretor.Text = "Corretor" ;
this.lblCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblCorretor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblCorretor.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblCorretor.Location = new System.Drawing.Point(410, 96);
this.lblCorretor.Size = new System.Drawing.Size(61, 17);
this.lblCorretor.TabIndex = 12 ;
this.lblCorretor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblCorretor.TabStop = false ;

// 
// cpoCorretor
// 
this.cpoCorretor.Name = "cpoCorretor" ;
this.cpoCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoCorretor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoCorretor.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoCorretor.Location = new System.Drawing.Point(410, 113);
this.cpoCorretor.Size = new System.Drawing.Size(193, 21);
this.cpoCorretor.TabIndex = 13 ;
this.cpoCorretor.MaxLength= 26 ;
this.cpoCorretor.Multiline = false ;
this.cpoCorretor.WordWrap = false ;
this.cpoCorretor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoCorretor, "Corretor");
this.cpoCorretor.TabStop = true ;

// 
// btnCorretor
// 
this.btnCorretor.Name = "btnCorretor" ;
this.btnCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnCorretor.BackColor = System.Drawing.Color.Transparent;
this.btnCorretor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0) ;
this.btnCorretor.Location = new System.Drawing.Point(603, 113);
this.btnCorretor.Size = new System.Drawing.Size(21, 21);
this.btnCorretor.TabIndex = 14 ;
this.btnCorretor.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnCorretor.ImageList = Thread.Presentation.ImageList ;
this.btnCorretor.ImageIndex = 12 ;
this.btnCorretor.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnCorretor.BackColor = System.Drawing.Color.Transparent ;
this.btnCorretor.TabStop = false ;
this.btnCorretor.Tag = "Corretor";

// 
// lblCorretorPF
// 
this.lblCorretorPF.Name = "lblCorretorPF" ;
this.lblCorretorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblCorretorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblCorretorPF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128) ;
this.lblCorretorPF.Location = new System.Drawing.Point(624, 113);
this.lblCorretorPF.Size = new System.Drawing.Size(159, 21);
this.lblCorretorPF.TabIndex = 15 ;
this.lblCorretorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblCorretorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
this.lblCorretorPF.TabStop = false ;

// 
// cpoTabsDados
// 
this.cpoTabsDados.Name = "cpoTabsDados" ;
this.cpoTabsDados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTabsDados.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
this.cpoTabsDados.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.cpoTabsDados.Location = new System.Drawing.Point(10, 139);
this.cpoTabsDados.Size = new System.Drawing.Size(773, 379);
this.cpoTabsDados.TabIndex = 16 ;
this.cpoTabsDados.SelectedIndex = 0 ;
this.cpoTabsDados.TabStop = true ;

// 
// cpoTabBasico
// 
this.cpoTabBasico.Name = "cpoTabBasico" ;
this.cpoTabBasico.Text = "Básico" ;
this.cpoTabBasico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTabBasico.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
this.cpoTabBasico.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.cpoTabBasico.Location = new System.Drawing.Point(0, 0);
this.cpoTabBasico.Size = new System.Drawing.Size(765, 350);
this.cpoTabBasico.TabIndex = 17 ;
this.cpoTabBasico.TabStop = true ;
this.cpoTabBasico.Tag = "";
this.cpoTabBasico.Controls.AddRange(new System.Windows.Forms.Control[] {
this.lblDataAnalise, this.cpoDataAnalise, this.lblResponsavelAnalise, 
this.cpoResponsavelAnalise, this.btnResponsavelAnalise, this.lblResponsavelAnalisePF, 
this.lblValorAvaliacao, this.cpoValorAvaliacao, this.lblRendaComprovadaCEFCliente, 
this.cpoRendaComprovadaCEFCliente, this.lblRendaClienteApurada, this.cpoRendaClienteApurada, 
this.lblSaldoFGTS, this.cpoSaldoFGTS, this.lblValorSubsidio, 
this.cpoValorSubsidio, this.lblValorFinanciamento, this.cpoValorFinanciamento, 
this.lblValorParcela, this.cpoValorParcela, this.lblResultadoAnalise, 
this.cpoResultadoAnalise, this.cpoProcessoDiferenciado, this.btnInverterProponente, 
this.btnFinalizarNovaAnalise});

// 
// lblDataAnalise
// 
this.lblDataAnalise.Name = "lblDataAnalise" ;
this.lblDataAnalise.Text = "Data Análise" ;
this.lblDataAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblDataAnalise.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblDataAnalise.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblDataAnalise.Location = new System.Drawing.Point(10, 10);
this.lblDataAnalise.Size = new System.Drawing.Size(82, 17);
this.lblDataAnalise.TabIndex = 18 ;
this.lblDataAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblDataAnalise.TabStop = false ;

// 
// cpoDataAnalise
// 
this.cpoDataAnalise.Name = "cpoDataAnalise" ;
this.cpoDataAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoDataAnalise.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoDataAnalise.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoDataAnalise.Location = new System.Drawing.Point(10, 27);
this.cpoDataAnalise.Size = new System.Drawing.Size(110, 21);
this.cpoDataAnalise.TabIndex = 19 ;
this.cpoDataAnalise.MaxLength= 10 ;
this.cpoDataAnalise.Multiline = false ;
this.cpoDataAnalise.WordWrap = false ;
this.cpoDataAnalise.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoDataAnalise, "Data da análise de crédito.");
this.cpoDataAnalise.TabStop = true ;

// 
// lblResponsavelAnalise
// 
this.lblResponsavelAnalise.Name = "lblResponsavelAnalise" ;
this.lblResponsavelAnalise.Text = "Responsável pela Análise" ;
this.lblResponsavelAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblResponsavelAnalise.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblResponsavelAnalise.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblResponsavelAnalise.Location = new System.Drawing.Point(127, 10);
this.lblResponsavelAnalise.Size = new System.Drawing.Size(144, 17);
this.lblResponsavelAnalise.TabIndex = 20 ;
this.lblResponsavelAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblResponsavelAnalise.TabStop = false ;

// 
// cpoResponsavelAnalise
// 
this.cpoResponsavelAnalise.Name = "cpoResponsavelAnalise" ;
this.cpoResponsavelAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoResponsavelAnalise.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoResponsavelAnalise.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoResponsavelAnalise.Location = new System.Drawing.Point(127, 27);
this.cpoResponsavelAnalise.Size = new System.Drawing.Size(117, 21);
this.cpoResponsavelAnalise.TabIndex = 21 ;
this.cpoResponsavelAnalise.MaxLength= 15 ;
this.cpoResponsavelAnalise.Multiline = false ;
this.cpoResponsavelAnalise.WordWrap = false ;
this.cpoResponsavelAnalise.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoResponsavelAnalise, "Responsável pela análise.");
this.cpoResponsavelAnalise.TabStop = true ;

// 
// btnResponsavelAnalise
// 
this.btnResponsavelAnalise.Name = "btnResponsavelAnalise" ;
this.btnResponsavelAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnResponsavelAnalise.BackColor = System.Drawing.Color.Transparent;
this.btnResponsavelAnalise.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0) ;
this.btnResponsavelAnalise.Location = new System.Drawing.Point(244, 27);
this.btnResponsavelAnalise.Size = new System.Drawing.Size(21, 21);
this.btnResponsavelAnalise.TabIndex = 22 ;
this.btnResponsavelAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnResponsavelAnalise.ImageList = Thread.Presentation.ImageList ;
this.btnResponsavelAnalise.ImageIndex = 12 ;
this.btnResponsavelAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnResponsavelAnalise.BackColor = System.Drawing.Color.Transparent ;
this.btnResponsavelAnalise.TabStop = false ;
this.btnResponsavelAnalise.Tag = "ResponsavelAnalise";

// 
// lblResponsavelAnalisePF
// 
this.lblResponsavelAnalisePF.Name = "lblResponsavelAnalisePF" ;
this.lblResponsavelAnalisePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblResponsavelAnalisePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblResponsavelAnalisePF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128) ;
this.lblResponsavelAnalisePF.Location = new System.Drawing.Point(265, 27);
this.lblResponsavelAnalisePF.Size = new System.Drawing.Size(255, 21);
this.lblResponsavelAnalisePF.TabIndex = 23 ;
this.lblResponsavelAnalisePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblResponsavelAnalisePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
this.lblResponsavelAnalisePF.TabStop = false ;

// 
// lblValorAvaliacao
// 
this.lblValorAvaliacao.Name = "lblValorAvaliacao" ;
this.lblValorAvaliacao.Text = "Valor Avaliação" ;
this.lblValorAvaliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblValorAvaliacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblValorAvaliacao.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblValorAvaliacao.Location = new System.Drawing.Point(10, 53);
this.lblValorAvaliacao.Size = new System.Drawing.Size(98, 17);
this.lblValorAvaliacao.TabIndex = 24 ;
this.lblValorAvaliacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblValorAvaliacao.TabStop = false ;

// 
// cpoValorAvaliacao
// 
this.cpoValorAvaliacao.Name = "cpoValorAvaliacao" ;
this.cpoValorAvaliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoValorAvaliacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoValorAvaliacao.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoValorAvaliacao.Location = new System.Drawing.Point(10, 70);
this.cpoValorAvaliacao.Size = new System.Drawing.Size(103, 21);
this.cpoValorAvaliacao.TabIndex = 25 ;
this.cpoValorAvaliacao.MaxLength= 13 ;
this.cpoValorAvaliacao.Multiline = false ;
this.cpoValorAvaliacao.WordWrap = false ;
this.cpoValorAvaliacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoValorAvaliacao, "Valor da avaliação de crédito.");
this.cpoValorAvaliacao.TabStop = true ;

// 
// lblRendaComprovadaCEFCliente
// 
this.lblRendaComprovadaCEFCliente.Name = "lblRendaComprovadaCEFCliente" ;
this.lblRendaComprovadaCEFCliente.Text = "Renda Comprovada(CEF) do Cliente" ;
this.lblRendaComprovadaCEFCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblRendaComprovadaCEFCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblRendaComprovadaCEFCliente.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblRendaComprovadaCEFCliente.Location = new System.Drawing.Point(10, 96);
this.lblRendaComprovadaCEFCliente.Size = new System.Drawing.Size(195, 17);
this.lblRendaComprovadaCEFCliente.TabIndex = 26 ;
this.lblRendaComprovadaCEFCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblRendaComprovadaCEFCliente.TabStop = false ;

// 
// cpoRendaComprovadaCEFCliente
// 
this.cpoRendaComprovadaCEFCliente.Name = "cpoRendaComprovadaCEFCliente" ;
this.cpoRendaComprovadaCEFCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoRendaComprovadaCEFCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoRendaComprovadaCEFCliente.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoRendaComprovadaCEFCliente.Location = new System.Drawing.Point(10, 113);
this.cpoRendaComprovadaCEFCliente.Size = new System.Drawing.Size(103, 21);
this.cpoRendaComprovadaCEFCliente.TabIndex = 27 ;
this.cpoRendaComprovadaCEFCliente.MaxLength= 13 ;
this.cpoRendaComprovadaCEFCliente.Multiline = false ;
this.cpoRendaComprovadaCEFCliente.WordWrap = false ;
this.cpoRendaComprovadaCEFCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoRendaComprovadaCEFCliente, "Renda comprovada pelo CEF do cliente.");
this.cpoRendaComprovadaCEFCliente.TabStop = true ;

// 
// lblRendaClienteApurada
// 
this.lblRendaClienteApurada.Name = "lblRendaClienteApurada" ;
this.lblRendaClienteApurada.Text = "Renda do Cliente Apurada pela RalbeDex" ;
this.lblRendaClienteApurada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblRendaClienteApurada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblRendaClienteApurada.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblRendaClienteApurada.Location = new System.Drawing.Point(212, 96);
this.lblRendaClienteApurada.Size = new System.Drawing.Size(220, 17);
this.lblRendaClienteApurada.TabIndex = 28 ;
this.lblRendaClienteApurada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblRendaClienteApurada.TabStop = false ;

// 
// cpoRendaClienteApurada
// 
this.cpoRendaClienteApurada.Name = "cpoRendaClienteApurada" ;
this.cpoRendaClienteApurada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoRendaClienteApurada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoRendaClienteApurada.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoRendaClienteApurada.Location = new System.Drawing.Point(212, 113);
this.cpoRendaClienteApurada.Size = new System.Drawing.Size(103, 21);
this.cpoRendaClienteApurada.TabIndex = 29 ;
this.cpoRendaClienteApurada.MaxLength= 13 ;
this.cpoRendaClienteApurada.Multiline = false ;
this.cpoRendaClienteApurada.WordWrap = false ;
this.cpoRendaClienteApurada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoRendaClienteApurada, "Renda do cliente apurada pela RalbeDex.");
this.cpoRendaClienteApurada.TabStop = true ;

// 
// lblSaldoFGTS
// 
this.lblSaldoFGTS.Name = "lblSaldoFGTS" ;
this.lblSaldoFGTS.Text = "Saldo FGTS                                       " ;
this.lblSaldoFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblSaldoFGTS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblSaldoFGTS.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblSaldoFGTS.Location = new System.Drawing.Point(439, 96);
this.lblSaldoFGTS.Size = new System.Drawing.Size(195, 17);
this.lblSaldoFGTS.TabIndex = 30 ;
this.lblSaldoFGTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblSaldoFGTS.TabStop = false ;

// 
// cpoSaldoFGTS
// 
this.cpoSaldoFGTS.Name = "cpoSaldoFGTS" ;
this.cpoSaldoFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoSaldoFGTS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoSaldoFGTS.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoSaldoFGTS.Location = new System.Drawing.Point(439, 113);
this.cpoSaldoFGTS.Size = new System.Drawing.Size(103, 21);
this.cpoSaldoFGTS.TabIndex = 31 ;
this.cpoSaldoFGTS.MaxLength= 13 ;
this.cpoSaldoFGTS.Multiline = false ;
this.cpoSaldoFGTS.WordWrap = false ;
this.cpoSaldoFGTS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoSaldoFGTS, "Saldo do FGTS.");
this.cpoSaldoFGTS.TabStop = true ;

// 
// lblValorSubsidio
// 
this.lblValorSubsidio.Name = "lblValorSubsidio" ;
this.lblValorSubsidio.Text = "Valor Subsídio                                   " ;
this.lblValorSubsidio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblValorSubsidio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblValorSubsidio.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblValorSubsidio.Location = new System.Drawing.Point(10, 139);
this.lblValorSubsidio.Size = new System.Drawing.Size(197, 17);
this.lblValorSubsidio.TabIndex = 32 ;
this.lblValorSubsidio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblValorSubsidio.TabStop = false ;

// 
// cpoValorSubsidio
// 
this.cpoValorSubsidio.Name = "cpoValorSubsidio" ;
this.cpoValorSubsidio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoValorSubsidio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoValorSubsidio.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoValorSubsidio.Location = new System.Drawing.Point(10, 156);
this.cpoValorSubsidio.Size = new System.Drawing.Size(103, 21);
this.cpoValorSubsidio.TabIndex = 33 ;
this.cpoValorSubsidio.MaxLength= 13 ;
this.cpoValorSubsidio.Multiline = false ;
this.cpoValorSubsidio.WordWrap = false ;
this.cpoValorSubsidio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoValorSubsidio, "Valor do subsídio.");
this.cpoValorSubsidio.TabStop = true ;

// 
// lblValorFinanciamento
// 
this.lblValorFinanciamento.Name = "lblValorFinanciamento" ;
this.lblValorFinanciamento.Text = "Valor do Financiamento                            " ;
this.lblValorFinanciamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblValorFinanciamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblValorFinanciamento.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblValorFinanciamento.Location = new System.Drawing.Point(214, 139);
this.lblValorFinanciamento.Size = new System.Drawing.Size(220, 17);
this.lblValorFinanciamento.TabIndex = 34 ;
this.lblValorFinanciamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblValorFinanciamento.TabStop = false ;

// 
// cpoValorFinanciamento
// 
this.cpoValorFinanciamento.Name = "cpoValorFinanciamento" ;
this.cpoValorFinanciamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoValorFinanciamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoValorFinanciamento.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoValorFinanciamento.Location = new System.Drawing.Point(214, 156);
this.cpoValorFinanciamento.Size = new System.Drawing.Size(103, 21);
this.cpoValorFinanciamento.TabIndex = 35 ;
this.cpoValorFinanciamento.MaxLength= 13 ;
this.cpoValorFinanciamento.Multiline = false ;
this.cpoValorFinanciamento.WordWrap = false ;
this.cpoValorFinanciamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoValorFinanciamento, "Valor do financiamento.");
this.cpoValorFinanciamento.TabStop = true ;

// 
// lblValorParcela
// 
this.lblValorParcela.Name = "lblValorParcela" ;
this.lblValorParcela.Text = "Valor da Parcela" ;
this.lblValorParcela.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblValorParcela.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblValorParcela.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblValorParcela.Location = new System.Drawing.Point(441, 139);
this.lblValorParcela.Size = new System.Drawing.Size(100, 17);
this.lblValorParcela.TabIndex = 36 ;
this.lblValorParcela.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblValorParcela.TabStop = false ;

// 
// cpoValorParcela
// 
this.cpoValorParcela.Name = "cpoValorParcela" ;
this.cpoValorParcela.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoValorParcela.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoValorParcela.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoValorParcela.Location = new System.Drawing.Point(441, 156);
this.cpoValorParcela.Size = new System.Drawing.Size(103, 21);
this.cpoValorParcela.TabIndex = 37 ;
this.cpoValorParcela.MaxLength= 13 ;
this.cpoValorParcela.Multiline = false ;
this.cpoValorParcela.WordWrap = false ;
this.cpoValorParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoValorParcela, "Valor da parcela.");
this.cpoValorParcela.TabStop = true ;

// 
// lblResultadoAnalise
// 
this.lblResultadoAnalise.Name = "lblResultadoAnalise" ;
this.lblResultadoAnalise.Text = "Resultado da Análise" ;
this.lblResultadoAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblResultadoAnalise.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblResultadoAnalise.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblResultadoAnalise.Location = new System.Drawing.Point(10, 182);
this.lblResultadoAnalise.Size = new System.Drawing.Size(122, 17);
this.lblResultadoAnalise.TabIndex = 38 ;
this.lblResultadoAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblResultadoAnalise.TabStop = false ;

// 
// cpoResultadoAnalise
// 
this.cpoResultadoAnalise.Name = "cpoResultadoAnalise" ;
this.cpoResultadoAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoResultadoAnalise.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoResultadoAnalise.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoResultadoAnalise.Location = new System.Drawing.Point(10, 199);
this.cpoResultadoAnalise.Size = new System.Drawing.Size(179, 21);
this.cpoResultadoAnalise.TabIndex = 39 ;
this.cpoResultadoAnalise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
this.cpoResultadoAnalise.DropDownWidth = 121 ;
this.cpoResultadoAnalise.MaxDropDownItems= 10 ;
this.cpoResultadoAnalise.Sorted = true ;
this.brabevexTip.SetToolTip(this.cpoResultadoAnalise, "Resultado da análise.");
this.cpoResultadoAnalise.TabStop = true ;

// 
// cpoProcessoDiferenciado
// 
this.cpoProcessoDiferenciado.Name = "cpoProcessoDiferenciado" ;
this.cpoProcessoDiferenciado.Text = "Processo Diferenciado";
this.cpoProcessoDiferenciado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoProcessoDiferenciado.Text = "Processo Diferenciado";
this.cpoProcessoDiferenciado.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.cpoProcessoDiferenciado.Location = new System.Drawing.Point(10, 230);
this.cpoProcessoDiferenciado.Size = new System.Drawing.Size(162, 21);
this.cpoProcessoDiferenciado.TabIndex = 40 ;
this.cpoProcessoDiferenciado.Checked = false ;
this.cpoProcessoDiferenciado.FlatStyle = System.Windows.Forms.FlatStyle.Popup ;
this.cpoProcessoDiferenciado.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.cpoProcessoDiferenciado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.brabevexTip.SetToolTip(this.cpoProcessoDiferenciado, "Processo diferenciado é aquele feito pela agência da CEF e não pelo correspondente.");
this.cpoProcessoDiferenciado.TabStop = true ;

// 
// btnInverterProponente
// 
this.btnInverterProponente.Name = "btnInverterProponente" ;
this.btnInverterProponente.Text = "Inverter Proponente";
this.btnInverterProponente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnInverterProponente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.btnInverterProponente.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.btnInverterProponente.Location = new System.Drawing.Point(10, 256);
this.btnInverterProponente.Size = new System.Drawing.Size(138, 30);
this.btnInverterProponente.TabIndex = 41 ;
this.btnInverterProponente.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.brabevexTip.SetToolTip(this.btnInverterProponente, "Inverter Proponente");
this.btnInverterProponente.TabStop = true ;

// 
// btnFinalizarNovaAnalise
// 
this.btnFinalizarNovaAnalise.Name = "btnFinalizarNovaAnalise" ;
this.btnFinalizarNovaAnalise.Text = "Finalizar Nova Análise";
this.btnFinalizarNovaAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnFinalizarNovaAnalise.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.btnFinalizarNovaAnalise.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.btnFinalizarNovaAnalise.Location = new System.Drawing.Point(10, 291);
this.btnFinalizarNovaAnalise.Size = new System.Drawing.Size(158, 30);
this.btnFinalizarNovaAnalise.TabIndex = 42 ;
this.btnFinalizarNovaAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.brabevexTip.SetToolTip(this.btnFinalizarNovaAnalise, "Finalizar Nova Análise");
this.btnFinalizarNovaAnalise.TabStop = true ;
// 
// cpoTabInteressado
// 
this.cpoTabInteressado.Name = "cpoTabInteressado" ;
this.cpoTabInteressado.Text = "Interessado" ;
this.cpoTabInteressado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTabInteressado.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
this.cpoTabInteressado.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.cpoTabInteressado.Location = new System.Drawing.Point(0, 0);
this.cpoTabInteressado.Size = new System.Drawing.Size(765, 350);
this.cpoTabInteressado.TabIndex = 43 ;
this.cpoTabInteressado.TabStop = true ;
this.cpoTabInteressado.Tag = "";
this.cpoTabInteressado.Controls.AddRange(new System.Windows.Forms.Control[] {
this.lblNome, this.cpoNome, this.lblEmail, 
this.cpoEmail, this.lblEmailAlternativo, this.cpoEmailAlternativo, 
this.lblTelefoneCelular, this.cpoTelefoneCelular, this.lblTelefoneCelularAlternativo, 
this.cpoTelefoneCelularAlternativo, this.lblTelefoneComercial, this.cpoTelefoneComercial, 
this.lblTelefoneResidencial, this.cpoTelefoneResidencial, this.lblUnidade, 
this.cpoUnidade, this.btnUnidade, this.lblUnidadePF, 
this.lblEmpreendimento, this.cpoEmpreendimento, this.btnEmpreendimento, 
this.lblEmpreendimentoPF, this.lblMidia, this.cpoMidia, 
this.lblSegundaMidia, this.cpoSegundaMidia, this.lblCanal, 
this.cpoCanal, this.lblMotivacaoAquisicao, this.cpoMotivacaoAquisicao, 
this.lblGridProponentes, this.dgGridProponentes});

// 
// lblNome
// 
this.lblNome.Name = "lblNome" ;
this.lblNome.Text = "Nome" ;
this.lblNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblNome.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblNome.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblNome.Location = new System.Drawing.Point(10, 10);
this.lblNome.Size = new System.Drawing.Size(46, 17);
this.lblNome.TabIndex = 44 ;
this.lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblNome.TabStop = false ;

// 
// cpoNome
// 
this.cpoNome.Name = "cpoNome" ;
this.cpoNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoNome.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoNome.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoNome.Location = new System.Drawing.Point(10, 27);
this.cpoNome.Size = new System.Drawing.Size(701, 21);
this.cpoNome.TabIndex = 45 ;
this.cpoNome.MaxLength= 100 ;
this.cpoNome.Multiline = false ;
this.cpoNome.WordWrap = false ;
this.cpoNome.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoNome, "Nome");
this.cpoNome.TabStop = true ;

// 
// lblEmail
// 
this.lblEmail.Name = "lblEmail" ;
this.lblEmail.Text = "Email" ;
this.lblEmail.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEmail.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEmail.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblEmail.Location = new System.Drawing.Point(10, 53);
this.lblEmail.Size = new System.Drawing.Size(45, 17);
this.lblEmail.TabIndex = 46 ;
this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEmail.TabStop = false ;

// 
// cpoEmail
// 
this.cpoEmail.Name = "cpoEmail" ;
this.cpoEmail.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoEmail.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoEmail.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoEmail.Location = new System.Drawing.Point(10, 70);
this.cpoEmail.Size = new System.Drawing.Size(357, 21);
this.cpoEmail.TabIndex = 47 ;
this.cpoEmail.MaxLength= 50 ;
this.cpoEmail.Multiline = false ;
this.cpoEmail.WordWrap = false ;
this.cpoEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoEmail, "Email");
this.cpoEmail.TabStop = true ;

// 
// lblEmailAlternativo
// 
this.lblEmailAlternativo.Name = "lblEmailAlternativo" ;
this.lblEmailAlternativo.Text = "Email Alternativo" ;
this.lblEmailAlternativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEmailAlternativo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEmailAlternativo.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblEmailAlternativo.Location = new System.Drawing.Point(374, 53);
this.lblEmailAlternativo.Size = new System.Drawing.Size(106, 17);
this.lblEmailAlternativo.TabIndex = 48 ;
this.lblEmailAlternativo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEmailAlternativo.TabStop = false ;

// 
// cpoEmailAlternativo
// 
this.cpoEmailAlternativo.Name = "cpoEmailAlternativo" ;
this.cpoEmailAlternativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoEmailAlternativo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoEmailAlternativo.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoEmailAlternativo.Location = new System.Drawing.Point(374, 70);
this.cpoEmailAlternativo.Size = new System.Drawing.Size(344, 21);
this.cpoEmailAlternativo.TabIndex = 49 ;
this.cpoEmailAlternativo.MaxLength= 50 ;
this.cpoEmailAlternativo.Multiline = false ;
this.cpoEmailAlternativo.WordWrap = false ;
this.cpoEmailAlternativo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoEmailAlternativo, "Email Alternativo");
this.cpoEmailAlternativo.TabStop = true ;

// 
// lblTelefoneCelular
// 
this.lblTelefoneCelular.Name = "lblTelefoneCelular" ;
this.lblTelefoneCelular.Text = "Telefone Celular" ;
this.lblTelefoneCelular.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblTelefoneCelular.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblTelefoneCelular.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblTelefoneCelular.Location = new System.Drawing.Point(10, 96);
this.lblTelefoneCelular.Size = new System.Drawing.Size(102, 17);
this.lblTelefoneCelular.TabIndex = 50 ;
this.lblTelefoneCelular.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblTelefoneCelular.TabStop = false ;

// 
// cpoTelefoneCelular
// 
this.cpoTelefoneCelular.Name = "cpoTelefoneCelular" ;
this.cpoTelefoneCelular.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTelefoneCelular.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoTelefoneCelular.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoTelefoneCelular.Location = new System.Drawing.Point(10, 113);
this.cpoTelefoneCelular.Size = new System.Drawing.Size(138, 21);
this.cpoTelefoneCelular.TabIndex = 51 ;
this.cpoTelefoneCelular.MaxLength= 18 ;
this.cpoTelefoneCelular.Multiline = false ;
this.cpoTelefoneCelular.WordWrap = false ;
this.cpoTelefoneCelular.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoTelefoneCelular, "Telefone Celular");
this.cpoTelefoneCelular.TabStop = true ;

// 
// lblTelefoneCelularAlternativo
// 
this.lblTelefoneCelularAlternativo.Name = "lblTelefoneCelularAlternativo" ;
this.lblTelefoneCelularAlternativo.Text = "Telefone Celular Alternativo" ;
this.lblTelefoneCelularAlternativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblTelefoneCelularAlternativo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblTelefoneCelularAlternativo.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblTelefoneCelularAlternativo.Location = new System.Drawing.Point(155, 96);
this.lblTelefoneCelularAlternativo.Size = new System.Drawing.Size(163, 17);
this.lblTelefoneCelularAlternativo.TabIndex = 52 ;
this.lblTelefoneCelularAlternativo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblTelefoneCelularAlternativo.TabStop = false ;

// 
// cpoTelefoneCelularAlternativo
// 
this.cpoTelefoneCelularAlternativo.Name = "cpoTelefoneCelularAlternativo" ;
this.cpoTelefoneCelularAlternativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTelefoneCelularAlternativo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoTelefoneCelularAlternativo.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoTelefoneCelularAlternativo.Location = new System.Drawing.Point(155, 113);
this.cpoTelefoneCelularAlternativo.Size = new System.Drawing.Size(138, 21);
this.cpoTelefoneCelularAlternativo.TabIndex = 53 ;
this.cpoTelefoneCelularAlternativo.MaxLength= 18 ;
this.cpoTelefoneCelularAlternativo.Multiline = false ;
this.cpoTelefoneCelularAlternativo.WordWrap = false ;
this.cpoTelefoneCelularAlternativo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoTelefoneCelularAlternativo, "Telefone Celular Alternativo");
this.cpoTelefoneCelularAlternativo.TabStop = true ;

// 
// lblTelefoneComercial
// 
this.lblTelefoneComercial.Name = "lblTelefoneComercial" ;
this.lblTelefoneComercial.Text = "Telefone Comercial" ;
this.lblTelefoneComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblTelefoneComercial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblTelefoneComercial.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblTelefoneComercial.Location = new System.Drawing.Point(325, 96);
this.lblTelefoneComercial.Size = new System.Drawing.Size(117, 17);
this.lblTelefoneComercial.TabIndex = 54 ;
this.lblTelefoneComercial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblTelefoneComercial.TabStop = false ;

// 
// cpoTelefoneComercial
// 
this.cpoTelefoneComercial.Name = "cpoTelefoneComercial" ;
this.cpoTelefoneComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTelefoneComercial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoTelefoneComercial.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoTelefoneComercial.Location = new System.Drawing.Point(325, 113);
this.cpoTelefoneComercial.Size = new System.Drawing.Size(138, 21);
this.cpoTelefoneComercial.TabIndex = 55 ;
this.cpoTelefoneComercial.MaxLength= 18 ;
this.cpoTelefoneComercial.Multiline = false ;
this.cpoTelefoneComercial.WordWrap = false ;
this.cpoTelefoneComercial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoTelefoneComercial, "Telefone Comercial");
this.cpoTelefoneComercial.TabStop = true ;

// 
// lblTelefoneResidencial
// 
this.lblTelefoneResidencial.Name = "lblTelefoneResidencial" ;
this.lblTelefoneResidencial.Text = "Telefone Residencial" ;
this.lblTelefoneResidencial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblTelefoneResidencial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblTelefoneResidencial.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblTelefoneResidencial.Location = new System.Drawing.Point(470, 96);
this.lblTelefoneResidencial.Size = new System.Drawing.Size(125, 17);
this.lblTelefoneResidencial.TabIndex = 56 ;
this.lblTelefoneResidencial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblTelefoneResidencial.TabStop = false ;

// 
// cpoTelefoneResidencial
// 
this.cpoTelefoneResidencial.Name = "cpoTelefoneResidencial" ;
this.cpoTelefoneResidencial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTelefoneResidencial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoTelefoneResidencial.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoTelefoneResidencial.Location = new System.Drawing.Point(470, 113);
this.cpoTelefoneResidencial.Size = new System.Drawing.Size(138, 21);
this.cpoTelefoneResidencial.TabIndex = 57 ;
this.cpoTelefoneResidencial.MaxLength= 18 ;
this.cpoTelefoneResidencial.Multiline = false ;
this.cpoTelefoneResidencial.WordWrap = false ;
this.cpoTelefoneResidencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoTelefoneResidencial, "Telefone Residencial");
this.cpoTelefoneResidencial.TabStop = true ;

// 
// lblUnidade
// 
this.lblUnidade.Name = "lblUnidade" ;
this.lblUnidade.Text = "Unidade" ;
this.lblUnidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblUnidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblUnidade.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblUnidade.Location = new System.Drawing.Point(10, 139);
this.lblUnidade.Size = new System.Drawing.Size(59, 17);
this.lblUnidade.TabIndex = 58 ;
this.lblUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblUnidade.TabStop = false ;

// 
// cpoUnidade
// 
this.cpoUnidade.Name = "cpoUnidade" ;
this.cpoUnidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoUnidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoUnidade.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoUnidade.Location = new System.Drawing.Point(10, 156);
this.cpoUnidade.Size = new System.Drawing.Size(48, 21);
this.cpoUnidade.TabIndex = 59 ;
this.cpoUnidade.MaxLength= 53 ;
this.cpoUnidade.Multiline = false ;
this.cpoUnidade.WordWrap = false ;
this.cpoUnidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoUnidade, "Unidade cogitado pelo cliente.");
this.cpoUnidade.TabStop = true ;

// 
// btnUnidade
// 
this.btnUnidade.Name = "btnUnidade" ;
this.btnUnidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnUnidade.BackColor = System.Drawing.Color.Transparent;
this.btnUnidade.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0) ;
this.btnUnidade.Location = new System.Drawing.Point(58, 156);
this.btnUnidade.Size = new System.Drawing.Size(21, 21);
this.btnUnidade.TabIndex = 60 ;
this.btnUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnUnidade.ImageList = Thread.Presentation.ImageList ;
this.btnUnidade.ImageIndex = 12 ;
this.btnUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnUnidade.BackColor = System.Drawing.Color.Transparent ;
this.btnUnidade.TabStop = false ;
this.btnUnidade.Tag = "Unidade";

// 
// lblUnidadePF
// 
this.lblUnidadePF.Name = "lblUnidadePF" ;
this.lblUnidadePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblUnidadePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblUnidadePF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128) ;
this.lblUnidadePF.Location = new System.Drawing.Point(79, 156);
this.lblUnidadePF.Size = new System.Drawing.Size(358, 21);
this.lblUnidadePF.TabIndex = 61 ;
this.lblUnidadePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblUnidadePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
this.lblUnidadePF.TabStop = false ;

// 
// lblEmpreendimento
// 
this.lblEmpreendimento.Name = "lblEmpreendimento" ;
this.lblEmpreendimento.Text = "Empreendimento" ;
this.lblEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEmpreendimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblEmpreendimento.Location = new System.Drawing.Point(444, 139);
this.lblEmpreendimento.Size = new System.Drawing.Size(101, 17);
this.lblEmpreendimento.TabIndex = 62 ;
this.lblEmpreendimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEmpreendimento.TabStop = false ;

// 
// cpoEmpreendimento
// 
this.cpoEmpreendimento.Name = "cpoEmpreendimento" ;
this.cpoEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoEmpreendimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoEmpreendimento.Location = new System.Drawing.Point(444, 156);
this.cpoEmpreendimento.Size = new System.Drawing.Size(69, 21);
this.cpoEmpreendimento.TabIndex = 63 ;
this.cpoEmpreendimento.MaxLength= 17 ;
this.cpoEmpreendimento.Multiline = false ;
this.cpoEmpreendimento.WordWrap = false ;
this.cpoEmpreendimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoEmpreendimento, "Empreendimento cogitado pelo cliente.");
this.cpoEmpreendimento.TabStop = true ;

// 
// btnEmpreendimento
// 
this.btnEmpreendimento.Name = "btnEmpreendimento" ;
this.btnEmpreendimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnEmpreendimento.BackColor = System.Drawing.Color.Transparent;
this.btnEmpreendimento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0) ;
this.btnEmpreendimento.Location = new System.Drawing.Point(513, 156);
this.btnEmpreendimento.Size = new System.Drawing.Size(21, 21);
this.btnEmpreendimento.TabIndex = 64 ;
this.btnEmpreendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnEmpreendimento.ImageList = Thread.Presentation.ImageList ;
this.btnEmpreendimento.ImageIndex = 12 ;
this.btnEmpreendimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnEmpreendimento.BackColor = System.Drawing.Color.Transparent ;
this.btnEmpreendimento.TabStop = false ;
this.btnEmpreendimento.Tag = "Empreendimento";

// 
// lblEmpreendimentoPF
// 
this.lblEmpreendimentoPF.Name = "lblEmpreendimentoPF" ;
this.lblEmpreendimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEmpreendimentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEmpreendimentoPF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128) ;
this.lblEmpreendimentoPF.Location = new System.Drawing.Point(534, 156);
this.lblEmpreendimentoPF.Size = new System.Drawing.Size(221, 21);
this.lblEmpreendimentoPF.TabIndex = 65 ;
this.lblEmpreendimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEmpreendimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
this.lblEmpreendimentoPF.TabStop = false ;

// 
// lblMidia
// 
this.lblMidia.Name = "lblMidia" ;
this.lblMidia.Text = "Mídia" ;
this.lblMidia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblMidia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblMidia.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblMidia.Location = new System.Drawing.Point(10, 182);
this.lblMidia.Size = new System.Drawing.Size(47, 17);
this.lblMidia.TabIndex = 66 ;
this.lblMidia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblMidia.TabStop = false ;

// 
// cpoMidia
// 
this.cpoMidia.Name = "cpoMidia" ;
this.cpoMidia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoMidia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoMidia.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoMidia.Location = new System.Drawing.Point(10, 199);
this.cpoMidia.Size = new System.Drawing.Size(234, 21);
this.cpoMidia.TabIndex = 67 ;
this.cpoMidia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
this.cpoMidia.DropDownWidth = 121 ;
this.cpoMidia.MaxDropDownItems= 10 ;
this.cpoMidia.Sorted = true ;
this.brabevexTip.SetToolTip(this.cpoMidia, "Mídia que prospectou o cliente.");
this.cpoMidia.TabStop = true ;

// 
// lblSegundaMidia
// 
this.lblSegundaMidia.Name = "lblSegundaMidia" ;
this.lblSegundaMidia.Text = "Mídia 2" ;
this.lblSegundaMidia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblSegundaMidia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblSegundaMidia.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblSegundaMidia.Location = new System.Drawing.Point(251, 182);
this.lblSegundaMidia.Size = new System.Drawing.Size(57, 17);
this.lblSegundaMidia.TabIndex = 68 ;
this.lblSegundaMidia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblSegundaMidia.TabStop = false ;

// 
// cpoSegundaMidia
// 
this.cpoSegundaMidia.Name = "cpoSegundaMidia" ;
this.cpoSegundaMidia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoSegundaMidia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoSegundaMidia.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoSegundaMidia.Location = new System.Drawing.Point(251, 199);
this.cpoSegundaMidia.Size = new System.Drawing.Size(234, 21);
this.cpoSegundaMidia.TabIndex = 69 ;
this.cpoSegundaMidia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
this.cpoSegundaMidia.DropDownWidth = 121 ;
this.cpoSegundaMidia.MaxDropDownItems= 10 ;
this.cpoSegundaMidia.Sorted = true ;
this.brabevexTip.SetToolTip(this.cpoSegundaMidia, "Segunda mídia");
this.cpoSegundaMidia.TabStop = true ;

// 
// lblCanal
// 
this.lblCanal.Name = "lblCanal" ;
this.lblCanal.Text = "Canal" ;
this.lblCanal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblCanal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblCanal.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblCanal.Location = new System.Drawing.Point(10, 225);
this.lblCanal.Size = new System.Drawing.Size(45, 17);
this.lblCanal.TabIndex = 70 ;
this.lblCanal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblCanal.TabStop = false ;

// 
// cpoCanal
// 
this.cpoCanal.Name = "cpoCanal" ;
this.cpoCanal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoCanal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoCanal.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoCanal.Location = new System.Drawing.Point(10, 242);
this.cpoCanal.Size = new System.Drawing.Size(234, 21);
this.cpoCanal.TabIndex = 71 ;
this.cpoCanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
this.cpoCanal.DropDownWidth = 121 ;
this.cpoCanal.MaxDropDownItems= 10 ;
this.cpoCanal.Sorted = true ;
this.brabevexTip.SetToolTip(this.cpoCanal, "Canal em que o cliente iniciou o funil de venda.");
this.cpoCanal.TabStop = true ;

// 
// lblMotivacaoAquisicao
// 
this.lblMotivacaoAquisicao.Name = "lblMotivacaoAquisicao" ;
this.lblMotivacaoAquisicao.Text = "Motivação da Aquisição do Imóvel" ;
this.lblMotivacaoAquisicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblMotivacaoAquisicao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblMotivacaoAquisicao.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblMotivacaoAquisicao.Location = new System.Drawing.Point(251, 225);
this.lblMotivacaoAquisicao.Size = new System.Drawing.Size(193, 17);
this.lblMotivacaoAquisicao.TabIndex = 72 ;
this.lblMotivacaoAquisicao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblMotivacaoAquisicao.TabStop = false ;

// 
// cpoMotivacaoAquisicao
// 
this.cpoMotivacaoAquisicao.Name = "cpoMotivacaoAquisicao" ;
this.cpoMotivacaoAquisicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoMotivacaoAquisicao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoMotivacaoAquisicao.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoMotivacaoAquisicao.Location = new System.Drawing.Point(251, 242);
this.cpoMotivacaoAquisicao.Size = new System.Drawing.Size(303, 21);
this.cpoMotivacaoAquisicao.TabIndex = 73 ;
this.cpoMotivacaoAquisicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
this.cpoMotivacaoAquisicao.DropDownWidth = 121 ;
this.cpoMotivacaoAquisicao.MaxDropDownItems= 10 ;
this.cpoMotivacaoAquisicao.Sorted = true ;
this.brabevexTip.SetToolTip(this.cpoMotivacaoAquisicao, "Motivação da aquisição do imóvel.");
this.cpoMotivacaoAquisicao.TabStop = true ;

// 
// lblGridProponentes
// 
this.lblGridProponentes.Name = "lblGridProponentes" ;
this.lblGridProponentes.Text = "Proponentes" ;
this.lblGridProponentes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblGridProponentes.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblGridProponentes.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblGridProponentes.Location = new System.Drawing.Point(10, 268);
this.lblGridProponentes.Size = new System.Drawing.Size(89, 17);
this.lblGridProponentes.TabIndex = 74 ;
this.lblGridProponentes.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.lblGridProponentes.UseMnemonic = true ;
this.lblGridProponentes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblGridProponentes.TabStop = true ;

// 
// dgGridProponentes
// 
this.dgGridProponentes.Name = "dgGridProponentes" ;
this.dgGridProponentes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.dgGridProponentes.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
this.dgGridProponentes.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.dgGridProponentes.Location = new System.Drawing.Point(10, 285);
this.dgGridProponentes.Size = new System.Drawing.Size(745, 55);
this.dgGridProponentes.TabIndex = 75 ;
this.dgGridProponentes.TabStop = false ;
// 
// cpoTabComplementar
// 
this.cpoTabComplementar.Name = "cpoTabComplementar" ;
this.cpoTabComplementar.Text = "Complementar" ;
this.cpoTabComplementar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTabComplementar.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
this.cpoTabComplementar.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.cpoTabComplementar.Location = new System.Drawing.Point(0, 0);
this.cpoTabComplementar.Size = new System.Drawing.Size(765, 350);
this.cpoTabComplementar.TabIndex = 77 ;
this.cpoTabComplementar.TabStop = true ;
this.cpoTabComplementar.Tag = "";
this.cpoTabComplementar.Controls.AddRange(new System.Windows.Forms.Control[] {
this.lblDataNascimento, this.cpoDataNascimento, this.lblSexoProspeccao, 
this.cpoSexoProspeccao, this.lblEnderecoCEP, this.cpoEnderecoCEP, 
this.lblEnderecoLogradouro, this.cpoEnderecoLogradouro, this.lblEnderecoNumero, 
this.cpoEnderecoNumero, this.lblEnderecoComplemento, this.cpoEnderecoComplemento, 
this.lblEnderecoBairro, this.cpoEnderecoBairro, this.lblEnderecoMunicipio, 
this.cpoEnderecoMunicipio, this.btnEnderecoMunicipio, this.lblEnderecoMunicipioPF, 
this.lblEnderecoEstado, this.cpoEnderecoEstado, this.btnEnderecoEstado, 
this.lblEnderecoEstadoPF});

// 
// lblDataNascimento
// 
this.lblDataNascimento.Name = "lblDataNascimento" ;
this.lblDataNascimento.Text = "Data de Nascimento" ;
this.lblDataNascimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblDataNascimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblDataNascimento.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblDataNascimento.Location = new System.Drawing.Point(10, 10);
this.lblDataNascimento.Size = new System.Drawing.Size(119, 17);
this.lblDataNascimento.TabIndex = 78 ;
this.lblDataNascimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblDataNascimento.TabStop = false ;

// 
// cpoDataNascimento
// 
this.cpoDataNascimento.Name = "cpoDataNascimento" ;
this.cpoDataNascimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoDataNascimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoDataNascimento.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoDataNascimento.Location = new System.Drawing.Point(10, 27);
this.cpoDataNascimento.Size = new System.Drawing.Size(110, 21);
this.cpoDataNascimento.TabIndex = 79 ;
this.cpoDataNascimento.MaxLength= 10 ;
this.cpoDataNascimento.Multiline = false ;
this.cpoDataNascimento.WordWrap = false ;
this.cpoDataNascimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoDataNascimento, "Data de Nascimento");
this.cpoDataNascimento.TabStop = true ;

// 
// lblSexoProspeccao
// 
this.lblSexoProspeccao.Name = "lblSexoProspeccao" ;
this.lblSexoProspeccao.Text = "Sexo" ;
this.lblSexoProspeccao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblSexoProspeccao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblSexoProspeccao.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblSexoProspeccao.Location = new System.Drawing.Point(136, 10);
this.lblSexoProspeccao.Size = new System.Drawing.Size(44, 17);
this.lblSexoProspeccao.TabIndex = 80 ;
this.lblSexoProspeccao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblSexoProspeccao.TabStop = false ;

// 
// cpoSexoProspeccao
// 
this.cpoSexoProspeccao.Name = "cpoSexoProspeccao" ;
this.cpoSexoProspeccao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoSexoProspeccao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoSexoProspeccao.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoSexoProspeccao.Location = new System.Drawing.Point(136, 27);
this.cpoSexoProspeccao.Size = new System.Drawing.Size(89, 21);
this.cpoSexoProspeccao.TabIndex = 81 ;
this.cpoSexoProspeccao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
this.cpoSexoProspeccao.DropDownWidth = 121 ;
this.cpoSexoProspeccao.MaxDropDownItems= 10 ;
this.cpoSexoProspeccao.Sorted = true ;
this.brabevexTip.SetToolTip(this.cpoSexoProspeccao, "Sexo");
this.cpoSexoProspeccao.TabStop = true ;

// 
// lblEnderecoCEP
// 
this.lblEnderecoCEP.Name = "lblEnderecoCEP" ;
this.lblEnderecoCEP.Text = "CEP" ;
this.lblEnderecoCEP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEnderecoCEP.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEnderecoCEP.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblEnderecoCEP.Location = new System.Drawing.Point(10, 53);
this.lblEnderecoCEP.Size = new System.Drawing.Size(37, 17);
this.lblEnderecoCEP.TabIndex = 82 ;
this.lblEnderecoCEP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEnderecoCEP.TabStop = false ;

// 
// cpoEnderecoCEP
// 
this.cpoEnderecoCEP.Name = "cpoEnderecoCEP" ;
this.cpoEnderecoCEP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoEnderecoCEP.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoEnderecoCEP.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoEnderecoCEP.Location = new System.Drawing.Point(10, 70);
this.cpoEnderecoCEP.Size = new System.Drawing.Size(83, 21);
this.cpoEnderecoCEP.TabIndex = 83 ;
this.cpoEnderecoCEP.MaxLength= 10 ;
this.cpoEnderecoCEP.Multiline = false ;
this.cpoEnderecoCEP.WordWrap = false ;
this.cpoEnderecoCEP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoEnderecoCEP, "CEP");
this.cpoEnderecoCEP.TabStop = true ;

// 
// lblEnderecoLogradouro
// 
this.lblEnderecoLogradouro.Name = "lblEnderecoLogradouro" ;
this.lblEnderecoLogradouro.Text = "Logradouro" ;
this.lblEnderecoLogradouro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEnderecoLogradouro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEnderecoLogradouro.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblEnderecoLogradouro.Location = new System.Drawing.Point(10, 96);
this.lblEnderecoLogradouro.Size = new System.Drawing.Size(75, 17);
this.lblEnderecoLogradouro.TabIndex = 84 ;
this.lblEnderecoLogradouro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEnderecoLogradouro.TabStop = false ;

// 
// cpoEnderecoLogradouro
// 
this.cpoEnderecoLogradouro.Name = "cpoEnderecoLogradouro" ;
this.cpoEnderecoLogradouro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoEnderecoLogradouro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoEnderecoLogradouro.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoEnderecoLogradouro.Location = new System.Drawing.Point(10, 113);
this.cpoEnderecoLogradouro.Size = new System.Drawing.Size(745, 21);
this.cpoEnderecoLogradouro.TabIndex = 85 ;
this.cpoEnderecoLogradouro.MaxLength= 255 ;
this.cpoEnderecoLogradouro.Multiline = false ;
this.cpoEnderecoLogradouro.WordWrap = false ;
this.cpoEnderecoLogradouro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoEnderecoLogradouro, "Logradouro");
this.cpoEnderecoLogradouro.TabStop = true ;

// 
// lblEnderecoNumero
// 
this.lblEnderecoNumero.Name = "lblEnderecoNumero" ;
this.lblEnderecoNumero.Text = "Número" ;
this.lblEnderecoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEnderecoNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEnderecoNumero.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblEnderecoNumero.Location = new System.Drawing.Point(10, 139);
this.lblEnderecoNumero.Size = new System.Drawing.Size(57, 17);
this.lblEnderecoNumero.TabIndex = 86 ;
this.lblEnderecoNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEnderecoNumero.TabStop = false ;

// 
// cpoEnderecoNumero
// 
this.cpoEnderecoNumero.Name = "cpoEnderecoNumero" ;
this.cpoEnderecoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoEnderecoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoEnderecoNumero.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoEnderecoNumero.Location = new System.Drawing.Point(10, 156);
this.cpoEnderecoNumero.Size = new System.Drawing.Size(48, 21);
this.cpoEnderecoNumero.TabIndex = 87 ;
this.cpoEnderecoNumero.MaxLength= 5 ;
this.cpoEnderecoNumero.Multiline = false ;
this.cpoEnderecoNumero.WordWrap = false ;
this.cpoEnderecoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoEnderecoNumero, "Número");
this.cpoEnderecoNumero.TabStop = true ;

// 
// lblEnderecoComplemento
// 
this.lblEnderecoComplemento.Name = "lblEnderecoComplemento" ;
this.lblEnderecoComplemento.Text = "Complemento" ;
this.lblEnderecoComplemento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEnderecoComplemento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEnderecoComplemento.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblEnderecoComplemento.Location = new System.Drawing.Point(74, 139);
this.lblEnderecoComplemento.Size = new System.Drawing.Size(83, 17);
this.lblEnderecoComplemento.TabIndex = 88 ;
this.lblEnderecoComplemento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEnderecoComplemento.TabStop = false ;

// 
// cpoEnderecoComplemento
// 
this.cpoEnderecoComplemento.Name = "cpoEnderecoComplemento" ;
this.cpoEnderecoComplemento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoEnderecoComplemento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoEnderecoComplemento.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoEnderecoComplemento.Location = new System.Drawing.Point(74, 156);
this.cpoEnderecoComplemento.Size = new System.Drawing.Size(220, 21);
this.cpoEnderecoComplemento.TabIndex = 89 ;
this.cpoEnderecoComplemento.MaxLength= 30 ;
this.cpoEnderecoComplemento.Multiline = false ;
this.cpoEnderecoComplemento.WordWrap = false ;
this.cpoEnderecoComplemento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoEnderecoComplemento, "Complemento");
this.cpoEnderecoComplemento.TabStop = true ;

// 
// lblEnderecoBairro
// 
this.lblEnderecoBairro.Name = "lblEnderecoBairro" ;
this.lblEnderecoBairro.Text = "Bairro" ;
this.lblEnderecoBairro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEnderecoBairro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEnderecoBairro.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblEnderecoBairro.Location = new System.Drawing.Point(10, 182);
this.lblEnderecoBairro.Size = new System.Drawing.Size(50, 17);
this.lblEnderecoBairro.TabIndex = 90 ;
this.lblEnderecoBairro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEnderecoBairro.TabStop = false ;

// 
// cpoEnderecoBairro
// 
this.cpoEnderecoBairro.Name = "cpoEnderecoBairro" ;
this.cpoEnderecoBairro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoEnderecoBairro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoEnderecoBairro.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoEnderecoBairro.Location = new System.Drawing.Point(10, 199);
this.cpoEnderecoBairro.Size = new System.Drawing.Size(461, 21);
this.cpoEnderecoBairro.TabIndex = 91 ;
this.cpoEnderecoBairro.MaxLength= 65 ;
this.cpoEnderecoBairro.Multiline = false ;
this.cpoEnderecoBairro.WordWrap = false ;
this.cpoEnderecoBairro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoEnderecoBairro, "Bairro");
this.cpoEnderecoBairro.TabStop = true ;

// 
// lblEnderecoMunicipio
// 
this.lblEnderecoMunicipio.Name = "lblEnderecoMunicipio" ;
this.lblEnderecoMunicipio.Text = "Cidade" ;
this.lblEnderecoMunicipio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEnderecoMunicipio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEnderecoMunicipio.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblEnderecoMunicipio.Location = new System.Drawing.Point(10, 225);
this.lblEnderecoMunicipio.Size = new System.Drawing.Size(52, 17);
this.lblEnderecoMunicipio.TabIndex = 92 ;
this.lblEnderecoMunicipio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEnderecoMunicipio.TabStop = false ;

// 
// cpoEnderecoMunicipio
// 
this.cpoEnderecoMunicipio.Name = "cpoEnderecoMunicipio" ;
this.cpoEnderecoMunicipio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoEnderecoMunicipio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoEnderecoMunicipio.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoEnderecoMunicipio.Location = new System.Drawing.Point(10, 242);
this.cpoEnderecoMunicipio.Size = new System.Drawing.Size(199, 21);
this.cpoEnderecoMunicipio.TabIndex = 93 ;
this.cpoEnderecoMunicipio.MaxLength= 27 ;
this.cpoEnderecoMunicipio.Multiline = false ;
this.cpoEnderecoMunicipio.WordWrap = false ;
this.cpoEnderecoMunicipio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoEnderecoMunicipio, "Cidade");
this.cpoEnderecoMunicipio.TabStop = true ;

// 
// btnEnderecoMunicipio
// 
this.btnEnderecoMunicipio.Name = "btnEnderecoMunicipio" ;
this.btnEnderecoMunicipio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnEnderecoMunicipio.BackColor = System.Drawing.Color.Transparent;
this.btnEnderecoMunicipio.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0) ;
this.btnEnderecoMunicipio.Location = new System.Drawing.Point(209, 242);
this.btnEnderecoMunicipio.Size = new System.Drawing.Size(21, 21);
this.btnEnderecoMunicipio.TabIndex = 94 ;
this.btnEnderecoMunicipio.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnEnderecoMunicipio.ImageList = Thread.Presentation.ImageList ;
this.btnEnderecoMunicipio.ImageIndex = 12 ;
this.btnEnderecoMunicipio.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnEnderecoMunicipio.BackColor = System.Drawing.Color.Transparent ;
this.btnEnderecoMunicipio.TabStop = false ;
this.btnEnderecoMunicipio.Tag = "EnderecoMunicipio";

// 
// lblEnderecoMunicipioPF
// 
this.lblEnderecoMunicipioPF.Name = "lblEnderecoMunicipioPF" ;
this.lblEnderecoMunicipioPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEnderecoMunicipioPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEnderecoMunicipioPF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128) ;
this.lblEnderecoMunicipioPF.Location = new System.Drawing.Point(230, 242);
this.lblEnderecoMunicipioPF.Size = new System.Drawing.Size(525, 21);
this.lblEnderecoMunicipioPF.TabIndex = 95 ;
this.lblEnderecoMunicipioPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEnderecoMunicipioPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
this.lblEnderecoMunicipioPF.TabStop = false ;

// 
// lblEnderecoEstado
// 
this.lblEnderecoEstado.Name = "lblEnderecoEstado" ;
this.lblEnderecoEstado.Text = "Estado" ;
this.lblEnderecoEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEnderecoEstado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEnderecoEstado.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblEnderecoEstado.Location = new System.Drawing.Point(10, 268);
this.lblEnderecoEstado.Size = new System.Drawing.Size(51, 17);
this.lblEnderecoEstado.TabIndex = 96 ;
this.lblEnderecoEstado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEnderecoEstado.TabStop = false ;

// 
// cpoEnderecoEstado
// 
this.cpoEnderecoEstado.Name = "cpoEnderecoEstado" ;
this.cpoEnderecoEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoEnderecoEstado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoEnderecoEstado.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoEnderecoEstado.Location = new System.Drawing.Point(10, 285);
this.cpoEnderecoEstado.Size = new System.Drawing.Size(124, 21);
this.cpoEnderecoEstado.TabIndex = 97 ;
this.cpoEnderecoEstado.MaxLength= 16 ;
this.cpoEnderecoEstado.Multiline = false ;
this.cpoEnderecoEstado.WordWrap = false ;
this.cpoEnderecoEstado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoEnderecoEstado, "Estado");
this.cpoEnderecoEstado.TabStop = true ;

// 
// btnEnderecoEstado
// 
this.btnEnderecoEstado.Name = "btnEnderecoEstado" ;
this.btnEnderecoEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnEnderecoEstado.BackColor = System.Drawing.Color.Transparent;
this.btnEnderecoEstado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0) ;
this.btnEnderecoEstado.Location = new System.Drawing.Point(134, 285);
this.btnEnderecoEstado.Size = new System.Drawing.Size(21, 21);
this.btnEnderecoEstado.TabIndex = 98 ;
this.btnEnderecoEstado.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnEnderecoEstado.ImageList = Thread.Presentation.ImageList ;
this.btnEnderecoEstado.ImageIndex = 12 ;
this.btnEnderecoEstado.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnEnderecoEstado.BackColor = System.Drawing.Color.Transparent ;
this.btnEnderecoEstado.TabStop = false ;
this.btnEnderecoEstado.Tag = "EnderecoEstado";

// 
// lblEnderecoEstadoPF
// 
this.lblEnderecoEstadoPF.Name = "lblEnderecoEstadoPF" ;
this.lblEnderecoEstadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEnderecoEstadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEnderecoEstadoPF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128) ;
this.lblEnderecoEstadoPF.Location = new System.Drawing.Point(155, 285);
this.lblEnderecoEstadoPF.Size = new System.Drawing.Size(600, 21);
this.lblEnderecoEstadoPF.TabIndex = 99 ;
this.lblEnderecoEstadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEnderecoEstadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
this.lblEnderecoEstadoPF.TabStop = false ;
// 
// cpoTabDocumentacao
// 
this.cpoTabDocumentacao.Name = "cpoTabDocumentacao" ;
this.cpoTabDocumentacao.Text = "Documentação" ;
this.cpoTabDocumentacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTabDocumentacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
this.cpoTabDocumentacao.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.cpoTabDocumentacao.Location = new System.Drawing.Point(0, 0);
this.cpoTabDocumentacao.Size = new System.Drawing.Size(765, 350);
this.cpoTabDocumentacao.TabIndex = 100 ;
this.cpoTabDocumentacao.TabStop = true ;
this.cpoTabDocumentacao.Tag = "";
this.cpoTabDocumentacao.Controls.AddRange(new System.Windows.Forms.Control[] {
this.lblCNP, this.cpoCNP, this.lblEstadoCivil, 
this.cpoEstadoCivil, this.lblNaturalidade, this.cpoNaturalidade, 
this.btnNaturalidade, this.lblNaturalidadePF, this.lblPaisOrigem, 
this.cpoPaisOrigem, this.btnPaisOrigem, this.lblPaisOrigemPF, 
this.lblCarteiraIdentidade, this.cpoCarteiraIdentidade, this.lblOrgaoEmissor, 
this.cpoOrgaoEmissor, this.lblUFOrgaoEmissor, this.cpoUFOrgaoEmissor, 
this.btnUFOrgaoEmissor, this.lblUFOrgaoEmissorPF, this.lblDataEmissaoDocumento, 
this.cpoDataEmissaoDocumento});

// 
// lblCNP
// 
this.lblCNP.Name = "lblCNP" ;
this.lblCNP.Text = "CPF" ;
this.lblCNP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblCNP.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblCNP.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblCNP.Location = new System.Drawing.Point(10, 10);
this.lblCNP.Size = new System.Drawing.Size(36, 17);
this.lblCNP.TabIndex = 101 ;
this.lblCNP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblCNP.TabStop = false ;

// 
// cpoCNP
// 
this.cpoCNP.Name = "cpoCNP" ;
this.cpoCNP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoCNP.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoCNP.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoCNP.Location = new System.Drawing.Point(10, 27);
this.cpoCNP.Size = new System.Drawing.Size(117, 21);
this.cpoCNP.TabIndex = 102 ;
this.cpoCNP.MaxLength= 15 ;
this.cpoCNP.Multiline = false ;
this.cpoCNP.WordWrap = false ;
this.cpoCNP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoCNP, "CPF");
this.cpoCNP.TabStop = true ;

// 
// lblEstadoCivil
// 
this.lblEstadoCivil.Name = "lblEstadoCivil" ;
this.lblEstadoCivil.Text = "Estado Civil" ;
this.lblEstadoCivil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblEstadoCivil.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblEstadoCivil.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblEstadoCivil.Location = new System.Drawing.Point(10, 53);
this.lblEstadoCivil.Size = new System.Drawing.Size(78, 17);
this.lblEstadoCivil.TabIndex = 103 ;
this.lblEstadoCivil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblEstadoCivil.TabStop = false ;

// 
// cpoEstadoCivil
// 
this.cpoEstadoCivil.Name = "cpoEstadoCivil" ;
this.cpoEstadoCivil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoEstadoCivil.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoEstadoCivil.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoEstadoCivil.Location = new System.Drawing.Point(10, 70);
this.cpoEstadoCivil.Size = new System.Drawing.Size(117, 21);
this.cpoEstadoCivil.TabIndex = 104 ;
this.cpoEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
this.cpoEstadoCivil.DropDownWidth = 121 ;
this.cpoEstadoCivil.MaxDropDownItems= 10 ;
this.cpoEstadoCivil.Sorted = true ;
this.brabevexTip.SetToolTip(this.cpoEstadoCivil, "Estado Civil");
this.cpoEstadoCivil.TabStop = true ;

// 
// lblNaturalidade
// 
this.lblNaturalidade.Name = "lblNaturalidade" ;
this.lblNaturalidade.Text = "Naturalidade" ;
this.lblNaturalidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblNaturalidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblNaturalidade.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblNaturalidade.Location = new System.Drawing.Point(10, 96);
this.lblNaturalidade.Size = new System.Drawing.Size(84, 17);
this.lblNaturalidade.TabIndex = 105 ;
this.lblNaturalidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblNaturalidade.TabStop = false ;

// 
// cpoNaturalidade
// 
this.cpoNaturalidade.Name = "cpoNaturalidade" ;
this.cpoNaturalidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoNaturalidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoNaturalidade.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoNaturalidade.Location = new System.Drawing.Point(10, 113);
this.cpoNaturalidade.Size = new System.Drawing.Size(83, 21);
this.cpoNaturalidade.TabIndex = 106 ;
this.cpoNaturalidade.MaxLength= 27 ;
this.cpoNaturalidade.Multiline = false ;
this.cpoNaturalidade.WordWrap = false ;
this.cpoNaturalidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoNaturalidade, "Naturalidade");
this.cpoNaturalidade.TabStop = true ;

// 
// btnNaturalidade
// 
this.btnNaturalidade.Name = "btnNaturalidade" ;
this.btnNaturalidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnNaturalidade.BackColor = System.Drawing.Color.Transparent;
this.btnNaturalidade.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0) ;
this.btnNaturalidade.Location = new System.Drawing.Point(93, 113);
this.btnNaturalidade.Size = new System.Drawing.Size(21, 21);
this.btnNaturalidade.TabIndex = 107 ;
this.btnNaturalidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnNaturalidade.ImageList = Thread.Presentation.ImageList ;
this.btnNaturalidade.ImageIndex = 12 ;
this.btnNaturalidade.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnNaturalidade.BackColor = System.Drawing.Color.Transparent ;
this.btnNaturalidade.TabStop = false ;
this.btnNaturalidade.Tag = "Naturalidade";

// 
// lblNaturalidadePF
// 
this.lblNaturalidadePF.Name = "lblNaturalidadePF" ;
this.lblNaturalidadePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblNaturalidadePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblNaturalidadePF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128) ;
this.lblNaturalidadePF.Location = new System.Drawing.Point(114, 113);
this.lblNaturalidadePF.Size = new System.Drawing.Size(289, 21);
this.lblNaturalidadePF.TabIndex = 108 ;
this.lblNaturalidadePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblNaturalidadePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
this.lblNaturalidadePF.TabStop = false ;

// 
// lblPaisOrigem
// 
this.lblPaisOrigem.Name = "lblPaisOrigem" ;
this.lblPaisOrigem.Text = "País de Origem" ;
this.lblPaisOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblPaisOrigem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblPaisOrigem.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblPaisOrigem.Location = new System.Drawing.Point(410, 96);
this.lblPaisOrigem.Size = new System.Drawing.Size(94, 17);
this.lblPaisOrigem.TabIndex = 109 ;
this.lblPaisOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblPaisOrigem.TabStop = false ;

// 
// cpoPaisOrigem
// 
this.cpoPaisOrigem.Name = "cpoPaisOrigem" ;
this.cpoPaisOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoPaisOrigem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoPaisOrigem.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoPaisOrigem.Location = new System.Drawing.Point(410, 113);
this.cpoPaisOrigem.Size = new System.Drawing.Size(48, 21);
this.cpoPaisOrigem.TabIndex = 110 ;
this.cpoPaisOrigem.MaxLength= 10 ;
this.cpoPaisOrigem.Multiline = false ;
this.cpoPaisOrigem.WordWrap = false ;
this.cpoPaisOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoPaisOrigem, "País de Origem");
this.cpoPaisOrigem.TabStop = true ;

// 
// btnPaisOrigem
// 
this.btnPaisOrigem.Name = "btnPaisOrigem" ;
this.btnPaisOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnPaisOrigem.BackColor = System.Drawing.Color.Transparent;
this.btnPaisOrigem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0) ;
this.btnPaisOrigem.Location = new System.Drawing.Point(458, 113);
this.btnPaisOrigem.Size = new System.Drawing.Size(21, 21);
this.btnPaisOrigem.TabIndex = 111 ;
this.btnPaisOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnPaisOrigem.ImageList = Thread.Presentation.ImageList ;
this.btnPaisOrigem.ImageIndex = 12 ;
this.btnPaisOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnPaisOrigem.BackColor = System.Drawing.Color.Transparent ;
this.btnPaisOrigem.TabStop = false ;
this.btnPaisOrigem.Tag = "PaisOrigem";

// 
// lblPaisOrigemPF
// 
this.lblPaisOrigemPF.Name = "lblPaisOrigemPF" ;
this.lblPaisOrigemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblPaisOrigemPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblPaisOrigemPF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128) ;
this.lblPaisOrigemPF.Location = new System.Drawing.Point(479, 113);
this.lblPaisOrigemPF.Size = new System.Drawing.Size(276, 21);
this.lblPaisOrigemPF.TabIndex = 112 ;
this.lblPaisOrigemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblPaisOrigemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
this.lblPaisOrigemPF.TabStop = false ;

// 
// lblCarteiraIdentidade
// 
this.lblCarteiraIdentidade.Name = "lblCarteiraIdentidade" ;
this.lblCarteiraIdentidade.Text = "Carteira Identidade" ;
this.lblCarteiraIdentidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblCarteiraIdentidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblCarteiraIdentidade.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblCarteiraIdentidade.Location = new System.Drawing.Point(10, 139);
this.lblCarteiraIdentidade.Size = new System.Drawing.Size(119, 17);
this.lblCarteiraIdentidade.TabIndex = 113 ;
this.lblCarteiraIdentidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblCarteiraIdentidade.TabStop = false ;

// 
// cpoCarteiraIdentidade
// 
this.cpoCarteiraIdentidade.Name = "cpoCarteiraIdentidade" ;
this.cpoCarteiraIdentidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoCarteiraIdentidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoCarteiraIdentidade.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoCarteiraIdentidade.Location = new System.Drawing.Point(10, 156);
this.cpoCarteiraIdentidade.Size = new System.Drawing.Size(357, 21);
this.cpoCarteiraIdentidade.TabIndex = 114 ;
this.cpoCarteiraIdentidade.MaxLength= 50 ;
this.cpoCarteiraIdentidade.Multiline = false ;
this.cpoCarteiraIdentidade.WordWrap = false ;
this.cpoCarteiraIdentidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoCarteiraIdentidade, "Carteira Identidade");
this.cpoCarteiraIdentidade.TabStop = true ;

// 
// lblOrgaoEmissor
// 
this.lblOrgaoEmissor.Name = "lblOrgaoEmissor" ;
this.lblOrgaoEmissor.Text = "Orgão Emissor" ;
this.lblOrgaoEmissor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblOrgaoEmissor.Location = new System.Drawing.Point(10, 182);
this.lblOrgaoEmissor.Size = new System.Drawing.Size(92, 17);
this.lblOrgaoEmissor.TabIndex = 115 ;
this.lblOrgaoEmissor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblOrgaoEmissor.TabStop = false ;

// 
// cpoOrgaoEmissor
// 
this.cpoOrgaoEmissor.Name = "cpoOrgaoEmissor" ;
this.cpoOrgaoEmissor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoOrgaoEmissor.Location = new System.Drawing.Point(10, 199);
this.cpoOrgaoEmissor.Size = new System.Drawing.Size(83, 21);
this.cpoOrgaoEmissor.TabIndex = 116 ;
this.cpoOrgaoEmissor.MaxLength= 10 ;
this.cpoOrgaoEmissor.Multiline = false ;
this.cpoOrgaoEmissor.WordWrap = false ;
this.cpoOrgaoEmissor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoOrgaoEmissor, "Orgão Emissor");
this.cpoOrgaoEmissor.TabStop = true ;

// 
// lblUFOrgaoEmissor
// 
this.lblUFOrgaoEmissor.Name = "lblUFOrgaoEmissor" ;
this.lblUFOrgaoEmissor.Text = "UF Orgão Emissor" ;
this.lblUFOrgaoEmissor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblUFOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblUFOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblUFOrgaoEmissor.Location = new System.Drawing.Point(10, 225);
this.lblUFOrgaoEmissor.Size = new System.Drawing.Size(109, 17);
this.lblUFOrgaoEmissor.TabIndex = 117 ;
this.lblUFOrgaoEmissor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblUFOrgaoEmissor.TabStop = false ;

// 
// cpoUFOrgaoEmissor
// 
this.cpoUFOrgaoEmissor.Name = "cpoUFOrgaoEmissor" ;
this.cpoUFOrgaoEmissor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoUFOrgaoEmissor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoUFOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoUFOrgaoEmissor.Location = new System.Drawing.Point(10, 242);
this.cpoUFOrgaoEmissor.Size = new System.Drawing.Size(124, 21);
this.cpoUFOrgaoEmissor.TabIndex = 118 ;
this.cpoUFOrgaoEmissor.MaxLength= 16 ;
this.cpoUFOrgaoEmissor.Multiline = false ;
this.cpoUFOrgaoEmissor.WordWrap = false ;
this.cpoUFOrgaoEmissor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoUFOrgaoEmissor, "UF Orgão Emissor");
this.cpoUFOrgaoEmissor.TabStop = true ;

// 
// btnUFOrgaoEmissor
// 
this.btnUFOrgaoEmissor.Name = "btnUFOrgaoEmissor" ;
this.btnUFOrgaoEmissor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnUFOrgaoEmissor.BackColor = System.Drawing.Color.Transparent;
this.btnUFOrgaoEmissor.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0) ;
this.btnUFOrgaoEmissor.Location = new System.Drawing.Point(134, 242);
this.btnUFOrgaoEmissor.Size = new System.Drawing.Size(21, 21);
this.btnUFOrgaoEmissor.TabIndex = 119 ;
this.btnUFOrgaoEmissor.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnUFOrgaoEmissor.ImageList = Thread.Presentation.ImageList ;
this.btnUFOrgaoEmissor.ImageIndex = 12 ;
this.btnUFOrgaoEmissor.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnUFOrgaoEmissor.BackColor = System.Drawing.Color.Transparent ;
this.btnUFOrgaoEmissor.TabStop = false ;
this.btnUFOrgaoEmissor.Tag = "UFOrgaoEmissor";

// 
// lblUFOrgaoEmissorPF
// 
this.lblUFOrgaoEmissorPF.Name = "lblUFOrgaoEmissorPF" ;
this.lblUFOrgaoEmissorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblUFOrgaoEmissorPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblUFOrgaoEmissorPF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128) ;
this.lblUFOrgaoEmissorPF.Location = new System.Drawing.Point(155, 242);
this.lblUFOrgaoEmissorPF.Size = new System.Drawing.Size(600, 21);
this.lblUFOrgaoEmissorPF.TabIndex = 120 ;
this.lblUFOrgaoEmissorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblUFOrgaoEmissorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
this.lblUFOrgaoEmissorPF.TabStop = false ;

// 
// lblDataEmissaoDocumento
// 
this.lblDataEmissaoDocumento.Name = "lblDataEmissaoDocumento" ;
this.lblDataEmissaoDocumento.Text = "Data da Emissão" ;
this.lblDataEmissaoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblDataEmissaoDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblDataEmissaoDocumento.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblDataEmissaoDocumento.Location = new System.Drawing.Point(10, 268);
this.lblDataEmissaoDocumento.Size = new System.Drawing.Size(100, 17);
this.lblDataEmissaoDocumento.TabIndex = 121 ;
this.lblDataEmissaoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblDataEmissaoDocumento.TabStop = false ;

// 
// cpoDataEmissaoDocumento
// 
this.cpoDataEmissaoDocumento.Name = "cpoDataEmissaoDocumento" ;
this.cpoDataEmissaoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoDataEmissaoDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoDataEmissaoDocumento.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoDataEmissaoDocumento.Location = new System.Drawing.Point(10, 285);
this.cpoDataEmissaoDocumento.Size = new System.Drawing.Size(110, 21);
this.cpoDataEmissaoDocumento.TabIndex = 122 ;
this.cpoDataEmissaoDocumento.MaxLength= 10 ;
this.cpoDataEmissaoDocumento.Multiline = false ;
this.cpoDataEmissaoDocumento.WordWrap = false ;
this.cpoDataEmissaoDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoDataEmissaoDocumento, "Data da Emissão");
this.cpoDataEmissaoDocumento.TabStop = true ;
// 
// cpoTabQualificacao
// 
this.cpoTabQualificacao.Name = "cpoTabQualificacao" ;
this.cpoTabQualificacao.Text = "Qualificação" ;
this.cpoTabQualificacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTabQualificacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
this.cpoTabQualificacao.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.cpoTabQualificacao.Location = new System.Drawing.Point(0, 0);
this.cpoTabQualificacao.Size = new System.Drawing.Size(765, 350);
this.cpoTabQualificacao.TabIndex = 123 ;
this.cpoTabQualificacao.TabStop = true ;
this.cpoTabQualificacao.Tag = "";
this.cpoTabQualificacao.Controls.AddRange(new System.Windows.Forms.Control[] {
this.lblProfissao, this.cpoProfissao, this.btnProfissao, 
this.lblProfissaoPF, this.lblMoradiaAtual, this.cpoMoradiaAtual, 
this.cpoPossuiOutroImovel, this.lblRegiaoInteresse, this.cpoRegiaoInteresse, 
this.cpoPossuiOutrosFinanciamentos, this.cpoPossuiContaBancaria, this.lblQuantidadeProponentes, 
this.cpoQuantidadeProponentes, this.lblValorSinalEntrada, this.cpoValorSinalEntrada, 
this.lblRendaCliente, this.cpoRendaCliente, this.lblRendaComplementarCliente, 
this.cpoRendaComplementarCliente, this.cpoRendaComprovada});

// 
// lblProfissao
// 
this.lblProfissao.Name = "lblProfissao" ;
this.lblProfissao.Text = "Atividade Profissional" ;
this.lblProfissao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblProfissao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblProfissao.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblProfissao.Location = new System.Drawing.Point(10, 10);
this.lblProfissao.Size = new System.Drawing.Size(132, 17);
this.lblProfissao.TabIndex = 124 ;
this.lblProfissao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblProfissao.TabStop = false ;

// 
// cpoProfissao
// 
this.cpoProfissao.Name = "cpoProfissao" ;
this.cpoProfissao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoProfissao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoProfissao.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoProfissao.Location = new System.Drawing.Point(10, 27);
this.cpoProfissao.Size = new System.Drawing.Size(83, 21);
this.cpoProfissao.TabIndex = 125 ;
this.cpoProfissao.MaxLength= 10 ;
this.cpoProfissao.Multiline = false ;
this.cpoProfissao.WordWrap = false ;
this.cpoProfissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoProfissao, "Atividade Profissional");
this.cpoProfissao.TabStop = true ;

// 
// btnProfissao
// 
this.btnProfissao.Name = "btnProfissao" ;
this.btnProfissao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnProfissao.BackColor = System.Drawing.Color.Transparent;
this.btnProfissao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0) ;
this.btnProfissao.Location = new System.Drawing.Point(93, 27);
this.btnProfissao.Size = new System.Drawing.Size(21, 21);
this.btnProfissao.TabIndex = 126 ;
this.btnProfissao.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnProfissao.ImageList = Thread.Presentation.ImageList ;
this.btnProfissao.ImageIndex = 12 ;
this.btnProfissao.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnProfissao.BackColor = System.Drawing.Color.Transparent ;
this.btnProfissao.TabStop = false ;
this.btnProfissao.Tag = "Profissao";

// 
// lblProfissaoPF
// 
this.lblProfissaoPF.Name = "lblProfissaoPF" ;
this.lblProfissaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblProfissaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblProfissaoPF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128) ;
this.lblProfissaoPF.Location = new System.Drawing.Point(114, 27);
this.lblProfissaoPF.Size = new System.Drawing.Size(358, 21);
this.lblProfissaoPF.TabIndex = 127 ;
this.lblProfissaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblProfissaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
this.lblProfissaoPF.TabStop = false ;

// 
// lblMoradiaAtual
// 
this.lblMoradiaAtual.Name = "lblMoradiaAtual" ;
this.lblMoradiaAtual.Text = "Moradia Atual" ;
this.lblMoradiaAtual.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblMoradiaAtual.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblMoradiaAtual.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblMoradiaAtual.Location = new System.Drawing.Point(10, 53);
this.lblMoradiaAtual.Size = new System.Drawing.Size(90, 17);
this.lblMoradiaAtual.TabIndex = 128 ;
this.lblMoradiaAtual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblMoradiaAtual.TabStop = false ;

// 
// cpoMoradiaAtual
// 
this.cpoMoradiaAtual.Name = "cpoMoradiaAtual" ;
this.cpoMoradiaAtual.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoMoradiaAtual.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoMoradiaAtual.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoMoradiaAtual.Location = new System.Drawing.Point(10, 70);
this.cpoMoradiaAtual.Size = new System.Drawing.Size(165, 21);
this.cpoMoradiaAtual.TabIndex = 129 ;
this.cpoMoradiaAtual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
this.cpoMoradiaAtual.DropDownWidth = 121 ;
this.cpoMoradiaAtual.MaxDropDownItems= 10 ;
this.cpoMoradiaAtual.Sorted = true ;
this.brabevexTip.SetToolTip(this.cpoMoradiaAtual, "Tipo de moradia atual.");
this.cpoMoradiaAtual.TabStop = true ;

// 
// cpoPossuiOutroImovel
// 
this.cpoPossuiOutroImovel.Name = "cpoPossuiOutroImovel" ;
this.cpoPossuiOutroImovel.Text = "Possui Outro Imóvel";
this.cpoPossuiOutroImovel.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoPossuiOutroImovel.Text = "Possui Outro Imóvel";
this.cpoPossuiOutroImovel.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.cpoPossuiOutroImovel.Location = new System.Drawing.Point(10, 101);
this.cpoPossuiOutroImovel.Size = new System.Drawing.Size(148, 21);
this.cpoPossuiOutroImovel.TabIndex = 130 ;
this.cpoPossuiOutroImovel.Checked = false ;
this.cpoPossuiOutroImovel.FlatStyle = System.Windows.Forms.FlatStyle.Popup ;
this.cpoPossuiOutroImovel.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.cpoPossuiOutroImovel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.brabevexTip.SetToolTip(this.cpoPossuiOutroImovel, "Indica se o cliente possui outro imóvel.");
this.cpoPossuiOutroImovel.TabStop = true ;

// 
// lblRegiaoInteresse
// 
this.lblRegiaoInteresse.Name = "lblRegiaoInteresse" ;
this.lblRegiaoInteresse.Text = "Região de Interesse" ;
this.lblRegiaoInteresse.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblRegiaoInteresse.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblRegiaoInteresse.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblRegiaoInteresse.Location = new System.Drawing.Point(10, 127);
this.lblRegiaoInteresse.Size = new System.Drawing.Size(119, 17);
this.lblRegiaoInteresse.TabIndex = 131 ;
this.lblRegiaoInteresse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblRegiaoInteresse.TabStop = false ;

// 
// cpoRegiaoInteresse
// 
this.cpoRegiaoInteresse.Name = "cpoRegiaoInteresse" ;
this.cpoRegiaoInteresse.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoRegiaoInteresse.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoRegiaoInteresse.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoRegiaoInteresse.Location = new System.Drawing.Point(10, 144);
this.cpoRegiaoInteresse.Size = new System.Drawing.Size(303, 21);
this.cpoRegiaoInteresse.TabIndex = 132 ;
this.cpoRegiaoInteresse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
this.cpoRegiaoInteresse.DropDownWidth = 121 ;
this.cpoRegiaoInteresse.MaxDropDownItems= 10 ;
this.cpoRegiaoInteresse.Sorted = true ;
this.brabevexTip.SetToolTip(this.cpoRegiaoInteresse, "Região de interesse de compra.");
this.cpoRegiaoInteresse.TabStop = true ;

// 
// cpoPossuiOutrosFinanciamentos
// 
this.cpoPossuiOutrosFinanciamentos.Name = "cpoPossuiOutrosFinanciamentos" ;
this.cpoPossuiOutrosFinanciamentos.Text = "Possui Outros Financiamentos";
this.cpoPossuiOutrosFinanciamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoPossuiOutrosFinanciamentos.Text = "Possui Outros Financiamentos";
this.cpoPossuiOutrosFinanciamentos.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.cpoPossuiOutrosFinanciamentos.Location = new System.Drawing.Point(10, 175);
this.cpoPossuiOutrosFinanciamentos.Size = new System.Drawing.Size(197, 21);
this.cpoPossuiOutrosFinanciamentos.TabIndex = 133 ;
this.cpoPossuiOutrosFinanciamentos.Checked = false ;
this.cpoPossuiOutrosFinanciamentos.FlatStyle = System.Windows.Forms.FlatStyle.Popup ;
this.cpoPossuiOutrosFinanciamentos.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.cpoPossuiOutrosFinanciamentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.brabevexTip.SetToolTip(this.cpoPossuiOutrosFinanciamentos, "Possui outros financiamentos.");
this.cpoPossuiOutrosFinanciamentos.TabStop = true ;

// 
// cpoPossuiContaBancaria
// 
this.cpoPossuiContaBancaria.Name = "cpoPossuiContaBancaria" ;
this.cpoPossuiContaBancaria.Text = "Possui Conta Bancária";
this.cpoPossuiContaBancaria.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoPossuiContaBancaria.Text = "Possui Conta Bancária";
this.cpoPossuiContaBancaria.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.cpoPossuiContaBancaria.Location = new System.Drawing.Point(214, 175);
this.cpoPossuiContaBancaria.Size = new System.Drawing.Size(158, 21);
this.cpoPossuiContaBancaria.TabIndex = 134 ;
this.cpoPossuiContaBancaria.Checked = false ;
this.cpoPossuiContaBancaria.FlatStyle = System.Windows.Forms.FlatStyle.Popup ;
this.cpoPossuiContaBancaria.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.cpoPossuiContaBancaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.brabevexTip.SetToolTip(this.cpoPossuiContaBancaria, "Indica se o cliente possui conta bancária.");
this.cpoPossuiContaBancaria.TabStop = true ;

// 
// lblQuantidadeProponentes
// 
this.lblQuantidadeProponentes.Name = "lblQuantidadeProponentes" ;
this.lblQuantidadeProponentes.Text = "Quantidade de Proponentes" ;
this.lblQuantidadeProponentes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblQuantidadeProponentes.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblQuantidadeProponentes.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblQuantidadeProponentes.Location = new System.Drawing.Point(379, 175);
this.lblQuantidadeProponentes.Size = new System.Drawing.Size(157, 17);
this.lblQuantidadeProponentes.TabIndex = 135 ;
this.lblQuantidadeProponentes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblQuantidadeProponentes.TabStop = false ;

// 
// cpoQuantidadeProponentes
// 
this.cpoQuantidadeProponentes.Name = "cpoQuantidadeProponentes" ;
this.cpoQuantidadeProponentes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoQuantidadeProponentes.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoQuantidadeProponentes.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoQuantidadeProponentes.Location = new System.Drawing.Point(379, 192);
this.cpoQuantidadeProponentes.Size = new System.Drawing.Size(34, 21);
this.cpoQuantidadeProponentes.TabIndex = 136 ;
this.cpoQuantidadeProponentes.MaxLength= 2 ;
this.cpoQuantidadeProponentes.Multiline = false ;
this.cpoQuantidadeProponentes.WordWrap = false ;
this.cpoQuantidadeProponentes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoQuantidadeProponentes, "Quantidade de proponentes.");
this.cpoQuantidadeProponentes.TabStop = true ;

// 
// lblValorSinalEntrada
// 
this.lblValorSinalEntrada.Name = "lblValorSinalEntrada" ;
this.lblValorSinalEntrada.Text = "Sinal/Entrada" ;
this.lblValorSinalEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblValorSinalEntrada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblValorSinalEntrada.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblValorSinalEntrada.Location = new System.Drawing.Point(10, 218);
this.lblValorSinalEntrada.Size = new System.Drawing.Size(90, 17);
this.lblValorSinalEntrada.TabIndex = 137 ;
this.lblValorSinalEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblValorSinalEntrada.TabStop = false ;

// 
// cpoValorSinalEntrada
// 
this.cpoValorSinalEntrada.Name = "cpoValorSinalEntrada" ;
this.cpoValorSinalEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoValorSinalEntrada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoValorSinalEntrada.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoValorSinalEntrada.Location = new System.Drawing.Point(10, 235);
this.cpoValorSinalEntrada.Size = new System.Drawing.Size(103, 21);
this.cpoValorSinalEntrada.TabIndex = 138 ;
this.cpoValorSinalEntrada.MaxLength= 13 ;
this.cpoValorSinalEntrada.Multiline = false ;
this.cpoValorSinalEntrada.WordWrap = false ;
this.cpoValorSinalEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoValorSinalEntrada, "Valor do sinal ou entrada que o cliente está disposto a pagar.");
this.cpoValorSinalEntrada.TabStop = true ;

// 
// lblRendaCliente
// 
this.lblRendaCliente.Name = "lblRendaCliente" ;
this.lblRendaCliente.Text = "Renda do Cliente" ;
this.lblRendaCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblRendaCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblRendaCliente.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblRendaCliente.Location = new System.Drawing.Point(120, 218);
this.lblRendaCliente.Size = new System.Drawing.Size(102, 17);
this.lblRendaCliente.TabIndex = 139 ;
this.lblRendaCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblRendaCliente.TabStop = false ;

// 
// cpoRendaCliente
// 
this.cpoRendaCliente.Name = "cpoRendaCliente" ;
this.cpoRendaCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoRendaCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoRendaCliente.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoRendaCliente.Location = new System.Drawing.Point(120, 235);
this.cpoRendaCliente.Size = new System.Drawing.Size(103, 21);
this.cpoRendaCliente.TabIndex = 140 ;
this.cpoRendaCliente.MaxLength= 13 ;
this.cpoRendaCliente.Multiline = false ;
this.cpoRendaCliente.WordWrap = false ;
this.cpoRendaCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoRendaCliente, "Renda do cliente.");
this.cpoRendaCliente.TabStop = true ;

// 
// lblRendaComplementarCliente
// 
this.lblRendaComplementarCliente.Name = "lblRendaComplementarCliente" ;
this.lblRendaComplementarCliente.Text = "Renda Complementar do Cliente" ;
this.lblRendaComplementarCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblRendaComplementarCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblRendaComplementarCliente.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblRendaComplementarCliente.Location = new System.Drawing.Point(230, 218);
this.lblRendaComplementarCliente.Size = new System.Drawing.Size(176, 17);
this.lblRendaComplementarCliente.TabIndex = 141 ;
this.lblRendaComplementarCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblRendaComplementarCliente.TabStop = false ;

// 
// cpoRendaComplementarCliente
// 
this.cpoRendaComplementarCliente.Name = "cpoRendaComplementarCliente" ;
this.cpoRendaComplementarCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoRendaComplementarCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoRendaComplementarCliente.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoRendaComplementarCliente.Location = new System.Drawing.Point(230, 235);
this.cpoRendaComplementarCliente.Size = new System.Drawing.Size(103, 21);
this.cpoRendaComplementarCliente.TabIndex = 142 ;
this.cpoRendaComplementarCliente.MaxLength= 13 ;
this.cpoRendaComplementarCliente.Multiline = false ;
this.cpoRendaComplementarCliente.WordWrap = false ;
this.cpoRendaComplementarCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoRendaComplementarCliente, "Renda complementar do cliente.");
this.cpoRendaComplementarCliente.TabStop = true ;

// 
// cpoRendaComprovada
// 
this.cpoRendaComprovada.Name = "cpoRendaComprovada" ;
this.cpoRendaComprovada.Text = "Renda Comprovada";
this.cpoRendaComprovada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoRendaComprovada.Text = "Renda Comprovada";
this.cpoRendaComprovada.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.cpoRendaComprovada.Location = new System.Drawing.Point(10, 266);
this.cpoRendaComprovada.Size = new System.Drawing.Size(141, 21);
this.cpoRendaComprovada.TabIndex = 143 ;
this.cpoRendaComprovada.Checked = false ;
this.cpoRendaComprovada.FlatStyle = System.Windows.Forms.FlatStyle.Popup ;
this.cpoRendaComprovada.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.cpoRendaComprovada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.brabevexTip.SetToolTip(this.cpoRendaComprovada, "Indica se a renda informada pelo cliente foi comprovada.");
this.cpoRendaComprovada.TabStop = true ;
// 
// cpoTabOutros
// 
this.cpoTabOutros.Name = "cpoTabOutros" ;
this.cpoTabOutros.Text = "Outros" ;
this.cpoTabOutros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTabOutros.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
this.cpoTabOutros.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.cpoTabOutros.Location = new System.Drawing.Point(0, 0);
this.cpoTabOutros.Size = new System.Drawing.Size(765, 350);
this.cpoTabOutros.TabIndex = 144 ;
this.cpoTabOutros.TabStop = true ;
this.cpoTabOutros.Tag = "";
this.cpoTabOutros.Controls.AddRange(new System.Windows.Forms.Control[] {
this.lblDataContatoAgendamento, this.cpoDataContatoAgendamento, this.lblHoraContatoAgendamento, 
this.cpoHoraContatoAgendamento, this.lblConcorrenteVisitado, this.cpoConcorrenteVisitado, 
this.cpoEncaminhamento, this.cpoRepique});

// 
// lblDataContatoAgendamento
// 
this.lblDataContatoAgendamento.Name = "lblDataContatoAgendamento" ;
this.lblDataContatoAgendamento.Text = "Data de Contato para Agendamento" ;
this.lblDataContatoAgendamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblDataContatoAgendamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblDataContatoAgendamento.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblDataContatoAgendamento.Location = new System.Drawing.Point(10, 10);
this.lblDataContatoAgendamento.Size = new System.Drawing.Size(195, 17);
this.lblDataContatoAgendamento.TabIndex = 145 ;
this.lblDataContatoAgendamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblDataContatoAgendamento.TabStop = false ;

// 
// cpoDataContatoAgendamento
// 
this.cpoDataContatoAgendamento.Name = "cpoDataContatoAgendamento" ;
this.cpoDataContatoAgendamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoDataContatoAgendamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoDataContatoAgendamento.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoDataContatoAgendamento.Location = new System.Drawing.Point(10, 27);
this.cpoDataContatoAgendamento.Size = new System.Drawing.Size(110, 21);
this.cpoDataContatoAgendamento.TabIndex = 146 ;
this.cpoDataContatoAgendamento.MaxLength= 10 ;
this.cpoDataContatoAgendamento.Multiline = false ;
this.cpoDataContatoAgendamento.WordWrap = false ;
this.cpoDataContatoAgendamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoDataContatoAgendamento, "Data de contato para futuro agendamento.");
this.cpoDataContatoAgendamento.TabStop = true ;

// 
// lblHoraContatoAgendamento
// 
this.lblHoraContatoAgendamento.Name = "lblHoraContatoAgendamento" ;
this.lblHoraContatoAgendamento.Text = "Hora de Contato para Agendamento" ;
this.lblHoraContatoAgendamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblHoraContatoAgendamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblHoraContatoAgendamento.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblHoraContatoAgendamento.Location = new System.Drawing.Point(10, 53);
this.lblHoraContatoAgendamento.Size = new System.Drawing.Size(196, 17);
this.lblHoraContatoAgendamento.TabIndex = 147 ;
this.lblHoraContatoAgendamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblHoraContatoAgendamento.TabStop = false ;

// 
// cpoHoraContatoAgendamento
// 
this.cpoHoraContatoAgendamento.Name = "cpoHoraContatoAgendamento" ;
this.cpoHoraContatoAgendamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoHoraContatoAgendamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoHoraContatoAgendamento.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoHoraContatoAgendamento.Location = new System.Drawing.Point(10, 70);
this.cpoHoraContatoAgendamento.Size = new System.Drawing.Size(110, 21);
this.cpoHoraContatoAgendamento.TabIndex = 148 ;
this.cpoHoraContatoAgendamento.MaxLength= 8 ;
this.cpoHoraContatoAgendamento.Multiline = false ;
this.cpoHoraContatoAgendamento.WordWrap = false ;
this.cpoHoraContatoAgendamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoHoraContatoAgendamento, "Hora de contato para futuro agendamento.");
this.cpoHoraContatoAgendamento.TabStop = true ;

// 
// lblConcorrenteVisitado
// 
this.lblConcorrenteVisitado.Name = "lblConcorrenteVisitado" ;
this.lblConcorrenteVisitado.Text = "Concorrente Visitado" ;
this.lblConcorrenteVisitado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblConcorrenteVisitado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblConcorrenteVisitado.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblConcorrenteVisitado.Location = new System.Drawing.Point(10, 96);
this.lblConcorrenteVisitado.Size = new System.Drawing.Size(125, 17);
this.lblConcorrenteVisitado.TabIndex = 149 ;
this.lblConcorrenteVisitado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblConcorrenteVisitado.TabStop = false ;

// 
// cpoConcorrenteVisitado
// 
this.cpoConcorrenteVisitado.Name = "cpoConcorrenteVisitado" ;
this.cpoConcorrenteVisitado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoConcorrenteVisitado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoConcorrenteVisitado.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoConcorrenteVisitado.Location = new System.Drawing.Point(10, 113);
this.cpoConcorrenteVisitado.Size = new System.Drawing.Size(289, 21);
this.cpoConcorrenteVisitado.TabIndex = 150 ;
this.cpoConcorrenteVisitado.MaxLength= 40 ;
this.cpoConcorrenteVisitado.Multiline = false ;
this.cpoConcorrenteVisitado.WordWrap = false ;
this.cpoConcorrenteVisitado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoConcorrenteVisitado, "Concorrente visitado pelo cliente.");
this.cpoConcorrenteVisitado.TabStop = true ;

// 
// cpoEncaminhamento
// 
this.cpoEncaminhamento.Name = "cpoEncaminhamento" ;
this.cpoEncaminhamento.Text = "Encaminhamento";
this.cpoEncaminhamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoEncaminhamento.Text = "Encaminhamento";
this.cpoEncaminhamento.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.cpoEncaminhamento.Location = new System.Drawing.Point(10, 144);
this.cpoEncaminhamento.Size = new System.Drawing.Size(130, 21);
this.cpoEncaminhamento.TabIndex = 151 ;
this.cpoEncaminhamento.Checked = false ;
this.cpoEncaminhamento.FlatStyle = System.Windows.Forms.FlatStyle.Popup ;
this.cpoEncaminhamento.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.cpoEncaminhamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.brabevexTip.SetToolTip(this.cpoEncaminhamento, "Encaminhamento");
this.cpoEncaminhamento.TabStop = true ;

// 
// cpoRepique
// 
this.cpoRepique.Name = "cpoRepique" ;
this.cpoRepique.Text = "Repique";
this.cpoRepique.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoRepique.Text = "Repique";
this.cpoRepique.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.cpoRepique.Location = new System.Drawing.Point(10, 175);
this.cpoRepique.Size = new System.Drawing.Size(86, 21);
this.cpoRepique.TabIndex = 152 ;
this.cpoRepique.Checked = false ;
this.cpoRepique.FlatStyle = System.Windows.Forms.FlatStyle.Popup ;
this.cpoRepique.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.cpoRepique.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.brabevexTip.SetToolTip(this.cpoRepique, "Repique.");
this.cpoRepique.TabStop = true ;
// 
// cpoTabRelato
// 
this.cpoTabRelato.Name = "cpoTabRelato" ;
this.cpoTabRelato.Text = "Relato" ;
this.cpoTabRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTabRelato.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
this.cpoTabRelato.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.cpoTabRelato.Location = new System.Drawing.Point(0, 0);
this.cpoTabRelato.Size = new System.Drawing.Size(765, 350);
this.cpoTabRelato.TabIndex = 153 ;
this.cpoTabRelato.TabStop = true ;
this.cpoTabRelato.Tag = "";
this.cpoTabRelato.Controls.AddRange(new System.Windows.Forms.Control[] {
this.lblSumarioRelato, this.cpoSumarioRelato, this.lblInsercaoRelato, 
this.cpoInsercaoRelato});

// 
// lblSumarioRelato
// 
this.lblSumarioRelato.Name = "lblSumarioRelato" ;
this.lblSumarioRelato.Text = "Relato" ;
this.lblSumarioRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblSumarioRelato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblSumarioRelato.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblSumarioRelato.Location = new System.Drawing.Point(10, 10);
this.lblSumarioRelato.Size = new System.Drawing.Size(49, 17);
this.lblSumarioRelato.TabIndex = 154 ;
this.lblSumarioRelato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblSumarioRelato.TabStop = false ;

// 
// cpoSumarioRelato
// 
this.cpoSumarioRelato.Name = "cpoSumarioRelato" ;
this.cpoSumarioRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoSumarioRelato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoSumarioRelato.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoSumarioRelato.Location = new System.Drawing.Point(10, 27);
this.cpoSumarioRelato.Size = new System.Drawing.Size(745, 208);
this.cpoSumarioRelato.TabIndex = 155 ;
this.cpoSumarioRelato.MaxLength= 0 ;
this.cpoSumarioRelato.Multiline = true ;
this.cpoSumarioRelato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical ;
this.cpoSumarioRelato.WordWrap = true ;
this.cpoSumarioRelato.AcceptsReturn = true ;
this.cpoSumarioRelato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoSumarioRelato, "Relato");
this.cpoSumarioRelato.TabStop = true ;

// 
// lblInsercaoRelato
// 
this.lblInsercaoRelato.Name = "lblInsercaoRelato" ;
this.lblInsercaoRelato.Text = "Inserção Relato" ;
this.lblInsercaoRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblInsercaoRelato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblInsercaoRelato.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblInsercaoRelato.Location = new System.Drawing.Point(10, 240);
this.lblInsercaoRelato.Size = new System.Drawing.Size(98, 17);
this.lblInsercaoRelato.TabIndex = 156 ;
this.lblInsercaoRelato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblInsercaoRelato.TabStop = false ;

// 
// cpoInsercaoRelato
// 
this.cpoInsercaoRelato.Name = "cpoInsercaoRelato" ;
this.cpoInsercaoRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoInsercaoRelato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoInsercaoRelato.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoInsercaoRelato.Location = new System.Drawing.Point(10, 257);
this.cpoInsercaoRelato.Size = new System.Drawing.Size(745, 69);
this.cpoInsercaoRelato.TabIndex = 157 ;
this.cpoInsercaoRelato.MaxLength= 0 ;
this.cpoInsercaoRelato.Multiline = true ;
this.cpoInsercaoRelato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical ;
this.cpoInsercaoRelato.WordWrap = true ;
this.cpoInsercaoRelato.AcceptsReturn = true ;
this.cpoInsercaoRelato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoInsercaoRelato, "Inserção Relato");
this.cpoInsercaoRelato.TabStop = true ;
// 
// cpoTabAgendamentos
// 
this.cpoTabAgendamentos.Name = "cpoTabAgendamentos" ;
this.cpoTabAgendamentos.Text = "Agendamentos" ;
this.cpoTabAgendamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTabAgendamentos.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
this.cpoTabAgendamentos.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.cpoTabAgendamentos.Location = new System.Drawing.Point(0, 0);
this.cpoTabAgendamentos.Size = new System.Drawing.Size(765, 350);
this.cpoTabAgendamentos.TabIndex = 158 ;
this.cpoTabAgendamentos.TabStop = true ;
this.cpoTabAgendamentos.Tag = "";
this.cpoTabAgendamentos.Controls.AddRange(new System.Windows.Forms.Control[] {
this.lblAgendamentosVisitas, this.dgAgendamentosVisitas, this.lblVinculoAcompanhante, 
this.cpoVinculoAcompanhante});

// 
// lblAgendamentosVisitas
// 
this.lblAgendamentosVisitas.Name = "lblAgendamentosVisitas" ;
this.lblAgendamentosVisitas.Text = "Agendamentos Visitas" ;
this.lblAgendamentosVisitas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblAgendamentosVisitas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblAgendamentosVisitas.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblAgendamentosVisitas.Location = new System.Drawing.Point(10, 10);
this.lblAgendamentosVisitas.Size = new System.Drawing.Size(151, 17);
this.lblAgendamentosVisitas.TabIndex = 159 ;
this.lblAgendamentosVisitas.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.lblAgendamentosVisitas.UseMnemonic = true ;
this.lblAgendamentosVisitas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblAgendamentosVisitas.TabStop = true ;

// 
// dgAgendamentosVisitas
// 
this.dgAgendamentosVisitas.Name = "dgAgendamentosVisitas" ;
this.dgAgendamentosVisitas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.dgAgendamentosVisitas.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
this.dgAgendamentosVisitas.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.dgAgendamentosVisitas.Location = new System.Drawing.Point(10, 27);
this.dgAgendamentosVisitas.Size = new System.Drawing.Size(745, 90);
this.dgAgendamentosVisitas.TabIndex = 160 ;
this.dgAgendamentosVisitas.TabStop = false ;

// 
// lblVinculoAcompanhante
// 
this.lblVinculoAcompanhante.Name = "lblVinculoAcompanhante" ;
this.lblVinculoAcompanhante.Text = "Motivo de Não Agendamento" ;
this.lblVinculoAcompanhante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblVinculoAcompanhante.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblVinculoAcompanhante.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblVinculoAcompanhante.Location = new System.Drawing.Point(10, 122);
this.lblVinculoAcompanhante.Size = new System.Drawing.Size(163, 17);
this.lblVinculoAcompanhante.TabIndex = 166 ;
this.lblVinculoAcompanhante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblVinculoAcompanhante.TabStop = false ;

// 
// cpoVinculoAcompanhante
// 
this.cpoVinculoAcompanhante.Name = "cpoVinculoAcompanhante" ;
this.cpoVinculoAcompanhante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoVinculoAcompanhante.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoVinculoAcompanhante.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoVinculoAcompanhante.Location = new System.Drawing.Point(10, 139);
this.cpoVinculoAcompanhante.Size = new System.Drawing.Size(745, 21);
this.cpoVinculoAcompanhante.TabIndex = 167 ;
this.cpoVinculoAcompanhante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
this.cpoVinculoAcompanhante.DropDownWidth = 121 ;
this.cpoVinculoAcompanhante.MaxDropDownItems= 10 ;
this.cpoVinculoAcompanhante.Sorted = true ;
this.brabevexTip.SetToolTip(this.cpoVinculoAcompanhante, "Motivo de Não Agendamento");
this.cpoVinculoAcompanhante.TabStop = true ;
// 
// cpoTabSolicitacaoAnalise
// 
this.cpoTabSolicitacaoAnalise.Name = "cpoTabSolicitacaoAnalise" ;
this.cpoTabSolicitacaoAnalise.Text = "Solicitação Análise" ;
this.cpoTabSolicitacaoAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTabSolicitacaoAnalise.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
this.cpoTabSolicitacaoAnalise.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.cpoTabSolicitacaoAnalise.Location = new System.Drawing.Point(0, 0);
this.cpoTabSolicitacaoAnalise.Size = new System.Drawing.Size(765, 350);
this.cpoTabSolicitacaoAnalise.TabIndex = 168 ;
this.cpoTabSolicitacaoAnalise.TabStop = true ;
this.cpoTabSolicitacaoAnalise.Tag = "";
this.cpoTabSolicitacaoAnalise.Controls.AddRange(new System.Windows.Forms.Control[] {
this.lblCorrespondente, this.cpoCorrespondente, this.btnCorrespondente, 
this.lblCorrespondentePF, this.lblDocumentosAnalisados, this.cpoDocumentosAnalisados});

// 
// lblCorrespondente
// 
this.lblCorrespondente.Name = "lblCorrespondente" ;
this.lblCorrespondente.Text = "Correspondente" ;
this.lblCorrespondente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblCorrespondente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblCorrespondente.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblCorrespondente.Location = new System.Drawing.Point(10, 10);
this.lblCorrespondente.Size = new System.Drawing.Size(97, 17);
this.lblCorrespondente.TabIndex = 169 ;
this.lblCorrespondente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblCorrespondente.TabStop = false ;

// 
// cpoCorrespondente
// 
this.cpoCorrespondente.Name = "cpoCorrespondente" ;
this.cpoCorrespondente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoCorrespondente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoCorrespondente.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoCorrespondente.Location = new System.Drawing.Point(10, 27);
this.cpoCorrespondente.Size = new System.Drawing.Size(117, 21);
this.cpoCorrespondente.TabIndex = 170 ;
this.cpoCorrespondente.MaxLength= 15 ;
this.cpoCorrespondente.Multiline = false ;
this.cpoCorrespondente.WordWrap = false ;
this.cpoCorrespondente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoCorrespondente, "O correspondente atua como agente intermediário entre os bancos e instituições financeiras autorizadas a operarem pelo Banco Central.");
this.cpoCorrespondente.TabStop = true ;

// 
// btnCorrespondente
// 
this.btnCorrespondente.Name = "btnCorrespondente" ;
this.btnCorrespondente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.btnCorrespondente.BackColor = System.Drawing.Color.Transparent;
this.btnCorrespondente.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0) ;
this.btnCorrespondente.Location = new System.Drawing.Point(127, 27);
this.btnCorrespondente.Size = new System.Drawing.Size(21, 21);
this.btnCorrespondente.TabIndex = 171 ;
this.btnCorrespondente.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnCorrespondente.ImageList = Thread.Presentation.ImageList ;
this.btnCorrespondente.ImageIndex = 12 ;
this.btnCorrespondente.FlatStyle = System.Windows.Forms.FlatStyle.Standard ;
this.btnCorrespondente.BackColor = System.Drawing.Color.Transparent ;
this.btnCorrespondente.TabStop = false ;
this.btnCorrespondente.Tag = "Correspondente";

// 
// lblCorrespondentePF
// 
this.lblCorrespondentePF.Name = "lblCorrespondentePF" ;
this.lblCorrespondentePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblCorrespondentePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblCorrespondentePF.ForeColor = System.Drawing.Color.FromArgb(255,128,128,128) ;
this.lblCorrespondentePF.Location = new System.Drawing.Point(148, 27);
this.lblCorrespondentePF.Size = new System.Drawing.Size(255, 21);
this.lblCorrespondentePF.TabIndex = 172 ;
this.lblCorrespondentePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblCorrespondentePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D ;
this.lblCorrespondentePF.TabStop = false ;

// 
// lblDocumentosAnalisados
// 
this.lblDocumentosAnalisados.Name = "lblDocumentosAnalisados" ;
this.lblDocumentosAnalisados.Text = "Documentos Analisados" ;
this.lblDocumentosAnalisados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblDocumentosAnalisados.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblDocumentosAnalisados.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblDocumentosAnalisados.Location = new System.Drawing.Point(10, 53);
this.lblDocumentosAnalisados.Size = new System.Drawing.Size(136, 17);
this.lblDocumentosAnalisados.TabIndex = 173 ;
this.lblDocumentosAnalisados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblDocumentosAnalisados.TabStop = false ;

// 
// cpoDocumentosAnalisados
// 
this.cpoDocumentosAnalisados.Name = "cpoDocumentosAnalisados" ;
this.cpoDocumentosAnalisados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoDocumentosAnalisados.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoDocumentosAnalisados.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoDocumentosAnalisados.Location = new System.Drawing.Point(10, 70);
this.cpoDocumentosAnalisados.Size = new System.Drawing.Size(745, 173);
this.cpoDocumentosAnalisados.TabIndex = 174 ;
this.cpoDocumentosAnalisados.MaxLength= 0 ;
this.cpoDocumentosAnalisados.Multiline = true ;
this.cpoDocumentosAnalisados.ScrollBars = System.Windows.Forms.ScrollBars.Vertical ;
this.cpoDocumentosAnalisados.WordWrap = true ;
this.cpoDocumentosAnalisados.AcceptsReturn = true ;
this.cpoDocumentosAnalisados.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoDocumentosAnalisados, "Documentos Analisados");
this.cpoDocumentosAnalisados.TabStop = true ;
// 
// cpoTabVisita
// 
this.cpoTabVisita.Name = "cpoTabVisita" ;
this.cpoTabVisita.Text = "Visita" ;
this.cpoTabVisita.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoTabVisita.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
this.cpoTabVisita.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.cpoTabVisita.Location = new System.Drawing.Point(0, 0);
this.cpoTabVisita.Size = new System.Drawing.Size(765, 350);
this.cpoTabVisita.TabIndex = 175 ;
this.cpoTabVisita.TabStop = true ;
this.cpoTabVisita.Tag = "";
this.cpoTabVisita.Controls.AddRange(new System.Windows.Forms.Control[] {
this.lblLoja, this.cpoLoja, this.cpoDemonstrouInteresse, 
this.lblNivelNegociacao, this.cpoNivelNegociacao, this.lblAcompanhanteInteressado, 
this.cpoAcompanhanteInteressado, this.lblValorImovelSimulado, this.cpoValorImovelSimulado, 
this.lblValorCEFSimulado, this.cpoValorCEFSimulado, this.lblPrazoSimuladoMeses, 
this.cpoPrazoSimuladoMeses, this.lblValorParcelaSimulado, this.cpoValorParcelaSimulado});

// 
// lblLoja
// 
this.lblLoja.Name = "lblLoja" ;
this.lblLoja.Text = "Loja" ;
this.lblLoja.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblLoja.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblLoja.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblLoja.Location = new System.Drawing.Point(10, 10);
this.lblLoja.Size = new System.Drawing.Size(39, 17);
this.lblLoja.TabIndex = 176 ;
this.lblLoja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblLoja.TabStop = false ;

// 
// cpoLoja
// 
this.cpoLoja.Name = "cpoLoja" ;
this.cpoLoja.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoLoja.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoLoja.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoLoja.Location = new System.Drawing.Point(10, 27);
this.cpoLoja.Size = new System.Drawing.Size(131, 21);
this.cpoLoja.TabIndex = 177 ;
this.cpoLoja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
this.cpoLoja.DropDownWidth = 121 ;
this.cpoLoja.MaxDropDownItems= 10 ;
this.cpoLoja.Sorted = true ;
this.brabevexTip.SetToolTip(this.cpoLoja, "Loja de atendimento.");
this.cpoLoja.TabStop = true ;

// 
// cpoDemonstrouInteresse
// 
this.cpoDemonstrouInteresse.Name = "cpoDemonstrouInteresse" ;
this.cpoDemonstrouInteresse.Text = "Demonstrou Interesse";
this.cpoDemonstrouInteresse.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoDemonstrouInteresse.Text = "Demonstrou Interesse";
this.cpoDemonstrouInteresse.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.cpoDemonstrouInteresse.Location = new System.Drawing.Point(10, 58);
this.cpoDemonstrouInteresse.Size = new System.Drawing.Size(157, 21);
this.cpoDemonstrouInteresse.TabIndex = 178 ;
this.cpoDemonstrouInteresse.Checked = false ;
this.cpoDemonstrouInteresse.FlatStyle = System.Windows.Forms.FlatStyle.Popup ;
this.cpoDemonstrouInteresse.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.cpoDemonstrouInteresse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.brabevexTip.SetToolTip(this.cpoDemonstrouInteresse, "Indica se o interessado demonstrou interesse.");
this.cpoDemonstrouInteresse.TabStop = true ;

// 
// lblNivelNegociacao
// 
this.lblNivelNegociacao.Name = "lblNivelNegociacao" ;
this.lblNivelNegociacao.Text = "Nível de Negociação" ;
this.lblNivelNegociacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblNivelNegociacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblNivelNegociacao.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblNivelNegociacao.Location = new System.Drawing.Point(174, 58);
this.lblNivelNegociacao.Size = new System.Drawing.Size(124, 17);
this.lblNivelNegociacao.TabIndex = 179 ;
this.lblNivelNegociacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblNivelNegociacao.TabStop = false ;

// 
// cpoNivelNegociacao
// 
this.cpoNivelNegociacao.Name = "cpoNivelNegociacao" ;
this.cpoNivelNegociacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoNivelNegociacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoNivelNegociacao.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoNivelNegociacao.Location = new System.Drawing.Point(174, 75);
this.cpoNivelNegociacao.Size = new System.Drawing.Size(69, 21);
this.cpoNivelNegociacao.TabIndex = 180 ;
this.cpoNivelNegociacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
this.cpoNivelNegociacao.DropDownWidth = 121 ;
this.cpoNivelNegociacao.MaxDropDownItems= 10 ;
this.cpoNivelNegociacao.Sorted = true ;
this.brabevexTip.SetToolTip(this.cpoNivelNegociacao, "Nível de negociação.");
this.cpoNivelNegociacao.TabStop = true ;

// 
// lblAcompanhanteInteressado
// 
this.lblAcompanhanteInteressado.Name = "lblAcompanhanteInteressado" ;
this.lblAcompanhanteInteressado.Text = "Acompanhante do Interessado" ;
this.lblAcompanhanteInteressado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblAcompanhanteInteressado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblAcompanhanteInteressado.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblAcompanhanteInteressado.Location = new System.Drawing.Point(10, 101);
this.lblAcompanhanteInteressado.Size = new System.Drawing.Size(170, 17);
this.lblAcompanhanteInteressado.TabIndex = 181 ;
this.lblAcompanhanteInteressado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblAcompanhanteInteressado.TabStop = false ;

// 
// cpoAcompanhanteInteressado
// 
this.cpoAcompanhanteInteressado.Name = "cpoAcompanhanteInteressado" ;
this.cpoAcompanhanteInteressado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoAcompanhanteInteressado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoAcompanhanteInteressado.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoAcompanhanteInteressado.Location = new System.Drawing.Point(10, 118);
this.cpoAcompanhanteInteressado.Size = new System.Drawing.Size(289, 21);
this.cpoAcompanhanteInteressado.TabIndex = 182 ;
this.cpoAcompanhanteInteressado.MaxLength= 40 ;
this.cpoAcompanhanteInteressado.Multiline = false ;
this.cpoAcompanhanteInteressado.WordWrap = false ;
this.cpoAcompanhanteInteressado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left ;
this.brabevexTip.SetToolTip(this.cpoAcompanhanteInteressado, "Acompanhante do interessado.");
this.cpoAcompanhanteInteressado.TabStop = true ;

// 
// lblValorImovelSimulado
// 
this.lblValorImovelSimulado.Name = "lblValorImovelSimulado" ;
this.lblValorImovelSimulado.Text = "Valor Imóvel Simulado" ;
this.lblValorImovelSimulado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblValorImovelSimulado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblValorImovelSimulado.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblValorImovelSimulado.Location = new System.Drawing.Point(10, 144);
this.lblValorImovelSimulado.Size = new System.Drawing.Size(132, 17);
this.lblValorImovelSimulado.TabIndex = 183 ;
this.lblValorImovelSimulado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblValorImovelSimulado.TabStop = false ;

// 
// cpoValorImovelSimulado
// 
this.cpoValorImovelSimulado.Name = "cpoValorImovelSimulado" ;
this.cpoValorImovelSimulado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoValorImovelSimulado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoValorImovelSimulado.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoValorImovelSimulado.Location = new System.Drawing.Point(10, 161);
this.cpoValorImovelSimulado.Size = new System.Drawing.Size(103, 21);
this.cpoValorImovelSimulado.TabIndex = 184 ;
this.cpoValorImovelSimulado.MaxLength= 13 ;
this.cpoValorImovelSimulado.Multiline = false ;
this.cpoValorImovelSimulado.WordWrap = false ;
this.cpoValorImovelSimulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoValorImovelSimulado, "Valor imóvel simulado");
this.cpoValorImovelSimulado.TabStop = true ;

// 
// lblValorCEFSimulado
// 
this.lblValorCEFSimulado.Name = "lblValorCEFSimulado" ;
this.lblValorCEFSimulado.Text = "Valor CEF Simulado" ;
this.lblValorCEFSimulado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblValorCEFSimulado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblValorCEFSimulado.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblValorCEFSimulado.Location = new System.Drawing.Point(10, 187);
this.lblValorCEFSimulado.Size = new System.Drawing.Size(117, 17);
this.lblValorCEFSimulado.TabIndex = 185 ;
this.lblValorCEFSimulado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblValorCEFSimulado.TabStop = false ;

// 
// cpoValorCEFSimulado
// 
this.cpoValorCEFSimulado.Name = "cpoValorCEFSimulado" ;
this.cpoValorCEFSimulado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoValorCEFSimulado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoValorCEFSimulado.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoValorCEFSimulado.Location = new System.Drawing.Point(10, 204);
this.cpoValorCEFSimulado.Size = new System.Drawing.Size(103, 21);
this.cpoValorCEFSimulado.TabIndex = 186 ;
this.cpoValorCEFSimulado.MaxLength= 13 ;
this.cpoValorCEFSimulado.Multiline = false ;
this.cpoValorCEFSimulado.WordWrap = false ;
this.cpoValorCEFSimulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoValorCEFSimulado, "Valor CEF simulado.");
this.cpoValorCEFSimulado.TabStop = true ;

// 
// lblPrazoSimuladoMeses
// 
this.lblPrazoSimuladoMeses.Name = "lblPrazoSimuladoMeses" ;
this.lblPrazoSimuladoMeses.Text = "Prazo Simulado (Meses)" ;
this.lblPrazoSimuladoMeses.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblPrazoSimuladoMeses.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblPrazoSimuladoMeses.ForeColor = System.Drawing.Color.FromArgb(255,70,130,180) ;
this.lblPrazoSimuladoMeses.Location = new System.Drawing.Point(10, 230);
this.lblPrazoSimuladoMeses.Size = new System.Drawing.Size(139, 17);
this.lblPrazoSimuladoMeses.TabIndex = 187 ;
this.lblPrazoSimuladoMeses.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblPrazoSimuladoMeses.TabStop = false ;

// 
// cpoPrazoSimuladoMeses
// 
this.cpoPrazoSimuladoMeses.Name = "cpoPrazoSimuladoMeses" ;
this.cpoPrazoSimuladoMeses.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoPrazoSimuladoMeses.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoPrazoSimuladoMeses.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoPrazoSimuladoMeses.Location = new System.Drawing.Point(10, 247);
this.cpoPrazoSimuladoMeses.Size = new System.Drawing.Size(41, 21);
this.cpoPrazoSimuladoMeses.TabIndex = 188 ;
this.cpoPrazoSimuladoMeses.MaxLength= 4 ;
this.cpoPrazoSimuladoMeses.Multiline = false ;
this.cpoPrazoSimuladoMeses.WordWrap = false ;
this.cpoPrazoSimuladoMeses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoPrazoSimuladoMeses, "Prazo simulado em meses.");
this.cpoPrazoSimuladoMeses.TabStop = true ;

// 
// lblValorParcelaSimulado
// 
this.lblValorParcelaSimulado.Name = "lblValorParcelaSimulado" ;
this.lblValorParcelaSimulado.Text = "Valor Parcela Simulado" ;
this.lblValorParcelaSimulado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.lblValorParcelaSimulado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
this.lblValorParcelaSimulado.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.lblValorParcelaSimulado.Location = new System.Drawing.Point(10, 273);
this.lblValorParcelaSimulado.Size = new System.Drawing.Size(135, 17);
this.lblValorParcelaSimulado.TabIndex = 189 ;
this.lblValorParcelaSimulado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.lblValorParcelaSimulado.TabStop = false ;

// 
// cpoValorParcelaSimulado
// 
this.cpoValorParcelaSimulado.Name = "cpoValorParcelaSimulado" ;
this.cpoValorParcelaSimulado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoValorParcelaSimulado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
this.cpoValorParcelaSimulado.ForeColor = System.Drawing.Color.FromArgb(255,0,0,0) ;
this.cpoValorParcelaSimulado.Location = new System.Drawing.Point(10, 290);
this.cpoValorParcelaSimulado.Size = new System.Drawing.Size(103, 21);
this.cpoValorParcelaSimulado.TabIndex = 190 ;
this.cpoValorParcelaSimulado.MaxLength= 13 ;
this.cpoValorParcelaSimulado.Multiline = false ;
this.cpoValorParcelaSimulado.WordWrap = false ;
this.cpoValorParcelaSimulado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right ;
this.brabevexTip.SetToolTip(this.cpoValorParcelaSimulado, "Valor parcela simulado");
this.cpoValorParcelaSimulado.TabStop = true ;
this.cpoTabsDados.Controls.AddRange(new System.Windows.Forms.Control[] {
this.cpoTabBasico, this.cpoTabInteressado, this.cpoTabComplementar, 
this.cpoTabDocumentacao, this.cpoTabQualificacao, this.cpoTabOutros, 
this.cpoTabRelato, this.cpoTabAgendamentos, this.cpoTabSolicitacaoAnalise, 
this.cpoTabVisita});

// 
// cpoEncaminharNovaAnalise
// 
this.cpoEncaminharNovaAnalise.Name = "cpoEncaminharNovaAnalise" ;
this.cpoEncaminharNovaAnalise.Text = "Encaminhar Para Nova Análise";
this.cpoEncaminharNovaAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
this.cpoEncaminharNovaAnalise.Text = "Encaminhar Para Nova Análise";
this.cpoEncaminharNovaAnalise.ForeColor = System.Drawing.Color.FromArgb(255,0,0,255) ;
this.cpoEncaminharNovaAnalise.Location = new System.Drawing.Point(244, 70);
this.cpoEncaminharNovaAnalise.Size = new System.Drawing.Size(202, 21);
this.cpoEncaminharNovaAnalise.TabIndex = 191 ;
this.cpoEncaminharNovaAnalise.Checked = false ;
this.cpoEncaminharNovaAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Popup ;
this.cpoEncaminharNovaAnalise.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.cpoEncaminharNovaAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft ;
this.brabevexTip.SetToolTip(this.cpoEncaminharNovaAnalise, "Encaminhar para nova análise.");
this.cpoEncaminharNovaAnalise.TabStop = true ;
this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
this.lblNumero, this.cpoNumero, this.lblDataRegistro, 
this.cpoDataRegistro, this.lblHoraRegistro, this.cpoHoraRegistro, 
this.lblAtendente, this.cpoAtendente, this.btnAtendente, 
this.lblAtendentePF, this.lblCorretor, this.cpoCorretor, 
this.btnCorretor, this.lblCorretorPF, this.cpoTabsDados, 
this.cpoEncaminharNovaAnalise});
this.Controls.AddRange(new System.Windows.Forms.Control[] {
this.cpoBrabevexRoot});

				this.Name = "FrmAnaliseCredito" ;
				this.Text = "Análise de Crédito" ;
				lblBrabevexFormLabel.Text = "Análise de Crédito";
this.brabevexTip.SetToolTip(this, "Funil de venda é um modelo estratégico de consumo que ilustra o percurso teórico que o cliente deve seguir até efetuar a compra de um produto ou serviço.");
this.ShowInTaskbar = false ;
				this.ResumeLayout (false);


#endif
		}
#endregion

		// Campos -------------------------------------------------------------

		private System.Windows.Forms.Label lblNumero ;
		private System.Windows.Forms.TextBox cpoNumero ;

		private System.Windows.Forms.Label lblDataRegistro ;
		private System.Windows.Forms.TextBox cpoDataRegistro ;

		private System.Windows.Forms.Label lblHoraRegistro ;
		private System.Windows.Forms.TextBox cpoHoraRegistro ;

		private System.Windows.Forms.Label lblAtendente ;
		private System.Windows.Forms.TextBox cpoAtendente ;
		private System.Windows.Forms.Button btnAtendente ;
		private System.Windows.Forms.Label lblAtendentePF ;

		private System.Windows.Forms.Label lblCorretor ;
		private System.Windows.Forms.TextBox cpoCorretor ;
		private System.Windows.Forms.Button btnCorretor ;
		private System.Windows.Forms.Label lblCorretorPF ;
System.Windows.Forms.Panel cpoBrabevexRoot ;
System.Windows.Forms.TabControl cpoTabsDados ;
System.Windows.Forms.TabPage cpoTabBasico ;
System.Windows.Forms.Label lblDataAnalise ;
System.Windows.Forms.TextBox cpoDataAnalise ;
System.Windows.Forms.Label lblResponsavelAnalise ;
System.Windows.Forms.TextBox cpoResponsavelAnalise ;
System.Windows.Forms.Button btnResponsavelAnalise ;
System.Windows.Forms.Label lblResponsavelAnalisePF ;
System.Windows.Forms.Label lblValorAvaliacao ;
System.Windows.Forms.TextBox cpoValorAvaliacao ;
System.Windows.Forms.Label lblRendaComprovadaCEFCliente ;
System.Windows.Forms.TextBox cpoRendaComprovadaCEFCliente ;
System.Windows.Forms.Label lblRendaClienteApurada ;
System.Windows.Forms.TextBox cpoRendaClienteApurada ;
System.Windows.Forms.Label lblSaldoFGTS ;
System.Windows.Forms.TextBox cpoSaldoFGTS ;
System.Windows.Forms.Label lblValorSubsidio ;
System.Windows.Forms.TextBox cpoValorSubsidio ;
System.Windows.Forms.Label lblValorFinanciamento ;
System.Windows.Forms.TextBox cpoValorFinanciamento ;
System.Windows.Forms.Label lblValorParcela ;
System.Windows.Forms.TextBox cpoValorParcela ;
System.Windows.Forms.Label lblResultadoAnalise ;
System.Windows.Forms.ComboBox cpoResultadoAnalise ;
System.Windows.Forms.CheckBox cpoProcessoDiferenciado ;
System.Windows.Forms.Button btnInverterProponente ;
System.Windows.Forms.Button btnFinalizarNovaAnalise ;
System.Windows.Forms.TabPage cpoTabInteressado ;
System.Windows.Forms.Label lblNome ;
System.Windows.Forms.TextBox cpoNome ;
System.Windows.Forms.Label lblEmail ;
System.Windows.Forms.TextBox cpoEmail ;
System.Windows.Forms.Label lblEmailAlternativo ;
System.Windows.Forms.TextBox cpoEmailAlternativo ;
System.Windows.Forms.Label lblTelefoneCelular ;
System.Windows.Forms.TextBox cpoTelefoneCelular ;
System.Windows.Forms.Label lblTelefoneCelularAlternativo ;
System.Windows.Forms.TextBox cpoTelefoneCelularAlternativo ;
System.Windows.Forms.Label lblTelefoneComercial ;
System.Windows.Forms.TextBox cpoTelefoneComercial ;
System.Windows.Forms.Label lblTelefoneResidencial ;
System.Windows.Forms.TextBox cpoTelefoneResidencial ;
System.Windows.Forms.Label lblUnidade ;
System.Windows.Forms.TextBox cpoUnidade ;
System.Windows.Forms.Button btnUnidade ;
System.Windows.Forms.Label lblUnidadePF ;
System.Windows.Forms.Label lblEmpreendimento ;
System.Windows.Forms.TextBox cpoEmpreendimento ;
System.Windows.Forms.Button btnEmpreendimento ;
System.Windows.Forms.Label lblEmpreendimentoPF ;
System.Windows.Forms.Label lblMidia ;
System.Windows.Forms.ComboBox cpoMidia ;
System.Windows.Forms.Label lblSegundaMidia ;
System.Windows.Forms.ComboBox cpoSegundaMidia ;
System.Windows.Forms.Label lblCanal ;
System.Windows.Forms.ComboBox cpoCanal ;
System.Windows.Forms.Label lblMotivacaoAquisicao ;
System.Windows.Forms.ComboBox cpoMotivacaoAquisicao ;
System.Windows.Forms.LinkLabel lblGridProponentes ;
System.Windows.Forms.ListView dgGridProponentes ;
System.Windows.Forms.TabPage cpoTabComplementar ;
System.Windows.Forms.Label lblDataNascimento ;
System.Windows.Forms.TextBox cpoDataNascimento ;
System.Windows.Forms.Label lblSexoProspeccao ;
System.Windows.Forms.ComboBox cpoSexoProspeccao ;
System.Windows.Forms.Label lblEnderecoCEP ;
System.Windows.Forms.TextBox cpoEnderecoCEP ;
System.Windows.Forms.Label lblEnderecoLogradouro ;
System.Windows.Forms.TextBox cpoEnderecoLogradouro ;
System.Windows.Forms.Label lblEnderecoNumero ;
System.Windows.Forms.TextBox cpoEnderecoNumero ;
System.Windows.Forms.Label lblEnderecoComplemento ;
System.Windows.Forms.TextBox cpoEnderecoComplemento ;
System.Windows.Forms.Label lblEnderecoBairro ;
System.Windows.Forms.TextBox cpoEnderecoBairro ;
System.Windows.Forms.Label lblEnderecoMunicipio ;
System.Windows.Forms.TextBox cpoEnderecoMunicipio ;
System.Windows.Forms.Button btnEnderecoMunicipio ;
System.Windows.Forms.Label lblEnderecoMunicipioPF ;
System.Windows.Forms.Label lblEnderecoEstado ;
System.Windows.Forms.TextBox cpoEnderecoEstado ;
System.Windows.Forms.Button btnEnderecoEstado ;
System.Windows.Forms.Label lblEnderecoEstadoPF ;
System.Windows.Forms.TabPage cpoTabDocumentacao ;
System.Windows.Forms.Label lblCNP ;
System.Windows.Forms.TextBox cpoCNP ;
System.Windows.Forms.Label lblEstadoCivil ;
System.Windows.Forms.ComboBox cpoEstadoCivil ;
System.Windows.Forms.Label lblNaturalidade ;
System.Windows.Forms.TextBox cpoNaturalidade ;
System.Windows.Forms.Button btnNaturalidade ;
System.Windows.Forms.Label lblNaturalidadePF ;
System.Windows.Forms.Label lblPaisOrigem ;
System.Windows.Forms.TextBox cpoPaisOrigem ;
System.Windows.Forms.Button btnPaisOrigem ;
System.Windows.Forms.Label lblPaisOrigemPF ;
System.Windows.Forms.Label lblCarteiraIdentidade ;
System.Windows.Forms.TextBox cpoCarteiraIdentidade ;
System.Windows.Forms.Label lblOrgaoEmissor ;
System.Windows.Forms.TextBox cpoOrgaoEmissor ;
System.Windows.Forms.Label lblUFOrgaoEmissor ;
System.Windows.Forms.TextBox cpoUFOrgaoEmissor ;
System.Windows.Forms.Button btnUFOrgaoEmissor ;
System.Windows.Forms.Label lblUFOrgaoEmissorPF ;
System.Windows.Forms.Label lblDataEmissaoDocumento ;
System.Windows.Forms.TextBox cpoDataEmissaoDocumento ;
System.Windows.Forms.TabPage cpoTabQualificacao ;
System.Windows.Forms.Label lblProfissao ;
System.Windows.Forms.TextBox cpoProfissao ;
System.Windows.Forms.Button btnProfissao ;
System.Windows.Forms.Label lblProfissaoPF ;
System.Windows.Forms.Label lblMoradiaAtual ;
System.Windows.Forms.ComboBox cpoMoradiaAtual ;
System.Windows.Forms.CheckBox cpoPossuiOutroImovel ;
System.Windows.Forms.Label lblRegiaoInteresse ;
System.Windows.Forms.ComboBox cpoRegiaoInteresse ;
System.Windows.Forms.CheckBox cpoPossuiOutrosFinanciamentos ;
System.Windows.Forms.CheckBox cpoPossuiContaBancaria ;
System.Windows.Forms.Label lblQuantidadeProponentes ;
System.Windows.Forms.TextBox cpoQuantidadeProponentes ;
System.Windows.Forms.Label lblValorSinalEntrada ;
System.Windows.Forms.TextBox cpoValorSinalEntrada ;
System.Windows.Forms.Label lblRendaCliente ;
System.Windows.Forms.TextBox cpoRendaCliente ;
System.Windows.Forms.Label lblRendaComplementarCliente ;
System.Windows.Forms.TextBox cpoRendaComplementarCliente ;
System.Windows.Forms.CheckBox cpoRendaComprovada ;
System.Windows.Forms.TabPage cpoTabOutros ;
System.Windows.Forms.Label lblDataContatoAgendamento ;
System.Windows.Forms.TextBox cpoDataContatoAgendamento ;
System.Windows.Forms.Label lblHoraContatoAgendamento ;
System.Windows.Forms.TextBox cpoHoraContatoAgendamento ;
System.Windows.Forms.Label lblConcorrenteVisitado ;
System.Windows.Forms.TextBox cpoConcorrenteVisitado ;
System.Windows.Forms.CheckBox cpoEncaminhamento ;
System.Windows.Forms.CheckBox cpoRepique ;
System.Windows.Forms.TabPage cpoTabRelato ;
System.Windows.Forms.Label lblSumarioRelato ;
System.Windows.Forms.TextBox cpoSumarioRelato ;
System.Windows.Forms.Label lblInsercaoRelato ;
System.Windows.Forms.TextBox cpoInsercaoRelato ;
System.Windows.Forms.TabPage cpoTabAgendamentos ;
System.Windows.Forms.LinkLabel lblAgendamentosVisitas ;
System.Windows.Forms.ListView dgAgendamentosVisitas ;
System.Windows.Forms.Label lblVinculoAcompanhante ;
System.Windows.Forms.ComboBox cpoVinculoAcompanhante ;
System.Windows.Forms.TabPage cpoTabSolicitacaoAnalise ;
System.Windows.Forms.Label lblCorrespondente ;
System.Windows.Forms.TextBox cpoCorrespondente ;
System.Windows.Forms.Button btnCorrespondente ;
System.Windows.Forms.Label lblCorrespondentePF ;
System.Windows.Forms.Label lblDocumentosAnalisados ;
System.Windows.Forms.TextBox cpoDocumentosAnalisados ;
System.Windows.Forms.TabPage cpoTabVisita ;
System.Windows.Forms.Label lblLoja ;
System.Windows.Forms.ComboBox cpoLoja ;
System.Windows.Forms.CheckBox cpoDemonstrouInteresse ;
System.Windows.Forms.Label lblNivelNegociacao ;
System.Windows.Forms.ComboBox cpoNivelNegociacao ;
System.Windows.Forms.Label lblAcompanhanteInteressado ;
System.Windows.Forms.TextBox cpoAcompanhanteInteressado ;
System.Windows.Forms.Label lblValorImovelSimulado ;
System.Windows.Forms.TextBox cpoValorImovelSimulado ;
System.Windows.Forms.Label lblValorCEFSimulado ;
System.Windows.Forms.TextBox cpoValorCEFSimulado ;
System.Windows.Forms.Label lblPrazoSimuladoMeses ;
System.Windows.Forms.TextBox cpoPrazoSimuladoMeses ;
System.Windows.Forms.Label lblValorParcelaSimulado ;
System.Windows.Forms.TextBox cpoValorParcelaSimulado ;
System.Windows.Forms.CheckBox cpoEncaminharNovaAnalise ;

    }
    #endregion
#endregion // BrabevexDataEntry

}
