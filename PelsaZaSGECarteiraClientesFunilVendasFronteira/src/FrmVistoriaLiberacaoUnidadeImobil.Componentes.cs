/*
 * Lays out and wires the screen titled "Vistoria e Liberação de Entrega da Unidade Imobiliária".
 * InitializeComponent builds a root panel holding three header fields and a tab control of 18
 * tabs. Most fields are a label above a box. Each lookup is a 110-wide box, a 21-wide image button
 * at x=120 whose Tag is the field's name, and an unnamed PF label at x=143. The buttons take their
 * images from Thread.Presentation.ImageList, so Thread must be set before the layout runs. The
 * handlers below pass each control's events to that field's compon object, or pass toolbar actions
 * to componBrabevexFrm as Pre, main, Pos steps; wrapped handlers send failures to Falha.
 */
using Brabevex.Client;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmVistoriaLiberacaoUnidadeImobil
	{
		/// <summary>Plain layout of the screen (in no part): its declared controls, each field a label over its box, on its tabs.</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataRegistro = new System.Windows.Forms.Label();
			this.cpoDataRegistro = new System.Windows.Forms.TextBox();
			this.lblHoraRegistro = new System.Windows.Forms.Label();
			this.cpoHoraRegistro = new System.Windows.Forms.TextBox();
			this.lblNome = new System.Windows.Forms.Label();
			this.cpoNome = new System.Windows.Forms.TextBox();
			this.cpoTabsDados = new System.Windows.Forms.TabControl();
			this.cpoTabVistoriaLiberacao = new System.Windows.Forms.TabPage();
			this.lblCheckListLiberacaoUnidade = new System.Windows.Forms.Label();
			this.cpoCheckListLiberacaoUnidade = new System.Windows.Forms.TextBox();
			this.btnCheckListLiberacaoUnidade = new System.Windows.Forms.Button();
			this.lblCheckListLiberacaoUnidadePF = new System.Windows.Forms.Label();
			this.cpoEntregaAutorizada = new System.Windows.Forms.CheckBox();
			this.lblResponsavelAutorizacaoEntr = new System.Windows.Forms.Label();
			this.cpoResponsavelAutorizacaoEntr = new System.Windows.Forms.TextBox();
			this.btnResponsavelAutorizacaoEntr = new System.Windows.Forms.Button();
			this.lblResponsavelAutorizacaoEntrPF = new System.Windows.Forms.Label();
			this.lblDataAutorizacaoEntrega = new System.Windows.Forms.Label();
			this.cpoDataAutorizacaoEntrega = new System.Windows.Forms.TextBox();
			this.cpoTabRelato = new System.Windows.Forms.TabPage();
			this.lblSumarioRelato = new System.Windows.Forms.Label();
			this.cpoSumarioRelato = new System.Windows.Forms.TextBox();
			this.lblInsercaoRelato = new System.Windows.Forms.Label();
			this.cpoInsercaoRelato = new System.Windows.Forms.TextBox();
			this.cpoTabAutorizacaoFinanceiraEntrega = new System.Windows.Forms.TabPage();
			this.lblNumeroContratoBanco = new System.Windows.Forms.Label();
			this.cpoNumeroContratoBanco = new System.Windows.Forms.TextBox();
			this.lblDataConsultaFinEntrega = new System.Windows.Forms.Label();
			this.cpoDataConsultaFinEntrega = new System.Windows.Forms.TextBox();
			this.lblResultadoConsultaFinEntrega = new System.Windows.Forms.Label();
			this.cpoResultadoConsultaFinEntrega = new System.Windows.Forms.ComboBox();
			this.lblResponsavelConsultaFinEntga = new System.Windows.Forms.Label();
			this.cpoResponsavelConsultaFinEntga = new System.Windows.Forms.TextBox();
			this.btnResponsavelConsultaFinEntga = new System.Windows.Forms.Button();
			this.lblResponsavelConsultaFinEntgaPF = new System.Windows.Forms.Label();
			this.cpoConfissaoDivida = new System.Windows.Forms.CheckBox();
			this.lblValorLiberadoConfissao = new System.Windows.Forms.Label();
			this.cpoValorLiberadoConfissao = new System.Windows.Forms.TextBox();
			this.lblDataTermoConfissaoDivida = new System.Windows.Forms.Label();
			this.cpoDataTermoConfissaoDivida = new System.Windows.Forms.TextBox();
			this.cpoTabCheckList = new System.Windows.Forms.TabPage();
			this.lblDataPrevisaoEntregaEmpreendiment = new System.Windows.Forms.Label();
			this.cpoDataPrevisaoEntregaEmpreendiment = new System.Windows.Forms.TextBox();
			this.lblCheckListComiteClientes = new System.Windows.Forms.Label();
			this.cpoCheckListComiteClientes = new System.Windows.Forms.TextBox();
			this.btnCheckListComiteClientes = new System.Windows.Forms.Button();
			this.lblCheckListComiteClientesPF = new System.Windows.Forms.Label();
			this.lblCheckListProcessoVenda = new System.Windows.Forms.Label();
			this.cpoCheckListProcessoVenda = new System.Windows.Forms.TextBox();
			this.btnCheckListProcessoVenda = new System.Windows.Forms.Button();
			this.lblCheckListProcessoVendaPF = new System.Windows.Forms.Label();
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
			this.cpoTabProposta = new System.Windows.Forms.TabPage();
			this.lblProposta = new System.Windows.Forms.Label();
			this.cpoProposta = new System.Windows.Forms.TextBox();
			this.btnProposta = new System.Windows.Forms.Button();
			this.lblPropostaPF = new System.Windows.Forms.Label();
			this.lblSituacao = new System.Windows.Forms.Label();
			this.cpoSituacao = new System.Windows.Forms.TextBox();
			this.btnSituacao = new System.Windows.Forms.Button();
			this.lblSituacaoPF = new System.Windows.Forms.Label();
			this.lblContratoNumero = new System.Windows.Forms.Label();
			this.cpoContratoNumero = new System.Windows.Forms.TextBox();
			this.lblContratoData = new System.Windows.Forms.Label();
			this.cpoContratoData = new System.Windows.Forms.TextBox();
			this.cpoTabAssinaturaMinuta = new System.Windows.Forms.TabPage();
			this.lblDataAssinatura = new System.Windows.Forms.Label();
			this.cpoDataAssinatura = new System.Windows.Forms.TextBox();
			this.lblRepresentanteAssinatura = new System.Windows.Forms.Label();
			this.cpoRepresentanteAssinatura = new System.Windows.Forms.TextBox();
			this.btnRepresentanteAssinatura = new System.Windows.Forms.Button();
			this.lblRepresentanteAssinaturaPF = new System.Windows.Forms.Label();
			this.cpoDemandaMinima = new System.Windows.Forms.CheckBox();
			this.lblDataEmissaoContratoBanco = new System.Windows.Forms.Label();
			this.cpoDataEmissaoContratoBanco = new System.Windows.Forms.TextBox();
			this.cpoTabAgendamentos = new System.Windows.Forms.TabPage();
			this.lblAgendamentoMinuta = new System.Windows.Forms.LinkLabel();
			this.dgAgendamentoMinuta = new System.Windows.Forms.ListView();
			this.lblAssinaturaFormulario = new System.Windows.Forms.LinkLabel();
			this.dgAssinaturaFormulario = new System.Windows.Forms.ListView();
			this.cpoTabLiberacaoFinanceira = new System.Windows.Forms.TabPage();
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
			this.cpoTabAnaliseCredito = new System.Windows.Forms.TabPage();
			this.lblDataAnalise = new System.Windows.Forms.Label();
			this.cpoDataAnalise = new System.Windows.Forms.TextBox();
			this.lblResponsavelAnalise = new System.Windows.Forms.Label();
			this.cpoResponsavelAnalise = new System.Windows.Forms.TextBox();
			this.btnResponsavelAnalise = new System.Windows.Forms.Button();
			this.lblResponsavelAnalisePF = new System.Windows.Forms.Label();
			this.lblValorAvaliacao = new System.Windows.Forms.Label();
			this.cpoValorAvaliacao = new System.Windows.Forms.TextBox();
			this.lblRendaComprovadaCEFCliente = new System.Windows.Forms.Label();
			this.cpoRendaComprovadaCEFCliente = new System.Windows.Forms.TextBox();
			this.lblRendaClienteApurada = new System.Windows.Forms.Label();
			this.cpoRendaClienteApurada = new System.Windows.Forms.TextBox();
			this.lblSaldoFGTS = new System.Windows.Forms.Label();
			this.cpoSaldoFGTS = new System.Windows.Forms.TextBox();
			this.lblValorSubsidio = new System.Windows.Forms.Label();
			this.cpoValorSubsidio = new System.Windows.Forms.TextBox();
			this.lblValorFinanciamento = new System.Windows.Forms.Label();
			this.cpoValorFinanciamento = new System.Windows.Forms.TextBox();
			this.lblValorParcela = new System.Windows.Forms.Label();
			this.cpoValorParcela = new System.Windows.Forms.TextBox();
			this.lblResultadoAnalise = new System.Windows.Forms.Label();
			this.cpoResultadoAnalise = new System.Windows.Forms.ComboBox();
			this.cpoProcessoDiferenciado = new System.Windows.Forms.CheckBox();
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
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.lblDataRegistro.Name = "lblDataRegistro";
			this.lblDataRegistro.Location = new System.Drawing.Point(10, 10);
			this.lblDataRegistro.Size = new System.Drawing.Size(235, 17);
			this.lblDataRegistro.Text = "Data Registro";
			this.cpoDataRegistro.Name = "cpoDataRegistro";
			this.cpoDataRegistro.Location = new System.Drawing.Point(10, 27);
			this.cpoDataRegistro.Size = new System.Drawing.Size(225, 21);
			this.cpoDataRegistro.TabIndex = 2;
			this.lblHoraRegistro.Name = "lblHoraRegistro";
			this.lblHoraRegistro.Location = new System.Drawing.Point(265, 10);
			this.lblHoraRegistro.Size = new System.Drawing.Size(235, 17);
			this.lblHoraRegistro.Text = "Hora de Registro";
			this.cpoHoraRegistro.Name = "cpoHoraRegistro";
			this.cpoHoraRegistro.Location = new System.Drawing.Point(265, 27);
			this.cpoHoraRegistro.Size = new System.Drawing.Size(225, 21);
			this.cpoHoraRegistro.TabIndex = 3;
			this.lblNome.Name = "lblNome";
			this.lblNome.Location = new System.Drawing.Point(520, 10);
			this.lblNome.Size = new System.Drawing.Size(235, 17);
			this.lblNome.Text = "Nome";
			this.cpoNome.Name = "cpoNome";
			this.cpoNome.Location = new System.Drawing.Point(520, 27);
			this.cpoNome.Size = new System.Drawing.Size(225, 21);
			this.cpoNome.TabIndex = 4;
			this.cpoTabsDados.Name = "cpoTabsDados";
			this.cpoTabsDados.Location = new System.Drawing.Point(10, 55);
			this.cpoTabsDados.Size = new System.Drawing.Size(773, 463);
			this.cpoTabsDados.TabIndex = 5;
			this.cpoTabVistoriaLiberacao.Name = "cpoTabVistoriaLiberacao";
			this.cpoTabVistoriaLiberacao.Text = "Vistoria Liberacao";
			this.cpoTabVistoriaLiberacao.AutoScroll = true;
			this.lblCheckListLiberacaoUnidade.Name = "lblCheckListLiberacaoUnidade";
			this.lblCheckListLiberacaoUnidade.Location = new System.Drawing.Point(10, 10);
			this.lblCheckListLiberacaoUnidade.Size = new System.Drawing.Size(360, 17);
			this.lblCheckListLiberacaoUnidade.Text = "Check List Liberacao Unidade";
			this.cpoCheckListLiberacaoUnidade.Name = "cpoCheckListLiberacaoUnidade";
			this.cpoCheckListLiberacaoUnidade.Location = new System.Drawing.Point(10, 27);
			this.cpoCheckListLiberacaoUnidade.Size = new System.Drawing.Size(110, 21);
			this.cpoCheckListLiberacaoUnidade.TabIndex = 6;
			this.btnCheckListLiberacaoUnidade.Name = "btnCheckListLiberacaoUnidade";
			this.btnCheckListLiberacaoUnidade.Location = new System.Drawing.Point(120, 27);
			this.btnCheckListLiberacaoUnidade.Size = new System.Drawing.Size(21, 21);
			this.btnCheckListLiberacaoUnidade.ImageList = this.Thread.Presentation.ImageList;
			this.btnCheckListLiberacaoUnidade.ImageIndex = 12;
			this.btnCheckListLiberacaoUnidade.TabStop = false;
			this.btnCheckListLiberacaoUnidade.Tag = "CheckListLiberacaoUnidade";
			this.lblCheckListLiberacaoUnidadePF.Name = "lblCheckListLiberacaoUnidadePF";
			this.lblCheckListLiberacaoUnidadePF.Location = new System.Drawing.Point(143, 30);
			this.lblCheckListLiberacaoUnidadePF.Size = new System.Drawing.Size(217, 17);
			this.cpoEntregaAutorizada.Name = "cpoEntregaAutorizada";
			this.cpoEntregaAutorizada.Location = new System.Drawing.Point(10, 55);
			this.cpoEntregaAutorizada.Size = new System.Drawing.Size(360, 21);
			this.cpoEntregaAutorizada.TabIndex = 7;
			this.cpoEntregaAutorizada.Text = "Entrega Autorizada";
			this.lblResponsavelAutorizacaoEntr.Name = "lblResponsavelAutorizacaoEntr";
			this.lblResponsavelAutorizacaoEntr.Location = new System.Drawing.Point(10, 81);
			this.lblResponsavelAutorizacaoEntr.Size = new System.Drawing.Size(360, 17);
			this.lblResponsavelAutorizacaoEntr.Text = "Responsavel Autorizacao Entr";
			this.cpoResponsavelAutorizacaoEntr.Name = "cpoResponsavelAutorizacaoEntr";
			this.cpoResponsavelAutorizacaoEntr.Location = new System.Drawing.Point(10, 98);
			this.cpoResponsavelAutorizacaoEntr.Size = new System.Drawing.Size(110, 21);
			this.cpoResponsavelAutorizacaoEntr.TabIndex = 8;
			this.btnResponsavelAutorizacaoEntr.Name = "btnResponsavelAutorizacaoEntr";
			this.btnResponsavelAutorizacaoEntr.Location = new System.Drawing.Point(120, 98);
			this.btnResponsavelAutorizacaoEntr.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelAutorizacaoEntr.ImageList = this.Thread.Presentation.ImageList;
			this.btnResponsavelAutorizacaoEntr.ImageIndex = 12;
			this.btnResponsavelAutorizacaoEntr.TabStop = false;
			this.btnResponsavelAutorizacaoEntr.Tag = "ResponsavelAutorizacaoEntr";
			this.lblResponsavelAutorizacaoEntrPF.Name = "lblResponsavelAutorizacaoEntrPF";
			this.lblResponsavelAutorizacaoEntrPF.Location = new System.Drawing.Point(143, 101);
			this.lblResponsavelAutorizacaoEntrPF.Size = new System.Drawing.Size(217, 17);
			this.lblDataAutorizacaoEntrega.Name = "lblDataAutorizacaoEntrega";
			this.lblDataAutorizacaoEntrega.Location = new System.Drawing.Point(10, 126);
			this.lblDataAutorizacaoEntrega.Size = new System.Drawing.Size(360, 17);
			this.lblDataAutorizacaoEntrega.Text = "Data Autorizacao Entrega";
			this.cpoDataAutorizacaoEntrega.Name = "cpoDataAutorizacaoEntrega";
			this.cpoDataAutorizacaoEntrega.Location = new System.Drawing.Point(10, 143);
			this.cpoDataAutorizacaoEntrega.Size = new System.Drawing.Size(350, 21);
			this.cpoDataAutorizacaoEntrega.TabIndex = 9;
			this.cpoTabVistoriaLiberacao.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCheckListLiberacaoUnidade, this.cpoCheckListLiberacaoUnidade, this.btnCheckListLiberacaoUnidade, this.lblCheckListLiberacaoUnidadePF, this.cpoEntregaAutorizada, this.lblResponsavelAutorizacaoEntr, this.cpoResponsavelAutorizacaoEntr, this.btnResponsavelAutorizacaoEntr, this.lblResponsavelAutorizacaoEntrPF, this.lblDataAutorizacaoEntrega, this.cpoDataAutorizacaoEntrega });
			this.cpoTabRelato.Name = "cpoTabRelato";
			this.cpoTabRelato.Text = "Relato";
			this.cpoTabRelato.AutoScroll = true;
			this.lblSumarioRelato.Name = "lblSumarioRelato";
			this.lblSumarioRelato.Location = new System.Drawing.Point(10, 10);
			this.lblSumarioRelato.Size = new System.Drawing.Size(360, 17);
			this.lblSumarioRelato.Text = "Relato";
			this.cpoSumarioRelato.Name = "cpoSumarioRelato";
			this.cpoSumarioRelato.Location = new System.Drawing.Point(10, 27);
			this.cpoSumarioRelato.Size = new System.Drawing.Size(350, 60);
			this.cpoSumarioRelato.TabIndex = 10;
			this.cpoSumarioRelato.Multiline = true;
			this.cpoSumarioRelato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.lblInsercaoRelato.Name = "lblInsercaoRelato";
			this.lblInsercaoRelato.Location = new System.Drawing.Point(10, 94);
			this.lblInsercaoRelato.Size = new System.Drawing.Size(360, 17);
			this.lblInsercaoRelato.Text = "Inserção Relato";
			this.cpoInsercaoRelato.Name = "cpoInsercaoRelato";
			this.cpoInsercaoRelato.Location = new System.Drawing.Point(10, 111);
			this.cpoInsercaoRelato.Size = new System.Drawing.Size(350, 60);
			this.cpoInsercaoRelato.TabIndex = 11;
			this.cpoInsercaoRelato.Multiline = true;
			this.cpoInsercaoRelato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoTabRelato.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblSumarioRelato, this.cpoSumarioRelato, this.lblInsercaoRelato, this.cpoInsercaoRelato });
			this.cpoTabAutorizacaoFinanceiraEntrega.Name = "cpoTabAutorizacaoFinanceiraEntrega";
			this.cpoTabAutorizacaoFinanceiraEntrega.Text = "Autorizacao Financeira Entrega";
			this.cpoTabAutorizacaoFinanceiraEntrega.AutoScroll = true;
			this.lblNumeroContratoBanco.Name = "lblNumeroContratoBanco";
			this.lblNumeroContratoBanco.Location = new System.Drawing.Point(10, 10);
			this.lblNumeroContratoBanco.Size = new System.Drawing.Size(360, 17);
			this.lblNumeroContratoBanco.Text = "Número Contrato CEF";
			this.cpoNumeroContratoBanco.Name = "cpoNumeroContratoBanco";
			this.cpoNumeroContratoBanco.Location = new System.Drawing.Point(10, 27);
			this.cpoNumeroContratoBanco.Size = new System.Drawing.Size(350, 21);
			this.cpoNumeroContratoBanco.TabIndex = 12;
			this.lblDataConsultaFinEntrega.Name = "lblDataConsultaFinEntrega";
			this.lblDataConsultaFinEntrega.Location = new System.Drawing.Point(10, 55);
			this.lblDataConsultaFinEntrega.Size = new System.Drawing.Size(360, 17);
			this.lblDataConsultaFinEntrega.Text = "Data Consulta Fin Entrega";
			this.cpoDataConsultaFinEntrega.Name = "cpoDataConsultaFinEntrega";
			this.cpoDataConsultaFinEntrega.Location = new System.Drawing.Point(10, 72);
			this.cpoDataConsultaFinEntrega.Size = new System.Drawing.Size(350, 21);
			this.cpoDataConsultaFinEntrega.TabIndex = 13;
			this.lblResultadoConsultaFinEntrega.Name = "lblResultadoConsultaFinEntrega";
			this.lblResultadoConsultaFinEntrega.Location = new System.Drawing.Point(10, 100);
			this.lblResultadoConsultaFinEntrega.Size = new System.Drawing.Size(360, 17);
			this.lblResultadoConsultaFinEntrega.Text = "Resultado Consulta Fin Entrega";
			this.cpoResultadoConsultaFinEntrega.Name = "cpoResultadoConsultaFinEntrega";
			this.cpoResultadoConsultaFinEntrega.Location = new System.Drawing.Point(10, 117);
			this.cpoResultadoConsultaFinEntrega.Size = new System.Drawing.Size(200, 21);
			this.cpoResultadoConsultaFinEntrega.TabIndex = 14;
			this.cpoResultadoConsultaFinEntrega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblResponsavelConsultaFinEntga.Name = "lblResponsavelConsultaFinEntga";
			this.lblResponsavelConsultaFinEntga.Location = new System.Drawing.Point(10, 145);
			this.lblResponsavelConsultaFinEntga.Size = new System.Drawing.Size(360, 17);
			this.lblResponsavelConsultaFinEntga.Text = "Responsavel Consulta Fin Entga";
			this.cpoResponsavelConsultaFinEntga.Name = "cpoResponsavelConsultaFinEntga";
			this.cpoResponsavelConsultaFinEntga.Location = new System.Drawing.Point(10, 162);
			this.cpoResponsavelConsultaFinEntga.Size = new System.Drawing.Size(110, 21);
			this.cpoResponsavelConsultaFinEntga.TabIndex = 15;
			this.btnResponsavelConsultaFinEntga.Name = "btnResponsavelConsultaFinEntga";
			this.btnResponsavelConsultaFinEntga.Location = new System.Drawing.Point(120, 162);
			this.btnResponsavelConsultaFinEntga.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelConsultaFinEntga.ImageList = this.Thread.Presentation.ImageList;
			this.btnResponsavelConsultaFinEntga.ImageIndex = 12;
			this.btnResponsavelConsultaFinEntga.TabStop = false;
			this.btnResponsavelConsultaFinEntga.Tag = "ResponsavelConsultaFinEntga";
			this.lblResponsavelConsultaFinEntgaPF.Name = "lblResponsavelConsultaFinEntgaPF";
			this.lblResponsavelConsultaFinEntgaPF.Location = new System.Drawing.Point(143, 165);
			this.lblResponsavelConsultaFinEntgaPF.Size = new System.Drawing.Size(217, 17);
			this.cpoConfissaoDivida.Name = "cpoConfissaoDivida";
			this.cpoConfissaoDivida.Location = new System.Drawing.Point(10, 190);
			this.cpoConfissaoDivida.Size = new System.Drawing.Size(360, 21);
			this.cpoConfissaoDivida.TabIndex = 16;
			this.cpoConfissaoDivida.Text = "Confissao Divida";
			this.lblValorLiberadoConfissao.Name = "lblValorLiberadoConfissao";
			this.lblValorLiberadoConfissao.Location = new System.Drawing.Point(10, 216);
			this.lblValorLiberadoConfissao.Size = new System.Drawing.Size(360, 17);
			this.lblValorLiberadoConfissao.Text = "Valor Liberado Confissao";
			this.cpoValorLiberadoConfissao.Name = "cpoValorLiberadoConfissao";
			this.cpoValorLiberadoConfissao.Location = new System.Drawing.Point(10, 233);
			this.cpoValorLiberadoConfissao.Size = new System.Drawing.Size(350, 21);
			this.cpoValorLiberadoConfissao.TabIndex = 17;
			this.lblDataTermoConfissaoDivida.Name = "lblDataTermoConfissaoDivida";
			this.lblDataTermoConfissaoDivida.Location = new System.Drawing.Point(10, 261);
			this.lblDataTermoConfissaoDivida.Size = new System.Drawing.Size(360, 17);
			this.lblDataTermoConfissaoDivida.Text = "Data Termo Confissao Divida";
			this.cpoDataTermoConfissaoDivida.Name = "cpoDataTermoConfissaoDivida";
			this.cpoDataTermoConfissaoDivida.Location = new System.Drawing.Point(10, 278);
			this.cpoDataTermoConfissaoDivida.Size = new System.Drawing.Size(350, 21);
			this.cpoDataTermoConfissaoDivida.TabIndex = 18;
			this.cpoTabAutorizacaoFinanceiraEntrega.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNumeroContratoBanco, this.cpoNumeroContratoBanco, this.lblDataConsultaFinEntrega, this.cpoDataConsultaFinEntrega, this.lblResultadoConsultaFinEntrega, this.cpoResultadoConsultaFinEntrega, this.lblResponsavelConsultaFinEntga, this.cpoResponsavelConsultaFinEntga, this.btnResponsavelConsultaFinEntga, this.lblResponsavelConsultaFinEntgaPF, this.cpoConfissaoDivida, this.lblValorLiberadoConfissao, this.cpoValorLiberadoConfissao, this.lblDataTermoConfissaoDivida, this.cpoDataTermoConfissaoDivida });
			this.cpoTabCheckList.Name = "cpoTabCheckList";
			this.cpoTabCheckList.Text = "Check List";
			this.cpoTabCheckList.AutoScroll = true;
			this.lblDataPrevisaoEntregaEmpreendiment.Name = "lblDataPrevisaoEntregaEmpreendiment";
			this.lblDataPrevisaoEntregaEmpreendiment.Location = new System.Drawing.Point(10, 10);
			this.lblDataPrevisaoEntregaEmpreendiment.Size = new System.Drawing.Size(360, 17);
			this.lblDataPrevisaoEntregaEmpreendiment.Text = "Data Previsao Entrega Empreendiment";
			this.cpoDataPrevisaoEntregaEmpreendiment.Name = "cpoDataPrevisaoEntregaEmpreendiment";
			this.cpoDataPrevisaoEntregaEmpreendiment.Location = new System.Drawing.Point(10, 27);
			this.cpoDataPrevisaoEntregaEmpreendiment.Size = new System.Drawing.Size(350, 21);
			this.cpoDataPrevisaoEntregaEmpreendiment.TabIndex = 19;
			this.lblCheckListComiteClientes.Name = "lblCheckListComiteClientes";
			this.lblCheckListComiteClientes.Location = new System.Drawing.Point(10, 55);
			this.lblCheckListComiteClientes.Size = new System.Drawing.Size(360, 17);
			this.lblCheckListComiteClientes.Text = "Check List Comite Clientes";
			this.cpoCheckListComiteClientes.Name = "cpoCheckListComiteClientes";
			this.cpoCheckListComiteClientes.Location = new System.Drawing.Point(10, 72);
			this.cpoCheckListComiteClientes.Size = new System.Drawing.Size(110, 21);
			this.cpoCheckListComiteClientes.TabIndex = 20;
			this.btnCheckListComiteClientes.Name = "btnCheckListComiteClientes";
			this.btnCheckListComiteClientes.Location = new System.Drawing.Point(120, 72);
			this.btnCheckListComiteClientes.Size = new System.Drawing.Size(21, 21);
			this.btnCheckListComiteClientes.ImageList = this.Thread.Presentation.ImageList;
			this.btnCheckListComiteClientes.ImageIndex = 12;
			this.btnCheckListComiteClientes.TabStop = false;
			this.btnCheckListComiteClientes.Tag = "CheckListComiteClientes";
			this.lblCheckListComiteClientesPF.Name = "lblCheckListComiteClientesPF";
			this.lblCheckListComiteClientesPF.Location = new System.Drawing.Point(143, 75);
			this.lblCheckListComiteClientesPF.Size = new System.Drawing.Size(217, 17);
			this.lblCheckListProcessoVenda.Name = "lblCheckListProcessoVenda";
			this.lblCheckListProcessoVenda.Location = new System.Drawing.Point(10, 100);
			this.lblCheckListProcessoVenda.Size = new System.Drawing.Size(360, 17);
			this.lblCheckListProcessoVenda.Text = "Check-List de Venda";
			this.cpoCheckListProcessoVenda.Name = "cpoCheckListProcessoVenda";
			this.cpoCheckListProcessoVenda.Location = new System.Drawing.Point(10, 117);
			this.cpoCheckListProcessoVenda.Size = new System.Drawing.Size(110, 21);
			this.cpoCheckListProcessoVenda.TabIndex = 21;
			this.btnCheckListProcessoVenda.Name = "btnCheckListProcessoVenda";
			this.btnCheckListProcessoVenda.Location = new System.Drawing.Point(120, 117);
			this.btnCheckListProcessoVenda.Size = new System.Drawing.Size(21, 21);
			this.btnCheckListProcessoVenda.ImageList = this.Thread.Presentation.ImageList;
			this.btnCheckListProcessoVenda.ImageIndex = 12;
			this.btnCheckListProcessoVenda.TabStop = false;
			this.btnCheckListProcessoVenda.Tag = "CheckListProcessoVenda";
			this.lblCheckListProcessoVendaPF.Name = "lblCheckListProcessoVendaPF";
			this.lblCheckListProcessoVendaPF.Location = new System.Drawing.Point(143, 120);
			this.lblCheckListProcessoVendaPF.Size = new System.Drawing.Size(217, 17);
			this.cpoTabCheckList.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataPrevisaoEntregaEmpreendiment, this.cpoDataPrevisaoEntregaEmpreendiment, this.lblCheckListComiteClientes, this.cpoCheckListComiteClientes, this.btnCheckListComiteClientes, this.lblCheckListComiteClientesPF, this.lblCheckListProcessoVenda, this.cpoCheckListProcessoVenda, this.btnCheckListProcessoVenda, this.lblCheckListProcessoVendaPF });
			this.cpoTabEnvioContrato.Name = "cpoTabEnvioContrato";
			this.cpoTabEnvioContrato.Text = "Envio Contrato";
			this.cpoTabEnvioContrato.AutoScroll = true;
			this.lblDataEnvioContratoBanco.Name = "lblDataEnvioContratoBanco";
			this.lblDataEnvioContratoBanco.Location = new System.Drawing.Point(10, 10);
			this.lblDataEnvioContratoBanco.Size = new System.Drawing.Size(360, 17);
			this.lblDataEnvioContratoBanco.Text = "Data Envio Contrato Banco";
			this.cpoDataEnvioContratoBanco.Name = "cpoDataEnvioContratoBanco";
			this.cpoDataEnvioContratoBanco.Location = new System.Drawing.Point(10, 27);
			this.cpoDataEnvioContratoBanco.Size = new System.Drawing.Size(350, 21);
			this.cpoDataEnvioContratoBanco.TabIndex = 22;
			this.lblNumeroProtocoloBanco.Name = "lblNumeroProtocoloBanco";
			this.lblNumeroProtocoloBanco.Location = new System.Drawing.Point(10, 55);
			this.lblNumeroProtocoloBanco.Size = new System.Drawing.Size(360, 17);
			this.lblNumeroProtocoloBanco.Text = "Numero Protocolo Banco";
			this.cpoNumeroProtocoloBanco.Name = "cpoNumeroProtocoloBanco";
			this.cpoNumeroProtocoloBanco.Location = new System.Drawing.Point(10, 72);
			this.cpoNumeroProtocoloBanco.Size = new System.Drawing.Size(350, 21);
			this.cpoNumeroProtocoloBanco.TabIndex = 23;
			this.lblDataEnvioContratoCliente.Name = "lblDataEnvioContratoCliente";
			this.lblDataEnvioContratoCliente.Location = new System.Drawing.Point(10, 100);
			this.lblDataEnvioContratoCliente.Size = new System.Drawing.Size(360, 17);
			this.lblDataEnvioContratoCliente.Text = "Data Envio Contrato Cliente";
			this.cpoDataEnvioContratoCliente.Name = "cpoDataEnvioContratoCliente";
			this.cpoDataEnvioContratoCliente.Location = new System.Drawing.Point(10, 117);
			this.cpoDataEnvioContratoCliente.Size = new System.Drawing.Size(350, 21);
			this.cpoDataEnvioContratoCliente.TabIndex = 24;
			this.lblNumeroARCliente.Name = "lblNumeroARCliente";
			this.lblNumeroARCliente.Location = new System.Drawing.Point(10, 145);
			this.lblNumeroARCliente.Size = new System.Drawing.Size(360, 17);
			this.lblNumeroARCliente.Text = "Numero ARCliente";
			this.cpoNumeroARCliente.Name = "cpoNumeroARCliente";
			this.cpoNumeroARCliente.Location = new System.Drawing.Point(10, 162);
			this.cpoNumeroARCliente.Size = new System.Drawing.Size(350, 21);
			this.cpoNumeroARCliente.TabIndex = 25;
			this.cpoTabEnvioContrato.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataEnvioContratoBanco, this.cpoDataEnvioContratoBanco, this.lblNumeroProtocoloBanco, this.cpoNumeroProtocoloBanco, this.lblDataEnvioContratoCliente, this.cpoDataEnvioContratoCliente, this.lblNumeroARCliente, this.cpoNumeroARCliente });
			this.cpoTabRegistroContrato.Name = "cpoTabRegistroContrato";
			this.cpoTabRegistroContrato.Text = "Registro Contrato";
			this.cpoTabRegistroContrato.AutoScroll = true;
			this.lblDataRegistroContratoCartor.Name = "lblDataRegistroContratoCartor";
			this.lblDataRegistroContratoCartor.Location = new System.Drawing.Point(10, 10);
			this.lblDataRegistroContratoCartor.Size = new System.Drawing.Size(360, 17);
			this.lblDataRegistroContratoCartor.Text = "Data Registro Contrato Cartor";
			this.cpoDataRegistroContratoCartor.Name = "cpoDataRegistroContratoCartor";
			this.cpoDataRegistroContratoCartor.Location = new System.Drawing.Point(10, 27);
			this.cpoDataRegistroContratoCartor.Size = new System.Drawing.Size(350, 21);
			this.cpoDataRegistroContratoCartor.TabIndex = 26;
			this.lblResponsavelRegistroContrato.Name = "lblResponsavelRegistroContrato";
			this.lblResponsavelRegistroContrato.Location = new System.Drawing.Point(10, 55);
			this.lblResponsavelRegistroContrato.Size = new System.Drawing.Size(360, 17);
			this.lblResponsavelRegistroContrato.Text = "Responsavel Registro Contrato";
			this.cpoResponsavelRegistroContrato.Name = "cpoResponsavelRegistroContrato";
			this.cpoResponsavelRegistroContrato.Location = new System.Drawing.Point(10, 72);
			this.cpoResponsavelRegistroContrato.Size = new System.Drawing.Size(110, 21);
			this.cpoResponsavelRegistroContrato.TabIndex = 27;
			this.btnResponsavelRegistroContrato.Name = "btnResponsavelRegistroContrato";
			this.btnResponsavelRegistroContrato.Location = new System.Drawing.Point(120, 72);
			this.btnResponsavelRegistroContrato.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelRegistroContrato.ImageList = this.Thread.Presentation.ImageList;
			this.btnResponsavelRegistroContrato.ImageIndex = 12;
			this.btnResponsavelRegistroContrato.TabStop = false;
			this.btnResponsavelRegistroContrato.Tag = "ResponsavelRegistroContrato";
			this.lblResponsavelRegistroContratoPF.Name = "lblResponsavelRegistroContratoPF";
			this.lblResponsavelRegistroContratoPF.Location = new System.Drawing.Point(143, 75);
			this.lblResponsavelRegistroContratoPF.Size = new System.Drawing.Size(217, 17);
			this.lblCartorio.Name = "lblCartorio";
			this.lblCartorio.Location = new System.Drawing.Point(10, 100);
			this.lblCartorio.Size = new System.Drawing.Size(360, 17);
			this.lblCartorio.Text = "Cartorio";
			this.cpoCartorio.Name = "cpoCartorio";
			this.cpoCartorio.Location = new System.Drawing.Point(10, 117);
			this.cpoCartorio.Size = new System.Drawing.Size(110, 21);
			this.cpoCartorio.TabIndex = 28;
			this.btnCartorio.Name = "btnCartorio";
			this.btnCartorio.Location = new System.Drawing.Point(120, 117);
			this.btnCartorio.Size = new System.Drawing.Size(21, 21);
			this.btnCartorio.ImageList = this.Thread.Presentation.ImageList;
			this.btnCartorio.ImageIndex = 12;
			this.btnCartorio.TabStop = false;
			this.btnCartorio.Tag = "Cartorio";
			this.lblCartorioPF.Name = "lblCartorioPF";
			this.lblCartorioPF.Location = new System.Drawing.Point(143, 120);
			this.lblCartorioPF.Size = new System.Drawing.Size(217, 17);
			this.lblDataAutorizacaoEnvio.Name = "lblDataAutorizacaoEnvio";
			this.lblDataAutorizacaoEnvio.Location = new System.Drawing.Point(10, 145);
			this.lblDataAutorizacaoEnvio.Size = new System.Drawing.Size(360, 17);
			this.lblDataAutorizacaoEnvio.Text = "Data Autorizacao Envio";
			this.cpoDataAutorizacaoEnvio.Name = "cpoDataAutorizacaoEnvio";
			this.cpoDataAutorizacaoEnvio.Location = new System.Drawing.Point(10, 162);
			this.cpoDataAutorizacaoEnvio.Size = new System.Drawing.Size(350, 21);
			this.cpoDataAutorizacaoEnvio.TabIndex = 29;
			this.cpoTabRegistroContrato.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataRegistroContratoCartor, this.cpoDataRegistroContratoCartor, this.lblResponsavelRegistroContrato, this.cpoResponsavelRegistroContrato, this.btnResponsavelRegistroContrato, this.lblResponsavelRegistroContratoPF, this.lblCartorio, this.cpoCartorio, this.btnCartorio, this.lblCartorioPF, this.lblDataAutorizacaoEnvio, this.cpoDataAutorizacaoEnvio });
			this.cpoTabCartorio.Name = "cpoTabCartorio";
			this.cpoTabCartorio.Text = "Cartorio";
			this.cpoTabCartorio.AutoScroll = true;
			this.lblDataEntradaCartorio.Name = "lblDataEntradaCartorio";
			this.lblDataEntradaCartorio.Location = new System.Drawing.Point(10, 10);
			this.lblDataEntradaCartorio.Size = new System.Drawing.Size(360, 17);
			this.lblDataEntradaCartorio.Text = "Data Entrada Cartorio";
			this.cpoDataEntradaCartorio.Name = "cpoDataEntradaCartorio";
			this.cpoDataEntradaCartorio.Location = new System.Drawing.Point(10, 27);
			this.cpoDataEntradaCartorio.Size = new System.Drawing.Size(350, 21);
			this.cpoDataEntradaCartorio.TabIndex = 30;
			this.lblDataPrevistaEntregaCartorio.Name = "lblDataPrevistaEntregaCartorio";
			this.lblDataPrevistaEntregaCartorio.Location = new System.Drawing.Point(10, 55);
			this.lblDataPrevistaEntregaCartorio.Size = new System.Drawing.Size(360, 17);
			this.lblDataPrevistaEntregaCartorio.Text = "Data Prevista Entrega Cartorio";
			this.cpoDataPrevistaEntregaCartorio.Name = "cpoDataPrevistaEntregaCartorio";
			this.cpoDataPrevistaEntregaCartorio.Location = new System.Drawing.Point(10, 72);
			this.cpoDataPrevistaEntregaCartorio.Size = new System.Drawing.Size(350, 21);
			this.cpoDataPrevistaEntregaCartorio.TabIndex = 31;
			this.lblNumeroProtocoloCartorio.Name = "lblNumeroProtocoloCartorio";
			this.lblNumeroProtocoloCartorio.Location = new System.Drawing.Point(10, 100);
			this.lblNumeroProtocoloCartorio.Size = new System.Drawing.Size(360, 17);
			this.lblNumeroProtocoloCartorio.Text = "Numero Protocolo Cartorio";
			this.cpoNumeroProtocoloCartorio.Name = "cpoNumeroProtocoloCartorio";
			this.cpoNumeroProtocoloCartorio.Location = new System.Drawing.Point(10, 117);
			this.cpoNumeroProtocoloCartorio.Size = new System.Drawing.Size(350, 21);
			this.cpoNumeroProtocoloCartorio.TabIndex = 32;
			this.lblDataPagamentoTaxasCartorio.Name = "lblDataPagamentoTaxasCartorio";
			this.lblDataPagamentoTaxasCartorio.Location = new System.Drawing.Point(10, 145);
			this.lblDataPagamentoTaxasCartorio.Size = new System.Drawing.Size(360, 17);
			this.lblDataPagamentoTaxasCartorio.Text = "Data Pagamento Taxas Cartorio";
			this.cpoDataPagamentoTaxasCartorio.Name = "cpoDataPagamentoTaxasCartorio";
			this.cpoDataPagamentoTaxasCartorio.Location = new System.Drawing.Point(10, 162);
			this.cpoDataPagamentoTaxasCartorio.Size = new System.Drawing.Size(350, 21);
			this.cpoDataPagamentoTaxasCartorio.TabIndex = 33;
			this.lblValorTaxasCartorio.Name = "lblValorTaxasCartorio";
			this.lblValorTaxasCartorio.Location = new System.Drawing.Point(10, 190);
			this.lblValorTaxasCartorio.Size = new System.Drawing.Size(360, 17);
			this.lblValorTaxasCartorio.Text = "Valor Taxas Cartorio";
			this.cpoValorTaxasCartorio.Name = "cpoValorTaxasCartorio";
			this.cpoValorTaxasCartorio.Location = new System.Drawing.Point(10, 207);
			this.cpoValorTaxasCartorio.Size = new System.Drawing.Size(350, 21);
			this.cpoValorTaxasCartorio.TabIndex = 34;
			this.lblRelatoPendenciaCartorio.Name = "lblRelatoPendenciaCartorio";
			this.lblRelatoPendenciaCartorio.Location = new System.Drawing.Point(10, 235);
			this.lblRelatoPendenciaCartorio.Size = new System.Drawing.Size(360, 17);
			this.lblRelatoPendenciaCartorio.Text = "Relato Pendencia Cartorio";
			this.cpoRelatoPendenciaCartorio.Name = "cpoRelatoPendenciaCartorio";
			this.cpoRelatoPendenciaCartorio.Location = new System.Drawing.Point(10, 252);
			this.cpoRelatoPendenciaCartorio.Size = new System.Drawing.Size(350, 60);
			this.cpoRelatoPendenciaCartorio.TabIndex = 35;
			this.cpoRelatoPendenciaCartorio.Multiline = true;
			this.cpoRelatoPendenciaCartorio.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoTabCartorio.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataEntradaCartorio, this.cpoDataEntradaCartorio, this.lblDataPrevistaEntregaCartorio, this.cpoDataPrevistaEntregaCartorio, this.lblNumeroProtocoloCartorio, this.cpoNumeroProtocoloCartorio, this.lblDataPagamentoTaxasCartorio, this.cpoDataPagamentoTaxasCartorio, this.lblValorTaxasCartorio, this.cpoValorTaxasCartorio, this.lblRelatoPendenciaCartorio, this.cpoRelatoPendenciaCartorio });
			this.cpoTabPrefeitura.Name = "cpoTabPrefeitura";
			this.cpoTabPrefeitura.Text = "Prefeitura";
			this.cpoTabPrefeitura.AutoScroll = true;
			this.lblDataSolicitacaoGuiaITBI.Name = "lblDataSolicitacaoGuiaITBI";
			this.lblDataSolicitacaoGuiaITBI.Location = new System.Drawing.Point(10, 10);
			this.lblDataSolicitacaoGuiaITBI.Size = new System.Drawing.Size(360, 17);
			this.lblDataSolicitacaoGuiaITBI.Text = "Data Solicitacao Guia ITBI";
			this.cpoDataSolicitacaoGuiaITBI.Name = "cpoDataSolicitacaoGuiaITBI";
			this.cpoDataSolicitacaoGuiaITBI.Location = new System.Drawing.Point(10, 27);
			this.cpoDataSolicitacaoGuiaITBI.Size = new System.Drawing.Size(350, 21);
			this.cpoDataSolicitacaoGuiaITBI.TabIndex = 36;
			this.lblDataRetornoPrefeitura.Name = "lblDataRetornoPrefeitura";
			this.lblDataRetornoPrefeitura.Location = new System.Drawing.Point(10, 55);
			this.lblDataRetornoPrefeitura.Size = new System.Drawing.Size(360, 17);
			this.lblDataRetornoPrefeitura.Text = "Data Retorno Prefeitura";
			this.cpoDataRetornoPrefeitura.Name = "cpoDataRetornoPrefeitura";
			this.cpoDataRetornoPrefeitura.Location = new System.Drawing.Point(10, 72);
			this.cpoDataRetornoPrefeitura.Size = new System.Drawing.Size(350, 21);
			this.cpoDataRetornoPrefeitura.TabIndex = 37;
			this.lblDataPagamentoGuiaITBI.Name = "lblDataPagamentoGuiaITBI";
			this.lblDataPagamentoGuiaITBI.Location = new System.Drawing.Point(10, 100);
			this.lblDataPagamentoGuiaITBI.Size = new System.Drawing.Size(360, 17);
			this.lblDataPagamentoGuiaITBI.Text = "Data Pagamento Guia ITBI";
			this.cpoDataPagamentoGuiaITBI.Name = "cpoDataPagamentoGuiaITBI";
			this.cpoDataPagamentoGuiaITBI.Location = new System.Drawing.Point(10, 117);
			this.cpoDataPagamentoGuiaITBI.Size = new System.Drawing.Size(350, 21);
			this.cpoDataPagamentoGuiaITBI.TabIndex = 38;
			this.lblValorGuiaITBI.Name = "lblValorGuiaITBI";
			this.lblValorGuiaITBI.Location = new System.Drawing.Point(10, 145);
			this.lblValorGuiaITBI.Size = new System.Drawing.Size(360, 17);
			this.lblValorGuiaITBI.Text = "Valor Guia ITBI";
			this.cpoValorGuiaITBI.Name = "cpoValorGuiaITBI";
			this.cpoValorGuiaITBI.Location = new System.Drawing.Point(10, 162);
			this.cpoValorGuiaITBI.Size = new System.Drawing.Size(350, 21);
			this.cpoValorGuiaITBI.TabIndex = 39;
			this.lblValorPreCalculoRegistro.Name = "lblValorPreCalculoRegistro";
			this.lblValorPreCalculoRegistro.Location = new System.Drawing.Point(10, 190);
			this.lblValorPreCalculoRegistro.Size = new System.Drawing.Size(360, 17);
			this.lblValorPreCalculoRegistro.Text = "Valor Pre Calculo Registro";
			this.cpoValorPreCalculoRegistro.Name = "cpoValorPreCalculoRegistro";
			this.cpoValorPreCalculoRegistro.Location = new System.Drawing.Point(10, 207);
			this.cpoValorPreCalculoRegistro.Size = new System.Drawing.Size(350, 21);
			this.cpoValorPreCalculoRegistro.TabIndex = 40;
			this.cpoTabPrefeitura.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataSolicitacaoGuiaITBI, this.cpoDataSolicitacaoGuiaITBI, this.lblDataRetornoPrefeitura, this.cpoDataRetornoPrefeitura, this.lblDataPagamentoGuiaITBI, this.cpoDataPagamentoGuiaITBI, this.lblValorGuiaITBI, this.cpoValorGuiaITBI, this.lblValorPreCalculoRegistro, this.cpoValorPreCalculoRegistro });
			this.cpoTabProposta.Name = "cpoTabProposta";
			this.cpoTabProposta.Text = "Contrato";
			this.cpoTabProposta.AutoScroll = true;
			this.lblProposta.Name = "lblProposta";
			this.lblProposta.Location = new System.Drawing.Point(10, 10);
			this.lblProposta.Size = new System.Drawing.Size(360, 17);
			this.lblProposta.Text = "Contrato";
			this.cpoProposta.Name = "cpoProposta";
			this.cpoProposta.Location = new System.Drawing.Point(10, 27);
			this.cpoProposta.Size = new System.Drawing.Size(110, 21);
			this.cpoProposta.TabIndex = 41;
			this.btnProposta.Name = "btnProposta";
			this.btnProposta.Location = new System.Drawing.Point(120, 27);
			this.btnProposta.Size = new System.Drawing.Size(21, 21);
			this.btnProposta.ImageList = this.Thread.Presentation.ImageList;
			this.btnProposta.ImageIndex = 12;
			this.btnProposta.TabStop = false;
			this.btnProposta.Tag = "Proposta";
			this.lblPropostaPF.Name = "lblPropostaPF";
			this.lblPropostaPF.Location = new System.Drawing.Point(143, 30);
			this.lblPropostaPF.Size = new System.Drawing.Size(217, 17);
			this.lblSituacao.Name = "lblSituacao";
			this.lblSituacao.Location = new System.Drawing.Point(10, 55);
			this.lblSituacao.Size = new System.Drawing.Size(360, 17);
			this.lblSituacao.Text = "Situação Contrato";
			this.cpoSituacao.Name = "cpoSituacao";
			this.cpoSituacao.Location = new System.Drawing.Point(10, 72);
			this.cpoSituacao.Size = new System.Drawing.Size(110, 21);
			this.cpoSituacao.TabIndex = 42;
			this.btnSituacao.Name = "btnSituacao";
			this.btnSituacao.Location = new System.Drawing.Point(120, 72);
			this.btnSituacao.Size = new System.Drawing.Size(21, 21);
			this.btnSituacao.ImageList = this.Thread.Presentation.ImageList;
			this.btnSituacao.ImageIndex = 12;
			this.btnSituacao.TabStop = false;
			this.btnSituacao.Tag = "Situacao";
			this.lblSituacaoPF.Name = "lblSituacaoPF";
			this.lblSituacaoPF.Location = new System.Drawing.Point(143, 75);
			this.lblSituacaoPF.Size = new System.Drawing.Size(217, 17);
			this.lblContratoNumero.Name = "lblContratoNumero";
			this.lblContratoNumero.Location = new System.Drawing.Point(10, 100);
			this.lblContratoNumero.Size = new System.Drawing.Size(360, 17);
			this.lblContratoNumero.Text = "Número do Contrato";
			this.cpoContratoNumero.Name = "cpoContratoNumero";
			this.cpoContratoNumero.Location = new System.Drawing.Point(10, 117);
			this.cpoContratoNumero.Size = new System.Drawing.Size(350, 21);
			this.cpoContratoNumero.TabIndex = 43;
			this.lblContratoData.Name = "lblContratoData";
			this.lblContratoData.Location = new System.Drawing.Point(10, 145);
			this.lblContratoData.Size = new System.Drawing.Size(360, 17);
			this.lblContratoData.Text = "Data do Contrato";
			this.cpoContratoData.Name = "cpoContratoData";
			this.cpoContratoData.Location = new System.Drawing.Point(10, 162);
			this.cpoContratoData.Size = new System.Drawing.Size(350, 21);
			this.cpoContratoData.TabIndex = 44;
			this.cpoTabProposta.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblProposta, this.cpoProposta, this.btnProposta, this.lblPropostaPF, this.lblSituacao, this.cpoSituacao, this.btnSituacao, this.lblSituacaoPF, this.lblContratoNumero, this.cpoContratoNumero, this.lblContratoData, this.cpoContratoData });
			this.cpoTabAssinaturaMinuta.Name = "cpoTabAssinaturaMinuta";
			this.cpoTabAssinaturaMinuta.Text = "Assinatura Minuta";
			this.cpoTabAssinaturaMinuta.AutoScroll = true;
			this.lblDataAssinatura.Name = "lblDataAssinatura";
			this.lblDataAssinatura.Location = new System.Drawing.Point(10, 10);
			this.lblDataAssinatura.Size = new System.Drawing.Size(360, 17);
			this.lblDataAssinatura.Text = "Data Assinatura";
			this.cpoDataAssinatura.Name = "cpoDataAssinatura";
			this.cpoDataAssinatura.Location = new System.Drawing.Point(10, 27);
			this.cpoDataAssinatura.Size = new System.Drawing.Size(350, 21);
			this.cpoDataAssinatura.TabIndex = 45;
			this.lblRepresentanteAssinatura.Name = "lblRepresentanteAssinatura";
			this.lblRepresentanteAssinatura.Location = new System.Drawing.Point(10, 55);
			this.lblRepresentanteAssinatura.Size = new System.Drawing.Size(360, 17);
			this.lblRepresentanteAssinatura.Text = "Representante Assinatura";
			this.cpoRepresentanteAssinatura.Name = "cpoRepresentanteAssinatura";
			this.cpoRepresentanteAssinatura.Location = new System.Drawing.Point(10, 72);
			this.cpoRepresentanteAssinatura.Size = new System.Drawing.Size(110, 21);
			this.cpoRepresentanteAssinatura.TabIndex = 46;
			this.btnRepresentanteAssinatura.Name = "btnRepresentanteAssinatura";
			this.btnRepresentanteAssinatura.Location = new System.Drawing.Point(120, 72);
			this.btnRepresentanteAssinatura.Size = new System.Drawing.Size(21, 21);
			this.btnRepresentanteAssinatura.ImageList = this.Thread.Presentation.ImageList;
			this.btnRepresentanteAssinatura.ImageIndex = 12;
			this.btnRepresentanteAssinatura.TabStop = false;
			this.btnRepresentanteAssinatura.Tag = "RepresentanteAssinatura";
			this.lblRepresentanteAssinaturaPF.Name = "lblRepresentanteAssinaturaPF";
			this.lblRepresentanteAssinaturaPF.Location = new System.Drawing.Point(143, 75);
			this.lblRepresentanteAssinaturaPF.Size = new System.Drawing.Size(217, 17);
			this.cpoDemandaMinima.Name = "cpoDemandaMinima";
			this.cpoDemandaMinima.Location = new System.Drawing.Point(10, 100);
			this.cpoDemandaMinima.Size = new System.Drawing.Size(360, 21);
			this.cpoDemandaMinima.TabIndex = 47;
			this.cpoDemandaMinima.Text = "Demanda Minima";
			this.lblDataEmissaoContratoBanco.Name = "lblDataEmissaoContratoBanco";
			this.lblDataEmissaoContratoBanco.Location = new System.Drawing.Point(10, 126);
			this.lblDataEmissaoContratoBanco.Size = new System.Drawing.Size(360, 17);
			this.lblDataEmissaoContratoBanco.Text = "Data Emissão Contrato CEF";
			this.cpoDataEmissaoContratoBanco.Name = "cpoDataEmissaoContratoBanco";
			this.cpoDataEmissaoContratoBanco.Location = new System.Drawing.Point(10, 143);
			this.cpoDataEmissaoContratoBanco.Size = new System.Drawing.Size(350, 21);
			this.cpoDataEmissaoContratoBanco.TabIndex = 48;
			this.cpoTabAssinaturaMinuta.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataAssinatura, this.cpoDataAssinatura, this.lblRepresentanteAssinatura, this.cpoRepresentanteAssinatura, this.btnRepresentanteAssinatura, this.lblRepresentanteAssinaturaPF, this.cpoDemandaMinima, this.lblDataEmissaoContratoBanco, this.cpoDataEmissaoContratoBanco });
			this.cpoTabAgendamentos.Name = "cpoTabAgendamentos";
			this.cpoTabAgendamentos.Text = "Agendamentos";
			this.cpoTabAgendamentos.AutoScroll = true;
			this.lblAgendamentoMinuta.Name = "lblAgendamentoMinuta";
			this.lblAgendamentoMinuta.Location = new System.Drawing.Point(10, 10);
			this.lblAgendamentoMinuta.Size = new System.Drawing.Size(300, 17);
			this.lblAgendamentoMinuta.Text = "Agendamento Minuta";
			this.dgAgendamentoMinuta.Name = "dgAgendamentoMinuta";
			this.dgAgendamentoMinuta.Location = new System.Drawing.Point(30, 27);
			this.dgAgendamentoMinuta.Size = new System.Drawing.Size(715, 110);
			this.dgAgendamentoMinuta.TabIndex = 49;
			this.dgAgendamentoMinuta.View = System.Windows.Forms.View.Details;
			this.dgAgendamentoMinuta.FullRowSelect = true;
			this.lblAssinaturaFormulario.Name = "lblAssinaturaFormulario";
			this.lblAssinaturaFormulario.Location = new System.Drawing.Point(10, 145);
			this.lblAssinaturaFormulario.Size = new System.Drawing.Size(300, 17);
			this.lblAssinaturaFormulario.Text = "Assinaturas Formulários";
			this.dgAssinaturaFormulario.Name = "dgAssinaturaFormulario";
			this.dgAssinaturaFormulario.Location = new System.Drawing.Point(30, 162);
			this.dgAssinaturaFormulario.Size = new System.Drawing.Size(715, 110);
			this.dgAssinaturaFormulario.TabIndex = 50;
			this.dgAssinaturaFormulario.View = System.Windows.Forms.View.Details;
			this.dgAssinaturaFormulario.FullRowSelect = true;
			this.cpoTabAgendamentos.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAgendamentoMinuta, this.dgAgendamentoMinuta, this.lblAssinaturaFormulario, this.dgAssinaturaFormulario });
			this.cpoTabLiberacaoFinanceira.Name = "cpoTabLiberacaoFinanceira";
			this.cpoTabLiberacaoFinanceira.Text = "Liberacao Financeira";
			this.cpoTabLiberacaoFinanceira.AutoScroll = true;
			this.lblResponsavelLiberacaoAlcada.Name = "lblResponsavelLiberacaoAlcada";
			this.lblResponsavelLiberacaoAlcada.Location = new System.Drawing.Point(10, 10);
			this.lblResponsavelLiberacaoAlcada.Size = new System.Drawing.Size(360, 17);
			this.lblResponsavelLiberacaoAlcada.Text = "Responsavel Liberacao Alcada";
			this.cpoResponsavelLiberacaoAlcada.Name = "cpoResponsavelLiberacaoAlcada";
			this.cpoResponsavelLiberacaoAlcada.Location = new System.Drawing.Point(10, 27);
			this.cpoResponsavelLiberacaoAlcada.Size = new System.Drawing.Size(110, 21);
			this.cpoResponsavelLiberacaoAlcada.TabIndex = 51;
			this.btnResponsavelLiberacaoAlcada.Name = "btnResponsavelLiberacaoAlcada";
			this.btnResponsavelLiberacaoAlcada.Location = new System.Drawing.Point(120, 27);
			this.btnResponsavelLiberacaoAlcada.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelLiberacaoAlcada.ImageList = this.Thread.Presentation.ImageList;
			this.btnResponsavelLiberacaoAlcada.ImageIndex = 12;
			this.btnResponsavelLiberacaoAlcada.TabStop = false;
			this.btnResponsavelLiberacaoAlcada.Tag = "ResponsavelLiberacaoAlcada";
			this.lblResponsavelLiberacaoAlcadaPF.Name = "lblResponsavelLiberacaoAlcadaPF";
			this.lblResponsavelLiberacaoAlcadaPF.Location = new System.Drawing.Point(143, 30);
			this.lblResponsavelLiberacaoAlcadaPF.Size = new System.Drawing.Size(217, 17);
			this.lblPassivelRenegociacao.Name = "lblPassivelRenegociacao";
			this.lblPassivelRenegociacao.Location = new System.Drawing.Point(10, 55);
			this.lblPassivelRenegociacao.Size = new System.Drawing.Size(360, 17);
			this.lblPassivelRenegociacao.Text = "Passivel Renegociacao";
			this.cpoPassivelRenegociacao.Name = "cpoPassivelRenegociacao";
			this.cpoPassivelRenegociacao.Location = new System.Drawing.Point(10, 72);
			this.cpoPassivelRenegociacao.Size = new System.Drawing.Size(200, 21);
			this.cpoPassivelRenegociacao.TabIndex = 52;
			this.cpoPassivelRenegociacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblDataRenegociacao.Name = "lblDataRenegociacao";
			this.lblDataRenegociacao.Location = new System.Drawing.Point(10, 100);
			this.lblDataRenegociacao.Size = new System.Drawing.Size(360, 17);
			this.lblDataRenegociacao.Text = "Data Renegociacao";
			this.cpoDataRenegociacao.Name = "cpoDataRenegociacao";
			this.cpoDataRenegociacao.Location = new System.Drawing.Point(10, 117);
			this.cpoDataRenegociacao.Size = new System.Drawing.Size(350, 21);
			this.cpoDataRenegociacao.TabIndex = 53;
			this.lblResponsavelRenegociacao.Name = "lblResponsavelRenegociacao";
			this.lblResponsavelRenegociacao.Location = new System.Drawing.Point(10, 145);
			this.lblResponsavelRenegociacao.Size = new System.Drawing.Size(360, 17);
			this.lblResponsavelRenegociacao.Text = "Responsavel Renegociacao";
			this.cpoResponsavelRenegociacao.Name = "cpoResponsavelRenegociacao";
			this.cpoResponsavelRenegociacao.Location = new System.Drawing.Point(10, 162);
			this.cpoResponsavelRenegociacao.Size = new System.Drawing.Size(110, 21);
			this.cpoResponsavelRenegociacao.TabIndex = 54;
			this.btnResponsavelRenegociacao.Name = "btnResponsavelRenegociacao";
			this.btnResponsavelRenegociacao.Location = new System.Drawing.Point(120, 162);
			this.btnResponsavelRenegociacao.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelRenegociacao.ImageList = this.Thread.Presentation.ImageList;
			this.btnResponsavelRenegociacao.ImageIndex = 12;
			this.btnResponsavelRenegociacao.TabStop = false;
			this.btnResponsavelRenegociacao.Tag = "ResponsavelRenegociacao";
			this.lblResponsavelRenegociacaoPF.Name = "lblResponsavelRenegociacaoPF";
			this.lblResponsavelRenegociacaoPF.Location = new System.Drawing.Point(143, 165);
			this.lblResponsavelRenegociacaoPF.Size = new System.Drawing.Size(217, 17);
			this.cpoContratoAditivado.Name = "cpoContratoAditivado";
			this.cpoContratoAditivado.Location = new System.Drawing.Point(10, 190);
			this.cpoContratoAditivado.Size = new System.Drawing.Size(360, 21);
			this.cpoContratoAditivado.TabIndex = 55;
			this.cpoContratoAditivado.Text = "Contrato Aditivado";
			this.cpoDistratar.Name = "cpoDistratar";
			this.cpoDistratar.Location = new System.Drawing.Point(10, 216);
			this.cpoDistratar.Size = new System.Drawing.Size(360, 21);
			this.cpoDistratar.TabIndex = 56;
			this.cpoDistratar.Text = "Distratar";
			this.cpoEncaminharNovaAnalise.Name = "cpoEncaminharNovaAnalise";
			this.cpoEncaminharNovaAnalise.Location = new System.Drawing.Point(10, 242);
			this.cpoEncaminharNovaAnalise.Size = new System.Drawing.Size(360, 21);
			this.cpoEncaminharNovaAnalise.TabIndex = 57;
			this.cpoEncaminharNovaAnalise.Text = "Encaminhar Para Nova Análise";
			this.cpoTabLiberacaoFinanceira.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblResponsavelLiberacaoAlcada, this.cpoResponsavelLiberacaoAlcada, this.btnResponsavelLiberacaoAlcada, this.lblResponsavelLiberacaoAlcadaPF, this.lblPassivelRenegociacao, this.cpoPassivelRenegociacao, this.lblDataRenegociacao, this.cpoDataRenegociacao, this.lblResponsavelRenegociacao, this.cpoResponsavelRenegociacao, this.btnResponsavelRenegociacao, this.lblResponsavelRenegociacaoPF, this.cpoContratoAditivado, this.cpoDistratar, this.cpoEncaminharNovaAnalise });
			this.cpoTabCEHOp.Name = "cpoTabCEHOp";
			this.cpoTabCEHOp.Text = "CEHOP";
			this.cpoTabCEHOp.AutoScroll = true;
			this.lblDataEnvioCEHOP.Name = "lblDataEnvioCEHOP";
			this.lblDataEnvioCEHOP.Location = new System.Drawing.Point(10, 10);
			this.lblDataEnvioCEHOP.Size = new System.Drawing.Size(360, 17);
			this.lblDataEnvioCEHOP.Text = "Data Envio CEHOP";
			this.cpoDataEnvioCEHOP.Name = "cpoDataEnvioCEHOP";
			this.cpoDataEnvioCEHOP.Location = new System.Drawing.Point(10, 27);
			this.cpoDataEnvioCEHOP.Size = new System.Drawing.Size(350, 21);
			this.cpoDataEnvioCEHOP.TabIndex = 58;
			this.lblDataLiberacaoCEHOP.Name = "lblDataLiberacaoCEHOP";
			this.lblDataLiberacaoCEHOP.Location = new System.Drawing.Point(10, 55);
			this.lblDataLiberacaoCEHOP.Size = new System.Drawing.Size(360, 17);
			this.lblDataLiberacaoCEHOP.Text = "Data Liberação CEHOP";
			this.cpoDataLiberacaoCEHOP.Name = "cpoDataLiberacaoCEHOP";
			this.cpoDataLiberacaoCEHOP.Location = new System.Drawing.Point(10, 72);
			this.cpoDataLiberacaoCEHOP.Size = new System.Drawing.Size(350, 21);
			this.cpoDataLiberacaoCEHOP.TabIndex = 59;
			this.cpoTabCEHOp.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataEnvioCEHOP, this.cpoDataEnvioCEHOP, this.lblDataLiberacaoCEHOP, this.cpoDataLiberacaoCEHOP });
			this.cpoTabPortalCEF.Name = "cpoTabPortalCEF";
			this.cpoTabPortalCEF.Text = "Criticar Processo";
			this.cpoTabPortalCEF.AutoScroll = true;
			this.lblDataRegistroPortalCEF.Name = "lblDataRegistroPortalCEF";
			this.lblDataRegistroPortalCEF.Location = new System.Drawing.Point(10, 10);
			this.lblDataRegistroPortalCEF.Size = new System.Drawing.Size(360, 17);
			this.lblDataRegistroPortalCEF.Text = "Data Registro Portal CEF";
			this.cpoDataRegistroPortalCEF.Name = "cpoDataRegistroPortalCEF";
			this.cpoDataRegistroPortalCEF.Location = new System.Drawing.Point(10, 27);
			this.cpoDataRegistroPortalCEF.Size = new System.Drawing.Size(350, 21);
			this.cpoDataRegistroPortalCEF.TabIndex = 60;
			this.lblDataAnaliseDefinitiva.Name = "lblDataAnaliseDefinitiva";
			this.lblDataAnaliseDefinitiva.Location = new System.Drawing.Point(10, 55);
			this.lblDataAnaliseDefinitiva.Size = new System.Drawing.Size(360, 17);
			this.lblDataAnaliseDefinitiva.Text = "Data Análise Definitiva";
			this.cpoDataAnaliseDefinitiva.Name = "cpoDataAnaliseDefinitiva";
			this.cpoDataAnaliseDefinitiva.Location = new System.Drawing.Point(10, 72);
			this.cpoDataAnaliseDefinitiva.Size = new System.Drawing.Size(350, 21);
			this.cpoDataAnaliseDefinitiva.TabIndex = 61;
			this.lblResultadoAnaliseDefinitiva.Name = "lblResultadoAnaliseDefinitiva";
			this.lblResultadoAnaliseDefinitiva.Location = new System.Drawing.Point(10, 100);
			this.lblResultadoAnaliseDefinitiva.Size = new System.Drawing.Size(360, 17);
			this.lblResultadoAnaliseDefinitiva.Text = "Resultado Análise Definitiva";
			this.cpoResultadoAnaliseDefinitiva.Name = "cpoResultadoAnaliseDefinitiva";
			this.cpoResultadoAnaliseDefinitiva.Location = new System.Drawing.Point(10, 117);
			this.cpoResultadoAnaliseDefinitiva.Size = new System.Drawing.Size(200, 21);
			this.cpoResultadoAnaliseDefinitiva.TabIndex = 62;
			this.cpoResultadoAnaliseDefinitiva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lblResponsavelAnaliseDefinitiva.Name = "lblResponsavelAnaliseDefinitiva";
			this.lblResponsavelAnaliseDefinitiva.Location = new System.Drawing.Point(10, 145);
			this.lblResponsavelAnaliseDefinitiva.Size = new System.Drawing.Size(360, 17);
			this.lblResponsavelAnaliseDefinitiva.Text = "Responsável Análise Definitiva";
			this.cpoResponsavelAnaliseDefinitiva.Name = "cpoResponsavelAnaliseDefinitiva";
			this.cpoResponsavelAnaliseDefinitiva.Location = new System.Drawing.Point(10, 162);
			this.cpoResponsavelAnaliseDefinitiva.Size = new System.Drawing.Size(110, 21);
			this.cpoResponsavelAnaliseDefinitiva.TabIndex = 63;
			this.btnResponsavelAnaliseDefinitiva.Name = "btnResponsavelAnaliseDefinitiva";
			this.btnResponsavelAnaliseDefinitiva.Location = new System.Drawing.Point(120, 162);
			this.btnResponsavelAnaliseDefinitiva.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelAnaliseDefinitiva.ImageList = this.Thread.Presentation.ImageList;
			this.btnResponsavelAnaliseDefinitiva.ImageIndex = 12;
			this.btnResponsavelAnaliseDefinitiva.TabStop = false;
			this.btnResponsavelAnaliseDefinitiva.Tag = "ResponsavelAnaliseDefinitiva";
			this.lblResponsavelAnaliseDefinitivaPF.Name = "lblResponsavelAnaliseDefinitivaPF";
			this.lblResponsavelAnaliseDefinitivaPF.Location = new System.Drawing.Point(143, 165);
			this.lblResponsavelAnaliseDefinitivaPF.Size = new System.Drawing.Size(217, 17);
			this.cpoTabPortalCEF.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataRegistroPortalCEF, this.cpoDataRegistroPortalCEF, this.lblDataAnaliseDefinitiva, this.cpoDataAnaliseDefinitiva, this.lblResultadoAnaliseDefinitiva, this.cpoResultadoAnaliseDefinitiva, this.lblResponsavelAnaliseDefinitiva, this.cpoResponsavelAnaliseDefinitiva, this.btnResponsavelAnaliseDefinitiva, this.lblResponsavelAnaliseDefinitivaPF });
			this.cpoTabAnaliseCredito.Name = "cpoTabAnaliseCredito";
			this.cpoTabAnaliseCredito.Text = "Análise Crédito";
			this.cpoTabAnaliseCredito.AutoScroll = true;
			this.lblDataAnalise.Name = "lblDataAnalise";
			this.lblDataAnalise.Location = new System.Drawing.Point(10, 10);
			this.lblDataAnalise.Size = new System.Drawing.Size(360, 17);
			this.lblDataAnalise.Text = "Data Análise";
			this.cpoDataAnalise.Name = "cpoDataAnalise";
			this.cpoDataAnalise.Location = new System.Drawing.Point(10, 27);
			this.cpoDataAnalise.Size = new System.Drawing.Size(350, 21);
			this.cpoDataAnalise.TabIndex = 64;
			this.lblResponsavelAnalise.Name = "lblResponsavelAnalise";
			this.lblResponsavelAnalise.Location = new System.Drawing.Point(10, 55);
			this.lblResponsavelAnalise.Size = new System.Drawing.Size(360, 17);
			this.lblResponsavelAnalise.Text = "Responsável pela Análise";
			this.cpoResponsavelAnalise.Name = "cpoResponsavelAnalise";
			this.cpoResponsavelAnalise.Location = new System.Drawing.Point(10, 72);
			this.cpoResponsavelAnalise.Size = new System.Drawing.Size(110, 21);
			this.cpoResponsavelAnalise.TabIndex = 65;
			this.btnResponsavelAnalise.Name = "btnResponsavelAnalise";
			this.btnResponsavelAnalise.Location = new System.Drawing.Point(120, 72);
			this.btnResponsavelAnalise.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelAnalise.ImageList = this.Thread.Presentation.ImageList;
			this.btnResponsavelAnalise.ImageIndex = 12;
			this.btnResponsavelAnalise.TabStop = false;
			this.btnResponsavelAnalise.Tag = "ResponsavelAnalise";
			this.lblResponsavelAnalisePF.Name = "lblResponsavelAnalisePF";
			this.lblResponsavelAnalisePF.Location = new System.Drawing.Point(143, 75);
			this.lblResponsavelAnalisePF.Size = new System.Drawing.Size(217, 17);
			this.lblValorAvaliacao.Name = "lblValorAvaliacao";
			this.lblValorAvaliacao.Location = new System.Drawing.Point(10, 100);
			this.lblValorAvaliacao.Size = new System.Drawing.Size(360, 17);
			this.lblValorAvaliacao.Text = "Valor Avaliação";
			this.cpoValorAvaliacao.Name = "cpoValorAvaliacao";
			this.cpoValorAvaliacao.Location = new System.Drawing.Point(10, 117);
			this.cpoValorAvaliacao.Size = new System.Drawing.Size(350, 21);
			this.cpoValorAvaliacao.TabIndex = 66;
			this.lblRendaComprovadaCEFCliente.Name = "lblRendaComprovadaCEFCliente";
			this.lblRendaComprovadaCEFCliente.Location = new System.Drawing.Point(10, 145);
			this.lblRendaComprovadaCEFCliente.Size = new System.Drawing.Size(360, 17);
			this.lblRendaComprovadaCEFCliente.Text = "Renda Comprovada(CEF) do Cliente";
			this.cpoRendaComprovadaCEFCliente.Name = "cpoRendaComprovadaCEFCliente";
			this.cpoRendaComprovadaCEFCliente.Location = new System.Drawing.Point(10, 162);
			this.cpoRendaComprovadaCEFCliente.Size = new System.Drawing.Size(350, 21);
			this.cpoRendaComprovadaCEFCliente.TabIndex = 67;
			this.lblRendaClienteApurada.Name = "lblRendaClienteApurada";
			this.lblRendaClienteApurada.Location = new System.Drawing.Point(10, 190);
			this.lblRendaClienteApurada.Size = new System.Drawing.Size(360, 17);
			this.lblRendaClienteApurada.Text = "Renda do Cliente Apurada pela Imobiliária Exemplo";
			this.cpoRendaClienteApurada.Name = "cpoRendaClienteApurada";
			this.cpoRendaClienteApurada.Location = new System.Drawing.Point(10, 207);
			this.cpoRendaClienteApurada.Size = new System.Drawing.Size(350, 21);
			this.cpoRendaClienteApurada.TabIndex = 68;
			this.lblSaldoFGTS.Name = "lblSaldoFGTS";
			this.lblSaldoFGTS.Location = new System.Drawing.Point(10, 235);
			this.lblSaldoFGTS.Size = new System.Drawing.Size(360, 17);
			this.lblSaldoFGTS.Text = "Saldo FGTS";
			this.cpoSaldoFGTS.Name = "cpoSaldoFGTS";
			this.cpoSaldoFGTS.Location = new System.Drawing.Point(10, 252);
			this.cpoSaldoFGTS.Size = new System.Drawing.Size(350, 21);
			this.cpoSaldoFGTS.TabIndex = 69;
			this.lblValorSubsidio.Name = "lblValorSubsidio";
			this.lblValorSubsidio.Location = new System.Drawing.Point(10, 280);
			this.lblValorSubsidio.Size = new System.Drawing.Size(360, 17);
			this.lblValorSubsidio.Text = "Valor Subsídio                                   ";
			this.cpoValorSubsidio.Name = "cpoValorSubsidio";
			this.cpoValorSubsidio.Location = new System.Drawing.Point(10, 297);
			this.cpoValorSubsidio.Size = new System.Drawing.Size(350, 21);
			this.cpoValorSubsidio.TabIndex = 70;
			this.lblValorFinanciamento.Name = "lblValorFinanciamento";
			this.lblValorFinanciamento.Location = new System.Drawing.Point(10, 325);
			this.lblValorFinanciamento.Size = new System.Drawing.Size(360, 17);
			this.lblValorFinanciamento.Text = "Valor do Financiamento                            ";
			this.cpoValorFinanciamento.Name = "cpoValorFinanciamento";
			this.cpoValorFinanciamento.Location = new System.Drawing.Point(10, 342);
			this.cpoValorFinanciamento.Size = new System.Drawing.Size(350, 21);
			this.cpoValorFinanciamento.TabIndex = 71;
			this.lblValorParcela.Name = "lblValorParcela";
			this.lblValorParcela.Location = new System.Drawing.Point(10, 370);
			this.lblValorParcela.Size = new System.Drawing.Size(360, 17);
			this.lblValorParcela.Text = "Valor da Parcela";
			this.cpoValorParcela.Name = "cpoValorParcela";
			this.cpoValorParcela.Location = new System.Drawing.Point(10, 387);
			this.cpoValorParcela.Size = new System.Drawing.Size(350, 21);
			this.cpoValorParcela.TabIndex = 72;
			this.lblResultadoAnalise.Name = "lblResultadoAnalise";
			this.lblResultadoAnalise.Location = new System.Drawing.Point(390, 10);
			this.lblResultadoAnalise.Size = new System.Drawing.Size(360, 17);
			this.lblResultadoAnalise.Text = "Resultado da Análise";
			this.cpoResultadoAnalise.Name = "cpoResultadoAnalise";
			this.cpoResultadoAnalise.Location = new System.Drawing.Point(390, 27);
			this.cpoResultadoAnalise.Size = new System.Drawing.Size(200, 21);
			this.cpoResultadoAnalise.TabIndex = 73;
			this.cpoResultadoAnalise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoProcessoDiferenciado.Name = "cpoProcessoDiferenciado";
			this.cpoProcessoDiferenciado.Location = new System.Drawing.Point(390, 55);
			this.cpoProcessoDiferenciado.Size = new System.Drawing.Size(360, 21);
			this.cpoProcessoDiferenciado.TabIndex = 74;
			this.cpoProcessoDiferenciado.Text = "Processo Diferenciado";
			this.cpoTabAnaliseCredito.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataAnalise, this.cpoDataAnalise, this.lblResponsavelAnalise, this.cpoResponsavelAnalise, this.btnResponsavelAnalise, this.lblResponsavelAnalisePF, this.lblValorAvaliacao, this.cpoValorAvaliacao, this.lblRendaComprovadaCEFCliente, this.cpoRendaComprovadaCEFCliente, this.lblRendaClienteApurada, this.cpoRendaClienteApurada, this.lblSaldoFGTS, this.cpoSaldoFGTS, this.lblValorSubsidio, this.cpoValorSubsidio, this.lblValorFinanciamento, this.cpoValorFinanciamento, this.lblValorParcela, this.cpoValorParcela, this.lblResultadoAnalise, this.cpoResultadoAnalise, this.cpoProcessoDiferenciado });
			this.cpoTabAssinaturaFormulario.Name = "cpoTabAssinaturaFormulario";
			this.cpoTabAssinaturaFormulario.Text = "Assinatura Formulário";
			this.cpoTabAssinaturaFormulario.AutoScroll = true;
			this.lblDataAssinaturaFormulario.Name = "lblDataAssinaturaFormulario";
			this.lblDataAssinaturaFormulario.Location = new System.Drawing.Point(10, 10);
			this.lblDataAssinaturaFormulario.Size = new System.Drawing.Size(360, 17);
			this.lblDataAssinaturaFormulario.Text = "Data Assinatura Formulário";
			this.cpoDataAssinaturaFormulario.Name = "cpoDataAssinaturaFormulario";
			this.cpoDataAssinaturaFormulario.Location = new System.Drawing.Point(10, 27);
			this.cpoDataAssinaturaFormulario.Size = new System.Drawing.Size(350, 21);
			this.cpoDataAssinaturaFormulario.TabIndex = 75;
			this.lblHoraAssinaturaFormulario.Name = "lblHoraAssinaturaFormulario";
			this.lblHoraAssinaturaFormulario.Location = new System.Drawing.Point(10, 55);
			this.lblHoraAssinaturaFormulario.Size = new System.Drawing.Size(360, 17);
			this.lblHoraAssinaturaFormulario.Text = "Hora Assinatura Formulário";
			this.cpoHoraAssinaturaFormulario.Name = "cpoHoraAssinaturaFormulario";
			this.cpoHoraAssinaturaFormulario.Location = new System.Drawing.Point(10, 72);
			this.cpoHoraAssinaturaFormulario.Size = new System.Drawing.Size(350, 21);
			this.cpoHoraAssinaturaFormulario.TabIndex = 76;
			this.cpoTabAssinaturaFormulario.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataAssinaturaFormulario, this.cpoDataAssinaturaFormulario, this.lblHoraAssinaturaFormulario, this.cpoHoraAssinaturaFormulario });
			this.cpoTabAnaliseFGTS.Name = "cpoTabAnaliseFGTS";
			this.cpoTabAnaliseFGTS.Text = "Análise FGTS";
			this.cpoTabAnaliseFGTS.AutoScroll = true;
			this.cpoUtilizaFGTS.Name = "cpoUtilizaFGTS";
			this.cpoUtilizaFGTS.Location = new System.Drawing.Point(10, 10);
			this.cpoUtilizaFGTS.Size = new System.Drawing.Size(360, 21);
			this.cpoUtilizaFGTS.TabIndex = 77;
			this.cpoUtilizaFGTS.Text = "Utiliza FGTS";
			this.cpoDocumentacaoDisponivelFGTS.Name = "cpoDocumentacaoDisponivelFGTS";
			this.cpoDocumentacaoDisponivelFGTS.Location = new System.Drawing.Point(10, 36);
			this.cpoDocumentacaoDisponivelFGTS.Size = new System.Drawing.Size(360, 21);
			this.cpoDocumentacaoDisponivelFGTS.TabIndex = 78;
			this.cpoDocumentacaoDisponivelFGTS.Text = "Documentação Disponível FGTS";
			this.lblDataDebitoFGTS.Name = "lblDataDebitoFGTS";
			this.lblDataDebitoFGTS.Location = new System.Drawing.Point(10, 62);
			this.lblDataDebitoFGTS.Size = new System.Drawing.Size(360, 17);
			this.lblDataDebitoFGTS.Text = "Data Débito FGTS";
			this.cpoDataDebitoFGTS.Name = "cpoDataDebitoFGTS";
			this.cpoDataDebitoFGTS.Location = new System.Drawing.Point(10, 79);
			this.cpoDataDebitoFGTS.Size = new System.Drawing.Size(350, 21);
			this.cpoDataDebitoFGTS.TabIndex = 79;
			this.lblDataRessarcimentosFGTS.Name = "lblDataRessarcimentosFGTS";
			this.lblDataRessarcimentosFGTS.Location = new System.Drawing.Point(10, 107);
			this.lblDataRessarcimentosFGTS.Size = new System.Drawing.Size(360, 17);
			this.lblDataRessarcimentosFGTS.Text = "Data Ressarcimentos FGTS";
			this.cpoDataRessarcimentosFGTS.Name = "cpoDataRessarcimentosFGTS";
			this.cpoDataRessarcimentosFGTS.Location = new System.Drawing.Point(10, 124);
			this.cpoDataRessarcimentosFGTS.Size = new System.Drawing.Size(350, 21);
			this.cpoDataRessarcimentosFGTS.TabIndex = 80;
			this.cpoTabAnaliseFGTS.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoUtilizaFGTS, this.cpoDocumentacaoDisponivelFGTS, this.lblDataDebitoFGTS, this.cpoDataDebitoFGTS, this.lblDataRessarcimentosFGTS, this.cpoDataRessarcimentosFGTS });
			this.cpoTabConferenciaDocumentacao.Name = "cpoTabConferenciaDocumentacao";
			this.cpoTabConferenciaDocumentacao.Text = "Conferência Documentação";
			this.cpoTabConferenciaDocumentacao.AutoScroll = true;
			this.lblResponsavelConferencia.Name = "lblResponsavelConferencia";
			this.lblResponsavelConferencia.Location = new System.Drawing.Point(10, 10);
			this.lblResponsavelConferencia.Size = new System.Drawing.Size(360, 17);
			this.lblResponsavelConferencia.Text = "Responsável Conferência";
			this.cpoResponsavelConferencia.Name = "cpoResponsavelConferencia";
			this.cpoResponsavelConferencia.Location = new System.Drawing.Point(10, 27);
			this.cpoResponsavelConferencia.Size = new System.Drawing.Size(110, 21);
			this.cpoResponsavelConferencia.TabIndex = 81;
			this.btnResponsavelConferencia.Name = "btnResponsavelConferencia";
			this.btnResponsavelConferencia.Location = new System.Drawing.Point(120, 27);
			this.btnResponsavelConferencia.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelConferencia.ImageList = this.Thread.Presentation.ImageList;
			this.btnResponsavelConferencia.ImageIndex = 12;
			this.btnResponsavelConferencia.TabStop = false;
			this.btnResponsavelConferencia.Tag = "ResponsavelConferencia";
			this.lblResponsavelConferenciaPF.Name = "lblResponsavelConferenciaPF";
			this.lblResponsavelConferenciaPF.Location = new System.Drawing.Point(143, 30);
			this.lblResponsavelConferenciaPF.Size = new System.Drawing.Size(217, 17);
			this.lblDataConferencia.Name = "lblDataConferencia";
			this.lblDataConferencia.Location = new System.Drawing.Point(10, 55);
			this.lblDataConferencia.Size = new System.Drawing.Size(360, 17);
			this.lblDataConferencia.Text = "Data Conferência";
			this.cpoDataConferencia.Name = "cpoDataConferencia";
			this.cpoDataConferencia.Location = new System.Drawing.Point(10, 72);
			this.cpoDataConferencia.Size = new System.Drawing.Size(350, 21);
			this.cpoDataConferencia.TabIndex = 82;
			this.lblDocumentacaoConferida.Name = "lblDocumentacaoConferida";
			this.lblDocumentacaoConferida.Location = new System.Drawing.Point(10, 100);
			this.lblDocumentacaoConferida.Size = new System.Drawing.Size(360, 17);
			this.lblDocumentacaoConferida.Text = "Documentação Conferida";
			this.cpoDocumentacaoConferida.Name = "cpoDocumentacaoConferida";
			this.cpoDocumentacaoConferida.Location = new System.Drawing.Point(10, 117);
			this.cpoDocumentacaoConferida.Size = new System.Drawing.Size(350, 21);
			this.cpoDocumentacaoConferida.TabIndex = 83;
			this.cpoTabConferenciaDocumentacao.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblResponsavelConferencia, this.cpoResponsavelConferencia, this.btnResponsavelConferencia, this.lblResponsavelConferenciaPF, this.lblDataConferencia, this.cpoDataConferencia, this.lblDocumentacaoConferida, this.cpoDocumentacaoConferida });
			this.cpoTabsDados.Controls.AddRange(new System.Windows.Forms.Control[] { this.cpoTabVistoriaLiberacao, this.cpoTabRelato, this.cpoTabAutorizacaoFinanceiraEntrega, this.cpoTabCheckList, this.cpoTabEnvioContrato, this.cpoTabRegistroContrato, this.cpoTabCartorio, this.cpoTabPrefeitura, this.cpoTabProposta, this.cpoTabAssinaturaMinuta, this.cpoTabAgendamentos, this.cpoTabLiberacaoFinanceira, this.cpoTabCEHOp, this.cpoTabPortalCEF, this.cpoTabAnaliseCredito, this.cpoTabAssinaturaFormulario, this.cpoTabAnaliseFGTS, this.cpoTabConferenciaDocumentacao });
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDataRegistro, this.cpoDataRegistro, this.lblHoraRegistro, this.cpoHoraRegistro, this.lblNome, this.cpoNome, this.cpoTabsDados });
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmVistoriaLiberacaoUnidadeImobil";
			this.Text = "Vistoria e Liberação de Entrega da Unidade Imobiliária";
			this.lblBrabevexFormLabel.Text = "Vistoria e Liberação de Entrega da Unidade Imobiliária";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>The framework's standard steps for the handlers the screen configures (in no part).</summary>
		public void cpoDataRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataRegistro.Validating(sender, e); }
		/// <summary>
		/// Each field has a Validating and GotFocus pair that passes sender and args unchanged to
		/// the field's compon object, so that object decides what happens. On Validating it
		/// receives the same CancelEventArgs, and setting e.Cancel there keeps focus in the box
		/// under the usual Windows Forms rules. These pairs have no try/catch, so they do not go
		/// through Falha.
		/// </summary>
		public void cpoDataRegistro_GotFocus(object sender, System.EventArgs e) { componDataRegistro.GotFocus(sender, e); }
		/// <summary>
		/// Second of the three header fields, placed at x=265 on the root panel rather than inside
		/// a tab, so it stays visible whichever tab is open.
		/// </summary>
		public void cpoHoraRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componHoraRegistro.Validating(sender, e); }
		public void cpoHoraRegistro_GotFocus(object sender, System.EventArgs e) { componHoraRegistro.GotFocus(sender, e); }
		/// <summary>
		/// Third header field at x=520; the three headers sit 255 pixels apart, each box 225 wide.
		/// </summary>
		public void cpoNome_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componNome.Validating(sender, e); }
		public void cpoNome_GotFocus(object sender, System.EventArgs e) { componNome.GotFocus(sender, e); }
		/// <summary>
		/// Box part of the first lookup on the Vistoria Liberacao tab. The click handler below
		/// reads this component's value as an integer and passes it as the record to open.
		/// </summary>
		public void cpoCheckListLiberacaoUnidade_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componCheckListLiberacaoUnidade.Validating(sender, e); }
		public void cpoCheckListLiberacaoUnidade_GotFocus(object sender, System.EventArgs e) { componCheckListLiberacaoUnidade.GotFocus(sender, e); }
		/// <summary>The field's own search handler (as 099's checklist button): opens the funnel's evaluation on FrmAvaliacaoChecklistVenda, not a search of every evaluation.</summary>
		public void btnCheckListLiberacaoUnidade_Click(object sender, System.EventArgs e) { Executar(delegate { PelsaZa.OfficeManager.ControleCl.Utilidades.ChamarFormularioDataEntry("FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", componBrabevexFrm, Thread, PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componCheckListLiberacaoUnidade)); }); }
		/// <summary>
		/// CheckBox fields use the same Validating/GotFocus forwarding as text boxes, so the compon
		/// object, not this class, turns the check state into a value.
		/// </summary>
		public void cpoEntregaAutorizada_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componEntregaAutorizada.Validating(sender, e); }
		public void cpoEntregaAutorizada_GotFocus(object sender, System.EventArgs e) { componEntregaAutorizada.GotFocus(sender, e); }
		/// <summary>
		/// Lookup box whose neighbouring button is tagged "ResponsavelAutorizacaoEntr"; its events
		/// are forwarded like any plain field.
		/// </summary>
		public void cpoResponsavelAutorizacaoEntr_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResponsavelAutorizacaoEntr.Validating(sender, e); }
		public void cpoResponsavelAutorizacaoEntr_GotFocus(object sender, System.EventArgs e) { componResponsavelAutorizacaoEntr.GotFocus(sender, e); }
		public void cpoDataAutorizacaoEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataAutorizacaoEntrega.Validating(sender, e); }
		public void cpoDataAutorizacaoEntrega_GotFocus(object sender, System.EventArgs e) { componDataAutorizacaoEntrega.GotFocus(sender, e); }
		/// <summary>
		/// Both Relato boxes are multiline, 60 high with a vertical scroll bar; forwarding is the
		/// same as for single-line boxes.
		/// </summary>
		public void cpoSumarioRelato_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componSumarioRelato.Validating(sender, e); }
		public void cpoSumarioRelato_GotFocus(object sender, System.EventArgs e) { componSumarioRelato.GotFocus(sender, e); }
		public void cpoInsercaoRelato_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componInsercaoRelato.Validating(sender, e); }
		public void cpoInsercaoRelato_GotFocus(object sender, System.EventArgs e) { componInsercaoRelato.GotFocus(sender, e); }
		/// <summary>
		/// First field of the Autorizacao Financeira Entrega tab; its label reads "Número Contrato
		/// CEF" although the control name says Banco.
		/// </summary>
		public void cpoNumeroContratoBanco_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componNumeroContratoBanco.Validating(sender, e); }
		public void cpoNumeroContratoBanco_GotFocus(object sender, System.EventArgs e) { componNumeroContratoBanco.GotFocus(sender, e); }
		public void cpoDataConsultaFinEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataConsultaFinEntrega.Validating(sender, e); }
		public void cpoDataConsultaFinEntrega_GotFocus(object sender, System.EventArgs e) { componDataConsultaFinEntrega.GotFocus(sender, e); }
		/// <summary>
		/// The combo uses DropDownList style, so the user can only pick an item already in the
		/// list. Filling that list is left to componResultadoConsultaFinEntrega.
		/// </summary>
		public void cpoResultadoConsultaFinEntrega_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResultadoConsultaFinEntrega.Validating(sender, e); }
		public void cpoResultadoConsultaFinEntrega_GotFocus(object sender, System.EventArgs e) { componResultadoConsultaFinEntrega.GotFocus(sender, e); }
		public void cpoResponsavelConsultaFinEntga_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResponsavelConsultaFinEntga.Validating(sender, e); }
		public void cpoResponsavelConsultaFinEntga_GotFocus(object sender, System.EventArgs e) { componResponsavelConsultaFinEntga.GotFocus(sender, e); }
		/// <summary>
		/// This checkbox sits at y=190, just above the two confession value and date fields on the
		/// same tab.
		/// </summary>
		public void cpoConfissaoDivida_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componConfissaoDivida.Validating(sender, e); }
		public void cpoConfissaoDivida_GotFocus(object sender, System.EventArgs e) { componConfissaoDivida.GotFocus(sender, e); }
		public void cpoValorLiberadoConfissao_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorLiberadoConfissao.Validating(sender, e); }
		public void cpoValorLiberadoConfissao_GotFocus(object sender, System.EventArgs e) { componValorLiberadoConfissao.GotFocus(sender, e); }
		public void cpoDataTermoConfissaoDivida_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataTermoConfissaoDivida.Validating(sender, e); }
		public void cpoDataTermoConfissaoDivida_GotFocus(object sender, System.EventArgs e) { componDataTermoConfissaoDivida.GotFocus(sender, e); }
		/// <summary>
		/// Check List tab: one date field followed by two lookups, laid out at 45-pixel steps
		/// (y=10, 55, 100).
		/// </summary>
		public void cpoDataPrevisaoEntregaEmpreendiment_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataPrevisaoEntregaEmpreendiment.Validating(sender, e); }
		public void cpoDataPrevisaoEntregaEmpreendiment_GotFocus(object sender, System.EventArgs e) { componDataPrevisaoEntregaEmpreendiment.GotFocus(sender, e); }
		public void cpoCheckListComiteClientes_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componCheckListComiteClientes.Validating(sender, e); }
		public void cpoCheckListComiteClientes_GotFocus(object sender, System.EventArgs e) { componCheckListComiteClientes.GotFocus(sender, e); }
		public void cpoCheckListProcessoVenda_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componCheckListProcessoVenda.Validating(sender, e); }
		public void cpoCheckListProcessoVenda_GotFocus(object sender, System.EventArgs e) { componCheckListProcessoVenda.GotFocus(sender, e); }
		/// <summary>
		/// Envio Contrato tab: four plain text fields, two for the bank and two for the client,
		/// with no lookups.
		/// </summary>
		public void cpoDataEnvioContratoBanco_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataEnvioContratoBanco.Validating(sender, e); }
		public void cpoDataEnvioContratoBanco_GotFocus(object sender, System.EventArgs e) { componDataEnvioContratoBanco.GotFocus(sender, e); }
		public void cpoNumeroProtocoloBanco_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componNumeroProtocoloBanco.Validating(sender, e); }
		public void cpoNumeroProtocoloBanco_GotFocus(object sender, System.EventArgs e) { componNumeroProtocoloBanco.GotFocus(sender, e); }
		public void cpoDataEnvioContratoCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataEnvioContratoCliente.Validating(sender, e); }
		public void cpoDataEnvioContratoCliente_GotFocus(object sender, System.EventArgs e) { componDataEnvioContratoCliente.GotFocus(sender, e); }
		public void cpoNumeroARCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componNumeroARCliente.Validating(sender, e); }
		public void cpoNumeroARCliente_GotFocus(object sender, System.EventArgs e) { componNumeroARCliente.GotFocus(sender, e); }
		/// <summary>
		/// Registro Contrato tab mixes a date, two lookups (responsible person and Cartorio) and a
		/// second date.
		/// </summary>
		public void cpoDataRegistroContratoCartor_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataRegistroContratoCartor.Validating(sender, e); }
		public void cpoDataRegistroContratoCartor_GotFocus(object sender, System.EventArgs e) { componDataRegistroContratoCartor.GotFocus(sender, e); }
		public void cpoResponsavelRegistroContrato_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResponsavelRegistroContrato.Validating(sender, e); }
		public void cpoResponsavelRegistroContrato_GotFocus(object sender, System.EventArgs e) { componResponsavelRegistroContrato.GotFocus(sender, e); }
		public void cpoCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componCartorio.Validating(sender, e); }
		public void cpoCartorio_GotFocus(object sender, System.EventArgs e) { componCartorio.GotFocus(sender, e); }
		public void cpoDataAutorizacaoEnvio_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataAutorizacaoEnvio.Validating(sender, e); }
		public void cpoDataAutorizacaoEnvio_GotFocus(object sender, System.EventArgs e) { componDataAutorizacaoEnvio.GotFocus(sender, e); }
		/// <summary>
		/// Cartorio tab: six fields, the last of which, Relato Pendencia, is multiline.
		/// </summary>
		public void cpoDataEntradaCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataEntradaCartorio.Validating(sender, e); }
		public void cpoDataEntradaCartorio_GotFocus(object sender, System.EventArgs e) { componDataEntradaCartorio.GotFocus(sender, e); }
		public void cpoDataPrevistaEntregaCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataPrevistaEntregaCartorio.Validating(sender, e); }
		public void cpoDataPrevistaEntregaCartorio_GotFocus(object sender, System.EventArgs e) { componDataPrevistaEntregaCartorio.GotFocus(sender, e); }
		public void cpoNumeroProtocoloCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componNumeroProtocoloCartorio.Validating(sender, e); }
		public void cpoNumeroProtocoloCartorio_GotFocus(object sender, System.EventArgs e) { componNumeroProtocoloCartorio.GotFocus(sender, e); }
		public void cpoDataPagamentoTaxasCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataPagamentoTaxasCartorio.Validating(sender, e); }
		public void cpoDataPagamentoTaxasCartorio_GotFocus(object sender, System.EventArgs e) { componDataPagamentoTaxasCartorio.GotFocus(sender, e); }
		public void cpoValorTaxasCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorTaxasCartorio.Validating(sender, e); }
		public void cpoValorTaxasCartorio_GotFocus(object sender, System.EventArgs e) { componValorTaxasCartorio.GotFocus(sender, e); }
		public void cpoRelatoPendenciaCartorio_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRelatoPendenciaCartorio.Validating(sender, e); }
		public void cpoRelatoPendenciaCartorio_GotFocus(object sender, System.EventArgs e) { componRelatoPendenciaCartorio.GotFocus(sender, e); }
		/// <summary>
		/// Prefeitura tab: ITBI request, return, payment dates and two values, all plain boxes.
		/// </summary>
		public void cpoDataSolicitacaoGuiaITBI_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataSolicitacaoGuiaITBI.Validating(sender, e); }
		public void cpoDataSolicitacaoGuiaITBI_GotFocus(object sender, System.EventArgs e) { componDataSolicitacaoGuiaITBI.GotFocus(sender, e); }
		public void cpoDataRetornoPrefeitura_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataRetornoPrefeitura.Validating(sender, e); }
		public void cpoDataRetornoPrefeitura_GotFocus(object sender, System.EventArgs e) { componDataRetornoPrefeitura.GotFocus(sender, e); }
		public void cpoDataPagamentoGuiaITBI_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataPagamentoGuiaITBI.Validating(sender, e); }
		public void cpoDataPagamentoGuiaITBI_GotFocus(object sender, System.EventArgs e) { componDataPagamentoGuiaITBI.GotFocus(sender, e); }
		public void cpoValorGuiaITBI_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorGuiaITBI.Validating(sender, e); }
		public void cpoValorGuiaITBI_GotFocus(object sender, System.EventArgs e) { componValorGuiaITBI.GotFocus(sender, e); }
		public void cpoValorPreCalculoRegistro_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorPreCalculoRegistro.Validating(sender, e); }
		public void cpoValorPreCalculoRegistro_GotFocus(object sender, System.EventArgs e) { componValorPreCalculoRegistro.GotFocus(sender, e); }
		/// <summary>
		/// The tab and label show "Contrato" while the controls and compon object keep the Proposta
		/// name, so search by Proposta when following this field through the code.
		/// </summary>
		public void cpoProposta_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componProposta.Validating(sender, e); }
		public void cpoProposta_GotFocus(object sender, System.EventArgs e) { componProposta.GotFocus(sender, e); }
		/// <summary>
		/// Second lookup on the Contrato tab; its label reads "Situação Contrato".
		/// </summary>
		public void cpoSituacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componSituacao.Validating(sender, e); }
		public void cpoSituacao_GotFocus(object sender, System.EventArgs e) { componSituacao.GotFocus(sender, e); }
		public void cpoContratoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componContratoNumero.Validating(sender, e); }
		public void cpoContratoNumero_GotFocus(object sender, System.EventArgs e) { componContratoNumero.GotFocus(sender, e); }
		public void cpoContratoData_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componContratoData.Validating(sender, e); }
		public void cpoContratoData_GotFocus(object sender, System.EventArgs e) { componContratoData.GotFocus(sender, e); }
		/// <summary>
		/// Assinatura Minuta tab: a date, a representative lookup, the Demanda Minima checkbox and
		/// an emission date labelled "CEF".
		/// </summary>
		public void cpoDataAssinatura_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataAssinatura.Validating(sender, e); }
		public void cpoDataAssinatura_GotFocus(object sender, System.EventArgs e) { componDataAssinatura.GotFocus(sender, e); }
		public void cpoRepresentanteAssinatura_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRepresentanteAssinatura.Validating(sender, e); }
		public void cpoRepresentanteAssinatura_GotFocus(object sender, System.EventArgs e) { componRepresentanteAssinatura.GotFocus(sender, e); }
		public void cpoDemandaMinima_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDemandaMinima.Validating(sender, e); }
		public void cpoDemandaMinima_GotFocus(object sender, System.EventArgs e) { componDemandaMinima.GotFocus(sender, e); }
		public void cpoDataEmissaoContratoBanco_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataEmissaoContratoBanco.Validating(sender, e); }
		public void cpoDataEmissaoContratoBanco_GotFocus(object sender, System.EventArgs e) { componDataEmissaoContratoBanco.GotFocus(sender, e); }
		/// <summary>
		/// Expand on the Agendamento Minuta grid runs the three steps in fixed order inside
		/// Executar. If Pre throws, neither the main step nor Pos runs.
		/// </summary>
		public void dgAgendamentoMinuta_Expand_Click(object sender, System.EventArgs e) { Executar(delegate { componDgAgendamentoMinuta.ExpandObjectPre(); componDgAgendamentoMinuta.ExpandObject(); componDgAgendamentoMinuta.ExpandObjectPos(); }); }
		/// <summary>
		/// C# evaluates the argument before calling Pos, so the order is Pre, then UndoObjectEvent,
		/// then UndoObjectEventPos with that call's return value.
		/// </summary>
		public void dgAgendamentoMinuta_Undo_Click(object sender, System.EventArgs e) { Executar(delegate { componDgAgendamentoMinuta.UndoObjectEventPre(); componDgAgendamentoMinuta.UndoObjectEventPos(componDgAgendamentoMinuta.UndoObjectEvent()); }); }
		/// <summary>
		/// The ref parameter cannot be used inside an anonymous method, so this hook cannot use
		/// Executar. It uses its own try/catch that reports through Falha the same way.
		/// </summary>
		public void dgAgendamentoMinuta_MountColumns(ref bool hasAppCols)
		{
			// hasAppCols goes by ref into MountColumns only, so the caller sees whatever value
			// that step leaves. Pre and Pos cannot change it.
			try { componDgAgendamentoMinuta.MountColumnsPre(); componDgAgendamentoMinuta.MountColumns(ref hasAppCols); componDgAgendamentoMinuta.MountColumnsPos(); }
			catch (System.Exception ex) { Falha(ex); }
		}
		/// <summary>
		/// Called to load or reload the grid; refreshing tells each step whether this is a reload.
		/// </summary>
		public void dgAgendamentoMinuta_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// FillPre returns the colour through an out parameter, and Fill uses it.
			// hasModifiedRows is reported only by Fill, and FillPos gets only the refreshing flag.
			try { System.Drawing.Color cor; componDgAgendamentoMinuta.FillPre(refreshing, out cor); componDgAgendamentoMinuta.Fill(refreshing, cor, ref hasModifiedRows); componDgAgendamentoMinuta.FillPos(refreshing); }
			catch (System.Exception ex) { Falha(ex); }
		}
		/// <summary>
		/// Builds one ListView row from a DataRow; rowIndex goes only to MountRow, and modified is
		/// passed by ref to the Pre step.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgAgendamentoMinuta_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			// Starts as null so that a failure in MountRowPre or MountRow returns null after Falha
			// has shown the error.
			System.Windows.Forms.ListViewItem item = null;
			// MountRowPre chooses the event type and the colour table for this row, and MountRow
			// uses both. If only MountRowPos throws, item is already built and is still returned.
			try { Brabevex.Event.TELOSOBJECT_EVENT_TYPE ev; Brabevex.Collections.BrabevexHashTable cores; componDgAgendamentoMinuta.MountRowPre(objRow, out ev, out cores, ref modified); item = componDgAgendamentoMinuta.MountRow(objRow, ev, cores, rowIndex); componDgAgendamentoMinuta.MountRowPos(item); }
			catch (System.Exception ex) { Falha(ex); }
			// The caller receives either the built item or null, so it must handle a null row.
			return item;
		}
		/// <summary>
		/// The Assinatura Formulario grid repeats the Agendamento Minuta hooks step for step
		/// against its own compon object, so a change to one pattern usually belongs in both.
		/// </summary>
		public void dgAssinaturaFormulario_Expand_Click(object sender, System.EventArgs e) { Executar(delegate { componDgAssinaturaFormulario.ExpandObjectPre(); componDgAssinaturaFormulario.ExpandObject(); componDgAssinaturaFormulario.ExpandObjectPos(); }); }
		public void dgAssinaturaFormulario_Undo_Click(object sender, System.EventArgs e) { Executar(delegate { componDgAssinaturaFormulario.UndoObjectEventPre(); componDgAssinaturaFormulario.UndoObjectEventPos(componDgAssinaturaFormulario.UndoObjectEvent()); }); }
		/// <summary>
		/// Same inline try/catch as the first grid, for the same reason: hasAppCols is a ref
		/// parameter.
		/// </summary>
		public void dgAssinaturaFormulario_MountColumns(ref bool hasAppCols)
		{
			try { componDgAssinaturaFormulario.MountColumnsPre(); componDgAssinaturaFormulario.MountColumns(ref hasAppCols); componDgAssinaturaFormulario.MountColumnsPos(); }
			catch (System.Exception ex) { Falha(ex); }
		}
		/// <summary>
		/// Same Pre-colour, Fill, Pos chain as the first grid.
		/// </summary>
		public void dgAssinaturaFormulario_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try { System.Drawing.Color cor; componDgAssinaturaFormulario.FillPre(refreshing, out cor); componDgAssinaturaFormulario.Fill(refreshing, cor, ref hasModifiedRows); componDgAssinaturaFormulario.FillPos(refreshing); }
			catch (System.Exception ex) { Falha(ex); }
		}
		/// <summary>
		/// Same null-on-early-failure return rule as the first grid's MountRow.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgAssinaturaFormulario_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			System.Windows.Forms.ListViewItem item = null;
			try { Brabevex.Event.TELOSOBJECT_EVENT_TYPE ev; Brabevex.Collections.BrabevexHashTable cores; componDgAssinaturaFormulario.MountRowPre(objRow, out ev, out cores, ref modified); item = componDgAssinaturaFormulario.MountRow(objRow, ev, cores, rowIndex); componDgAssinaturaFormulario.MountRowPos(item); }
			catch (System.Exception ex) { Falha(ex); }
			return item;
		}
		/// <summary>
		/// Liberacao Financeira tab opens with a lookup for the responsible person.
		/// </summary>
		public void cpoResponsavelLiberacaoAlcada_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResponsavelLiberacaoAlcada.Validating(sender, e); }
		public void cpoResponsavelLiberacaoAlcada_GotFocus(object sender, System.EventArgs e) { componResponsavelLiberacaoAlcada.GotFocus(sender, e); }
		/// <summary>
		/// Second DropDownList combo on the screen; only listed items can be chosen.
		/// </summary>
		public void cpoPassivelRenegociacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componPassivelRenegociacao.Validating(sender, e); }
		public void cpoPassivelRenegociacao_GotFocus(object sender, System.EventArgs e) { componPassivelRenegociacao.GotFocus(sender, e); }
		public void cpoDataRenegociacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataRenegociacao.Validating(sender, e); }
		public void cpoDataRenegociacao_GotFocus(object sender, System.EventArgs e) { componDataRenegociacao.GotFocus(sender, e); }
		public void cpoResponsavelRenegociacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResponsavelRenegociacao.Validating(sender, e); }
		public void cpoResponsavelRenegociacao_GotFocus(object sender, System.EventArgs e) { componResponsavelRenegociacao.GotFocus(sender, e); }
		/// <summary>
		/// The three checkboxes that follow (Contrato Aditivado, Distratar, Encaminhar Nova
		/// Análise) are stacked 26 pixels apart from y=190.
		/// </summary>
		public void cpoContratoAditivado_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componContratoAditivado.Validating(sender, e); }
		public void cpoContratoAditivado_GotFocus(object sender, System.EventArgs e) { componContratoAditivado.GotFocus(sender, e); }
		public void cpoDistratar_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDistratar.Validating(sender, e); }
		public void cpoDistratar_GotFocus(object sender, System.EventArgs e) { componDistratar.GotFocus(sender, e); }
		public void cpoEncaminharNovaAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componEncaminharNovaAnalise.Validating(sender, e); }
		public void cpoEncaminharNovaAnalise_GotFocus(object sender, System.EventArgs e) { componEncaminharNovaAnalise.GotFocus(sender, e); }
		/// <summary>
		/// CEHOP tab holds only the send and release dates.
		/// </summary>
		public void cpoDataEnvioCEHOP_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataEnvioCEHOP.Validating(sender, e); }
		public void cpoDataEnvioCEHOP_GotFocus(object sender, System.EventArgs e) { componDataEnvioCEHOP.GotFocus(sender, e); }
		public void cpoDataLiberacaoCEHOP_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataLiberacaoCEHOP.Validating(sender, e); }
		public void cpoDataLiberacaoCEHOP_GotFocus(object sender, System.EventArgs e) { componDataLiberacaoCEHOP.GotFocus(sender, e); }
		/// <summary>
		/// This tab is titled "Criticar Processo" on screen, while its controls use the PortalCEF
		/// name.
		/// </summary>
		public void cpoDataRegistroPortalCEF_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataRegistroPortalCEF.Validating(sender, e); }
		public void cpoDataRegistroPortalCEF_GotFocus(object sender, System.EventArgs e) { componDataRegistroPortalCEF.GotFocus(sender, e); }
		public void cpoDataAnaliseDefinitiva_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataAnaliseDefinitiva.Validating(sender, e); }
		public void cpoDataAnaliseDefinitiva_GotFocus(object sender, System.EventArgs e) { componDataAnaliseDefinitiva.GotFocus(sender, e); }
		public void cpoResultadoAnaliseDefinitiva_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResultadoAnaliseDefinitiva.Validating(sender, e); }
		public void cpoResultadoAnaliseDefinitiva_GotFocus(object sender, System.EventArgs e) { componResultadoAnaliseDefinitiva.GotFocus(sender, e); }
		public void cpoResponsavelAnaliseDefinitiva_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResponsavelAnaliseDefinitiva.Validating(sender, e); }
		public void cpoResponsavelAnaliseDefinitiva_GotFocus(object sender, System.EventArgs e) { componResponsavelAnaliseDefinitiva.GotFocus(sender, e); }
		/// <summary>
		/// The Análise Crédito tab uses two columns. The left column runs from y=10 to y=387, the
		/// tab's longest, and AutoScroll lets it scroll if the tab is shorter.
		/// </summary>
		public void cpoDataAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataAnalise.Validating(sender, e); }
		public void cpoDataAnalise_GotFocus(object sender, System.EventArgs e) { componDataAnalise.GotFocus(sender, e); }
		public void cpoResponsavelAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResponsavelAnalise.Validating(sender, e); }
		public void cpoResponsavelAnalise_GotFocus(object sender, System.EventArgs e) { componResponsavelAnalise.GotFocus(sender, e); }
		public void cpoValorAvaliacao_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorAvaliacao.Validating(sender, e); }
		public void cpoValorAvaliacao_GotFocus(object sender, System.EventArgs e) { componValorAvaliacao.GotFocus(sender, e); }
		public void cpoRendaComprovadaCEFCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRendaComprovadaCEFCliente.Validating(sender, e); }
		public void cpoRendaComprovadaCEFCliente_GotFocus(object sender, System.EventArgs e) { componRendaComprovadaCEFCliente.GotFocus(sender, e); }
		public void cpoRendaClienteApurada_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componRendaClienteApurada.Validating(sender, e); }
		public void cpoRendaClienteApurada_GotFocus(object sender, System.EventArgs e) { componRendaClienteApurada.GotFocus(sender, e); }
		public void cpoSaldoFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componSaldoFGTS.Validating(sender, e); }
		public void cpoSaldoFGTS_GotFocus(object sender, System.EventArgs e) { componSaldoFGTS.GotFocus(sender, e); }
		/// <summary>
		/// The Valor Subsídio and Valor do Financiamento labels end in padding spaces, which the
		/// 360-wide labels leave out of view.
		/// </summary>
		public void cpoValorSubsidio_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorSubsidio.Validating(sender, e); }
		public void cpoValorSubsidio_GotFocus(object sender, System.EventArgs e) { componValorSubsidio.GotFocus(sender, e); }
		public void cpoValorFinanciamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorFinanciamento.Validating(sender, e); }
		public void cpoValorFinanciamento_GotFocus(object sender, System.EventArgs e) { componValorFinanciamento.GotFocus(sender, e); }
		public void cpoValorParcela_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componValorParcela.Validating(sender, e); }
		public void cpoValorParcela_GotFocus(object sender, System.EventArgs e) { componValorParcela.GotFocus(sender, e); }
		/// <summary>
		/// Right column at x=390: this combo and the Processo Diferenciado checkbox below it sit
		/// beside the left fields, not below them.
		/// </summary>
		public void cpoResultadoAnalise_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResultadoAnalise.Validating(sender, e); }
		public void cpoResultadoAnalise_GotFocus(object sender, System.EventArgs e) { componResultadoAnalise.GotFocus(sender, e); }
		public void cpoProcessoDiferenciado_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componProcessoDiferenciado.Validating(sender, e); }
		public void cpoProcessoDiferenciado_GotFocus(object sender, System.EventArgs e) { componProcessoDiferenciado.GotFocus(sender, e); }
		/// <summary>
		/// Assinatura Formulário tab: a date and an hour field only.
		/// </summary>
		public void cpoDataAssinaturaFormulario_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataAssinaturaFormulario.Validating(sender, e); }
		public void cpoDataAssinaturaFormulario_GotFocus(object sender, System.EventArgs e) { componDataAssinaturaFormulario.GotFocus(sender, e); }
		public void cpoHoraAssinaturaFormulario_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componHoraAssinaturaFormulario.Validating(sender, e); }
		public void cpoHoraAssinaturaFormulario_GotFocus(object sender, System.EventArgs e) { componHoraAssinaturaFormulario.GotFocus(sender, e); }
		/// <summary>
		/// Análise FGTS tab starts with two checkboxes at y=10 and y=36, so its date fields start
		/// lower, at y=62.
		/// </summary>
		public void cpoUtilizaFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componUtilizaFGTS.Validating(sender, e); }
		public void cpoUtilizaFGTS_GotFocus(object sender, System.EventArgs e) { componUtilizaFGTS.GotFocus(sender, e); }
		public void cpoDocumentacaoDisponivelFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDocumentacaoDisponivelFGTS.Validating(sender, e); }
		public void cpoDocumentacaoDisponivelFGTS_GotFocus(object sender, System.EventArgs e) { componDocumentacaoDisponivelFGTS.GotFocus(sender, e); }
		public void cpoDataDebitoFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataDebitoFGTS.Validating(sender, e); }
		public void cpoDataDebitoFGTS_GotFocus(object sender, System.EventArgs e) { componDataDebitoFGTS.GotFocus(sender, e); }
		public void cpoDataRessarcimentosFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataRessarcimentosFGTS.Validating(sender, e); }
		public void cpoDataRessarcimentosFGTS_GotFocus(object sender, System.EventArgs e) { componDataRessarcimentosFGTS.GotFocus(sender, e); }
		/// <summary>
		/// Conferência Documentação tab: a responsible-person lookup, then the date and the
		/// documentation-checked field.
		/// </summary>
		public void cpoResponsavelConferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componResponsavelConferencia.Validating(sender, e); }
		public void cpoResponsavelConferencia_GotFocus(object sender, System.EventArgs e) { componResponsavelConferencia.GotFocus(sender, e); }
		public void cpoDataConferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDataConferencia.Validating(sender, e); }
		public void cpoDataConferencia_GotFocus(object sender, System.EventArgs e) { componDataConferencia.GotFocus(sender, e); }
		public void cpoDocumentacaoConferida_Validating(object sender, System.ComponentModel.CancelEventArgs e) { componDocumentacaoConferida.Validating(sender, e); }
		public void cpoDocumentacaoConferida_GotFocus(object sender, System.EventArgs e) { componDocumentacaoConferida.GotFocus(sender, e); }
		/// <summary>
		/// Toolbar New runs in Pre, CreateNewObject, Pos order inside Executar, so a failing Pre
		/// step stops creation.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e) { Executar(delegate { componBrabevexFrm.CreateNewObjectPre(); componBrabevexFrm.CreateNewObject(); componBrabevexFrm.CreateNewObjectPos(); }); }
		/// <summary>
		/// UndoObjectEventPre sets ev, UndoObjectEvent may change it through ref, and Pos receives
		/// the possibly changed value.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e) { Executar(delegate { Brabevex.Event.TELOSOBJECT_EVENT_TYPE ev; componBrabevexFrm.UndoObjectEventPre(out ev); componBrabevexFrm.UndoObjectEvent(ref ev); componBrabevexFrm.UndoObjectEventPos(ev); }); }
		/// <summary>
		/// Edit follows the same three-step shape with no values passed between steps.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e) { Executar(delegate { componBrabevexFrm.EditObjectPre(); componBrabevexFrm.EditObject(); componBrabevexFrm.EditObjectPos(); }); }
		/// <summary>
		/// Delete: if DeleteObjectPre throws, DeleteObject does not run.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e) { Executar(delegate { componBrabevexFrm.DeleteObjectPre(); componBrabevexFrm.DeleteObject(); componBrabevexFrm.DeleteObjectPos(); }); }
		/// <summary>
		/// Save passes the event type chosen by SaveObjectPre straight to SaveObjectPos. The main
		/// step is SaveObjectOnServer and does not receive ev.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e) { Executar(delegate { Brabevex.Event.TELOSOBJECT_EVENT_TYPE ev; componBrabevexFrm.SaveObjectPre(out ev); componBrabevexFrm.SaveObjectOnServer(); componBrabevexFrm.SaveObjectPos(ev); }); }
		/// <summary>
		/// Search is a single call with no Pre or Pos step.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e) { Executar(delegate { componBrabevexFrm.SearchObject(); }); }
		/// <summary>
		/// Works as a toggle. While the current event is not ADSEARCH the click prepares filtering;
		/// once it is ADSEARCH, the next click recovers the objects.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e) { Executar(delegate { if (componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.ADSEARCH) componBrabevexFrm.AdPrepareFiltering(); else componBrabevexFrm.AdRecoverObjects(); }); }
		/// <summary>
		/// Empty hook: nothing happens here when the tree would update.
		/// </summary>
		public void brabevexObject_UpdateTree() { }
		/// <summary>
		/// Also empty; leaving an expansion needs no work on this screen.
		/// </summary>
		public void brabevexObject_LeaveExpansion() { }
		/// <summary>
		/// Reads the description line from the form component and writes the same value back, which
		/// refreshes it on screen.
		/// </summary>
		public void brabevexDescLine_Refresh() { Executar(delegate { componBrabevexFrm.SetDescLine(componBrabevexFrm.GetDescLine()); }); }
		/// <summary>
		/// Object fill follows the Pre, main, Pos order, passing the refreshing flag to each step.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) { Executar(delegate { componBrabevexFrm.FillObjectPre(refreshing); componBrabevexFrm.FillObject(refreshing); componBrabevexFrm.FillObjectPos(refreshing); }); }
		/// <summary>
		/// ClosePre decides the dialog result and whether to cancel. Close acts on both values, and
		/// ClosePos runs afterwards either way.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) { Executar(delegate { System.Windows.Forms.DialogResult dr; bool cancel; componBrabevexFrm.ClosePre(out dr, out cancel); componBrabevexFrm.Close(dr, cancel); componBrabevexFrm.ClosePos(); }); }
		/// <summary>
		/// Gives outside code the same form component that the toolbar handlers use.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon { get { return componBrabevexFrm; } }
		/// <summary>
		/// Passes activation data straight to the form component. It is virtual, so a derived form
		/// can add steps before or after.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo) { FormCompon.Prepare(activationInfo, container, returnedInfo); }
		/// <summary>
		/// Virtual like Prepare; the refresh is done by the form component.
		/// </summary>
		public virtual void RefreshObjects() { FormCompon.RefreshObjects(); }
		/// <summary>Runs a handler's steps; a failure not yet raised is raised as the client's message 36, then shown.</summary>
		private void Executar(System.Action passos)
		{
			// Any exception from the steps is caught here and handed to Falha instead of reaching
			// the Windows Forms event loop.
			try { passos(); }
			catch (System.Exception ex) { Falha(ex); }
		}

		/// <summary>
		/// Shared failure report for Executar and the grid hooks.
		/// </summary>
		private void Falha(System.Exception ex)
		{
			// A Number of 0 means no exception is recorded on the thread yet. The caught one is
			// then raised under "BrabevexCl" with its message, keeping the original as the inner
			// cause; an error already recorded keeps its own number.
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			// Shows whatever exception the thread now holds, whether it was recorded earlier or
			// raised just above.
			Thread.Presentation.ShowException();
		}
	}
}
