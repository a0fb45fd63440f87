/*
 * Lays out a sales-funnel entry screen on one auto-scrolling panel and forwards the screen's
 * field, list and toolbar events to component objects. Fields sit in three columns at x 10, 265
 * and 520 and step down 45 px per label-and-box row. The content reaches y 1660 (the last checkbox
 * is at 1639 and is 21 high), but the panel is only 528 high, so AutoScroll is what makes the
 * lower fields reachable. Each field's Validating and GotFocus handlers call its own compon field,
 * the proponents list goes to componDgProponentes, and toolbar, fill and close actions go to
 * componBrabevexFrm. Most list and toolbar actions run as Pre, main and Pos steps, and an
 * exception from them ends in Falha, which records it on Thread.Exception and shows it through
 * Thread.Presentation.
 */
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmFunilVendaEmpreendimento
	{
		/// <summary>Plain layout of the screen (in no part): its declared controls, each field a label over its box, on its tabs.</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblDataRegistro = new System.Windows.Forms.Label();
			this.cpoDataRegistro = new System.Windows.Forms.TextBox();
			this.lblHoraRegistro = new System.Windows.Forms.Label();
			this.cpoHoraRegistro = new System.Windows.Forms.TextBox();
			this.lblCanal = new System.Windows.Forms.Label();
			this.cpoCanal = new System.Windows.Forms.ComboBox();
			this.lblConcorrenteVisitado = new System.Windows.Forms.Label();
			this.cpoConcorrenteVisitado = new System.Windows.Forms.TextBox();
			this.lblCorrespondente = new System.Windows.Forms.Label();
			this.cpoCorrespondente = new System.Windows.Forms.TextBox();
			this.btnCorrespondente = new System.Windows.Forms.Button();
			this.lblCorrespondentePF = new System.Windows.Forms.Label();
			this.lblCorretor = new System.Windows.Forms.Label();
			this.cpoCorretor = new System.Windows.Forms.TextBox();
			this.btnCorretor = new System.Windows.Forms.Button();
			this.lblCorretorPF = new System.Windows.Forms.Label();
			this.lblCorretorAnterior = new System.Windows.Forms.Label();
			this.cpoCorretorAnterior = new System.Windows.Forms.TextBox();
			this.btnCorretorAnterior = new System.Windows.Forms.Button();
			this.lblCorretorAnteriorPF = new System.Windows.Forms.Label();
			this.lblEmpreendimento = new System.Windows.Forms.Label();
			this.cpoEmpreendimento = new System.Windows.Forms.TextBox();
			this.btnEmpreendimento = new System.Windows.Forms.Button();
			this.lblEmpreendimentoPF = new System.Windows.Forms.Label();
			this.lblUnidade = new System.Windows.Forms.Label();
			this.cpoUnidade = new System.Windows.Forms.TextBox();
			this.btnUnidade = new System.Windows.Forms.Button();
			this.lblUnidadePF = new System.Windows.Forms.Label();
			this.lblFunilVendaAnterior = new System.Windows.Forms.Label();
			this.cpoFunilVendaAnterior = new System.Windows.Forms.TextBox();
			this.btnFunilVendaAnterior = new System.Windows.Forms.Button();
			this.lblFunilVendaAnteriorPF = new System.Windows.Forms.Label();
			this.lblLoja = new System.Windows.Forms.Label();
			this.cpoLoja = new System.Windows.Forms.ComboBox();
			this.lblMidia = new System.Windows.Forms.Label();
			this.cpoMidia = new System.Windows.Forms.ComboBox();
			this.lblMoradiaAtual = new System.Windows.Forms.Label();
			this.cpoMoradiaAtual = new System.Windows.Forms.ComboBox();
			this.lblMotivacaoAquisicao = new System.Windows.Forms.Label();
			this.cpoMotivacaoAquisicao = new System.Windows.Forms.ComboBox();
			this.lblMotivoDesistencia = new System.Windows.Forms.Label();
			this.cpoMotivoDesistencia = new System.Windows.Forms.ComboBox();
			this.lblMotivoDesistenciaDeclarado = new System.Windows.Forms.Label();
			this.cpoMotivoDesistenciaDeclarado = new System.Windows.Forms.ComboBox();
			this.lblMotivoTrocaCorretor = new System.Windows.Forms.Label();
			this.cpoMotivoTrocaCorretor = new System.Windows.Forms.TextBox();
			this.lblObservacao = new System.Windows.Forms.Label();
			this.cpoObservacao = new System.Windows.Forms.TextBox();
			this.lblObservacaoCancelamento = new System.Windows.Forms.Label();
			this.cpoObservacaoCancelamento = new System.Windows.Forms.TextBox();
			this.cpoPossuiContaBancaria = new System.Windows.Forms.CheckBox();
			this.cpoPossuiOutroImovel = new System.Windows.Forms.CheckBox();
			this.lblPrazoSimuladoMeses = new System.Windows.Forms.Label();
			this.cpoPrazoSimuladoMeses = new System.Windows.Forms.TextBox();
			this.cpoProcessoDiferenciado = new System.Windows.Forms.CheckBox();
			this.lblProposta = new System.Windows.Forms.Label();
			this.cpoProposta = new System.Windows.Forms.TextBox();
			this.btnProposta = new System.Windows.Forms.Button();
			this.lblPropostaPF = new System.Windows.Forms.Label();
			this.lblQuantidadeProponentes = new System.Windows.Forms.Label();
			this.cpoQuantidadeProponentes = new System.Windows.Forms.TextBox();
			this.lblRegiaoInteresse = new System.Windows.Forms.Label();
			this.cpoRegiaoInteresse = new System.Windows.Forms.ComboBox();
			this.lblRendaCliente = new System.Windows.Forms.Label();
			this.cpoRendaCliente = new System.Windows.Forms.TextBox();
			this.lblRendaClienteApurada = new System.Windows.Forms.Label();
			this.cpoRendaClienteApurada = new System.Windows.Forms.TextBox();
			this.lblRendaComplementarCliente = new System.Windows.Forms.Label();
			this.cpoRendaComplementarCliente = new System.Windows.Forms.TextBox();
			this.lblRendaComprovadaCEFCliente = new System.Windows.Forms.Label();
			this.cpoRendaComprovadaCEFCliente = new System.Windows.Forms.TextBox();
			this.lblRendaComprovadaCliente = new System.Windows.Forms.Label();
			this.cpoRendaComprovadaCliente = new System.Windows.Forms.TextBox();
			this.cpoRepique = new System.Windows.Forms.CheckBox();
			this.cpoRepiqueEncerrado = new System.Windows.Forms.CheckBox();
			this.lblResponsavelCancelamento = new System.Windows.Forms.Label();
			this.cpoResponsavelCancelamento = new System.Windows.Forms.TextBox();
			this.btnResponsavelCancelamento = new System.Windows.Forms.Button();
			this.lblResponsavelCancelamentoPF = new System.Windows.Forms.Label();
			this.lblResponsavelAnalise = new System.Windows.Forms.Label();
			this.cpoResponsavelAnalise = new System.Windows.Forms.TextBox();
			this.btnResponsavelAnalise = new System.Windows.Forms.Button();
			this.lblResponsavelAnalisePF = new System.Windows.Forms.Label();
			this.lblResultadoAnalise = new System.Windows.Forms.Label();
			this.cpoResultadoAnalise = new System.Windows.Forms.ComboBox();
			this.lblSaldoFGTS = new System.Windows.Forms.Label();
			this.cpoSaldoFGTS = new System.Windows.Forms.TextBox();
			this.lblValorCEFSimulado = new System.Windows.Forms.Label();
			this.cpoValorCEFSimulado = new System.Windows.Forms.TextBox();
			this.lblValorParcela = new System.Windows.Forms.Label();
			this.cpoValorParcela = new System.Windows.Forms.TextBox();
			this.lblValorFinanciamento = new System.Windows.Forms.Label();
			this.cpoValorFinanciamento = new System.Windows.Forms.TextBox();
			this.lblValorImovelSimulado = new System.Windows.Forms.Label();
			this.cpoValorImovelSimulado = new System.Windows.Forms.TextBox();
			this.lblValorParcelaSimulado = new System.Windows.Forms.Label();
			this.cpoValorParcelaSimulado = new System.Windows.Forms.TextBox();
			this.lblValorSubsidio = new System.Windows.Forms.Label();
			this.cpoValorSubsidio = new System.Windows.Forms.TextBox();
			this.lblDataAnalise = new System.Windows.Forms.Label();
			this.cpoDataAnalise = new System.Windows.Forms.TextBox();
			this.lblDataCancelamento = new System.Windows.Forms.Label();
			this.cpoDataCancelamento = new System.Windows.Forms.TextBox();
			this.lblDataContatoAgendamento = new System.Windows.Forms.Label();
			this.cpoDataContatoAgendamento = new System.Windows.Forms.TextBox();
			this.lblDataNovoContato = new System.Windows.Forms.Label();
			this.cpoDataNovoContato = new System.Windows.Forms.TextBox();
			this.lblDataVisitaApresentacao = new System.Windows.Forms.Label();
			this.cpoDataVisitaApresentacao = new System.Windows.Forms.TextBox();
			this.lblDataVisitaAssinatura = new System.Windows.Forms.Label();
			this.cpoDataVisitaAssinatura = new System.Windows.Forms.TextBox();
			this.lblHoraContatoAgendamento = new System.Windows.Forms.Label();
			this.cpoHoraContatoAgendamento = new System.Windows.Forms.TextBox();
			this.lblHoraVisitaApresentacao = new System.Windows.Forms.Label();
			this.cpoHoraVisitaApresentacao = new System.Windows.Forms.TextBox();
			this.lblHoraVisitaAssinatura = new System.Windows.Forms.Label();
			this.cpoHoraVisitaAssinatura = new System.Windows.Forms.TextBox();
			this.lblHoraDisponibilidadeLigacao = new System.Windows.Forms.Label();
			this.cpoHoraDisponibilidadeLigacao = new System.Windows.Forms.TextBox();
			this.lblRelatoExperiencia = new System.Windows.Forms.Label();
			this.cpoRelatoExperiencia = new System.Windows.Forms.TextBox();
			this.lblRelatoResultadoAnaliseCredito = new System.Windows.Forms.Label();
			this.cpoRelatoResultadoAnaliseCredito = new System.Windows.Forms.TextBox();
			this.lblDocumentosAnalisados = new System.Windows.Forms.Label();
			this.cpoDocumentosAnalisados = new System.Windows.Forms.TextBox();
			this.lblValorSinalEntrada = new System.Windows.Forms.Label();
			this.cpoValorSinalEntrada = new System.Windows.Forms.TextBox();
			this.lblValorAvaliacao = new System.Windows.Forms.Label();
			this.cpoValorAvaliacao = new System.Windows.Forms.TextBox();
			this.cpoRendaComprovada = new System.Windows.Forms.CheckBox();
			this.lblProspeccaoFunil = new System.Windows.Forms.Label();
			this.cpoProspeccaoFunil = new System.Windows.Forms.TextBox();
			this.btnProspeccaoFunil = new System.Windows.Forms.Button();
			this.lblProspeccaoFunilPF = new System.Windows.Forms.Label();
			this.lblAtividadeProfissional = new System.Windows.Forms.Label();
			this.cpoAtividadeProfissional = new System.Windows.Forms.TextBox();
			this.btnAtividadeProfissional = new System.Windows.Forms.Button();
			this.lblAtividadeProfissionalPF = new System.Windows.Forms.Label();
			this.lblBairro = new System.Windows.Forms.Label();
			this.cpoBairro = new System.Windows.Forms.TextBox();
			this.lblCarteiraIdentidade = new System.Windows.Forms.Label();
			this.cpoCarteiraIdentidade = new System.Windows.Forms.TextBox();
			this.lblCEP = new System.Windows.Forms.Label();
			this.cpoCEP = new System.Windows.Forms.TextBox();
			this.lblCidade = new System.Windows.Forms.Label();
			this.cpoCidade = new System.Windows.Forms.TextBox();
			this.btnCidade = new System.Windows.Forms.Button();
			this.lblCidadePF = new System.Windows.Forms.Label();
			this.lblComplemento = new System.Windows.Forms.Label();
			this.cpoComplemento = new System.Windows.Forms.TextBox();
			this.lblCPF = new System.Windows.Forms.Label();
			this.cpoCPF = new System.Windows.Forms.TextBox();
			this.lblDataContrato = new System.Windows.Forms.Label();
			this.cpoDataContrato = new System.Windows.Forms.TextBox();
			this.lblDataEmissao = new System.Windows.Forms.Label();
			this.cpoDataEmissao = new System.Windows.Forms.TextBox();
			this.lblDataNascimento = new System.Windows.Forms.Label();
			this.cpoDataNascimento = new System.Windows.Forms.TextBox();
			this.lblEmail = new System.Windows.Forms.Label();
			this.cpoEmail = new System.Windows.Forms.TextBox();
			this.lblEstadoCivil = new System.Windows.Forms.Label();
			this.cpoEstadoCivil = new System.Windows.Forms.ComboBox();
			this.lblEstado = new System.Windows.Forms.Label();
			this.cpoEstado = new System.Windows.Forms.TextBox();
			this.btnEstado = new System.Windows.Forms.Button();
			this.lblEstadoPF = new System.Windows.Forms.Label();
			this.lblLogradouro = new System.Windows.Forms.Label();
			this.cpoLogradouro = new System.Windows.Forms.TextBox();
			this.lblPaisOrigem = new System.Windows.Forms.Label();
			this.cpoPaisOrigem = new System.Windows.Forms.TextBox();
			this.btnPaisOrigem = new System.Windows.Forms.Button();
			this.lblPaisOrigemPF = new System.Windows.Forms.Label();
			this.lblNaturalidade = new System.Windows.Forms.Label();
			this.cpoNaturalidade = new System.Windows.Forms.TextBox();
			this.btnNaturalidade = new System.Windows.Forms.Button();
			this.lblNaturalidadePF = new System.Windows.Forms.Label();
			this.lblNome = new System.Windows.Forms.Label();
			this.cpoNome = new System.Windows.Forms.TextBox();
			this.lblNumeroContrato = new System.Windows.Forms.Label();
			this.cpoNumeroContrato = new System.Windows.Forms.TextBox();
			this.lblOrgaoEmissor = new System.Windows.Forms.Label();
			this.cpoOrgaoEmissor = new System.Windows.Forms.TextBox();
			this.cpoPossuiOutrosFinanciamentos = new System.Windows.Forms.CheckBox();
			this.lblSexo = new System.Windows.Forms.Label();
			this.cpoSexo = new System.Windows.Forms.ComboBox();
			this.lblSituacaoProposta = new System.Windows.Forms.Label();
			this.cpoSituacaoProposta = new System.Windows.Forms.TextBox();
			this.btnSituacaoProposta = new System.Windows.Forms.Button();
			this.lblSituacaoPropostaPF = new System.Windows.Forms.Label();
			this.lblTelefoneCelular = new System.Windows.Forms.Label();
			this.cpoTelefoneCelular = new System.Windows.Forms.TextBox();
			this.lblTelefoneComercial = new System.Windows.Forms.Label();
			this.cpoTelefoneComercial = new System.Windows.Forms.TextBox();
			this.lblTelefoneResidencial = new System.Windows.Forms.Label();
			this.cpoTelefoneResidencial = new System.Windows.Forms.TextBox();
			this.lblUFOrgaoEmissor = new System.Windows.Forms.Label();
			this.cpoUFOrgaoEmissor = new System.Windows.Forms.TextBox();
			this.btnUFOrgaoEmissor = new System.Windows.Forms.Button();
			this.lblUFOrgaoEmissorPF = new System.Windows.Forms.Label();
			this.lblProponentes = new System.Windows.Forms.LinkLabel();
			this.dgProponentes = new System.Windows.Forms.ListView();
			this.lblAtendente = new System.Windows.Forms.Label();
			this.cpoAtendente = new System.Windows.Forms.TextBox();
			this.btnAtendente = new System.Windows.Forms.Button();
			this.lblAtendentePF = new System.Windows.Forms.Label();
			this.lblNumeroEndereco = new System.Windows.Forms.Label();
			this.cpoNumeroEndereco = new System.Windows.Forms.TextBox();
			this.cpoEncaminhamento = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Location = new System.Drawing.Point(10, 10);
			this.lblNumero.Size = new System.Drawing.Size(235, 17);
			this.lblNumero.Text = "Número";
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Location = new System.Drawing.Point(10, 27);
			this.cpoNumero.Size = new System.Drawing.Size(225, 21);
			this.cpoNumero.TabIndex = 2;
			this.lblDataRegistro.Name = "lblDataRegistro";
			this.lblDataRegistro.Location = new System.Drawing.Point(10, 55);
			this.lblDataRegistro.Size = new System.Drawing.Size(235, 17);
			this.lblDataRegistro.Text = "Data Registro";
			this.cpoDataRegistro.Name = "cpoDataRegistro";
			this.cpoDataRegistro.Location = new System.Drawing.Point(10, 72);
			this.cpoDataRegistro.Size = new System.Drawing.Size(225, 21);
			this.cpoDataRegistro.TabIndex = 3;
			this.lblHoraRegistro.Name = "lblHoraRegistro";
			this.lblHoraRegistro.Location = new System.Drawing.Point(10, 100);
			this.lblHoraRegistro.Size = new System.Drawing.Size(235, 17);
			this.lblHoraRegistro.Text = "Hora de Registro";
			this.cpoHoraRegistro.Name = "cpoHoraRegistro";
			this.cpoHoraRegistro.Location = new System.Drawing.Point(10, 117);
			this.cpoHoraRegistro.Size = new System.Drawing.Size(225, 21);
			this.cpoHoraRegistro.TabIndex = 4;
			this.lblCanal.Name = "lblCanal";
			this.lblCanal.Location = new System.Drawing.Point(10, 145);
			this.lblCanal.Size = new System.Drawing.Size(235, 17);
			this.lblCanal.Text = "Canal";
			this.cpoCanal.Name = "cpoCanal";
			this.cpoCanal.Location = new System.Drawing.Point(10, 162);
			this.cpoCanal.Size = new System.Drawing.Size(200, 21);
			this.cpoCanal.TabIndex = 5;
			this.cpoCanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblConcorrenteVisitado.Name = "lblConcorrenteVisitado";
			this.lblConcorrenteVisitado.Location = new System.Drawing.Point(10, 190);
			this.lblConcorrenteVisitado.Size = new System.Drawing.Size(235, 17);
			this.lblConcorrenteVisitado.Text = "Concorrente Visitado";
			this.cpoConcorrenteVisitado.Name = "cpoConcorrenteVisitado";
			this.cpoConcorrenteVisitado.Location = new System.Drawing.Point(10, 207);
			this.cpoConcorrenteVisitado.Size = new System.Drawing.Size(225, 21);
			this.cpoConcorrenteVisitado.TabIndex = 6;
			this.lblCorrespondente.Name = "lblCorrespondente";
			this.lblCorrespondente.Location = new System.Drawing.Point(10, 235);
			this.lblCorrespondente.Size = new System.Drawing.Size(235, 17);
			this.lblCorrespondente.Text = "Correspondente";
			this.cpoCorrespondente.Name = "cpoCorrespondente";
			this.cpoCorrespondente.Location = new System.Drawing.Point(10, 252);
			this.cpoCorrespondente.Size = new System.Drawing.Size(110, 21);
			this.cpoCorrespondente.TabIndex = 7;
			this.btnCorrespondente.Name = "btnCorrespondente";
			this.btnCorrespondente.Location = new System.Drawing.Point(120, 252);
			this.btnCorrespondente.Size = new System.Drawing.Size(21, 21);
			this.btnCorrespondente.ImageList = this.Thread.Presentation.ImageList;
			this.btnCorrespondente.ImageIndex = 12;
			this.btnCorrespondente.TabStop = false;
			this.btnCorrespondente.Tag = "Correspondente";
			this.lblCorrespondentePF.Name = "lblCorrespondentePF";
			this.lblCorrespondentePF.Location = new System.Drawing.Point(143, 255);
			this.lblCorrespondentePF.Size = new System.Drawing.Size(92, 17);
			this.lblCorretor.Name = "lblCorretor";
			this.lblCorretor.Location = new System.Drawing.Point(10, 280);
			this.lblCorretor.Size = new System.Drawing.Size(235, 17);
			this.lblCorretor.Text = "Corretor";
			this.cpoCorretor.Name = "cpoCorretor";
			this.cpoCorretor.Location = new System.Drawing.Point(10, 297);
			this.cpoCorretor.Size = new System.Drawing.Size(110, 21);
			this.cpoCorretor.TabIndex = 8;
			this.btnCorretor.Name = "btnCorretor";
			this.btnCorretor.Location = new System.Drawing.Point(120, 297);
			this.btnCorretor.Size = new System.Drawing.Size(21, 21);
			this.btnCorretor.ImageList = this.Thread.Presentation.ImageList;
			this.btnCorretor.ImageIndex = 12;
			this.btnCorretor.TabStop = false;
			this.btnCorretor.Tag = "Corretor";
			this.lblCorretorPF.Name = "lblCorretorPF";
			this.lblCorretorPF.Location = new System.Drawing.Point(143, 300);
			this.lblCorretorPF.Size = new System.Drawing.Size(92, 17);
			this.lblCorretorAnterior.Name = "lblCorretorAnterior";
			this.lblCorretorAnterior.Location = new System.Drawing.Point(10, 325);
			this.lblCorretorAnterior.Size = new System.Drawing.Size(235, 17);
			this.lblCorretorAnterior.Text = "Corretor Anterior";
			this.cpoCorretorAnterior.Name = "cpoCorretorAnterior";
			this.cpoCorretorAnterior.Location = new System.Drawing.Point(10, 342);
			this.cpoCorretorAnterior.Size = new System.Drawing.Size(110, 21);
			this.cpoCorretorAnterior.TabIndex = 9;
			this.btnCorretorAnterior.Name = "btnCorretorAnterior";
			this.btnCorretorAnterior.Location = new System.Drawing.Point(120, 342);
			this.btnCorretorAnterior.Size = new System.Drawing.Size(21, 21);
			this.btnCorretorAnterior.ImageList = this.Thread.Presentation.ImageList;
			this.btnCorretorAnterior.ImageIndex = 12;
			this.btnCorretorAnterior.TabStop = false;
			this.btnCorretorAnterior.Tag = "CorretorAnterior";
			this.lblCorretorAnteriorPF.Name = "lblCorretorAnteriorPF";
			this.lblCorretorAnteriorPF.Location = new System.Drawing.Point(143, 345);
			this.lblCorretorAnteriorPF.Size = new System.Drawing.Size(92, 17);
			this.lblEmpreendimento.Name = "lblEmpreendimento";
			this.lblEmpreendimento.Location = new System.Drawing.Point(10, 370);
			this.lblEmpreendimento.Size = new System.Drawing.Size(235, 17);
			this.lblEmpreendimento.Text = "Empreendimento";
			this.cpoEmpreendimento.Name = "cpoEmpreendimento";
			this.cpoEmpreendimento.Location = new System.Drawing.Point(10, 387);
			this.cpoEmpreendimento.Size = new System.Drawing.Size(110, 21);
			this.cpoEmpreendimento.TabIndex = 10;
			this.btnEmpreendimento.Name = "btnEmpreendimento";
			this.btnEmpreendimento.Location = new System.Drawing.Point(120, 387);
			this.btnEmpreendimento.Size = new System.Drawing.Size(21, 21);
			this.btnEmpreendimento.ImageList = this.Thread.Presentation.ImageList;
			this.btnEmpreendimento.ImageIndex = 12;
			this.btnEmpreendimento.TabStop = false;
			this.btnEmpreendimento.Tag = "Empreendimento";
			this.lblEmpreendimentoPF.Name = "lblEmpreendimentoPF";
			this.lblEmpreendimentoPF.Location = new System.Drawing.Point(143, 390);
			this.lblEmpreendimentoPF.Size = new System.Drawing.Size(92, 17);
			this.lblUnidade.Name = "lblUnidade";
			this.lblUnidade.Location = new System.Drawing.Point(10, 415);
			this.lblUnidade.Size = new System.Drawing.Size(235, 17);
			this.lblUnidade.Text = "Unidade";
			this.cpoUnidade.Name = "cpoUnidade";
			this.cpoUnidade.Location = new System.Drawing.Point(10, 432);
			this.cpoUnidade.Size = new System.Drawing.Size(110, 21);
			this.cpoUnidade.TabIndex = 11;
			this.btnUnidade.Name = "btnUnidade";
			this.btnUnidade.Location = new System.Drawing.Point(120, 432);
			this.btnUnidade.Size = new System.Drawing.Size(21, 21);
			this.btnUnidade.ImageList = this.Thread.Presentation.ImageList;
			this.btnUnidade.ImageIndex = 12;
			this.btnUnidade.TabStop = false;
			this.btnUnidade.Tag = "Unidade";
			this.lblUnidadePF.Name = "lblUnidadePF";
			this.lblUnidadePF.Location = new System.Drawing.Point(143, 435);
			this.lblUnidadePF.Size = new System.Drawing.Size(92, 17);
			this.lblFunilVendaAnterior.Name = "lblFunilVendaAnterior";
			this.lblFunilVendaAnterior.Location = new System.Drawing.Point(265, 10);
			this.lblFunilVendaAnterior.Size = new System.Drawing.Size(235, 17);
			this.lblFunilVendaAnterior.Text = "Funil Venda Anterior";
			this.cpoFunilVendaAnterior.Name = "cpoFunilVendaAnterior";
			this.cpoFunilVendaAnterior.Location = new System.Drawing.Point(265, 27);
			this.cpoFunilVendaAnterior.Size = new System.Drawing.Size(110, 21);
			this.cpoFunilVendaAnterior.TabIndex = 12;
			this.btnFunilVendaAnterior.Name = "btnFunilVendaAnterior";
			this.btnFunilVendaAnterior.Location = new System.Drawing.Point(375, 27);
			this.btnFunilVendaAnterior.Size = new System.Drawing.Size(21, 21);
			this.btnFunilVendaAnterior.ImageList = this.Thread.Presentation.ImageList;
			this.btnFunilVendaAnterior.ImageIndex = 12;
			this.btnFunilVendaAnterior.TabStop = false;
			this.btnFunilVendaAnterior.Tag = "FunilVendaAnterior";
			this.lblFunilVendaAnteriorPF.Name = "lblFunilVendaAnteriorPF";
			this.lblFunilVendaAnteriorPF.Location = new System.Drawing.Point(398, 30);
			this.lblFunilVendaAnteriorPF.Size = new System.Drawing.Size(92, 17);
			this.lblLoja.Name = "lblLoja";
			this.lblLoja.Location = new System.Drawing.Point(265, 55);
			this.lblLoja.Size = new System.Drawing.Size(235, 17);
			this.lblLoja.Text = "Loja";
			this.cpoLoja.Name = "cpoLoja";
			this.cpoLoja.Location = new System.Drawing.Point(265, 72);
			this.cpoLoja.Size = new System.Drawing.Size(200, 21);
			this.cpoLoja.TabIndex = 13;
			this.cpoLoja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblMidia.Name = "lblMidia";
			this.lblMidia.Location = new System.Drawing.Point(265, 100);
			this.lblMidia.Size = new System.Drawing.Size(235, 17);
			this.lblMidia.Text = "Mídia";
			this.cpoMidia.Name = "cpoMidia";
			this.cpoMidia.Location = new System.Drawing.Point(265, 117);
			this.cpoMidia.Size = new System.Drawing.Size(200, 21);
			this.cpoMidia.TabIndex = 14;
			this.cpoMidia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblMoradiaAtual.Name = "lblMoradiaAtual";
			this.lblMoradiaAtual.Location = new System.Drawing.Point(265, 145);
			this.lblMoradiaAtual.Size = new System.Drawing.Size(235, 17);
			this.lblMoradiaAtual.Text = "Moradia Atual";
			this.cpoMoradiaAtual.Name = "cpoMoradiaAtual";
			this.cpoMoradiaAtual.Location = new System.Drawing.Point(265, 162);
			this.cpoMoradiaAtual.Size = new System.Drawing.Size(200, 21);
			this.cpoMoradiaAtual.TabIndex = 15;
			this.cpoMoradiaAtual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblMotivacaoAquisicao.Name = "lblMotivacaoAquisicao";
			this.lblMotivacaoAquisicao.Location = new System.Drawing.Point(265, 190);
			this.lblMotivacaoAquisicao.Size = new System.Drawing.Size(235, 17);
			this.lblMotivacaoAquisicao.Text = "Motivação da Aquisição do Imóvel";
			this.cpoMotivacaoAquisicao.Name = "cpoMotivacaoAquisicao";
			this.cpoMotivacaoAquisicao.Location = new System.Drawing.Point(265, 207);
			this.cpoMotivacaoAquisicao.Size = new System.Drawing.Size(200, 21);
			this.cpoMotivacaoAquisicao.TabIndex = 16;
			this.cpoMotivacaoAquisicao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblMotivoDesistencia.Name = "lblMotivoDesistencia";
			this.lblMotivoDesistencia.Location = new System.Drawing.Point(265, 235);
			this.lblMotivoDesistencia.Size = new System.Drawing.Size(235, 17);
			this.lblMotivoDesistencia.Text = "Motivo da Desistência";
			this.cpoMotivoDesistencia.Name = "cpoMotivoDesistencia";
			this.cpoMotivoDesistencia.Location = new System.Drawing.Point(265, 252);
			this.cpoMotivoDesistencia.Size = new System.Drawing.Size(200, 21);
			this.cpoMotivoDesistencia.TabIndex = 17;
			this.cpoMotivoDesistencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblMotivoDesistenciaDeclarado.Name = "lblMotivoDesistenciaDeclarado";
			this.lblMotivoDesistenciaDeclarado.Location = new System.Drawing.Point(265, 280);
			this.lblMotivoDesistenciaDeclarado.Size = new System.Drawing.Size(235, 17);
			this.lblMotivoDesistenciaDeclarado.Text = "Motivo da Desistência Declarado";
			this.cpoMotivoDesistenciaDeclarado.Name = "cpoMotivoDesistenciaDeclarado";
			this.cpoMotivoDesistenciaDeclarado.Location = new System.Drawing.Point(265, 297);
			this.cpoMotivoDesistenciaDeclarado.Size = new System.Drawing.Size(200, 21);
			this.cpoMotivoDesistenciaDeclarado.TabIndex = 18;
			this.cpoMotivoDesistenciaDeclarado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblMotivoTrocaCorretor.Name = "lblMotivoTrocaCorretor";
			this.lblMotivoTrocaCorretor.Location = new System.Drawing.Point(265, 325);
			this.lblMotivoTrocaCorretor.Size = new System.Drawing.Size(235, 17);
			this.lblMotivoTrocaCorretor.Text = "Motivo Troca Corretor";
			this.cpoMotivoTrocaCorretor.Name = "cpoMotivoTrocaCorretor";
			this.cpoMotivoTrocaCorretor.Location = new System.Drawing.Point(265, 342);
			this.cpoMotivoTrocaCorretor.Size = new System.Drawing.Size(225, 21);
			this.cpoMotivoTrocaCorretor.TabIndex = 19;
			this.lblObservacao.Name = "lblObservacao";
			this.lblObservacao.Location = new System.Drawing.Point(265, 370);
			this.lblObservacao.Size = new System.Drawing.Size(235, 17);
			this.lblObservacao.Text = "Observacao";
			this.cpoObservacao.Name = "cpoObservacao";
			this.cpoObservacao.Location = new System.Drawing.Point(265, 387);
			this.cpoObservacao.Size = new System.Drawing.Size(225, 60);
			this.cpoObservacao.TabIndex = 20;
			this.cpoObservacao.Multiline = true;
			this.cpoObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblObservacaoCancelamento.Name = "lblObservacaoCancelamento";
			this.lblObservacaoCancelamento.Location = new System.Drawing.Point(520, 10);
			this.lblObservacaoCancelamento.Size = new System.Drawing.Size(235, 17);
			this.lblObservacaoCancelamento.Text = "Observacao Cancelamento";
			this.cpoObservacaoCancelamento.Name = "cpoObservacaoCancelamento";
			this.cpoObservacaoCancelamento.Location = new System.Drawing.Point(520, 27);
			this.cpoObservacaoCancelamento.Size = new System.Drawing.Size(225, 60);
			this.cpoObservacaoCancelamento.TabIndex = 21;
			this.cpoObservacaoCancelamento.Multiline = true;
			this.cpoObservacaoCancelamento.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoPossuiContaBancaria.Name = "cpoPossuiContaBancaria";
			this.cpoPossuiContaBancaria.Location = new System.Drawing.Point(520, 94);
			this.cpoPossuiContaBancaria.Size = new System.Drawing.Size(235, 21);
			this.cpoPossuiContaBancaria.TabIndex = 22;
			this.cpoPossuiContaBancaria.Text = "Possui Conta Bancária";
			this.cpoPossuiOutroImovel.Name = "cpoPossuiOutroImovel";
			this.cpoPossuiOutroImovel.Location = new System.Drawing.Point(520, 120);
			this.cpoPossuiOutroImovel.Size = new System.Drawing.Size(235, 21);
			this.cpoPossuiOutroImovel.TabIndex = 23;
			this.cpoPossuiOutroImovel.Text = "Possui Outro Imóvel";
			this.lblPrazoSimuladoMeses.Name = "lblPrazoSimuladoMeses";
			this.lblPrazoSimuladoMeses.Location = new System.Drawing.Point(520, 146);
			this.lblPrazoSimuladoMeses.Size = new System.Drawing.Size(235, 17);
			this.lblPrazoSimuladoMeses.Text = "Prazo Simulado (Meses)";
			this.cpoPrazoSimuladoMeses.Name = "cpoPrazoSimuladoMeses";
			this.cpoPrazoSimuladoMeses.Location = new System.Drawing.Point(520, 163);
			this.cpoPrazoSimuladoMeses.Size = new System.Drawing.Size(225, 21);
			this.cpoPrazoSimuladoMeses.TabIndex = 24;
			this.cpoProcessoDiferenciado.Name = "cpoProcessoDiferenciado";
			this.cpoProcessoDiferenciado.Location = new System.Drawing.Point(520, 191);
			this.cpoProcessoDiferenciado.Size = new System.Drawing.Size(235, 21);
			this.cpoProcessoDiferenciado.TabIndex = 25;
			this.cpoProcessoDiferenciado.Text = "Processo Diferenciado";
			this.lblProposta.Name = "lblProposta";
			this.lblProposta.Location = new System.Drawing.Point(520, 217);
			this.lblProposta.Size = new System.Drawing.Size(235, 17);
			this.lblProposta.Text = "Contrato";
			this.cpoProposta.Name = "cpoProposta";
			this.cpoProposta.Location = new System.Drawing.Point(520, 234);
			this.cpoProposta.Size = new System.Drawing.Size(110, 21);
			this.cpoProposta.TabIndex = 26;
			this.btnProposta.Name = "btnProposta";
			this.btnProposta.Location = new System.Drawing.Point(630, 234);
			this.btnProposta.Size = new System.Drawing.Size(21, 21);
			this.btnProposta.ImageList = this.Thread.Presentation.ImageList;
			this.btnProposta.ImageIndex = 12;
			this.btnProposta.TabStop = false;
			this.btnProposta.Tag = "Proposta";
			this.lblPropostaPF.Name = "lblPropostaPF";
			this.lblPropostaPF.Location = new System.Drawing.Point(653, 237);
			this.lblPropostaPF.Size = new System.Drawing.Size(92, 17);
			this.lblQuantidadeProponentes.Name = "lblQuantidadeProponentes";
			this.lblQuantidadeProponentes.Location = new System.Drawing.Point(520, 262);
			this.lblQuantidadeProponentes.Size = new System.Drawing.Size(235, 17);
			this.lblQuantidadeProponentes.Text = "Quantidade de Proponentes";
			this.cpoQuantidadeProponentes.Name = "cpoQuantidadeProponentes";
			this.cpoQuantidadeProponentes.Location = new System.Drawing.Point(520, 279);
			this.cpoQuantidadeProponentes.Size = new System.Drawing.Size(225, 21);
			this.cpoQuantidadeProponentes.TabIndex = 27;
			this.lblRegiaoInteresse.Name = "lblRegiaoInteresse";
			this.lblRegiaoInteresse.Location = new System.Drawing.Point(520, 307);
			this.lblRegiaoInteresse.Size = new System.Drawing.Size(235, 17);
			this.lblRegiaoInteresse.Text = "Região de Interesse";
			this.cpoRegiaoInteresse.Name = "cpoRegiaoInteresse";
			this.cpoRegiaoInteresse.Location = new System.Drawing.Point(520, 324);
			this.cpoRegiaoInteresse.Size = new System.Drawing.Size(200, 21);
			this.cpoRegiaoInteresse.TabIndex = 28;
			this.cpoRegiaoInteresse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblRendaCliente.Name = "lblRendaCliente";
			this.lblRendaCliente.Location = new System.Drawing.Point(520, 352);
			this.lblRendaCliente.Size = new System.Drawing.Size(235, 17);
			this.lblRendaCliente.Text = "Renda do Cliente";
			this.cpoRendaCliente.Name = "cpoRendaCliente";
			this.cpoRendaCliente.Location = new System.Drawing.Point(520, 369);
			this.cpoRendaCliente.Size = new System.Drawing.Size(225, 21);
			this.cpoRendaCliente.TabIndex = 29;
			this.lblRendaClienteApurada.Name = "lblRendaClienteApurada";
			this.lblRendaClienteApurada.Location = new System.Drawing.Point(520, 397);
			this.lblRendaClienteApurada.Size = new System.Drawing.Size(235, 17);
			this.lblRendaClienteApurada.Text = "Renda do Cliente Apurada pela Imobiliária Exemplo";
			this.cpoRendaClienteApurada.Name = "cpoRendaClienteApurada";
			this.cpoRendaClienteApurada.Location = new System.Drawing.Point(520, 414);
			this.cpoRendaClienteApurada.Size = new System.Drawing.Size(225, 21);
			this.cpoRendaClienteApurada.TabIndex = 30;
			this.lblRendaComplementarCliente.Name = "lblRendaComplementarCliente";
			this.lblRendaComplementarCliente.Location = new System.Drawing.Point(520, 442);
			this.lblRendaComplementarCliente.Size = new System.Drawing.Size(235, 17);
			this.lblRendaComplementarCliente.Text = "Renda Complementar do Cliente";
			this.cpoRendaComplementarCliente.Name = "cpoRendaComplementarCliente";
			this.cpoRendaComplementarCliente.Location = new System.Drawing.Point(520, 459);
			this.cpoRendaComplementarCliente.Size = new System.Drawing.Size(225, 21);
			this.cpoRendaComplementarCliente.TabIndex = 31;
			this.lblRendaComprovadaCEFCliente.Name = "lblRendaComprovadaCEFCliente";
			this.lblRendaComprovadaCEFCliente.Location = new System.Drawing.Point(10, 487);
			this.lblRendaComprovadaCEFCliente.Size = new System.Drawing.Size(235, 17);
			this.lblRendaComprovadaCEFCliente.Text = "Renda Comprovada(CEF) do Cliente";
			this.cpoRendaComprovadaCEFCliente.Name = "cpoRendaComprovadaCEFCliente";
			this.cpoRendaComprovadaCEFCliente.Location = new System.Drawing.Point(10, 504);
			this.cpoRendaComprovadaCEFCliente.Size = new System.Drawing.Size(225, 21);
			this.cpoRendaComprovadaCEFCliente.TabIndex = 32;
			this.lblRendaComprovadaCliente.Name = "lblRendaComprovadaCliente";
			this.lblRendaComprovadaCliente.Location = new System.Drawing.Point(10, 532);
			this.lblRendaComprovadaCliente.Size = new System.Drawing.Size(235, 17);
			this.lblRendaComprovadaCliente.Text = "Renda Comprovada Cliente";
			this.cpoRendaComprovadaCliente.Name = "cpoRendaComprovadaCliente";
			this.cpoRendaComprovadaCliente.Location = new System.Drawing.Point(10, 549);
			this.cpoRendaComprovadaCliente.Size = new System.Drawing.Size(225, 21);
			this.cpoRendaComprovadaCliente.TabIndex = 33;
			this.cpoRepique.Name = "cpoRepique";
			this.cpoRepique.Location = new System.Drawing.Point(10, 577);
			this.cpoRepique.Size = new System.Drawing.Size(235, 21);
			this.cpoRepique.TabIndex = 34;
			this.cpoRepique.Text = "Repique";
			this.cpoRepiqueEncerrado.Name = "cpoRepiqueEncerrado";
			this.cpoRepiqueEncerrado.Location = new System.Drawing.Point(10, 603);
			this.cpoRepiqueEncerrado.Size = new System.Drawing.Size(235, 21);
			this.cpoRepiqueEncerrado.TabIndex = 35;
			this.cpoRepiqueEncerrado.Text = "Repique Encerrado";
			this.lblResponsavelCancelamento.Name = "lblResponsavelCancelamento";
			this.lblResponsavelCancelamento.Location = new System.Drawing.Point(10, 629);
			this.lblResponsavelCancelamento.Size = new System.Drawing.Size(235, 17);
			this.lblResponsavelCancelamento.Text = "Responsavel Cancelamento";
			this.cpoResponsavelCancelamento.Name = "cpoResponsavelCancelamento";
			this.cpoResponsavelCancelamento.Location = new System.Drawing.Point(10, 646);
			this.cpoResponsavelCancelamento.Size = new System.Drawing.Size(110, 21);
			this.cpoResponsavelCancelamento.TabIndex = 36;
			this.btnResponsavelCancelamento.Name = "btnResponsavelCancelamento";
			this.btnResponsavelCancelamento.Location = new System.Drawing.Point(120, 646);
			this.btnResponsavelCancelamento.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelCancelamento.ImageList = this.Thread.Presentation.ImageList;
			this.btnResponsavelCancelamento.ImageIndex = 12;
			this.btnResponsavelCancelamento.TabStop = false;
			this.btnResponsavelCancelamento.Tag = "ResponsavelCancelamento";
			this.lblResponsavelCancelamentoPF.Name = "lblResponsavelCancelamentoPF";
			this.lblResponsavelCancelamentoPF.Location = new System.Drawing.Point(143, 649);
			this.lblResponsavelCancelamentoPF.Size = new System.Drawing.Size(92, 17);
			this.lblResponsavelAnalise.Name = "lblResponsavelAnalise";
			this.lblResponsavelAnalise.Location = new System.Drawing.Point(10, 674);
			this.lblResponsavelAnalise.Size = new System.Drawing.Size(235, 17);
			this.lblResponsavelAnalise.Text = "Responsável pela Análise";
			this.cpoResponsavelAnalise.Name = "cpoResponsavelAnalise";
			this.cpoResponsavelAnalise.Location = new System.Drawing.Point(10, 691);
			this.cpoResponsavelAnalise.Size = new System.Drawing.Size(110, 21);
			this.cpoResponsavelAnalise.TabIndex = 37;
			this.btnResponsavelAnalise.Name = "btnResponsavelAnalise";
			this.btnResponsavelAnalise.Location = new System.Drawing.Point(120, 691);
			this.btnResponsavelAnalise.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelAnalise.ImageList = this.Thread.Presentation.ImageList;
			this.btnResponsavelAnalise.ImageIndex = 12;
			this.btnResponsavelAnalise.TabStop = false;
			this.btnResponsavelAnalise.Tag = "ResponsavelAnalise";
			this.lblResponsavelAnalisePF.Name = "lblResponsavelAnalisePF";
			this.lblResponsavelAnalisePF.Location = new System.Drawing.Point(143, 694);
			this.lblResponsavelAnalisePF.Size = new System.Drawing.Size(92, 17);
			this.lblResultadoAnalise.Name = "lblResultadoAnalise";
			this.lblResultadoAnalise.Location = new System.Drawing.Point(10, 719);
			this.lblResultadoAnalise.Size = new System.Drawing.Size(235, 17);
			this.lblResultadoAnalise.Text = "Resultado da Análise";
			this.cpoResultadoAnalise.Name = "cpoResultadoAnalise";
			this.cpoResultadoAnalise.Location = new System.Drawing.Point(10, 736);
			this.cpoResultadoAnalise.Size = new System.Drawing.Size(200, 21);
			this.cpoResultadoAnalise.TabIndex = 38;
			this.cpoResultadoAnalise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblSaldoFGTS.Name = "lblSaldoFGTS";
			this.lblSaldoFGTS.Location = new System.Drawing.Point(10, 764);
			this.lblSaldoFGTS.Size = new System.Drawing.Size(235, 17);
			this.lblSaldoFGTS.Text = "Saldo FGTS";
			this.cpoSaldoFGTS.Name = "cpoSaldoFGTS";
			this.cpoSaldoFGTS.Location = new System.Drawing.Point(10, 781);
			this.cpoSaldoFGTS.Size = new System.Drawing.Size(225, 21);
			this.cpoSaldoFGTS.TabIndex = 39;
			this.lblValorCEFSimulado.Name = "lblValorCEFSimulado";
			this.lblValorCEFSimulado.Location = new System.Drawing.Point(10, 809);
			this.lblValorCEFSimulado.Size = new System.Drawing.Size(235, 17);
			this.lblValorCEFSimulado.Text = "Valor CEF Simulado";
			this.cpoValorCEFSimulado.Name = "cpoValorCEFSimulado";
			this.cpoValorCEFSimulado.Location = new System.Drawing.Point(10, 826);
			this.cpoValorCEFSimulado.Size = new System.Drawing.Size(225, 21);
			this.cpoValorCEFSimulado.TabIndex = 40;
			this.lblValorParcela.Name = "lblValorParcela";
			this.lblValorParcela.Location = new System.Drawing.Point(10, 854);
			this.lblValorParcela.Size = new System.Drawing.Size(235, 17);
			this.lblValorParcela.Text = "Valor da Parcela";
			this.cpoValorParcela.Name = "cpoValorParcela";
			this.cpoValorParcela.Location = new System.Drawing.Point(10, 871);
			this.cpoValorParcela.Size = new System.Drawing.Size(225, 21);
			this.cpoValorParcela.TabIndex = 41;
			this.lblValorFinanciamento.Name = "lblValorFinanciamento";
			this.lblValorFinanciamento.Location = new System.Drawing.Point(10, 899);
			this.lblValorFinanciamento.Size = new System.Drawing.Size(235, 17);
			this.lblValorFinanciamento.Text = "Valor do Financiamento                            ";
			this.cpoValorFinanciamento.Name = "cpoValorFinanciamento";
			this.cpoValorFinanciamento.Location = new System.Drawing.Point(10, 916);
			this.cpoValorFinanciamento.Size = new System.Drawing.Size(225, 21);
			this.cpoValorFinanciamento.TabIndex = 42;
			this.lblValorImovelSimulado.Name = "lblValorImovelSimulado";
			this.lblValorImovelSimulado.Location = new System.Drawing.Point(265, 487);
			this.lblValorImovelSimulado.Size = new System.Drawing.Size(235, 17);
			this.lblValorImovelSimulado.Text = "Valor Imóvel Simulado";
			this.cpoValorImovelSimulado.Name = "cpoValorImovelSimulado";
			this.cpoValorImovelSimulado.Location = new System.Drawing.Point(265, 504);
			this.cpoValorImovelSimulado.Size = new System.Drawing.Size(225, 21);
			this.cpoValorImovelSimulado.TabIndex = 43;
			this.lblValorParcelaSimulado.Name = "lblValorParcelaSimulado";
			this.lblValorParcelaSimulado.Location = new System.Drawing.Point(265, 532);
			this.lblValorParcelaSimulado.Size = new System.Drawing.Size(235, 17);
			this.lblValorParcelaSimulado.Text = "Valor Parcela Simulado";
			this.cpoValorParcelaSimulado.Name = "cpoValorParcelaSimulado";
			this.cpoValorParcelaSimulado.Location = new System.Drawing.Point(265, 549);
			this.cpoValorParcelaSimulado.Size = new System.Drawing.Size(225, 21);
			this.cpoValorParcelaSimulado.TabIndex = 44;
			this.lblValorSubsidio.Name = "lblValorSubsidio";
			this.lblValorSubsidio.Location = new System.Drawing.Point(265, 577);
			this.lblValorSubsidio.Size = new System.Drawing.Size(235, 17);
			this.lblValorSubsidio.Text = "Valor Subsídio                                   ";
			this.cpoValorSubsidio.Name = "cpoValorSubsidio";
			this.cpoValorSubsidio.Location = new System.Drawing.Point(265, 594);
			this.cpoValorSubsidio.Size = new System.Drawing.Size(225, 21);
			this.cpoValorSubsidio.TabIndex = 45;
			this.lblDataAnalise.Name = "lblDataAnalise";
			this.lblDataAnalise.Location = new System.Drawing.Point(265, 622);
			this.lblDataAnalise.Size = new System.Drawing.Size(235, 17);
			this.lblDataAnalise.Text = "Data Análise";
			this.cpoDataAnalise.Name = "cpoDataAnalise";
			this.cpoDataAnalise.Location = new System.Drawing.Point(265, 639);
			this.cpoDataAnalise.Size = new System.Drawing.Size(225, 21);
			this.cpoDataAnalise.TabIndex = 46;
			this.lblDataCancelamento.Name = "lblDataCancelamento";
			this.lblDataCancelamento.Location = new System.Drawing.Point(265, 667);
			this.lblDataCancelamento.Size = new System.Drawing.Size(235, 17);
			this.lblDataCancelamento.Text = "Data Cancelamento";
			this.cpoDataCancelamento.Name = "cpoDataCancelamento";
			this.cpoDataCancelamento.Location = new System.Drawing.Point(265, 684);
			this.cpoDataCancelamento.Size = new System.Drawing.Size(225, 21);
			this.cpoDataCancelamento.TabIndex = 47;
			this.lblDataContatoAgendamento.Name = "lblDataContatoAgendamento";
			this.lblDataContatoAgendamento.Location = new System.Drawing.Point(265, 712);
			this.lblDataContatoAgendamento.Size = new System.Drawing.Size(235, 17);
			this.lblDataContatoAgendamento.Text = "Data de Contato para Agendamento";
			this.cpoDataContatoAgendamento.Name = "cpoDataContatoAgendamento";
			this.cpoDataContatoAgendamento.Location = new System.Drawing.Point(265, 729);
			this.cpoDataContatoAgendamento.Size = new System.Drawing.Size(225, 21);
			this.cpoDataContatoAgendamento.TabIndex = 48;
			this.lblDataNovoContato.Name = "lblDataNovoContato";
			this.lblDataNovoContato.Location = new System.Drawing.Point(265, 757);
			this.lblDataNovoContato.Size = new System.Drawing.Size(235, 17);
			this.lblDataNovoContato.Text = "Data do Novo Contato";
			this.cpoDataNovoContato.Name = "cpoDataNovoContato";
			this.cpoDataNovoContato.Location = new System.Drawing.Point(265, 774);
			this.cpoDataNovoContato.Size = new System.Drawing.Size(225, 21);
			this.cpoDataNovoContato.TabIndex = 49;
			this.lblDataVisitaApresentacao.Name = "lblDataVisitaApresentacao";
			this.lblDataVisitaApresentacao.Location = new System.Drawing.Point(265, 802);
			this.lblDataVisitaApresentacao.Size = new System.Drawing.Size(235, 17);
			this.lblDataVisitaApresentacao.Text = "Data Visita Apresentacao";
			this.cpoDataVisitaApresentacao.Name = "cpoDataVisitaApresentacao";
			this.cpoDataVisitaApresentacao.Location = new System.Drawing.Point(265, 819);
			this.cpoDataVisitaApresentacao.Size = new System.Drawing.Size(225, 21);
			this.cpoDataVisitaApresentacao.TabIndex = 50;
			this.lblDataVisitaAssinatura.Name = "lblDataVisitaAssinatura";
			this.lblDataVisitaAssinatura.Location = new System.Drawing.Point(265, 847);
			this.lblDataVisitaAssinatura.Size = new System.Drawing.Size(235, 17);
			this.lblDataVisitaAssinatura.Text = "Data Visita Assinatura";
			this.cpoDataVisitaAssinatura.Name = "cpoDataVisitaAssinatura";
			this.cpoDataVisitaAssinatura.Location = new System.Drawing.Point(265, 864);
			this.cpoDataVisitaAssinatura.Size = new System.Drawing.Size(225, 21);
			this.cpoDataVisitaAssinatura.TabIndex = 51;
			this.lblHoraContatoAgendamento.Name = "lblHoraContatoAgendamento";
			this.lblHoraContatoAgendamento.Location = new System.Drawing.Point(265, 892);
			this.lblHoraContatoAgendamento.Size = new System.Drawing.Size(235, 17);
			this.lblHoraContatoAgendamento.Text = "Hora de Contato para Agendamento";
			this.cpoHoraContatoAgendamento.Name = "cpoHoraContatoAgendamento";
			this.cpoHoraContatoAgendamento.Location = new System.Drawing.Point(265, 909);
			this.cpoHoraContatoAgendamento.Size = new System.Drawing.Size(225, 21);
			this.cpoHoraContatoAgendamento.TabIndex = 52;
			this.lblHoraVisitaApresentacao.Name = "lblHoraVisitaApresentacao";
			this.lblHoraVisitaApresentacao.Location = new System.Drawing.Point(520, 487);
			this.lblHoraVisitaApresentacao.Size = new System.Drawing.Size(235, 17);
			this.lblHoraVisitaApresentacao.Text = "Hora Visita Apresentacao";
			this.cpoHoraVisitaApresentacao.Name = "cpoHoraVisitaApresentacao";
			this.cpoHoraVisitaApresentacao.Location = new System.Drawing.Point(520, 504);
			this.cpoHoraVisitaApresentacao.Size = new System.Drawing.Size(225, 21);
			this.cpoHoraVisitaApresentacao.TabIndex = 53;
			this.lblHoraVisitaAssinatura.Name = "lblHoraVisitaAssinatura";
			this.lblHoraVisitaAssinatura.Location = new System.Drawing.Point(520, 532);
			this.lblHoraVisitaAssinatura.Size = new System.Drawing.Size(235, 17);
			this.lblHoraVisitaAssinatura.Text = "Hora Visita Assinatura";
			this.cpoHoraVisitaAssinatura.Name = "cpoHoraVisitaAssinatura";
			this.cpoHoraVisitaAssinatura.Location = new System.Drawing.Point(520, 549);
			this.cpoHoraVisitaAssinatura.Size = new System.Drawing.Size(225, 21);
			this.cpoHoraVisitaAssinatura.TabIndex = 54;
			this.lblHoraDisponibilidadeLigacao.Name = "lblHoraDisponibilidadeLigacao";
			this.lblHoraDisponibilidadeLigacao.Location = new System.Drawing.Point(520, 577);
			this.lblHoraDisponibilidadeLigacao.Size = new System.Drawing.Size(235, 17);
			this.lblHoraDisponibilidadeLigacao.Text = "Hora Disponibilidade Ligacao";
			this.cpoHoraDisponibilidadeLigacao.Name = "cpoHoraDisponibilidadeLigacao";
			this.cpoHoraDisponibilidadeLigacao.Location = new System.Drawing.Point(520, 594);
			this.cpoHoraDisponibilidadeLigacao.Size = new System.Drawing.Size(225, 21);
			this.cpoHoraDisponibilidadeLigacao.TabIndex = 55;
			this.lblRelatoExperiencia.Name = "lblRelatoExperiencia";
			this.lblRelatoExperiencia.Location = new System.Drawing.Point(520, 622);
			this.lblRelatoExperiencia.Size = new System.Drawing.Size(235, 17);
			this.lblRelatoExperiencia.Text = "Relato da Experiência";
			this.cpoRelatoExperiencia.Name = "cpoRelatoExperiencia";
			this.cpoRelatoExperiencia.Location = new System.Drawing.Point(520, 639);
			this.cpoRelatoExperiencia.Size = new System.Drawing.Size(225, 60);
			this.cpoRelatoExperiencia.TabIndex = 56;
			this.cpoRelatoExperiencia.Multiline = true;
			this.cpoRelatoExperiencia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblRelatoResultadoAnaliseCredito.Name = "lblRelatoResultadoAnaliseCredito";
			this.lblRelatoResultadoAnaliseCredito.Location = new System.Drawing.Point(520, 706);
			this.lblRelatoResultadoAnaliseCredito.Size = new System.Drawing.Size(235, 17);
			this.lblRelatoResultadoAnaliseCredito.Text = "Relato Resultado Analise Credito";
			this.cpoRelatoResultadoAnaliseCredito.Name = "cpoRelatoResultadoAnaliseCredito";
			this.cpoRelatoResultadoAnaliseCredito.Location = new System.Drawing.Point(520, 723);
			this.cpoRelatoResultadoAnaliseCredito.Size = new System.Drawing.Size(225, 60);
			this.cpoRelatoResultadoAnaliseCredito.TabIndex = 57;
			this.cpoRelatoResultadoAnaliseCredito.Multiline = true;
			this.cpoRelatoResultadoAnaliseCredito.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblDocumentosAnalisados.Name = "lblDocumentosAnalisados";
			this.lblDocumentosAnalisados.Location = new System.Drawing.Point(520, 790);
			this.lblDocumentosAnalisados.Size = new System.Drawing.Size(235, 17);
			this.lblDocumentosAnalisados.Text = "Documentos Analisados";
			this.cpoDocumentosAnalisados.Name = "cpoDocumentosAnalisados";
			this.cpoDocumentosAnalisados.Location = new System.Drawing.Point(520, 807);
			this.cpoDocumentosAnalisados.Size = new System.Drawing.Size(225, 60);
			this.cpoDocumentosAnalisados.TabIndex = 58;
			this.cpoDocumentosAnalisados.Multiline = true;
			this.cpoDocumentosAnalisados.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblValorSinalEntrada.Name = "lblValorSinalEntrada";
			this.lblValorSinalEntrada.Location = new System.Drawing.Point(520, 874);
			this.lblValorSinalEntrada.Size = new System.Drawing.Size(235, 17);
			this.lblValorSinalEntrada.Text = "Sinal/Entrada";
			this.cpoValorSinalEntrada.Name = "cpoValorSinalEntrada";
			this.cpoValorSinalEntrada.Location = new System.Drawing.Point(520, 891);
			this.cpoValorSinalEntrada.Size = new System.Drawing.Size(225, 21);
			this.cpoValorSinalEntrada.TabIndex = 59;
			this.lblValorAvaliacao.Name = "lblValorAvaliacao";
			this.lblValorAvaliacao.Location = new System.Drawing.Point(520, 919);
			this.lblValorAvaliacao.Size = new System.Drawing.Size(235, 17);
			this.lblValorAvaliacao.Text = "Valor Avaliação";
			this.cpoValorAvaliacao.Name = "cpoValorAvaliacao";
			this.cpoValorAvaliacao.Location = new System.Drawing.Point(520, 936);
			this.cpoValorAvaliacao.Size = new System.Drawing.Size(225, 21);
			this.cpoValorAvaliacao.TabIndex = 60;
			this.cpoRendaComprovada.Name = "cpoRendaComprovada";
			this.cpoRendaComprovada.Location = new System.Drawing.Point(10, 964);
			this.cpoRendaComprovada.Size = new System.Drawing.Size(235, 21);
			this.cpoRendaComprovada.TabIndex = 61;
			this.cpoRendaComprovada.Text = "Renda Comprovada";
			this.lblProspeccaoFunil.Name = "lblProspeccaoFunil";
			this.lblProspeccaoFunil.Location = new System.Drawing.Point(10, 990);
			this.lblProspeccaoFunil.Size = new System.Drawing.Size(235, 17);
			this.lblProspeccaoFunil.Text = "Prospecção";
			this.cpoProspeccaoFunil.Name = "cpoProspeccaoFunil";
			this.cpoProspeccaoFunil.Location = new System.Drawing.Point(10, 1007);
			this.cpoProspeccaoFunil.Size = new System.Drawing.Size(110, 21);
			this.cpoProspeccaoFunil.TabIndex = 62;
			this.btnProspeccaoFunil.Name = "btnProspeccaoFunil";
			this.btnProspeccaoFunil.Location = new System.Drawing.Point(120, 1007);
			this.btnProspeccaoFunil.Size = new System.Drawing.Size(21, 21);
			this.btnProspeccaoFunil.ImageList = this.Thread.Presentation.ImageList;
			this.btnProspeccaoFunil.ImageIndex = 12;
			this.btnProspeccaoFunil.TabStop = false;
			this.btnProspeccaoFunil.Tag = "ProspeccaoFunil";
			this.lblProspeccaoFunilPF.Name = "lblProspeccaoFunilPF";
			this.lblProspeccaoFunilPF.Location = new System.Drawing.Point(143, 1010);
			this.lblProspeccaoFunilPF.Size = new System.Drawing.Size(92, 17);
			this.lblAtividadeProfissional.Name = "lblAtividadeProfissional";
			this.lblAtividadeProfissional.Location = new System.Drawing.Point(10, 1035);
			this.lblAtividadeProfissional.Size = new System.Drawing.Size(235, 17);
			this.lblAtividadeProfissional.Text = "Atividade Profissional";
			this.cpoAtividadeProfissional.Name = "cpoAtividadeProfissional";
			this.cpoAtividadeProfissional.Location = new System.Drawing.Point(10, 1052);
			this.cpoAtividadeProfissional.Size = new System.Drawing.Size(110, 21);
			this.cpoAtividadeProfissional.TabIndex = 63;
			this.btnAtividadeProfissional.Name = "btnAtividadeProfissional";
			this.btnAtividadeProfissional.Location = new System.Drawing.Point(120, 1052);
			this.btnAtividadeProfissional.Size = new System.Drawing.Size(21, 21);
			this.btnAtividadeProfissional.ImageList = this.Thread.Presentation.ImageList;
			this.btnAtividadeProfissional.ImageIndex = 12;
			this.btnAtividadeProfissional.TabStop = false;
			this.btnAtividadeProfissional.Tag = "AtividadeProfissional";
			this.lblAtividadeProfissionalPF.Name = "lblAtividadeProfissionalPF";
			this.lblAtividadeProfissionalPF.Location = new System.Drawing.Point(143, 1055);
			this.lblAtividadeProfissionalPF.Size = new System.Drawing.Size(92, 17);
			this.lblBairro.Name = "lblBairro";
			this.lblBairro.Location = new System.Drawing.Point(10, 1080);
			this.lblBairro.Size = new System.Drawing.Size(235, 17);
			this.lblBairro.Text = "Bairro";
			this.cpoBairro.Name = "cpoBairro";
			this.cpoBairro.Location = new System.Drawing.Point(10, 1097);
			this.cpoBairro.Size = new System.Drawing.Size(225, 21);
			this.cpoBairro.TabIndex = 64;
			this.lblCarteiraIdentidade.Name = "lblCarteiraIdentidade";
			this.lblCarteiraIdentidade.Location = new System.Drawing.Point(10, 1125);
			this.lblCarteiraIdentidade.Size = new System.Drawing.Size(235, 17);
			this.lblCarteiraIdentidade.Text = "Carteira Identidade";
			this.cpoCarteiraIdentidade.Name = "cpoCarteiraIdentidade";
			this.cpoCarteiraIdentidade.Location = new System.Drawing.Point(10, 1142);
			this.cpoCarteiraIdentidade.Size = new System.Drawing.Size(225, 21);
			this.cpoCarteiraIdentidade.TabIndex = 65;
			this.lblCEP.Name = "lblCEP";
			this.lblCEP.Location = new System.Drawing.Point(10, 1170);
			this.lblCEP.Size = new System.Drawing.Size(235, 17);
			this.lblCEP.Text = "CEP";
			this.cpoCEP.Name = "cpoCEP";
			this.cpoCEP.Location = new System.Drawing.Point(10, 1187);
			this.cpoCEP.Size = new System.Drawing.Size(225, 21);
			this.cpoCEP.TabIndex = 66;
			this.lblCidade.Name = "lblCidade";
			this.lblCidade.Location = new System.Drawing.Point(10, 1215);
			this.lblCidade.Size = new System.Drawing.Size(235, 17);
			this.lblCidade.Text = "Cidade";
			this.cpoCidade.Name = "cpoCidade";
			this.cpoCidade.Location = new System.Drawing.Point(10, 1232);
			this.cpoCidade.Size = new System.Drawing.Size(110, 21);
			this.cpoCidade.TabIndex = 67;
			this.btnCidade.Name = "btnCidade";
			this.btnCidade.Location = new System.Drawing.Point(120, 1232);
			this.btnCidade.Size = new System.Drawing.Size(21, 21);
			this.btnCidade.ImageList = this.Thread.Presentation.ImageList;
			this.btnCidade.ImageIndex = 12;
			this.btnCidade.TabStop = false;
			this.btnCidade.Tag = "Cidade";
			this.lblCidadePF.Name = "lblCidadePF";
			this.lblCidadePF.Location = new System.Drawing.Point(143, 1235);
			this.lblCidadePF.Size = new System.Drawing.Size(92, 17);
			this.lblComplemento.Name = "lblComplemento";
			this.lblComplemento.Location = new System.Drawing.Point(10, 1260);
			this.lblComplemento.Size = new System.Drawing.Size(235, 17);
			this.lblComplemento.Text = "Complemento";
			this.cpoComplemento.Name = "cpoComplemento";
			this.cpoComplemento.Location = new System.Drawing.Point(10, 1277);
			this.cpoComplemento.Size = new System.Drawing.Size(225, 21);
			this.cpoComplemento.TabIndex = 68;
			this.lblCPF.Name = "lblCPF";
			this.lblCPF.Location = new System.Drawing.Point(235, 1308);
			this.lblCPF.Size = new System.Drawing.Size(60, 17);
			this.cpoCPF.Name = "cpoCPF";
			this.cpoCPF.Location = new System.Drawing.Point(10, 1333);
			this.cpoCPF.Size = new System.Drawing.Size(225, 21);
			this.cpoCPF.TabIndex = 69;
			this.lblDataContrato.Name = "lblDataContrato";
			this.lblDataContrato.Location = new System.Drawing.Point(10, 1361);
			this.lblDataContrato.Size = new System.Drawing.Size(235, 17);
			this.lblDataContrato.Text = "Data do Contrato";
			this.cpoDataContrato.Name = "cpoDataContrato";
			this.cpoDataContrato.Location = new System.Drawing.Point(10, 1378);
			this.cpoDataContrato.Size = new System.Drawing.Size(225, 21);
			this.cpoDataContrato.TabIndex = 70;
			this.lblDataEmissao.Name = "lblDataEmissao";
			this.lblDataEmissao.Location = new System.Drawing.Point(265, 964);
			this.lblDataEmissao.Size = new System.Drawing.Size(235, 17);
			this.lblDataEmissao.Text = "Data Emissao";
			this.cpoDataEmissao.Name = "cpoDataEmissao";
			this.cpoDataEmissao.Location = new System.Drawing.Point(265, 981);
			this.cpoDataEmissao.Size = new System.Drawing.Size(225, 21);
			this.cpoDataEmissao.TabIndex = 71;
			this.lblDataNascimento.Name = "lblDataNascimento";
			this.lblDataNascimento.Location = new System.Drawing.Point(265, 1009);
			this.lblDataNascimento.Size = new System.Drawing.Size(235, 17);
			this.lblDataNascimento.Text = "Data de Nascimento";
			this.cpoDataNascimento.Name = "cpoDataNascimento";
			this.cpoDataNascimento.Location = new System.Drawing.Point(265, 1026);
			this.cpoDataNascimento.Size = new System.Drawing.Size(225, 21);
			this.cpoDataNascimento.TabIndex = 72;
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Location = new System.Drawing.Point(265, 1054);
			this.lblEmail.Size = new System.Drawing.Size(235, 17);
			this.lblEmail.Text = "Email";
			this.cpoEmail.Name = "cpoEmail";
			this.cpoEmail.Location = new System.Drawing.Point(265, 1071);
			this.cpoEmail.Size = new System.Drawing.Size(225, 21);
			this.cpoEmail.TabIndex = 73;
			this.lblEstadoCivil.Name = "lblEstadoCivil";
			this.lblEstadoCivil.Location = new System.Drawing.Point(265, 1099);
			this.lblEstadoCivil.Size = new System.Drawing.Size(235, 17);
			this.lblEstadoCivil.Text = "Estado Civil";
			this.cpoEstadoCivil.Name = "cpoEstadoCivil";
			this.cpoEstadoCivil.Location = new System.Drawing.Point(265, 1116);
			this.cpoEstadoCivil.Size = new System.Drawing.Size(200, 21);
			this.cpoEstadoCivil.TabIndex = 74;
			this.cpoEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblEstado.Name = "lblEstado";
			this.lblEstado.Location = new System.Drawing.Point(265, 1144);
			this.lblEstado.Size = new System.Drawing.Size(235, 17);
			this.lblEstado.Text = "Estado";
			this.cpoEstado.Name = "cpoEstado";
			this.cpoEstado.Location = new System.Drawing.Point(265, 1161);
			this.cpoEstado.Size = new System.Drawing.Size(110, 21);
			this.cpoEstado.TabIndex = 75;
			this.btnEstado.Name = "btnEstado";
			this.btnEstado.Location = new System.Drawing.Point(375, 1161);
			this.btnEstado.Size = new System.Drawing.Size(21, 21);
			this.btnEstado.ImageList = this.Thread.Presentation.ImageList;
			this.btnEstado.ImageIndex = 12;
			this.btnEstado.TabStop = false;
			this.btnEstado.Tag = "Estado";
			this.lblEstadoPF.Name = "lblEstadoPF";
			this.lblEstadoPF.Location = new System.Drawing.Point(398, 1164);
			this.lblEstadoPF.Size = new System.Drawing.Size(92, 17);
			this.lblLogradouro.Name = "lblLogradouro";
			this.lblLogradouro.Location = new System.Drawing.Point(265, 1189);
			this.lblLogradouro.Size = new System.Drawing.Size(235, 17);
			this.lblLogradouro.Text = "Logradouro";
			this.cpoLogradouro.Name = "cpoLogradouro";
			this.cpoLogradouro.Location = new System.Drawing.Point(265, 1206);
			this.cpoLogradouro.Size = new System.Drawing.Size(225, 21);
			this.cpoLogradouro.TabIndex = 76;
			this.lblPaisOrigem.Name = "lblPaisOrigem";
			this.lblPaisOrigem.Location = new System.Drawing.Point(265, 1234);
			this.lblPaisOrigem.Size = new System.Drawing.Size(235, 17);
			this.lblPaisOrigem.Text = "País de Origem";
			this.cpoPaisOrigem.Name = "cpoPaisOrigem";
			this.cpoPaisOrigem.Location = new System.Drawing.Point(265, 1251);
			this.cpoPaisOrigem.Size = new System.Drawing.Size(110, 21);
			this.cpoPaisOrigem.TabIndex = 77;
			this.btnPaisOrigem.Name = "btnPaisOrigem";
			this.btnPaisOrigem.Location = new System.Drawing.Point(375, 1251);
			this.btnPaisOrigem.Size = new System.Drawing.Size(21, 21);
			this.btnPaisOrigem.ImageList = this.Thread.Presentation.ImageList;
			this.btnPaisOrigem.ImageIndex = 12;
			this.btnPaisOrigem.TabStop = false;
			this.btnPaisOrigem.Tag = "PaisOrigem";
			this.lblPaisOrigemPF.Name = "lblPaisOrigemPF";
			this.lblPaisOrigemPF.Location = new System.Drawing.Point(398, 1254);
			this.lblPaisOrigemPF.Size = new System.Drawing.Size(92, 17);
			this.lblNaturalidade.Name = "lblNaturalidade";
			this.lblNaturalidade.Location = new System.Drawing.Point(265, 1279);
			this.lblNaturalidade.Size = new System.Drawing.Size(235, 17);
			this.lblNaturalidade.Text = "Naturalidade";
			this.cpoNaturalidade.Name = "cpoNaturalidade";
			this.cpoNaturalidade.Location = new System.Drawing.Point(265, 1296);
			this.cpoNaturalidade.Size = new System.Drawing.Size(110, 21);
			this.cpoNaturalidade.TabIndex = 78;
			this.btnNaturalidade.Name = "btnNaturalidade";
			this.btnNaturalidade.Location = new System.Drawing.Point(375, 1296);
			this.btnNaturalidade.Size = new System.Drawing.Size(21, 21);
			this.btnNaturalidade.ImageList = this.Thread.Presentation.ImageList;
			this.btnNaturalidade.ImageIndex = 12;
			this.btnNaturalidade.TabStop = false;
			this.btnNaturalidade.Tag = "Naturalidade";
			this.lblNaturalidadePF.Name = "lblNaturalidadePF";
			this.lblNaturalidadePF.Location = new System.Drawing.Point(398, 1299);
			this.lblNaturalidadePF.Size = new System.Drawing.Size(92, 17);
			this.lblNome.Name = "lblNome";
			this.lblNome.Location = new System.Drawing.Point(265, 1324);
			this.lblNome.Size = new System.Drawing.Size(235, 17);
			this.lblNome.Text = "Nome";
			this.cpoNome.Name = "cpoNome";
			this.cpoNome.Location = new System.Drawing.Point(265, 1341);
			this.cpoNome.Size = new System.Drawing.Size(225, 21);
			this.cpoNome.TabIndex = 79;
			this.lblNumeroContrato.Name = "lblNumeroContrato";
			this.lblNumeroContrato.Location = new System.Drawing.Point(265, 1369);
			this.lblNumeroContrato.Size = new System.Drawing.Size(235, 17);
			this.lblNumeroContrato.Text = "Número do Contrato";
			this.cpoNumeroContrato.Name = "cpoNumeroContrato";
			this.cpoNumeroContrato.Location = new System.Drawing.Point(265, 1386);
			this.cpoNumeroContrato.Size = new System.Drawing.Size(225, 21);
			this.cpoNumeroContrato.TabIndex = 80;
			this.lblOrgaoEmissor.Name = "lblOrgaoEmissor";
			this.lblOrgaoEmissor.Location = new System.Drawing.Point(520, 964);
			this.lblOrgaoEmissor.Size = new System.Drawing.Size(235, 17);
			this.lblOrgaoEmissor.Text = "Orgão Emissor";
			this.cpoOrgaoEmissor.Name = "cpoOrgaoEmissor";
			this.cpoOrgaoEmissor.Location = new System.Drawing.Point(520, 981);
			this.cpoOrgaoEmissor.Size = new System.Drawing.Size(225, 21);
			this.cpoOrgaoEmissor.TabIndex = 81;
			this.cpoPossuiOutrosFinanciamentos.Name = "cpoPossuiOutrosFinanciamentos";
			this.cpoPossuiOutrosFinanciamentos.Location = new System.Drawing.Point(520, 1009);
			this.cpoPossuiOutrosFinanciamentos.Size = new System.Drawing.Size(235, 21);
			this.cpoPossuiOutrosFinanciamentos.TabIndex = 82;
			this.cpoPossuiOutrosFinanciamentos.Text = "Possui Outros Financiamentos";
			this.lblSexo.Name = "lblSexo";
			this.lblSexo.Location = new System.Drawing.Point(520, 1035);
			this.lblSexo.Size = new System.Drawing.Size(235, 17);
			this.lblSexo.Text = "Sexo";
			this.cpoSexo.Name = "cpoSexo";
			this.cpoSexo.Location = new System.Drawing.Point(520, 1052);
			this.cpoSexo.Size = new System.Drawing.Size(200, 21);
			this.cpoSexo.TabIndex = 83;
			this.cpoSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblSituacaoProposta.Name = "lblSituacaoProposta";
			this.lblSituacaoProposta.Location = new System.Drawing.Point(520, 1080);
			this.lblSituacaoProposta.Size = new System.Drawing.Size(235, 17);
			this.lblSituacaoProposta.Text = "Situacao Proposta";
			this.cpoSituacaoProposta.Name = "cpoSituacaoProposta";
			this.cpoSituacaoProposta.Location = new System.Drawing.Point(520, 1097);
			this.cpoSituacaoProposta.Size = new System.Drawing.Size(110, 21);
			this.cpoSituacaoProposta.TabIndex = 84;
			this.btnSituacaoProposta.Name = "btnSituacaoProposta";
			this.btnSituacaoProposta.Location = new System.Drawing.Point(630, 1097);
			this.btnSituacaoProposta.Size = new System.Drawing.Size(21, 21);
			this.btnSituacaoProposta.ImageList = this.Thread.Presentation.ImageList;
			this.btnSituacaoProposta.ImageIndex = 12;
			this.btnSituacaoProposta.TabStop = false;
			this.btnSituacaoProposta.Tag = "SituacaoProposta";
			this.lblSituacaoPropostaPF.Name = "lblSituacaoPropostaPF";
			this.lblSituacaoPropostaPF.Location = new System.Drawing.Point(653, 1100);
			this.lblSituacaoPropostaPF.Size = new System.Drawing.Size(92, 17);
			this.lblTelefoneCelular.Name = "lblTelefoneCelular";
			this.lblTelefoneCelular.Location = new System.Drawing.Point(520, 1125);
			this.lblTelefoneCelular.Size = new System.Drawing.Size(235, 17);
			this.lblTelefoneCelular.Text = "Telefone Celular";
			this.cpoTelefoneCelular.Name = "cpoTelefoneCelular";
			this.cpoTelefoneCelular.Location = new System.Drawing.Point(520, 1142);
			this.cpoTelefoneCelular.Size = new System.Drawing.Size(225, 21);
			this.cpoTelefoneCelular.TabIndex = 85;
			this.lblTelefoneComercial.Name = "lblTelefoneComercial";
			this.lblTelefoneComercial.Location = new System.Drawing.Point(520, 1170);
			this.lblTelefoneComercial.Size = new System.Drawing.Size(235, 17);
			this.lblTelefoneComercial.Text = "Telefone Comercial";
			this.cpoTelefoneComercial.Name = "cpoTelefoneComercial";
			this.cpoTelefoneComercial.Location = new System.Drawing.Point(520, 1187);
			this.cpoTelefoneComercial.Size = new System.Drawing.Size(225, 21);
			this.cpoTelefoneComercial.TabIndex = 86;
			this.lblTelefoneResidencial.Name = "lblTelefoneResidencial";
			this.lblTelefoneResidencial.Location = new System.Drawing.Point(520, 1215);
			this.lblTelefoneResidencial.Size = new System.Drawing.Size(235, 17);
			this.lblTelefoneResidencial.Text = "Telefone Residencial";
			this.cpoTelefoneResidencial.Name = "cpoTelefoneResidencial";
			this.cpoTelefoneResidencial.Location = new System.Drawing.Point(520, 1232);
			this.cpoTelefoneResidencial.Size = new System.Drawing.Size(225, 21);
			this.cpoTelefoneResidencial.TabIndex = 87;
			this.lblUFOrgaoEmissor.Name = "lblUFOrgaoEmissor";
			this.lblUFOrgaoEmissor.Location = new System.Drawing.Point(520, 1260);
			this.lblUFOrgaoEmissor.Size = new System.Drawing.Size(235, 17);
			this.lblUFOrgaoEmissor.Text = "UF Orgão Emissor";
			this.cpoUFOrgaoEmissor.Name = "cpoUFOrgaoEmissor";
			this.cpoUFOrgaoEmissor.Location = new System.Drawing.Point(520, 1277);
			this.cpoUFOrgaoEmissor.Size = new System.Drawing.Size(110, 21);
			this.cpoUFOrgaoEmissor.TabIndex = 88;
			this.btnUFOrgaoEmissor.Name = "btnUFOrgaoEmissor";
			this.btnUFOrgaoEmissor.Location = new System.Drawing.Point(630, 1277);
			this.btnUFOrgaoEmissor.Size = new System.Drawing.Size(21, 21);
			this.btnUFOrgaoEmissor.ImageList = this.Thread.Presentation.ImageList;
			this.btnUFOrgaoEmissor.ImageIndex = 12;
			this.btnUFOrgaoEmissor.TabStop = false;
			this.btnUFOrgaoEmissor.Tag = "UFOrgaoEmissor";
			this.lblUFOrgaoEmissorPF.Name = "lblUFOrgaoEmissorPF";
			this.lblUFOrgaoEmissorPF.Location = new System.Drawing.Point(653, 1280);
			this.lblUFOrgaoEmissorPF.Size = new System.Drawing.Size(92, 17);
			this.lblProponentes.Name = "lblProponentes";
			this.lblProponentes.Location = new System.Drawing.Point(10, 1414);
			this.lblProponentes.Size = new System.Drawing.Size(300, 17);
			this.lblProponentes.Text = "Proponentes";
			this.dgProponentes.Name = "dgProponentes";
			this.dgProponentes.Location = new System.Drawing.Point(30, 1431);
			this.dgProponentes.Size = new System.Drawing.Size(723, 110);
			this.dgProponentes.TabIndex = 89;
			this.dgProponentes.View = System.Windows.Forms.View.Details;
			this.dgProponentes.FullRowSelect = true;
			this.lblAtendente.Name = "lblAtendente";
			this.lblAtendente.Location = new System.Drawing.Point(10, 1549);
			this.lblAtendente.Size = new System.Drawing.Size(235, 17);
			this.lblAtendente.Text = "Atendente";
			this.cpoAtendente.Name = "cpoAtendente";
			this.cpoAtendente.Location = new System.Drawing.Point(10, 1566);
			this.cpoAtendente.Size = new System.Drawing.Size(110, 21);
			this.cpoAtendente.TabIndex = 90;
			this.btnAtendente.Name = "btnAtendente";
			this.btnAtendente.Location = new System.Drawing.Point(120, 1566);
			this.btnAtendente.Size = new System.Drawing.Size(21, 21);
			this.btnAtendente.ImageList = this.Thread.Presentation.ImageList;
			this.btnAtendente.ImageIndex = 12;
			this.btnAtendente.TabStop = false;
			this.btnAtendente.Tag = "Atendente";
			this.lblAtendentePF.Name = "lblAtendentePF";
			this.lblAtendentePF.Location = new System.Drawing.Point(143, 1569);
			this.lblAtendentePF.Size = new System.Drawing.Size(92, 17);
			this.lblNumeroEndereco.Name = "lblNumeroEndereco";
			this.lblNumeroEndereco.Location = new System.Drawing.Point(10, 1594);
			this.lblNumeroEndereco.Size = new System.Drawing.Size(235, 17);
			this.lblNumeroEndereco.Text = "Numero Endereco";
			this.cpoNumeroEndereco.Name = "cpoNumeroEndereco";
			this.cpoNumeroEndereco.Location = new System.Drawing.Point(10, 1611);
			this.cpoNumeroEndereco.Size = new System.Drawing.Size(225, 21);
			this.cpoNumeroEndereco.TabIndex = 91;
			this.cpoEncaminhamento.Name = "cpoEncaminhamento";
			this.cpoEncaminhamento.Location = new System.Drawing.Point(10, 1639);
			this.cpoEncaminhamento.Size = new System.Drawing.Size(235, 21);
			this.cpoEncaminhamento.TabIndex = 92;
			this.cpoEncaminhamento.Text = "Encaminhamento";
			this.cpoBrabevexRoot.AutoScroll = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNumero, this.cpoNumero, this.lblDataRegistro, this.cpoDataRegistro, this.lblHoraRegistro, this.cpoHoraRegistro, this.lblCanal, this.cpoCanal, this.lblConcorrenteVisitado, this.cpoConcorrenteVisitado, this.lblCorrespondente, this.cpoCorrespondente, this.btnCorrespondente, this.lblCorrespondentePF, this.lblCorretor, this.cpoCorretor, this.btnCorretor, this.lblCorretorPF, this.lblCorretorAnterior, this.cpoCorretorAnterior, this.btnCorretorAnterior, this.lblCorretorAnteriorPF, this.lblEmpreendimento, this.cpoEmpreendimento, this.btnEmpreendimento, this.lblEmpreendimentoPF, this.lblUnidade, this.cpoUnidade, this.btnUnidade, this.lblUnidadePF, this.lblFunilVendaAnterior, this.cpoFunilVendaAnterior, this.btnFunilVendaAnterior, this.lblFunilVendaAnteriorPF, this.lblLoja, this.cpoLoja, this.lblMidia, this.cpoMidia, this.lblMoradiaAtual, this.cpoMoradiaAtual, this.lblMotivacaoAquisicao, this.cpoMotivacaoAquisicao, this.lblMotivoDesistencia, this.cpoMotivoDesistencia, this.lblMotivoDesistenciaDeclarado, this.cpoMotivoDesistenciaDeclarado, this.lblMotivoTrocaCorretor, this.cpoMotivoTrocaCorretor, this.lblObservacao, this.cpoObservacao, this.lblObservacaoCancelamento, this.cpoObservacaoCancelamento, this.cpoPossuiContaBancaria, this.cpoPossuiOutroImovel, this.lblPrazoSimuladoMeses, this.cpoPrazoSimuladoMeses, this.cpoProcessoDiferenciado, this.lblProposta, this.cpoProposta, this.btnProposta, this.lblPropostaPF, this.lblQuantidadeProponentes, this.cpoQuantidadeProponentes, this.lblRegiaoInteresse, this.cpoRegiaoInteresse, this.lblRendaCliente, this.cpoRendaCliente, this.lblRendaClienteApurada, this.cpoRendaClienteApurada, this.lblRendaComplementarCliente, this.cpoRendaComplementarCliente, this.lblRendaComprovadaCEFCliente, this.cpoRendaComprovadaCEFCliente, this.lblRendaComprovadaCliente, this.cpoRendaComprovadaCliente, this.cpoRepique, this.cpoRepiqueEncerrado, this.lblResponsavelCancelamento, this.cpoResponsavelCancelamento, this.btnResponsavelCancelamento, this.lblResponsavelCancelamentoPF, this.lblResponsavelAnalise, this.cpoResponsavelAnalise, this.btnResponsavelAnalise, this.lblResponsavelAnalisePF, this.lblResultadoAnalise, this.cpoResultadoAnalise, this.lblSaldoFGTS, this.cpoSaldoFGTS, this.lblValorCEFSimulado, this.cpoValorCEFSimulado, this.lblValorParcela, this.cpoValorParcela, this.lblValorFinanciamento, this.cpoValorFinanciamento, this.lblValorImovelSimulado, this.cpoValorImovelSimulado, this.lblValorParcelaSimulado, this.cpoValorParcelaSimulado, this.lblValorSubsidio, this.cpoValorSubsidio, this.lblDataAnalise, this.cpoDataAnalise, this.lblDataCancelamento, this.cpoDataCancelamento, this.lblDataContatoAgendamento, this.cpoDataContatoAgendamento, this.lblDataNovoContato, this.cpoDataNovoContato, this.lblDataVisitaApresentacao, this.cpoDataVisitaApresentacao, this.lblDataVisitaAssinatura, this.cpoDataVisitaAssinatura, this.lblHoraContatoAgendamento, this.cpoHoraContatoAgendamento, this.lblHoraVisitaApresentacao, this.cpoHoraVisitaApresentacao, this.lblHoraVisitaAssinatura, this.cpoHoraVisitaAssinatura, this.lblHoraDisponibilidadeLigacao, this.cpoHoraDisponibilidadeLigacao, this.lblRelatoExperiencia, this.cpoRelatoExperiencia, this.lblRelatoResultadoAnaliseCredito, this.cpoRelatoResultadoAnaliseCredito, this.lblDocumentosAnalisados, this.cpoDocumentosAnalisados, this.lblValorSinalEntrada, this.cpoValorSinalEntrada, this.lblValorAvaliacao, this.cpoValorAvaliacao, this.cpoRendaComprovada, this.lblProspeccaoFunil, this.cpoProspeccaoFunil, this.btnProspeccaoFunil, this.lblProspeccaoFunilPF, this.lblAtividadeProfissional, this.cpoAtividadeProfissional, this.btnAtividadeProfissional, this.lblAtividadeProfissionalPF, this.lblBairro, this.cpoBairro, this.lblCarteiraIdentidade, this.cpoCarteiraIdentidade, this.lblCEP, this.cpoCEP, this.lblCidade, this.cpoCidade, this.btnCidade, this.lblCidadePF, this.lblComplemento, this.cpoComplemento, this.lblCPF, this.cpoCPF, this.lblDataContrato, this.cpoDataContrato, this.lblDataEmissao, this.cpoDataEmissao, this.lblDataNascimento, this.cpoDataNascimento, this.lblEmail, this.cpoEmail, this.lblEstadoCivil, this.cpoEstadoCivil, this.lblEstado, this.cpoEstado, this.btnEstado, this.lblEstadoPF, this.lblLogradouro, this.cpoLogradouro, this.lblPaisOrigem, this.cpoPaisOrigem, this.btnPaisOrigem, this.lblPaisOrigemPF, this.lblNaturalidade, this.cpoNaturalidade, this.btnNaturalidade, this.lblNaturalidadePF, this.lblNome, this.cpoNome, this.lblNumeroContrato, this.cpoNumeroContrato, this.lblOrgaoEmissor, this.cpoOrgaoEmissor, this.cpoPossuiOutrosFinanciamentos, this.lblSexo, this.cpoSexo, this.lblSituacaoProposta, this.cpoSituacaoProposta, this.btnSituacaoProposta, this.lblSituacaoPropostaPF, this.lblTelefoneCelular, this.cpoTelefoneCelular, this.lblTelefoneComercial, this.cpoTelefoneComercial, this.lblTelefoneResidencial, this.cpoTelefoneResidencial, this.lblUFOrgaoEmissor, this.cpoUFOrgaoEmissor, this.btnUFOrgaoEmissor, this.lblUFOrgaoEmissorPF, this.lblProponentes, this.dgProponentes, this.lblAtendente, this.cpoAtendente, this.btnAtendente, this.lblAtendentePF, this.lblNumeroEndereco, this.cpoNumeroEndereco, this.cpoEncaminhamento });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmFunilVendaEmpreendimento";
			this.Text = "Funil de Venda";
			this.lblBrabevexFormLabel.Text = "Funil de Venda";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>The framework's standard steps for the handlers the screen configures (in no part).</summary>
		public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componNumero.Validating(sender, e); }
		/// <summary>
		/// Each field has a Validating and GotFocus pair that passes sender and event args on
		/// unchanged, so the component sees the real control. In WinForms, if the component sets
		/// e.Cancel on a Validating event, focus stays in the field. These forwarders have no try
		/// block, so an exception from a component leaves the handler uncaught here instead of
		/// going through Falha.
		/// </summary>
		public void cpoNumero_GotFocus(object sender, System.EventArgs e) { componNumero.GotFocus(sender, e); }
		public void cpoDataRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataRegistro.Validating(sender, e); }
		public void cpoDataRegistro_GotFocus(object sender, System.EventArgs e) { componDataRegistro.GotFocus(sender, e); }
		public void cpoHoraRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componHoraRegistro.Validating(sender, e); }
		public void cpoHoraRegistro_GotFocus(object sender, System.EventArgs e) { componHoraRegistro.GotFocus(sender, e); }
		/// <summary>
		/// Canal is a DropDownList combo box, so the user can only pick existing items, not type
		/// text. It still validates through the same forwarder pair as the text boxes.
		/// </summary>
		public void cpoCanal_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componCanal.Validating(sender, e); }
		public void cpoCanal_GotFocus(object sender, System.EventArgs e) { componCanal.GotFocus(sender, e); }
		public void cpoConcorrenteVisitado_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componConcorrenteVisitado.Validating(sender, e); }
		public void cpoConcorrenteVisitado_GotFocus(object sender, System.EventArgs e) { componConcorrenteVisitado.GotFocus(sender, e); }
		/// <summary>
		/// Correspondente is a lookup-style field. The box is at x 10 and 110 wide, and the 21-wide
		/// button starts at 120 and is tagged with the field name. The PF label starts at 143 (141
		/// plus a 2 px gap) and is 92 wide, so it ends at 235, the same right edge as a full
		/// 225-wide box. Every event of the field still goes through componCorrespondente.
		/// </summary>
		public void cpoCorrespondente_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componCorrespondente.Validating(sender, e); }
		public void cpoCorrespondente_GotFocus(object sender, System.EventArgs e) { componCorrespondente.GotFocus(sender, e); }
		public void cpoCorretor_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componCorretor.Validating(sender, e); }
		public void cpoCorretor_GotFocus(object sender, System.EventArgs e) { componCorretor.GotFocus(sender, e); }
		public void cpoCorretorAnterior_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componCorretorAnterior.Validating(sender, e); }
		public void cpoCorretorAnterior_GotFocus(object sender, System.EventArgs e) { componCorretorAnterior.GotFocus(sender, e); }
		public void cpoEmpreendimento_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componEmpreendimento.Validating(sender, e); }
		public void cpoEmpreendimento_GotFocus(object sender, System.EventArgs e) { componEmpreendimento.GotFocus(sender, e); }
		/// <summary>
		/// Unidade uses the same box, button and PF-label layout as Empreendimento above it. Each
		/// keeps its own compon field, so what one validates is separate from the other.
		/// </summary>
		public void cpoUnidade_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componUnidade.Validating(sender, e); }
		public void cpoUnidade_GotFocus(object sender, System.EventArgs e) { componUnidade.GotFocus(sender, e); }
		public void cpoFunilVendaAnterior_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componFunilVendaAnterior.Validating(sender, e); }
		public void cpoFunilVendaAnterior_GotFocus(object sender, System.EventArgs e) { componFunilVendaAnterior.GotFocus(sender, e); }
		public void cpoLoja_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componLoja.Validating(sender, e); }
		public void cpoLoja_GotFocus(object sender, System.EventArgs e) { componLoja.GotFocus(sender, e); }
		public void cpoMidia_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componMidia.Validating(sender, e); }
		public void cpoMidia_GotFocus(object sender, System.EventArgs e) { componMidia.GotFocus(sender, e); }
		public void cpoMoradiaAtual_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componMoradiaAtual.Validating(sender, e); }
		public void cpoMoradiaAtual_GotFocus(object sender, System.EventArgs e) { componMoradiaAtual.GotFocus(sender, e); }
		public void cpoMotivacaoAquisicao_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componMotivacaoAquisicao.Validating(sender, e); }
		public void cpoMotivacaoAquisicao_GotFocus(object sender, System.EventArgs e) { componMotivacaoAquisicao.GotFocus(sender, e); }
		public void cpoMotivoDesistencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componMotivoDesistencia.Validating(sender, e); }
		public void cpoMotivoDesistencia_GotFocus(object sender, System.EventArgs e) { componMotivoDesistencia.GotFocus(sender, e); }
		public void cpoMotivoDesistenciaDeclarado_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componMotivoDesistenciaDeclarado.Validating(sender, e); }
		public void cpoMotivoDesistenciaDeclarado_GotFocus(object sender, System.EventArgs e) { componMotivoDesistenciaDeclarado.GotFocus(sender, e); }
		public void cpoMotivoTrocaCorretor_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componMotivoTrocaCorretor.Validating(sender, e); }
		public void cpoMotivoTrocaCorretor_GotFocus(object sender, System.EventArgs e) { componMotivoTrocaCorretor.GotFocus(sender, e); }
		/// <summary>
		/// Observacao is a 60 px multiline box with a vertical scrollbar. Its next neighbour is
		/// placed 67 px lower instead of 45, but it validates like any single-line box.
		/// </summary>
		public void cpoObservacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componObservacao.Validating(sender, e); }
		public void cpoObservacao_GotFocus(object sender, System.EventArgs e) { componObservacao.GotFocus(sender, e); }
		public void cpoObservacaoCancelamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componObservacaoCancelamento.Validating(sender, e); }
		public void cpoObservacaoCancelamento_GotFocus(object sender, System.EventArgs e) { componObservacaoCancelamento.GotFocus(sender, e); }
		/// <summary>
		/// Checkboxes carry their caption in Text and have no separate label. Their rows step 26 px
		/// (94 to 120), and they use the same Validating and GotFocus forwarding as the text
		/// fields.
		/// </summary>
		public void cpoPossuiContaBancaria_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componPossuiContaBancaria.Validating(sender, e); }
		public void cpoPossuiContaBancaria_GotFocus(object sender, System.EventArgs e) { componPossuiContaBancaria.GotFocus(sender, e); }
		public void cpoPossuiOutroImovel_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componPossuiOutroImovel.Validating(sender, e); }
		public void cpoPossuiOutroImovel_GotFocus(object sender, System.EventArgs e) { componPossuiOutroImovel.GotFocus(sender, e); }
		public void cpoPrazoSimuladoMeses_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componPrazoSimuladoMeses.Validating(sender, e); }
		public void cpoPrazoSimuladoMeses_GotFocus(object sender, System.EventArgs e) { componPrazoSimuladoMeses.GotFocus(sender, e); }
		public void cpoProcessoDiferenciado_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componProcessoDiferenciado.Validating(sender, e); }
		public void cpoProcessoDiferenciado_GotFocus(object sender, System.EventArgs e) { componProcessoDiferenciado.GotFocus(sender, e); }
		public void cpoProposta_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componProposta.Validating(sender, e); }
		public void cpoProposta_GotFocus(object sender, System.EventArgs e) { componProposta.GotFocus(sender, e); }
		public void cpoQuantidadeProponentes_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componQuantidadeProponentes.Validating(sender, e); }
		public void cpoQuantidadeProponentes_GotFocus(object sender, System.EventArgs e) { componQuantidadeProponentes.GotFocus(sender, e); }
		public void cpoRegiaoInteresse_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRegiaoInteresse.Validating(sender, e); }
		public void cpoRegiaoInteresse_GotFocus(object sender, System.EventArgs e) { componRegiaoInteresse.GotFocus(sender, e); }
		public void cpoRendaCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRendaCliente.Validating(sender, e); }
		public void cpoRendaCliente_GotFocus(object sender, System.EventArgs e) { componRendaCliente.GotFocus(sender, e); }
		public void cpoRendaClienteApurada_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRendaClienteApurada.Validating(sender, e); }
		public void cpoRendaClienteApurada_GotFocus(object sender, System.EventArgs e) { componRendaClienteApurada.GotFocus(sender, e); }
		public void cpoRendaComplementarCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRendaComplementarCliente.Validating(sender, e); }
		public void cpoRendaComplementarCliente_GotFocus(object sender, System.EventArgs e) { componRendaComplementarCliente.GotFocus(sender, e); }
		public void cpoRendaComprovadaCEFCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRendaComprovadaCEFCliente.Validating(sender, e); }
		public void cpoRendaComprovadaCEFCliente_GotFocus(object sender, System.EventArgs e) { componRendaComprovadaCEFCliente.GotFocus(sender, e); }
		public void cpoRendaComprovadaCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRendaComprovadaCliente.Validating(sender, e); }
		public void cpoRendaComprovadaCliente_GotFocus(object sender, System.EventArgs e) { componRendaComprovadaCliente.GotFocus(sender, e); }
		/// <summary>
		/// Repique and RepiqueEncerrado are two separate checkboxes, each with its own component.
		/// Nothing in this class links their values to each other.
		/// </summary>
		public void cpoRepique_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRepique.Validating(sender, e); }
		public void cpoRepique_GotFocus(object sender, System.EventArgs e) { componRepique.GotFocus(sender, e); }
		public void cpoRepiqueEncerrado_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRepiqueEncerrado.Validating(sender, e); }
		public void cpoRepiqueEncerrado_GotFocus(object sender, System.EventArgs e) { componRepiqueEncerrado.GotFocus(sender, e); }
		public void cpoResponsavelCancelamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResponsavelCancelamento.Validating(sender, e); }
		public void cpoResponsavelCancelamento_GotFocus(object sender, System.EventArgs e) { componResponsavelCancelamento.GotFocus(sender, e); }
		public void cpoResponsavelAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResponsavelAnalise.Validating(sender, e); }
		public void cpoResponsavelAnalise_GotFocus(object sender, System.EventArgs e) { componResponsavelAnalise.GotFocus(sender, e); }
		public void cpoResultadoAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResultadoAnalise.Validating(sender, e); }
		public void cpoResultadoAnalise_GotFocus(object sender, System.EventArgs e) { componResultadoAnalise.GotFocus(sender, e); }
		public void cpoSaldoFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componSaldoFGTS.Validating(sender, e); }
		public void cpoSaldoFGTS_GotFocus(object sender, System.EventArgs e) { componSaldoFGTS.GotFocus(sender, e); }
		public void cpoValorCEFSimulado_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorCEFSimulado.Validating(sender, e); }
		public void cpoValorCEFSimulado_GotFocus(object sender, System.EventArgs e) { componValorCEFSimulado.GotFocus(sender, e); }
		public void cpoValorParcela_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorParcela.Validating(sender, e); }
		public void cpoValorParcela_GotFocus(object sender, System.EventArgs e) { componValorParcela.GotFocus(sender, e); }
		public void cpoValorFinanciamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorFinanciamento.Validating(sender, e); }
		public void cpoValorFinanciamento_GotFocus(object sender, System.EventArgs e) { componValorFinanciamento.GotFocus(sender, e); }
		public void cpoValorImovelSimulado_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorImovelSimulado.Validating(sender, e); }
		public void cpoValorImovelSimulado_GotFocus(object sender, System.EventArgs e) { componValorImovelSimulado.GotFocus(sender, e); }
		public void cpoValorParcelaSimulado_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorParcelaSimulado.Validating(sender, e); }
		public void cpoValorParcelaSimulado_GotFocus(object sender, System.EventArgs e) { componValorParcelaSimulado.GotFocus(sender, e); }
		public void cpoValorSubsidio_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorSubsidio.Validating(sender, e); }
		public void cpoValorSubsidio_GotFocus(object sender, System.EventArgs e) { componValorSubsidio.GotFocus(sender, e); }
		public void cpoDataAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataAnalise.Validating(sender, e); }
		public void cpoDataAnalise_GotFocus(object sender, System.EventArgs e) { componDataAnalise.GotFocus(sender, e); }
		public void cpoDataCancelamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataCancelamento.Validating(sender, e); }
		public void cpoDataCancelamento_GotFocus(object sender, System.EventArgs e) { componDataCancelamento.GotFocus(sender, e); }
		public void cpoDataContatoAgendamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataContatoAgendamento.Validating(sender, e); }
		public void cpoDataContatoAgendamento_GotFocus(object sender, System.EventArgs e) { componDataContatoAgendamento.GotFocus(sender, e); }
		public void cpoDataNovoContato_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataNovoContato.Validating(sender, e); }
		public void cpoDataNovoContato_GotFocus(object sender, System.EventArgs e) { componDataNovoContato.GotFocus(sender, e); }
		public void cpoDataVisitaApresentacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataVisitaApresentacao.Validating(sender, e); }
		public void cpoDataVisitaApresentacao_GotFocus(object sender, System.EventArgs e) { componDataVisitaApresentacao.GotFocus(sender, e); }
		public void cpoDataVisitaAssinatura_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataVisitaAssinatura.Validating(sender, e); }
		public void cpoDataVisitaAssinatura_GotFocus(object sender, System.EventArgs e) { componDataVisitaAssinatura.GotFocus(sender, e); }
		public void cpoHoraContatoAgendamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componHoraContatoAgendamento.Validating(sender, e); }
		public void cpoHoraContatoAgendamento_GotFocus(object sender, System.EventArgs e) { componHoraContatoAgendamento.GotFocus(sender, e); }
		public void cpoHoraVisitaApresentacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componHoraVisitaApresentacao.Validating(sender, e); }
		public void cpoHoraVisitaApresentacao_GotFocus(object sender, System.EventArgs e) { componHoraVisitaApresentacao.GotFocus(sender, e); }
		public void cpoHoraVisitaAssinatura_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componHoraVisitaAssinatura.Validating(sender, e); }
		public void cpoHoraVisitaAssinatura_GotFocus(object sender, System.EventArgs e) { componHoraVisitaAssinatura.GotFocus(sender, e); }
		public void cpoHoraDisponibilidadeLigacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componHoraDisponibilidadeLigacao.Validating(sender, e); }
		public void cpoHoraDisponibilidadeLigacao_GotFocus(object sender, System.EventArgs e) { componHoraDisponibilidadeLigacao.GotFocus(sender, e); }
		public void cpoRelatoExperiencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRelatoExperiencia.Validating(sender, e); }
		public void cpoRelatoExperiencia_GotFocus(object sender, System.EventArgs e) { componRelatoExperiencia.GotFocus(sender, e); }
		public void cpoRelatoResultadoAnaliseCredito_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRelatoResultadoAnaliseCredito.Validating(sender, e); }
		public void cpoRelatoResultadoAnaliseCredito_GotFocus(object sender, System.EventArgs e) { componRelatoResultadoAnaliseCredito.GotFocus(sender, e); }
		public void cpoDocumentosAnalisados_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDocumentosAnalisados.Validating(sender, e); }
		public void cpoDocumentosAnalisados_GotFocus(object sender, System.EventArgs e) { componDocumentosAnalisados.GotFocus(sender, e); }
		public void cpoValorSinalEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorSinalEntrada.Validating(sender, e); }
		public void cpoValorSinalEntrada_GotFocus(object sender, System.EventArgs e) { componValorSinalEntrada.GotFocus(sender, e); }
		public void cpoValorAvaliacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorAvaliacao.Validating(sender, e); }
		public void cpoValorAvaliacao_GotFocus(object sender, System.EventArgs e) { componValorAvaliacao.GotFocus(sender, e); }
		/// <summary>
		/// RendaComprovada is a checkbox placed at y 964 in the left column, apart from the
		/// RendaComprovadaCliente text box at 549. Each goes to its own compon field.
		/// </summary>
		public void cpoRendaComprovada_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRendaComprovada.Validating(sender, e); }
		public void cpoRendaComprovada_GotFocus(object sender, System.EventArgs e) { componRendaComprovada.GotFocus(sender, e); }
		public void cpoProspeccaoFunil_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componProspeccaoFunil.Validating(sender, e); }
		public void cpoProspeccaoFunil_GotFocus(object sender, System.EventArgs e) { componProspeccaoFunil.GotFocus(sender, e); }
		public void cpoAtividadeProfissional_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componAtividadeProfissional.Validating(sender, e); }
		public void cpoAtividadeProfissional_GotFocus(object sender, System.EventArgs e) { componAtividadeProfissional.GotFocus(sender, e); }
		public void cpoBairro_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componBairro.Validating(sender, e); }
		public void cpoBairro_GotFocus(object sender, System.EventArgs e) { componBairro.GotFocus(sender, e); }
		public void cpoCarteiraIdentidade_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componCarteiraIdentidade.Validating(sender, e); }
		public void cpoCarteiraIdentidade_GotFocus(object sender, System.EventArgs e) { componCarteiraIdentidade.GotFocus(sender, e); }
		public void cpoCEP_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componCEP.Validating(sender, e); }
		public void cpoCEP_GotFocus(object sender, System.EventArgs e) { componCEP.GotFocus(sender, e); }
		public void cpoCidade_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componCidade.Validating(sender, e); }
		public void cpoCidade_GotFocus(object sender, System.EventArgs e) { componCidade.GotFocus(sender, e); }
		public void cpoComplemento_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componComplemento.Validating(sender, e); }
		public void cpoComplemento_GotFocus(object sender, System.EventArgs e) { componComplemento.GotFocus(sender, e); }
		/// <summary>
		/// The CPF box forwards like the other text fields. Its label is placed and sized on its
		/// own, and only the box takes part in validation.
		/// </summary>
		public void cpoCPF_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componCPF.Validating(sender, e); }
		public void cpoCPF_GotFocus(object sender, System.EventArgs e) { componCPF.GotFocus(sender, e); }
		public void cpoDataContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataContrato.Validating(sender, e); }
		public void cpoDataContrato_GotFocus(object sender, System.EventArgs e) { componDataContrato.GotFocus(sender, e); }
		public void cpoDataEmissao_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataEmissao.Validating(sender, e); }
		public void cpoDataEmissao_GotFocus(object sender, System.EventArgs e) { componDataEmissao.GotFocus(sender, e); }
		public void cpoDataNascimento_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataNascimento.Validating(sender, e); }
		public void cpoDataNascimento_GotFocus(object sender, System.EventArgs e) { componDataNascimento.GotFocus(sender, e); }
		public void cpoEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componEmail.Validating(sender, e); }
		public void cpoEmail_GotFocus(object sender, System.EventArgs e) { componEmail.GotFocus(sender, e); }
		public void cpoEstadoCivil_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componEstadoCivil.Validating(sender, e); }
		public void cpoEstadoCivil_GotFocus(object sender, System.EventArgs e) { componEstadoCivil.GotFocus(sender, e); }
		public void cpoEstado_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componEstado.Validating(sender, e); }
		public void cpoEstado_GotFocus(object sender, System.EventArgs e) { componEstado.GotFocus(sender, e); }
		public void cpoLogradouro_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componLogradouro.Validating(sender, e); }
		public void cpoLogradouro_GotFocus(object sender, System.EventArgs e) { componLogradouro.GotFocus(sender, e); }
		public void cpoPaisOrigem_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componPaisOrigem.Validating(sender, e); }
		public void cpoPaisOrigem_GotFocus(object sender, System.EventArgs e) { componPaisOrigem.GotFocus(sender, e); }
		public void cpoNaturalidade_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componNaturalidade.Validating(sender, e); }
		public void cpoNaturalidade_GotFocus(object sender, System.EventArgs e) { componNaturalidade.GotFocus(sender, e); }
		public void cpoNome_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componNome.Validating(sender, e); }
		public void cpoNome_GotFocus(object sender, System.EventArgs e) { componNome.GotFocus(sender, e); }
		public void cpoNumeroContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componNumeroContrato.Validating(sender, e); }
		public void cpoNumeroContrato_GotFocus(object sender, System.EventArgs e) { componNumeroContrato.GotFocus(sender, e); }
		public void cpoOrgaoEmissor_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componOrgaoEmissor.Validating(sender, e); }
		public void cpoOrgaoEmissor_GotFocus(object sender, System.EventArgs e) { componOrgaoEmissor.GotFocus(sender, e); }
		public void cpoPossuiOutrosFinanciamentos_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componPossuiOutrosFinanciamentos.Validating(sender, e); }
		public void cpoPossuiOutrosFinanciamentos_GotFocus(object sender, System.EventArgs e) { componPossuiOutrosFinanciamentos.GotFocus(sender, e); }
		public void cpoSexo_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componSexo.Validating(sender, e); }
		public void cpoSexo_GotFocus(object sender, System.EventArgs e) { componSexo.GotFocus(sender, e); }
		public void cpoSituacaoProposta_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componSituacaoProposta.Validating(sender, e); }
		public void cpoSituacaoProposta_GotFocus(object sender, System.EventArgs e) { componSituacaoProposta.GotFocus(sender, e); }
		public void cpoTelefoneCelular_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componTelefoneCelular.Validating(sender, e); }
		public void cpoTelefoneCelular_GotFocus(object sender, System.EventArgs e) { componTelefoneCelular.GotFocus(sender, e); }
		public void cpoTelefoneComercial_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componTelefoneComercial.Validating(sender, e); }
		public void cpoTelefoneComercial_GotFocus(object sender, System.EventArgs e) { componTelefoneComercial.GotFocus(sender, e); }
		public void cpoTelefoneResidencial_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componTelefoneResidencial.Validating(sender, e); }
		public void cpoTelefoneResidencial_GotFocus(object sender, System.EventArgs e) { componTelefoneResidencial.GotFocus(sender, e); }
		public void cpoUFOrgaoEmissor_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componUFOrgaoEmissor.Validating(sender, e); }
		public void cpoUFOrgaoEmissor_GotFocus(object sender, System.EventArgs e) { componUFOrgaoEmissor.GotFocus(sender, e); }
		/// <summary>
		/// List actions run three steps inside Executar: Pre, the action, then Pos. If Pre throws,
		/// the action and Pos are skipped and Falha reports the exception. New, Edit and Expand use
		/// three void steps.
		/// </summary>
		public void dgProponentes_New_Click(object sender, System.EventArgs e) { Executar(delegate { componDgProponentes.CreateNewObjectPre(); componDgProponentes.CreateNewObject(); componDgProponentes.CreateNewObjectPos(); }); }
		public void dgProponentes_Edit_Click(object sender, System.EventArgs e) { Executar(delegate { componDgProponentes.EditObjectPre(); componDgProponentes.EditObject(); componDgProponentes.EditObjectPos(); }); }
		/// <summary>
		/// DeleteObject's return value goes straight into DeleteObjectPos, so Pos works from what
		/// the deletion reported, not from state it looks up again.
		/// </summary>
		public void dgProponentes_Delete_Click(object sender, System.EventArgs e) { Executar(delegate { componDgProponentes.DeleteObjectPre(); componDgProponentes.DeleteObjectPos(componDgProponentes.DeleteObject()); }); }
		public void dgProponentes_Expand_Click(object sender, System.EventArgs e) { Executar(delegate { componDgProponentes.ExpandObjectPre(); componDgProponentes.ExpandObject(); componDgProponentes.ExpandObjectPos(); }); }
		/// <summary>
		/// Undo follows the same pattern as delete: UndoObjectEvent's result becomes the argument
		/// of UndoObjectEventPos.
		/// </summary>
		public void dgProponentes_Undo_Click(object sender, System.EventArgs e) { Executar(delegate { componDgProponentes.UndoObjectEventPre(); componDgProponentes.UndoObjectEventPos(componDgProponentes.UndoObjectEvent()); }); }
		/// <summary>
		/// C# cannot use a ref parameter inside an anonymous method, so this handler cannot go
		/// through Executar. It uses its own try/catch, which calls the same Falha.
		/// </summary>
		public void dgProponentes_MountColumns(ref bool hasAppCols)
		{
			// Only MountColumns receives hasAppCols by ref. Whatever it sets is what the caller
			// reads back, and the Pre and Pos steps never see the flag.
			try { componDgProponentes.MountColumnsPre(); componDgProponentes.MountColumns(ref hasAppCols); componDgProponentes.MountColumnsPos(); }
			catch (System.Exception ex) { Falha(ex); }
		}
		/// <summary>
		/// This handler is also kept out of Executar because hasModifiedRows is a ref parameter,
		/// which an anonymous delegate may not capture.
		/// </summary>
		public void dgProponentes_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// FillPre supplies the colour through an out parameter, and Fill receives it together
			// with the refreshing flag and the ref hasModifiedRows. FillPos gets only refreshing.
			try { System.Drawing.Color cor; componDgProponentes.FillPre(refreshing, out cor); componDgProponentes.Fill(refreshing, cor, ref hasModifiedRows); componDgProponentes.FillPos(refreshing); }
			catch (System.Exception ex) { Falha(ex); }
		}
		/// <summary>
		/// Builds one list row from a data row. It returns the item, or null when building fails
		/// before the item is assigned.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgProponentes_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starting at null decides what the caller gets on failure. If MountRowPre or MountRow
			// throws, Falha runs and null is returned. If only MountRowPos throws, item is already
			// set and is returned as built.
			System.Windows.Forms.ListViewItem item = null;
			// MountRowPre produces the event type and colour table that MountRow needs, along with
			// the row and its index. Only MountRowPre can change the caller's modified flag.
			try { Brabevex.Event.TELOSOBJECT_EVENT_TYPE ev; Brabevex.Collections.BrabevexHashTable cores; componDgProponentes.MountRowPre(objRow, out ev, out cores, ref modified); item = componDgProponentes.MountRow(objRow, ev, cores, rowIndex); componDgProponentes.MountRowPos(item); }
			catch (System.Exception ex) { Falha(ex); }
			// The return sits outside the try, so it runs whether or not Falha was called.
			return item;
		}
		/// <summary>
		/// Atendente is a lookup-style field near the bottom of the left column. It forwards the
		/// same way as the other lookup fields.
		/// </summary>
		public void cpoAtendente_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componAtendente.Validating(sender, e); }
		public void cpoAtendente_GotFocus(object sender, System.EventArgs e) { componAtendente.GotFocus(sender, e); }
		public void cpoNumeroEndereco_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componNumeroEndereco.Validating(sender, e); }
		public void cpoNumeroEndereco_GotFocus(object sender, System.EventArgs e) { componNumeroEndereco.GotFocus(sender, e); }
		/// <summary>
		/// Encaminhamento is the last control on the panel. Its bottom edge at 1660 sets the
		/// panel's scroll extent.
		/// </summary>
		public void cpoEncaminhamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componEncaminhamento.Validating(sender, e); }
		public void cpoEncaminhamento_GotFocus(object sender, System.EventArgs e) { componEncaminhamento.GotFocus(sender, e); }
		/// <summary>
		/// Toolbar actions run on componBrabevexFrm inside Executar, as Pre, action and Pos.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e) { Executar(delegate { componBrabevexFrm.CreateNewObjectPre(); componBrabevexFrm.CreateNewObject(); componBrabevexFrm.CreateNewObjectPos(); }); }
		/// <summary>
		/// ev is declared inside the delegate, so it can be passed as out and ref there.
		/// UndoObjectEventPre sets ev, UndoObjectEvent may change it by ref, and UndoObjectEventPos
		/// receives the final value.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e) { Executar(delegate { Brabevex.Event.TELOSOBJECT_EVENT_TYPE ev; componBrabevexFrm.UndoObjectEventPre(out ev); componBrabevexFrm.UndoObjectEvent(ref ev); componBrabevexFrm.UndoObjectEventPos(ev); }); }
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e) { Executar(delegate { componBrabevexFrm.EditObjectPre(); componBrabevexFrm.EditObject(); componBrabevexFrm.EditObjectPos(); }); }
		/// <summary>
		/// Unlike the list delete, DeleteObject's result is not handed to DeleteObjectPos here.
		/// Each step runs on its own.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e) { Executar(delegate { componBrabevexFrm.DeleteObjectPre(); componBrabevexFrm.DeleteObject(); componBrabevexFrm.DeleteObjectPos(); }); }
		/// <summary>
		/// SaveObjectPre sets ev and SaveObjectPos receives it after SaveObjectOnServer. If the
		/// server save throws, SaveObjectPos does not run and the error goes through Falha.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e) { Executar(delegate { Brabevex.Event.TELOSOBJECT_EVENT_TYPE ev; componBrabevexFrm.SaveObjectPre(out ev); componBrabevexFrm.SaveObjectOnServer(); componBrabevexFrm.SaveObjectPos(ev); }); }
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e) { Executar(delegate { componBrabevexFrm.SearchObject(); }); }
		/// <summary>
		/// The choice depends on Objects.CurrentEvent. While it is ADSEARCH, a click calls
		/// AdRecoverObjects; in any other state, it calls AdPrepareFiltering.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e) { Executar(delegate { if (componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.ADSEARCH) componBrabevexFrm.AdPrepareFiltering(); else componBrabevexFrm.AdRecoverObjects(); }); }
		public void brabevexObject_UpdateTree() { }
		public void brabevexObject_LeaveExpansion() { }
		/// <summary>
		/// The text from GetDescLine is written back through SetDescLine on the same component,
		/// inside Executar so a failure in either call is reported.
		/// </summary>
		public void brabevexDescLine_Refresh() { Executar(delegate { componBrabevexFrm.SetDescLine(componBrabevexFrm.GetDescLine()); }); }
		/// <summary>
		/// The same refreshing flag reaches all three fill steps, so each step can tell a refresh
		/// from a first fill.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) { Executar(delegate { componBrabevexFrm.FillObjectPre(refreshing); componBrabevexFrm.FillObject(refreshing); componBrabevexFrm.FillObjectPos(refreshing); }); }
		/// <summary>
		/// ClosePre decides the dialog result and the cancel flag, and both are passed to Close as
		/// they are. This handler does not check cancel itself; Close gets the decision.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) { Executar(delegate { System.Windows.Forms.DialogResult dr; bool cancel; componBrabevexFrm.ClosePre(out dr, out cancel); componBrabevexFrm.Close(dr, cancel); componBrabevexFrm.ClosePos(); }); }
		/// <summary>
		/// Exposes the form component so that Prepare and RefreshObjects reach componBrabevexFrm
		/// through one property.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon { get { return componBrabevexFrm; } }
		/// <summary>
		/// Virtual: the base version passes the activation info, container and returned info
		/// unchanged to the form component's Prepare, and a subclass can override it.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo) { FormCompon.Prepare(activationInfo, container, returnedInfo); }
		/// <summary>
		/// Forwards to the form component without Executar, so an exception here reaches the
		/// caller.
		/// </summary>
		public virtual void RefreshObjects() { FormCompon.RefreshObjects(); }
		/// <summary>Runs a handler's steps; a failure not yet raised is raised as the client's message 36, then shown.</summary>
		private void Executar(System.Action passos)
		{
			// The steps run synchronously on the calling thread. After Falha reports an error, the
			// handler returns normally instead of rethrowing.
			try { passos(); }
			catch (System.Exception ex) { Falha(ex); }
		}

		/// <summary>
		/// Reports an exception through the client's shared Thread state, and is used by Executar
		/// and by the list handlers that take ref parameters.
		/// </summary>
		private void Falha(System.Exception ex)
		{
			// A Number of 0 means no error is recorded yet, so only then is ex raised. If an error
			// is already recorded, it is kept and ex is not raised over it.
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			// Runs in both cases, so the error shown is either the one just raised or the one
			// already on Thread.Exception.
			Thread.Presentation.ShowException();
		}
	}
}
