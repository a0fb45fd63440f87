#define TRACE
#define DEBUG
#define WINDOWS

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client;


namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	public partial class FrmPropostaVendaUnidade : FrmBrabevexDataEntry
	{
		/// <summary>
		/// Builds the proposal form's tabs and fields; each lookup button's Tag names the field it
		/// serves, and tab order follows TabIndex.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmPropostaVendaUnidade));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTab1 = new System.Windows.Forms.TabPage();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblSituacao = new System.Windows.Forms.Label();
			this.cpoSituacao = new System.Windows.Forms.TextBox();
			this.btnSituacao = new System.Windows.Forms.Button();
			this.lblSituacaoPF = new System.Windows.Forms.Label();
			this.lblTipoOperacao = new System.Windows.Forms.Label();
			this.cpoTipoOperacao = new System.Windows.Forms.ComboBox();
			this.lblClienteProposta = new System.Windows.Forms.Label();
			this.cpoClienteProposta = new System.Windows.Forms.TextBox();
			this.btnClienteProposta = new System.Windows.Forms.Button();
			this.lblClientePropostaPF = new System.Windows.Forms.Label();
			this.lblProspeccaoRelacionada = new System.Windows.Forms.Label();
			this.cpoProspeccaoRelacionada = new System.Windows.Forms.TextBox();
			this.btnProspeccaoRelacionada = new System.Windows.Forms.Button();
			this.lblProspeccaoRelacionadaPF = new System.Windows.Forms.Label();
			this.lblUnidadeVendida = new System.Windows.Forms.Label();
			this.cpoUnidadeVendida = new System.Windows.Forms.TextBox();
			this.btnUnidadeVendida = new System.Windows.Forms.Button();
			this.lblUnidadeVendidaPF = new System.Windows.Forms.Label();
			this.lblDataValidade = new System.Windows.Forms.Label();
			this.cpoDataValidade = new System.Windows.Forms.TextBox();
			this.lblDataProposta = new System.Windows.Forms.Label();
			this.cpoDataProposta = new System.Windows.Forms.TextBox();
			this.lblDataReferencia = new System.Windows.Forms.Label();
			this.cpoDataReferencia = new System.Windows.Forms.TextBox();
			this.lblDataRepasse = new System.Windows.Forms.Label();
			this.cpoDataRepasse = new System.Windows.Forms.TextBox();
			this.lblDataEntrega = new System.Windows.Forms.Label();
			this.cpoDataEntrega = new System.Windows.Forms.TextBox();
			this.lblValorTotalUnidades = new System.Windows.Forms.Label();
			this.cpoValorTotalUnidades = new System.Windows.Forms.TextBox();
			this.lblDescontoAbsAdministrativo = new System.Windows.Forms.Label();
			this.cpoDescontoAbsAdministrativo = new System.Windows.Forms.TextBox();
			this.lblDescontoPercAdministrativo = new System.Windows.Forms.Label();
			this.cpoDescontoPercAdministrativo = new System.Windows.Forms.TextBox();
			this.lblDescontoAbsComercial = new System.Windows.Forms.Label();
			this.cpoDescontoAbsComercial = new System.Windows.Forms.TextBox();
			this.lblDescontoPercComercial = new System.Windows.Forms.Label();
			this.cpoDescontoPercComercial = new System.Windows.Forms.TextBox();
			this.lblValorVenda = new System.Windows.Forms.Label();
			this.cpoValorVenda = new System.Windows.Forms.TextBox();
			this.cpoTabsUnidade = new System.Windows.Forms.TabControl();
			this.cpoTabUnidadeDadosBasicos = new System.Windows.Forms.TabPage();
			this.lblUnidadeCodigo = new System.Windows.Forms.Label();
			this.cpoUnidadeCodigo = new System.Windows.Forms.TextBox();
			this.lblUnidadeSituacao = new System.Windows.Forms.Label();
			this.cpoUnidadeSituacao = new System.Windows.Forms.TextBox();
			this.lblUnidadeQuadra = new System.Windows.Forms.Label();
			this.cpoUnidadeQuadra = new System.Windows.Forms.TextBox();
			this.lblUnidadeRegiao = new System.Windows.Forms.Label();
			this.cpoUnidadeRegiao = new System.Windows.Forms.TextBox();
			this.lblUnidadeAreaUtil = new System.Windows.Forms.Label();
			this.cpoUnidadeAreaUtil = new System.Windows.Forms.TextBox();
			this.lblUnidadeValorTabela = new System.Windows.Forms.Label();
			this.cpoUnidadeValorTabela = new System.Windows.Forms.TextBox();
			this.cpoTabUnidadeDadosReserva = new System.Windows.Forms.TabPage();
			this.lblCorretorReserva = new System.Windows.Forms.Label();
			this.cpoCorretorReserva = new System.Windows.Forms.TextBox();
			this.lblDataHoraReserva = new System.Windows.Forms.Label();
			this.cpoDataHoraReserva = new System.Windows.Forms.TextBox();
			this.lblProspeccaoReserva = new System.Windows.Forms.Label();
			this.cpoProspeccaoReserva = new System.Windows.Forms.TextBox();
			this.lblObservacaoReserva = new System.Windows.Forms.Label();
			this.cpoObservacaoReserva = new System.Windows.Forms.TextBox();
			this.cpoTabPartesInteressadas = new System.Windows.Forms.TabPage();
			this.lblFiador1 = new System.Windows.Forms.Label();
			this.cpoFiador1 = new System.Windows.Forms.TextBox();
			this.btnFiador1 = new System.Windows.Forms.Button();
			this.lblFiador1PF = new System.Windows.Forms.Label();
			this.lblFiador2 = new System.Windows.Forms.Label();
			this.cpoFiador2 = new System.Windows.Forms.TextBox();
			this.btnFiador2 = new System.Windows.Forms.Button();
			this.lblFiador2PF = new System.Windows.Forms.Label();
			this.lblCorretoraComissionada = new System.Windows.Forms.Label();
			this.cpoCorretoraComissionada = new System.Windows.Forms.TextBox();
			this.btnCorretoraComissionada = new System.Windows.Forms.Button();
			this.lblCorretoraComissionadaPF = new System.Windows.Forms.Label();
			this.lblComissaoCorretora = new System.Windows.Forms.Label();
			this.cpoComissaoCorretora = new System.Windows.Forms.TextBox();
			this.lblDescontoCorretora = new System.Windows.Forms.Label();
			this.cpoDescontoCorretora = new System.Windows.Forms.TextBox();
			this.lblCorretorComissionado = new System.Windows.Forms.Label();
			this.cpoCorretorComissionado = new System.Windows.Forms.TextBox();
			this.btnCorretorComissionado = new System.Windows.Forms.Button();
			this.lblCorretorComissionadoPF = new System.Windows.Forms.Label();
			this.lblComissaoCorretor = new System.Windows.Forms.Label();
			this.cpoComissaoCorretor = new System.Windows.Forms.TextBox();
			this.lblDescontoCorretor = new System.Windows.Forms.Label();
			this.cpoDescontoCorretor = new System.Windows.Forms.TextBox();
			this.lblCoordenadorComissionado = new System.Windows.Forms.Label();
			this.cpoCoordenadorComissionado = new System.Windows.Forms.TextBox();
			this.btnCoordenadorComissionado = new System.Windows.Forms.Button();
			this.lblCoordenadorComissionadoPF = new System.Windows.Forms.Label();
			this.lblComissaoCoordenador = new System.Windows.Forms.Label();
			this.cpoComissaoCoordenador = new System.Windows.Forms.TextBox();
			this.lblDescontoCoordenador = new System.Windows.Forms.Label();
			this.cpoDescontoCoordenador = new System.Windows.Forms.TextBox();
			this.lblOutroComissionado1 = new System.Windows.Forms.Label();
			this.cpoOutroComissionado1 = new System.Windows.Forms.TextBox();
			this.btnOutroComissionado1 = new System.Windows.Forms.Button();
			this.lblOutroComissionado1PF = new System.Windows.Forms.Label();
			this.lblComissaoOutro1 = new System.Windows.Forms.Label();
			this.cpoComissaoOutro1 = new System.Windows.Forms.TextBox();
			this.lblDescontoOutro1 = new System.Windows.Forms.Label();
			this.cpoDescontoOutro1 = new System.Windows.Forms.TextBox();
			this.lblOutroComissionado2 = new System.Windows.Forms.Label();
			this.cpoOutroComissionado2 = new System.Windows.Forms.TextBox();
			this.btnOutroComissionado2 = new System.Windows.Forms.Button();
			this.lblOutroComissionado2PF = new System.Windows.Forms.Label();
			this.lblComissaoOutro2 = new System.Windows.Forms.Label();
			this.cpoComissaoOutro2 = new System.Windows.Forms.TextBox();
			this.lblDescontoOutro2 = new System.Windows.Forms.Label();
			this.cpoDescontoOutro2 = new System.Windows.Forms.TextBox();
			this.lblPercentualRecebtoComissao = new System.Windows.Forms.Label();
			this.cpoPercentualRecebtoComissao = new System.Windows.Forms.TextBox();
			this.lblParticipacoesClientes = new System.Windows.Forms.LinkLabel();
			this.dgParticipacoesClientes = new System.Windows.Forms.ListView();
			this.lblObservacao = new System.Windows.Forms.Label();
			this.cpoObservacao = new System.Windows.Forms.TextBox();
			this.lblCedentes = new System.Windows.Forms.LinkLabel();
			this.dgCedentes = new System.Windows.Forms.ListView();
			this.cpoTabRecebimentos = new System.Windows.Forms.TabPage();
			this.cpoGerarParcelasCoincidentes = new System.Windows.Forms.CheckBox();
			this.lblModeloRecebimentoReferencia = new System.Windows.Forms.Label();
			this.cpoModeloRecebimentoReferencia = new System.Windows.Forms.TextBox();
			this.btnModeloRecebimentoReferencia = new System.Windows.Forms.Button();
			this.lblModeloRecebimentoReferenciaPF = new System.Windows.Forms.Label();
			this.lblRecebimentos = new System.Windows.Forms.LinkLabel();
			this.dgRecebimentos = new System.Windows.Forms.ListView();
			this.cpoTabSeguro = new System.Windows.Forms.TabPage();
			this.cpoSeguroContrato = new System.Windows.Forms.CheckBox();
			this.lblCorretora = new System.Windows.Forms.Label();
			this.cpoCorretora = new System.Windows.Forms.TextBox();
			this.btnCorretora = new System.Windows.Forms.Button();
			this.lblCorretoraPF = new System.Windows.Forms.Label();
			this.lblFaixaApolice = new System.Windows.Forms.Label();
			this.cpoFaixaApolice = new System.Windows.Forms.TextBox();
			this.btnFaixaApolice = new System.Windows.Forms.Button();
			this.lblFaixaApolicePF = new System.Windows.Forms.Label();
			this.lblNumeroApolice = new System.Windows.Forms.Label();
			this.cpoNumeroApolice = new System.Windows.Forms.TextBox();
			this.lblDataDesativacaoSeguro = new System.Windows.Forms.Label();
			this.cpoDataDesativacaoSeguro = new System.Windows.Forms.TextBox();
			this.cpoTabOcorrencias = new System.Windows.Forms.TabPage();
			this.lblOcorrencias = new System.Windows.Forms.LinkLabel();
			this.dgOcorrencias = new System.Windows.Forms.ListView();
			this.lblReclamacoes = new System.Windows.Forms.LinkLabel();
			this.dgReclamacoes = new System.Windows.Forms.ListView();
			this.cpoTabContrato = new System.Windows.Forms.TabPage();
			this.cpoPropostaContratada = new System.Windows.Forms.CheckBox();
			this.cpoGrupoContrato = new System.Windows.Forms.GroupBox();
			this.lblContratoNumero = new System.Windows.Forms.Label();
			this.cpoContratoNumero = new System.Windows.Forms.TextBox();
			this.lblContratoData = new System.Windows.Forms.Label();
			this.cpoContratoData = new System.Windows.Forms.TextBox();
			this.lblContratoDataDistrato = new System.Windows.Forms.Label();
			this.cpoContratoDataDistrato = new System.Windows.Forms.TextBox();
			this.lblMotivoDistrato = new System.Windows.Forms.Label();
			this.cpoMotivoDistrato = new System.Windows.Forms.TextBox();
			this.btnMotivoDistrato = new System.Windows.Forms.Button();
			this.lblMotivoDistratoPF = new System.Windows.Forms.Label();
			this.lblObservacaoDistrato = new System.Windows.Forms.Label();
			this.cpoObservacaoDistrato = new System.Windows.Forms.TextBox();
			this.lblContratoDataEncerramento = new System.Windows.Forms.Label();
			this.cpoContratoDataEncerramento = new System.Windows.Forms.TextBox();
			this.lblModeloContratoImpresso = new System.Windows.Forms.Label();
			this.cpoModeloContratoImpresso = new System.Windows.Forms.TextBox();
			this.btnModeloContratoImpresso = new System.Windows.Forms.Button();
			this.lblModeloContratoImpressoPF = new System.Windows.Forms.Label();
			this.cpoGrupoContrato2 = new System.Windows.Forms.GroupBox();
			this.lblMesAnoUltimoReajuste = new System.Windows.Forms.Label();
			this.cpoMesAnoUltimoReajuste = new System.Windows.Forms.TextBox();
			this.lblNumeroVendaRM = new System.Windows.Forms.Label();
			this.cpoNumeroVendaRM = new System.Windows.Forms.TextBox();
			this.cpoGrupoContrato3 = new System.Windows.Forms.GroupBox();
			this.cpoComissaoPaga = new System.Windows.Forms.CheckBox();
			this.lblDataPagamentoComissao = new System.Windows.Forms.Label();
			this.cpoDataPagamentoComissao = new System.Windows.Forms.TextBox();
			this.cpoTabServicos = new System.Windows.Forms.TabPage();
			this.lblServicosContratados = new System.Windows.Forms.LinkLabel();
			this.dgServicosContratados = new System.Windows.Forms.ListView();
			this.cpoTabPendencias = new System.Windows.Forms.TabPage();
			this.cpoPendencia = new System.Windows.Forms.CheckBox();
			this.lblDescricaoPendencia = new System.Windows.Forms.Label();
			this.cpoDescricaoPendencia = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// cpoTabs
			// 
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabs.ForeColor = System.Drawing.Color.Blue;
			this.cpoTabs.Location = new System.Drawing.Point(10, 10);
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.SelectedIndex = 0;
			this.cpoTabs.Size = new System.Drawing.Size(773, 508);
			this.cpoTabs.TabIndex = 2;
			this.cpoTabs.TabStop = true;
			// 
			// cpoTab1
			// 
			this.cpoTab1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTab1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTab1.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoTab1.Location = new System.Drawing.Point(0, 0);
			this.cpoTab1.Name = "cpoTab1";
			this.cpoTab1.Size = new System.Drawing.Size(765, 479);
			this.cpoTab1.TabIndex = 3;
			this.cpoTab1.Tag = "";
			this.cpoTab1.TabStop = true;
			this.cpoTab1.Text = "Dados Básicos";
			// 
			// lblNumero
			// 
			this.lblNumero.BackColor = System.Drawing.Color.Transparent;
			this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumero.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblNumero.Location = new System.Drawing.Point(10, 10);
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Size = new System.Drawing.Size(57, 17);
			this.lblNumero.TabIndex = 4;
			this.lblNumero.TabStop = false;
			this.lblNumero.Text = "Número";
			this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoNumero
			// 
			this.brabevexTip.SetToolTip(this.cpoNumero, "Número da proposta.");
			this.cpoNumero.BackColor = System.Drawing.Color.White;
			this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumero.ForeColor = System.Drawing.Color.Black;
			this.cpoNumero.Location = new System.Drawing.Point(10, 27);
			this.cpoNumero.MaxLength = 9;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Size = new System.Drawing.Size(76, 21);
			this.cpoNumero.TabIndex = 5;
			this.cpoNumero.TabStop = true;
			this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoNumero.WordWrap = false;
			// 
			// lblSituacao
			// 
			this.lblSituacao.BackColor = System.Drawing.Color.Transparent;
			this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacao.ForeColor = System.Drawing.Color.Blue;
			this.lblSituacao.Location = new System.Drawing.Point(93, 10);
			this.lblSituacao.Name = "lblSituacao";
			this.lblSituacao.Size = new System.Drawing.Size(63, 17);
			this.lblSituacao.TabIndex = 6;
			this.lblSituacao.TabStop = false;
			this.lblSituacao.Text = "Situação";
			this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoSituacao
			// 
			this.brabevexTip.SetToolTip(this.cpoSituacao, "Situação atual da proposta.");
			this.cpoSituacao.BackColor = System.Drawing.Color.White;
			this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSituacao.ForeColor = System.Drawing.Color.Black;
			this.cpoSituacao.Location = new System.Drawing.Point(93, 27);
			this.cpoSituacao.MaxLength = 2;
			this.cpoSituacao.Multiline = false;
			this.cpoSituacao.Name = "cpoSituacao";
			this.cpoSituacao.Size = new System.Drawing.Size(34, 21);
			this.cpoSituacao.TabIndex = 7;
			this.cpoSituacao.TabStop = true;
			this.cpoSituacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoSituacao.WordWrap = false;
			// 
			// btnSituacao
			// 
			this.btnSituacao.BackColor = System.Drawing.Color.Transparent;
			this.btnSituacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSituacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnSituacao.ImageList = Thread.Presentation.ImageList;
			this.btnSituacao.ImageIndex = 12;
			this.btnSituacao.Location = new System.Drawing.Point(127, 27);
			this.btnSituacao.Name = "btnSituacao";
			this.btnSituacao.Size = new System.Drawing.Size(21, 21);
			this.btnSituacao.TabIndex = 8;
			this.btnSituacao.TabStop = false;
			this.btnSituacao.Tag = "Situacao";
			// 
			// lblSituacaoPF
			// 
			this.lblSituacaoPF.BackColor = System.Drawing.Color.Transparent;
			this.lblSituacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSituacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacaoPF.ForeColor = System.Drawing.Color.Gray;
			this.lblSituacaoPF.Location = new System.Drawing.Point(148, 27);
			this.lblSituacaoPF.Name = "lblSituacaoPF";
			this.lblSituacaoPF.Size = new System.Drawing.Size(234, 21);
			this.lblSituacaoPF.TabIndex = 9;
			this.lblSituacaoPF.TabStop = false;
			this.lblSituacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTipoOperacao
			// 
			this.lblTipoOperacao.BackColor = System.Drawing.Color.Transparent;
			this.lblTipoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoOperacao.ForeColor = System.Drawing.Color.Blue;
			this.lblTipoOperacao.Location = new System.Drawing.Point(389, 10);
			this.lblTipoOperacao.Name = "lblTipoOperacao";
			this.lblTipoOperacao.Size = new System.Drawing.Size(111, 17);
			this.lblTipoOperacao.TabIndex = 10;
			this.lblTipoOperacao.TabStop = false;
			this.lblTipoOperacao.Text = "Tipo de Operação ";
			this.lblTipoOperacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTipoOperacao
			// 
			this.brabevexTip.SetToolTip(this.cpoTipoOperacao, "Indicador do Tipo de Operação, conforme registro F200 do SPED Contribuições. ");
			this.cpoTipoOperacao.BackColor = System.Drawing.Color.White;
			this.cpoTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTipoOperacao.DropDownWidth = 121;
			this.cpoTipoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoOperacao.ForeColor = System.Drawing.Color.Black;
			this.cpoTipoOperacao.Location = new System.Drawing.Point(389, 27);
			this.cpoTipoOperacao.MaxDropDownItems = 10;
			this.cpoTipoOperacao.Name = "cpoTipoOperacao";
			this.cpoTipoOperacao.Size = new System.Drawing.Size(289, 21);
			this.cpoTipoOperacao.Sorted = true;
			this.cpoTipoOperacao.TabIndex = 11;
			this.cpoTipoOperacao.TabStop = true;
			// 
			// lblClienteProposta
			// 
			this.lblClienteProposta.BackColor = System.Drawing.Color.Transparent;
			this.lblClienteProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClienteProposta.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblClienteProposta.Location = new System.Drawing.Point(10, 53);
			this.lblClienteProposta.Name = "lblClienteProposta";
			this.lblClienteProposta.Size = new System.Drawing.Size(53, 17);
			this.lblClienteProposta.TabIndex = 12;
			this.lblClienteProposta.TabStop = false;
			this.lblClienteProposta.Text = "Cliente";
			this.lblClienteProposta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoClienteProposta
			// 
			this.brabevexTip.SetToolTip(this.cpoClienteProposta, "Cliente.");
			this.cpoClienteProposta.BackColor = System.Drawing.Color.White;
			this.cpoClienteProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoClienteProposta.ForeColor = System.Drawing.Color.Black;
			this.cpoClienteProposta.Location = new System.Drawing.Point(10, 70);
			this.cpoClienteProposta.MaxLength = 17;
			this.cpoClienteProposta.Multiline = false;
			this.cpoClienteProposta.Name = "cpoClienteProposta";
			this.cpoClienteProposta.Size = new System.Drawing.Size(131, 21);
			this.cpoClienteProposta.TabIndex = 13;
			this.cpoClienteProposta.TabStop = true;
			this.cpoClienteProposta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoClienteProposta.WordWrap = false;
			// 
			// btnClienteProposta
			// 
			this.btnClienteProposta.BackColor = System.Drawing.Color.Transparent;
			this.btnClienteProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnClienteProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClienteProposta.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnClienteProposta.ImageList = Thread.Presentation.ImageList;
			this.btnClienteProposta.ImageIndex = 12;
			this.btnClienteProposta.Location = new System.Drawing.Point(141, 70);
			this.btnClienteProposta.Name = "btnClienteProposta";
			this.btnClienteProposta.Size = new System.Drawing.Size(21, 21);
			this.btnClienteProposta.TabIndex = 14;
			this.btnClienteProposta.TabStop = false;
			this.btnClienteProposta.Tag = "ClienteProposta";
			// 
			// lblClientePropostaPF
			// 
			this.lblClientePropostaPF.BackColor = System.Drawing.Color.Transparent;
			this.lblClientePropostaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClientePropostaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblClientePropostaPF.ForeColor = System.Drawing.Color.Gray;
			this.lblClientePropostaPF.Location = new System.Drawing.Point(162, 70);
			this.lblClientePropostaPF.Name = "lblClientePropostaPF";
			this.lblClientePropostaPF.Size = new System.Drawing.Size(289, 21);
			this.lblClientePropostaPF.TabIndex = 15;
			this.lblClientePropostaPF.TabStop = false;
			this.lblClientePropostaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblProspeccaoRelacionada
			// 
			this.lblProspeccaoRelacionada.BackColor = System.Drawing.Color.Transparent;
			this.lblProspeccaoRelacionada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProspeccaoRelacionada.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblProspeccaoRelacionada.Location = new System.Drawing.Point(10, 96);
			this.lblProspeccaoRelacionada.Name = "lblProspeccaoRelacionada";
			this.lblProspeccaoRelacionada.Size = new System.Drawing.Size(75, 17);
			this.lblProspeccaoRelacionada.TabIndex = 16;
			this.lblProspeccaoRelacionada.TabStop = false;
			this.lblProspeccaoRelacionada.Text = "Prospecção";
			this.lblProspeccaoRelacionada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoProspeccaoRelacionada
			// 
			this.brabevexTip.SetToolTip(this.cpoProspeccaoRelacionada, "Prospecção.");
			this.cpoProspeccaoRelacionada.BackColor = System.Drawing.Color.White;
			this.cpoProspeccaoRelacionada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoProspeccaoRelacionada.ForeColor = System.Drawing.Color.Black;
			this.cpoProspeccaoRelacionada.Location = new System.Drawing.Point(10, 113);
			this.cpoProspeccaoRelacionada.MaxLength = 20;
			this.cpoProspeccaoRelacionada.Multiline = false;
			this.cpoProspeccaoRelacionada.Name = "cpoProspeccaoRelacionada";
			this.cpoProspeccaoRelacionada.Size = new System.Drawing.Size(151, 21);
			this.cpoProspeccaoRelacionada.TabIndex = 17;
			this.cpoProspeccaoRelacionada.TabStop = true;
			this.cpoProspeccaoRelacionada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoProspeccaoRelacionada.WordWrap = false;
			// 
			// btnProspeccaoRelacionada
			// 
			this.btnProspeccaoRelacionada.BackColor = System.Drawing.Color.Transparent;
			this.btnProspeccaoRelacionada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProspeccaoRelacionada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnProspeccaoRelacionada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnProspeccaoRelacionada.ImageList = Thread.Presentation.ImageList;
			this.btnProspeccaoRelacionada.ImageIndex = 12;
			this.btnProspeccaoRelacionada.Location = new System.Drawing.Point(161, 113);
			this.btnProspeccaoRelacionada.Name = "btnProspeccaoRelacionada";
			this.btnProspeccaoRelacionada.Size = new System.Drawing.Size(21, 21);
			this.btnProspeccaoRelacionada.TabIndex = 18;
			this.btnProspeccaoRelacionada.TabStop = false;
			this.btnProspeccaoRelacionada.Tag = "ProspeccaoRelacionada";
			// 
			// lblProspeccaoRelacionadaPF
			// 
			this.lblProspeccaoRelacionadaPF.BackColor = System.Drawing.Color.Transparent;
			this.lblProspeccaoRelacionadaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblProspeccaoRelacionadaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProspeccaoRelacionadaPF.ForeColor = System.Drawing.Color.Gray;
			this.lblProspeccaoRelacionadaPF.Location = new System.Drawing.Point(182, 113);
			this.lblProspeccaoRelacionadaPF.Name = "lblProspeccaoRelacionadaPF";
			this.lblProspeccaoRelacionadaPF.Size = new System.Drawing.Size(454, 21);
			this.lblProspeccaoRelacionadaPF.TabIndex = 19;
			this.lblProspeccaoRelacionadaPF.TabStop = false;
			this.lblProspeccaoRelacionadaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUnidadeVendida
			// 
			this.lblUnidadeVendida.BackColor = System.Drawing.Color.Transparent;
			this.lblUnidadeVendida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidadeVendida.ForeColor = System.Drawing.Color.Blue;
			this.lblUnidadeVendida.Location = new System.Drawing.Point(10, 139);
			this.lblUnidadeVendida.Name = "lblUnidadeVendida";
			this.lblUnidadeVendida.Size = new System.Drawing.Size(59, 17);
			this.lblUnidadeVendida.TabIndex = 20;
			this.lblUnidadeVendida.TabStop = false;
			this.lblUnidadeVendida.Text = "Unidade";
			this.lblUnidadeVendida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoUnidadeVendida
			// 
			this.brabevexTip.SetToolTip(this.cpoUnidadeVendida, "Unidade vendida.");
			this.cpoUnidadeVendida.BackColor = System.Drawing.Color.White;
			this.cpoUnidadeVendida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUnidadeVendida.ForeColor = System.Drawing.Color.Black;
			this.cpoUnidadeVendida.Location = new System.Drawing.Point(10, 156);
			this.cpoUnidadeVendida.MaxLength = 53;
			this.cpoUnidadeVendida.Multiline = false;
			this.cpoUnidadeVendida.Name = "cpoUnidadeVendida";
			this.cpoUnidadeVendida.Size = new System.Drawing.Size(378, 21);
			this.cpoUnidadeVendida.TabIndex = 21;
			this.cpoUnidadeVendida.TabStop = true;
			this.cpoUnidadeVendida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoUnidadeVendida.WordWrap = false;
			// 
			// btnUnidadeVendida
			// 
			this.btnUnidadeVendida.BackColor = System.Drawing.Color.Transparent;
			this.btnUnidadeVendida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnUnidadeVendida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnUnidadeVendida.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnUnidadeVendida.ImageList = Thread.Presentation.ImageList;
			this.btnUnidadeVendida.ImageIndex = 12;
			this.btnUnidadeVendida.Location = new System.Drawing.Point(388, 156);
			this.btnUnidadeVendida.Name = "btnUnidadeVendida";
			this.btnUnidadeVendida.Size = new System.Drawing.Size(21, 21);
			this.btnUnidadeVendida.TabIndex = 22;
			this.btnUnidadeVendida.TabStop = false;
			this.btnUnidadeVendida.Tag = "UnidadeVendida";
			// 
			// lblUnidadeVendidaPF
			// 
			this.lblUnidadeVendidaPF.BackColor = System.Drawing.Color.Transparent;
			this.lblUnidadeVendidaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblUnidadeVendidaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidadeVendidaPF.ForeColor = System.Drawing.Color.Gray;
			this.lblUnidadeVendidaPF.Location = new System.Drawing.Point(409, 156);
			this.lblUnidadeVendidaPF.Name = "lblUnidadeVendidaPF";
			this.lblUnidadeVendidaPF.Size = new System.Drawing.Size(346, 21);
			this.lblUnidadeVendidaPF.TabIndex = 23;
			this.lblUnidadeVendidaPF.TabStop = false;
			this.lblUnidadeVendidaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDataValidade
			// 
			this.lblDataValidade.BackColor = System.Drawing.Color.Transparent;
			this.lblDataValidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataValidade.ForeColor = System.Drawing.Color.Blue;
			this.lblDataValidade.Location = new System.Drawing.Point(10, 182);
			this.lblDataValidade.Name = "lblDataValidade";
			this.lblDataValidade.Size = new System.Drawing.Size(103, 17);
			this.lblDataValidade.TabIndex = 24;
			this.lblDataValidade.TabStop = false;
			this.lblDataValidade.Text = "Data de Validade";
			this.lblDataValidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataValidade
			// 
			this.brabevexTip.SetToolTip(this.cpoDataValidade, "Até quando vale a proposta.");
			this.cpoDataValidade.BackColor = System.Drawing.Color.White;
			this.cpoDataValidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataValidade.ForeColor = System.Drawing.Color.Black;
			this.cpoDataValidade.Location = new System.Drawing.Point(10, 199);
			this.cpoDataValidade.MaxLength = 10;
			this.cpoDataValidade.Multiline = false;
			this.cpoDataValidade.Name = "cpoDataValidade";
			this.cpoDataValidade.Size = new System.Drawing.Size(110, 21);
			this.cpoDataValidade.TabIndex = 25;
			this.cpoDataValidade.TabStop = true;
			this.cpoDataValidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataValidade.WordWrap = false;
			// 
			// lblDataProposta
			// 
			this.lblDataProposta.BackColor = System.Drawing.Color.Transparent;
			this.lblDataProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataProposta.ForeColor = System.Drawing.Color.Blue;
			this.lblDataProposta.Location = new System.Drawing.Point(127, 182);
			this.lblDataProposta.Name = "lblDataProposta";
			this.lblDataProposta.Size = new System.Drawing.Size(115, 17);
			this.lblDataProposta.TabIndex = 26;
			this.lblDataProposta.TabStop = false;
			this.lblDataProposta.Text = "Data de Proposição";
			this.lblDataProposta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataProposta
			// 
			this.brabevexTip.SetToolTip(this.cpoDataProposta, "Data em que foi feita a proposta.");
			this.cpoDataProposta.BackColor = System.Drawing.Color.White;
			this.cpoDataProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataProposta.ForeColor = System.Drawing.Color.Black;
			this.cpoDataProposta.Location = new System.Drawing.Point(127, 199);
			this.cpoDataProposta.MaxLength = 10;
			this.cpoDataProposta.Multiline = false;
			this.cpoDataProposta.Name = "cpoDataProposta";
			this.cpoDataProposta.Size = new System.Drawing.Size(110, 21);
			this.cpoDataProposta.TabIndex = 27;
			this.cpoDataProposta.TabStop = true;
			this.cpoDataProposta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataProposta.WordWrap = false;
			// 
			// lblDataReferencia
			// 
			this.lblDataReferencia.BackColor = System.Drawing.Color.Transparent;
			this.lblDataReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataReferencia.ForeColor = System.Drawing.Color.Blue;
			this.lblDataReferencia.Location = new System.Drawing.Point(249, 182);
			this.lblDataReferencia.Name = "lblDataReferencia";
			this.lblDataReferencia.Size = new System.Drawing.Size(68, 17);
			this.lblDataReferencia.TabIndex = 28;
			this.lblDataReferencia.TabStop = false;
			this.lblDataReferencia.Text = "Data Base";
			this.lblDataReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataReferencia
			// 
			this.brabevexTip.SetToolTip(this.cpoDataReferencia, "Data base para cálculo de reajustes, que será sugerida em novos grupos de recebimentos.");
			this.cpoDataReferencia.BackColor = System.Drawing.Color.White;
			this.cpoDataReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataReferencia.ForeColor = System.Drawing.Color.Black;
			this.cpoDataReferencia.Location = new System.Drawing.Point(249, 199);
			this.cpoDataReferencia.MaxLength = 10;
			this.cpoDataReferencia.Multiline = false;
			this.cpoDataReferencia.Name = "cpoDataReferencia";
			this.cpoDataReferencia.Size = new System.Drawing.Size(110, 21);
			this.cpoDataReferencia.TabIndex = 29;
			this.cpoDataReferencia.TabStop = true;
			this.cpoDataReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataReferencia.WordWrap = false;
			// 
			// lblDataRepasse
			// 
			this.lblDataRepasse.BackColor = System.Drawing.Color.Transparent;
			this.lblDataRepasse.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRepasse.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblDataRepasse.Location = new System.Drawing.Point(366, 182);
			this.lblDataRepasse.Name = "lblDataRepasse";
			this.lblDataRepasse.Size = new System.Drawing.Size(168, 17);
			this.lblDataRepasse.TabIndex = 30;
			this.lblDataRepasse.TabStop = false;
			this.lblDataRepasse.Text = "Data Limite Assinatura Banco";
			this.lblDataRepasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataRepasse
			// 
			this.brabevexTip.SetToolTip(this.cpoDataRepasse, "Quando o cliente compra as unidades por meio de financiamento de uma instuição financeira, a própria instituição deposita o dinheiro na conta da empresa. Esse depósito é o repasse. E a data de repasse é a data em que se espera que o depósito seja feito.");
			this.cpoDataRepasse.BackColor = System.Drawing.Color.White;
			this.cpoDataRepasse.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataRepasse.ForeColor = System.Drawing.Color.Black;
			this.cpoDataRepasse.Location = new System.Drawing.Point(366, 199);
			this.cpoDataRepasse.MaxLength = 10;
			this.cpoDataRepasse.Multiline = false;
			this.cpoDataRepasse.Name = "cpoDataRepasse";
			this.cpoDataRepasse.Size = new System.Drawing.Size(110, 21);
			this.cpoDataRepasse.TabIndex = 31;
			this.cpoDataRepasse.TabStop = true;
			this.cpoDataRepasse.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataRepasse.WordWrap = false;
			// 
			// lblDataEntrega
			// 
			this.lblDataEntrega.BackColor = System.Drawing.Color.Transparent;
			this.lblDataEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataEntrega.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblDataEntrega.Location = new System.Drawing.Point(541, 182);
			this.lblDataEntrega.Name = "lblDataEntrega";
			this.lblDataEntrega.Size = new System.Drawing.Size(99, 17);
			this.lblDataEntrega.TabIndex = 32;
			this.lblDataEntrega.TabStop = false;
			this.lblDataEntrega.Text = "Data de Entrega";
			this.lblDataEntrega.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataEntrega
			// 
			this.brabevexTip.SetToolTip(this.cpoDataEntrega, "Data de entrega prevista das unidades.");
			this.cpoDataEntrega.BackColor = System.Drawing.Color.White;
			this.cpoDataEntrega.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataEntrega.ForeColor = System.Drawing.Color.Black;
			this.cpoDataEntrega.Location = new System.Drawing.Point(541, 199);
			this.cpoDataEntrega.MaxLength = 10;
			this.cpoDataEntrega.Multiline = false;
			this.cpoDataEntrega.Name = "cpoDataEntrega";
			this.cpoDataEntrega.Size = new System.Drawing.Size(110, 21);
			this.cpoDataEntrega.TabIndex = 33;
			this.cpoDataEntrega.TabStop = true;
			this.cpoDataEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataEntrega.WordWrap = false;
			// 
			// lblValorTotalUnidades
			// 
			this.lblValorTotalUnidades.BackColor = System.Drawing.Color.Transparent;
			this.lblValorTotalUnidades.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorTotalUnidades.ForeColor = System.Drawing.Color.Blue;
			this.lblValorTotalUnidades.Location = new System.Drawing.Point(10, 225);
			this.lblValorTotalUnidades.Name = "lblValorTotalUnidades";
			this.lblValorTotalUnidades.Size = new System.Drawing.Size(104, 17);
			this.lblValorTotalUnidades.TabIndex = 34;
			this.lblValorTotalUnidades.TabStop = false;
			this.lblValorTotalUnidades.Text = "Valor da Unidade";
			this.lblValorTotalUnidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoValorTotalUnidades
			// 
			this.brabevexTip.SetToolTip(this.cpoValorTotalUnidades, "Valor de tabela da unidade.");
			this.cpoValorTotalUnidades.BackColor = System.Drawing.Color.White;
			this.cpoValorTotalUnidades.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorTotalUnidades.ForeColor = System.Drawing.Color.Black;
			this.cpoValorTotalUnidades.Location = new System.Drawing.Point(10, 242);
			this.cpoValorTotalUnidades.MaxLength = 13;
			this.cpoValorTotalUnidades.Multiline = false;
			this.cpoValorTotalUnidades.Name = "cpoValorTotalUnidades";
			this.cpoValorTotalUnidades.Size = new System.Drawing.Size(103, 21);
			this.cpoValorTotalUnidades.TabIndex = 35;
			this.cpoValorTotalUnidades.TabStop = true;
			this.cpoValorTotalUnidades.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoValorTotalUnidades.WordWrap = false;
			// 
			// lblDescontoAbsAdministrativo
			// 
			this.lblDescontoAbsAdministrativo.BackColor = System.Drawing.Color.Transparent;
			this.lblDescontoAbsAdministrativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescontoAbsAdministrativo.ForeColor = System.Drawing.Color.Blue;
			this.lblDescontoAbsAdministrativo.Location = new System.Drawing.Point(121, 225);
			this.lblDescontoAbsAdministrativo.Name = "lblDescontoAbsAdministrativo";
			this.lblDescontoAbsAdministrativo.Size = new System.Drawing.Size(124, 17);
			this.lblDescontoAbsAdministrativo.TabIndex = 36;
			this.lblDescontoAbsAdministrativo.TabStop = false;
			this.lblDescontoAbsAdministrativo.Text = "Desc. Administrativo";
			this.lblDescontoAbsAdministrativo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDescontoAbsAdministrativo
			// 
			this.brabevexTip.SetToolTip(this.cpoDescontoAbsAdministrativo, "Desconto. Valor default: 0. Pode ser informado ou calculado (RN27).");
			this.cpoDescontoAbsAdministrativo.BackColor = System.Drawing.Color.White;
			this.cpoDescontoAbsAdministrativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescontoAbsAdministrativo.ForeColor = System.Drawing.Color.Black;
			this.cpoDescontoAbsAdministrativo.Location = new System.Drawing.Point(121, 242);
			this.cpoDescontoAbsAdministrativo.MaxLength = 13;
			this.cpoDescontoAbsAdministrativo.Multiline = false;
			this.cpoDescontoAbsAdministrativo.Name = "cpoDescontoAbsAdministrativo";
			this.cpoDescontoAbsAdministrativo.Size = new System.Drawing.Size(103, 21);
			this.cpoDescontoAbsAdministrativo.TabIndex = 37;
			this.cpoDescontoAbsAdministrativo.TabStop = true;
			this.cpoDescontoAbsAdministrativo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoDescontoAbsAdministrativo.WordWrap = false;
			// 
			// lblDescontoPercAdministrativo
			// 
			this.lblDescontoPercAdministrativo.BackColor = System.Drawing.Color.Transparent;
			this.lblDescontoPercAdministrativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescontoPercAdministrativo.ForeColor = System.Drawing.Color.Blue;
			this.lblDescontoPercAdministrativo.Location = new System.Drawing.Point(252, 225);
			this.lblDescontoPercAdministrativo.Name = "lblDescontoPercAdministrativo";
			this.lblDescontoPercAdministrativo.Size = new System.Drawing.Size(37, 17);
			this.lblDescontoPercAdministrativo.TabIndex = 38;
			this.lblDescontoPercAdministrativo.TabStop = false;
			this.lblDescontoPercAdministrativo.Text = " (%)";
			this.lblDescontoPercAdministrativo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDescontoPercAdministrativo
			// 
			this.brabevexTip.SetToolTip(this.cpoDescontoPercAdministrativo, "Desconto. Valor default: 0. Pode ser informado ou calculado (RN27).");
			this.cpoDescontoPercAdministrativo.BackColor = System.Drawing.Color.White;
			this.cpoDescontoPercAdministrativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescontoPercAdministrativo.ForeColor = System.Drawing.Color.Black;
			this.cpoDescontoPercAdministrativo.Location = new System.Drawing.Point(252, 242);
			this.cpoDescontoPercAdministrativo.MaxLength = 11;
			this.cpoDescontoPercAdministrativo.Multiline = false;
			this.cpoDescontoPercAdministrativo.Name = "cpoDescontoPercAdministrativo";
			this.cpoDescontoPercAdministrativo.Size = new System.Drawing.Size(76, 21);
			this.cpoDescontoPercAdministrativo.TabIndex = 39;
			this.cpoDescontoPercAdministrativo.TabStop = true;
			this.cpoDescontoPercAdministrativo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoDescontoPercAdministrativo.WordWrap = false;
			// 
			// lblDescontoAbsComercial
			// 
			this.lblDescontoAbsComercial.BackColor = System.Drawing.Color.Transparent;
			this.lblDescontoAbsComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescontoAbsComercial.ForeColor = System.Drawing.Color.Blue;
			this.lblDescontoAbsComercial.Location = new System.Drawing.Point(335, 225);
			this.lblDescontoAbsComercial.Name = "lblDescontoAbsComercial";
			this.lblDescontoAbsComercial.Size = new System.Drawing.Size(99, 17);
			this.lblDescontoAbsComercial.TabIndex = 40;
			this.lblDescontoAbsComercial.TabStop = false;
			this.lblDescontoAbsComercial.Text = "Desc. Comercial";
			this.lblDescontoAbsComercial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDescontoAbsComercial
			// 
			this.brabevexTip.SetToolTip(this.cpoDescontoAbsComercial, "Desconto. Valor default: 0. Pode ser informado ou calculado (RN28).");
			this.cpoDescontoAbsComercial.BackColor = System.Drawing.Color.White;
			this.cpoDescontoAbsComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescontoAbsComercial.ForeColor = System.Drawing.Color.Black;
			this.cpoDescontoAbsComercial.Location = new System.Drawing.Point(335, 242);
			this.cpoDescontoAbsComercial.MaxLength = 13;
			this.cpoDescontoAbsComercial.Multiline = false;
			this.cpoDescontoAbsComercial.Name = "cpoDescontoAbsComercial";
			this.cpoDescontoAbsComercial.Size = new System.Drawing.Size(103, 21);
			this.cpoDescontoAbsComercial.TabIndex = 41;
			this.cpoDescontoAbsComercial.TabStop = true;
			this.cpoDescontoAbsComercial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoDescontoAbsComercial.WordWrap = false;
			// 
			// lblDescontoPercComercial
			// 
			this.lblDescontoPercComercial.BackColor = System.Drawing.Color.Transparent;
			this.lblDescontoPercComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescontoPercComercial.ForeColor = System.Drawing.Color.Blue;
			this.lblDescontoPercComercial.Location = new System.Drawing.Point(445, 225);
			this.lblDescontoPercComercial.Name = "lblDescontoPercComercial";
			this.lblDescontoPercComercial.Size = new System.Drawing.Size(34, 17);
			this.lblDescontoPercComercial.TabIndex = 42;
			this.lblDescontoPercComercial.TabStop = false;
			this.lblDescontoPercComercial.Text = "(%)";
			this.lblDescontoPercComercial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDescontoPercComercial
			// 
			this.brabevexTip.SetToolTip(this.cpoDescontoPercComercial, "Desconto. Valor default: 0. Pode ser informado ou calculado (RN28).");
			this.cpoDescontoPercComercial.BackColor = System.Drawing.Color.White;
			this.cpoDescontoPercComercial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescontoPercComercial.ForeColor = System.Drawing.Color.Black;
			this.cpoDescontoPercComercial.Location = new System.Drawing.Point(445, 242);
			this.cpoDescontoPercComercial.MaxLength = 11;
			this.cpoDescontoPercComercial.Multiline = false;
			this.cpoDescontoPercComercial.Name = "cpoDescontoPercComercial";
			this.cpoDescontoPercComercial.Size = new System.Drawing.Size(76, 21);
			this.cpoDescontoPercComercial.TabIndex = 43;
			this.cpoDescontoPercComercial.TabStop = true;
			this.cpoDescontoPercComercial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoDescontoPercComercial.WordWrap = false;
			// 
			// lblValorVenda
			// 
			this.lblValorVenda.BackColor = System.Drawing.Color.Transparent;
			this.lblValorVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorVenda.ForeColor = System.Drawing.Color.Blue;
			this.lblValorVenda.Location = new System.Drawing.Point(528, 225);
			this.lblValorVenda.Name = "lblValorVenda";
			this.lblValorVenda.Size = new System.Drawing.Size(93, 17);
			this.lblValorVenda.TabIndex = 44;
			this.lblValorVenda.TabStop = false;
			this.lblValorVenda.Text = "Valor de Venda";
			this.lblValorVenda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoValorVenda
			// 
			this.brabevexTip.SetToolTip(this.cpoValorVenda, "Valor de venda das unidades da proposta.");
			this.cpoValorVenda.BackColor = System.Drawing.Color.White;
			this.cpoValorVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorVenda.ForeColor = System.Drawing.Color.Black;
			this.cpoValorVenda.Location = new System.Drawing.Point(528, 242);
			this.cpoValorVenda.MaxLength = 13;
			this.cpoValorVenda.Multiline = false;
			this.cpoValorVenda.Name = "cpoValorVenda";
			this.cpoValorVenda.Size = new System.Drawing.Size(103, 21);
			this.cpoValorVenda.TabIndex = 45;
			this.cpoValorVenda.TabStop = true;
			this.cpoValorVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoValorVenda.WordWrap = false;
			// 
			// cpoTabsUnidade
			// 
			this.cpoTabsUnidade.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTabsUnidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabsUnidade.ForeColor = System.Drawing.Color.Blue;
			this.cpoTabsUnidade.Location = new System.Drawing.Point(10, 268);
			this.cpoTabsUnidade.Name = "cpoTabsUnidade";
			this.cpoTabsUnidade.SelectedIndex = 0;
			this.cpoTabsUnidade.Size = new System.Drawing.Size(745, 201);
			this.cpoTabsUnidade.TabIndex = 46;
			this.cpoTabsUnidade.TabStop = true;
			// 
			// cpoTabUnidadeDadosBasicos
			// 
			this.cpoTabUnidadeDadosBasicos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTabUnidadeDadosBasicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabUnidadeDadosBasicos.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoTabUnidadeDadosBasicos.Location = new System.Drawing.Point(0, 0);
			this.cpoTabUnidadeDadosBasicos.Name = "cpoTabUnidadeDadosBasicos";
			this.cpoTabUnidadeDadosBasicos.Size = new System.Drawing.Size(737, 172);
			this.cpoTabUnidadeDadosBasicos.TabIndex = 47;
			this.cpoTabUnidadeDadosBasicos.Tag = "";
			this.cpoTabUnidadeDadosBasicos.TabStop = true;
			this.cpoTabUnidadeDadosBasicos.Text = "Dados Básicos da Unidade";
			// 
			// lblUnidadeCodigo
			// 
			this.lblUnidadeCodigo.BackColor = System.Drawing.Color.Transparent;
			this.lblUnidadeCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidadeCodigo.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblUnidadeCodigo.Location = new System.Drawing.Point(10, 10);
			this.lblUnidadeCodigo.Name = "lblUnidadeCodigo";
			this.lblUnidadeCodigo.Size = new System.Drawing.Size(57, 17);
			this.lblUnidadeCodigo.TabIndex = 48;
			this.lblUnidadeCodigo.TabStop = false;
			this.lblUnidadeCodigo.Text = "Número";
			this.lblUnidadeCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoUnidadeCodigo
			// 
			this.brabevexTip.SetToolTip(this.cpoUnidadeCodigo, "Número");
			this.cpoUnidadeCodigo.BackColor = System.Drawing.Color.White;
			this.cpoUnidadeCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUnidadeCodigo.ForeColor = System.Drawing.Color.Black;
			this.cpoUnidadeCodigo.Location = new System.Drawing.Point(10, 27);
			this.cpoUnidadeCodigo.MaxLength = 10;
			this.cpoUnidadeCodigo.Multiline = false;
			this.cpoUnidadeCodigo.Name = "cpoUnidadeCodigo";
			this.cpoUnidadeCodigo.Size = new System.Drawing.Size(83, 21);
			this.cpoUnidadeCodigo.TabIndex = 49;
			this.cpoUnidadeCodigo.TabStop = true;
			this.cpoUnidadeCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoUnidadeCodigo.WordWrap = false;
			// 
			// lblUnidadeSituacao
			// 
			this.lblUnidadeSituacao.BackColor = System.Drawing.Color.Transparent;
			this.lblUnidadeSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidadeSituacao.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblUnidadeSituacao.Location = new System.Drawing.Point(100, 10);
			this.lblUnidadeSituacao.Name = "lblUnidadeSituacao";
			this.lblUnidadeSituacao.Size = new System.Drawing.Size(63, 17);
			this.lblUnidadeSituacao.TabIndex = 50;
			this.lblUnidadeSituacao.TabStop = false;
			this.lblUnidadeSituacao.Text = "Situação";
			this.lblUnidadeSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoUnidadeSituacao
			// 
			this.brabevexTip.SetToolTip(this.cpoUnidadeSituacao, "Situação");
			this.cpoUnidadeSituacao.BackColor = System.Drawing.Color.White;
			this.cpoUnidadeSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUnidadeSituacao.ForeColor = System.Drawing.Color.Black;
			this.cpoUnidadeSituacao.Location = new System.Drawing.Point(100, 27);
			this.cpoUnidadeSituacao.MaxLength = 32;
			this.cpoUnidadeSituacao.Multiline = false;
			this.cpoUnidadeSituacao.Name = "cpoUnidadeSituacao";
			this.cpoUnidadeSituacao.Size = new System.Drawing.Size(234, 21);
			this.cpoUnidadeSituacao.TabIndex = 51;
			this.cpoUnidadeSituacao.TabStop = true;
			this.cpoUnidadeSituacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoUnidadeSituacao.WordWrap = false;
			// 
			// lblUnidadeQuadra
			// 
			this.lblUnidadeQuadra.BackColor = System.Drawing.Color.Transparent;
			this.lblUnidadeQuadra.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidadeQuadra.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblUnidadeQuadra.Location = new System.Drawing.Point(10, 53);
			this.lblUnidadeQuadra.Name = "lblUnidadeQuadra";
			this.lblUnidadeQuadra.Size = new System.Drawing.Size(56, 17);
			this.lblUnidadeQuadra.TabIndex = 52;
			this.lblUnidadeQuadra.TabStop = false;
			this.lblUnidadeQuadra.Text = "Quadra";
			this.lblUnidadeQuadra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoUnidadeQuadra
			// 
			this.brabevexTip.SetToolTip(this.cpoUnidadeQuadra, "Quadra");
			this.cpoUnidadeQuadra.BackColor = System.Drawing.Color.White;
			this.cpoUnidadeQuadra.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUnidadeQuadra.ForeColor = System.Drawing.Color.Black;
			this.cpoUnidadeQuadra.Location = new System.Drawing.Point(10, 70);
			this.cpoUnidadeQuadra.MaxLength = 64;
			this.cpoUnidadeQuadra.Multiline = false;
			this.cpoUnidadeQuadra.Name = "cpoUnidadeQuadra";
			this.cpoUnidadeQuadra.Size = new System.Drawing.Size(454, 21);
			this.cpoUnidadeQuadra.TabIndex = 53;
			this.cpoUnidadeQuadra.TabStop = true;
			this.cpoUnidadeQuadra.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoUnidadeQuadra.WordWrap = false;
			// 
			// lblUnidadeRegiao
			// 
			this.lblUnidadeRegiao.BackColor = System.Drawing.Color.Transparent;
			this.lblUnidadeRegiao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidadeRegiao.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblUnidadeRegiao.Location = new System.Drawing.Point(471, 53);
			this.lblUnidadeRegiao.Name = "lblUnidadeRegiao";
			this.lblUnidadeRegiao.Size = new System.Drawing.Size(52, 17);
			this.lblUnidadeRegiao.TabIndex = 54;
			this.lblUnidadeRegiao.TabStop = false;
			this.lblUnidadeRegiao.Text = "Região";
			this.lblUnidadeRegiao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoUnidadeRegiao
			// 
			this.brabevexTip.SetToolTip(this.cpoUnidadeRegiao, "Região");
			this.cpoUnidadeRegiao.BackColor = System.Drawing.Color.White;
			this.cpoUnidadeRegiao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUnidadeRegiao.ForeColor = System.Drawing.Color.Black;
			this.cpoUnidadeRegiao.Location = new System.Drawing.Point(471, 70);
			this.cpoUnidadeRegiao.MaxLength = 16;
			this.cpoUnidadeRegiao.Multiline = false;
			this.cpoUnidadeRegiao.Name = "cpoUnidadeRegiao";
			this.cpoUnidadeRegiao.Size = new System.Drawing.Size(124, 21);
			this.cpoUnidadeRegiao.TabIndex = 55;
			this.cpoUnidadeRegiao.TabStop = true;
			this.cpoUnidadeRegiao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoUnidadeRegiao.WordWrap = false;
			// 
			// lblUnidadeAreaUtil
			// 
			this.lblUnidadeAreaUtil.BackColor = System.Drawing.Color.Transparent;
			this.lblUnidadeAreaUtil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidadeAreaUtil.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblUnidadeAreaUtil.Location = new System.Drawing.Point(10, 96);
			this.lblUnidadeAreaUtil.Name = "lblUnidadeAreaUtil";
			this.lblUnidadeAreaUtil.Size = new System.Drawing.Size(90, 17);
			this.lblUnidadeAreaUtil.TabIndex = 56;
			this.lblUnidadeAreaUtil.TabStop = false;
			this.lblUnidadeAreaUtil.Text = "Área Útil (m²)";
			this.lblUnidadeAreaUtil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoUnidadeAreaUtil
			// 
			this.brabevexTip.SetToolTip(this.cpoUnidadeAreaUtil, "Área Útil (m²)");
			this.cpoUnidadeAreaUtil.BackColor = System.Drawing.Color.White;
			this.cpoUnidadeAreaUtil.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUnidadeAreaUtil.ForeColor = System.Drawing.Color.Black;
			this.cpoUnidadeAreaUtil.Location = new System.Drawing.Point(10, 113);
			this.cpoUnidadeAreaUtil.MaxLength = 13;
			this.cpoUnidadeAreaUtil.Multiline = false;
			this.cpoUnidadeAreaUtil.Name = "cpoUnidadeAreaUtil";
			this.cpoUnidadeAreaUtil.Size = new System.Drawing.Size(103, 21);
			this.cpoUnidadeAreaUtil.TabIndex = 57;
			this.cpoUnidadeAreaUtil.TabStop = true;
			this.cpoUnidadeAreaUtil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoUnidadeAreaUtil.WordWrap = false;
			// 
			// lblUnidadeValorTabela
			// 
			this.lblUnidadeValorTabela.BackColor = System.Drawing.Color.Transparent;
			this.lblUnidadeValorTabela.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUnidadeValorTabela.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblUnidadeValorTabela.Location = new System.Drawing.Point(120, 96);
			this.lblUnidadeValorTabela.Name = "lblUnidadeValorTabela";
			this.lblUnidadeValorTabela.Size = new System.Drawing.Size(81, 17);
			this.lblUnidadeValorTabela.TabIndex = 58;
			this.lblUnidadeValorTabela.TabStop = false;
			this.lblUnidadeValorTabela.Text = "Valor Tabela";
			this.lblUnidadeValorTabela.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoUnidadeValorTabela
			// 
			this.brabevexTip.SetToolTip(this.cpoUnidadeValorTabela, "Valor Tabela");
			this.cpoUnidadeValorTabela.BackColor = System.Drawing.Color.White;
			this.cpoUnidadeValorTabela.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUnidadeValorTabela.ForeColor = System.Drawing.Color.Black;
			this.cpoUnidadeValorTabela.Location = new System.Drawing.Point(120, 113);
			this.cpoUnidadeValorTabela.MaxLength = 13;
			this.cpoUnidadeValorTabela.Multiline = false;
			this.cpoUnidadeValorTabela.Name = "cpoUnidadeValorTabela";
			this.cpoUnidadeValorTabela.Size = new System.Drawing.Size(103, 21);
			this.cpoUnidadeValorTabela.TabIndex = 59;
			this.cpoUnidadeValorTabela.TabStop = true;
			this.cpoUnidadeValorTabela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoUnidadeValorTabela.WordWrap = false;
			this.cpoTabUnidadeDadosBasicos.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblUnidadeCodigo,
				this.cpoUnidadeCodigo,
				this.lblUnidadeSituacao,
				this.cpoUnidadeSituacao,
				this.lblUnidadeQuadra,
				this.cpoUnidadeQuadra,
				this.lblUnidadeRegiao,
				this.cpoUnidadeRegiao,
				this.lblUnidadeAreaUtil,
				this.cpoUnidadeAreaUtil,
				this.lblUnidadeValorTabela,
				this.cpoUnidadeValorTabela});
			// 
			// cpoTabUnidadeDadosReserva
			// 
			this.cpoTabUnidadeDadosReserva.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTabUnidadeDadosReserva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabUnidadeDadosReserva.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoTabUnidadeDadosReserva.Location = new System.Drawing.Point(0, 0);
			this.cpoTabUnidadeDadosReserva.Name = "cpoTabUnidadeDadosReserva";
			this.cpoTabUnidadeDadosReserva.Size = new System.Drawing.Size(737, 172);
			this.cpoTabUnidadeDadosReserva.TabIndex = 60;
			this.cpoTabUnidadeDadosReserva.Tag = "";
			this.cpoTabUnidadeDadosReserva.TabStop = true;
			this.cpoTabUnidadeDadosReserva.Text = "Dados Reserva da Unidade";
			// 
			// lblCorretorReserva
			// 
			this.lblCorretorReserva.BackColor = System.Drawing.Color.Transparent;
			this.lblCorretorReserva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorretorReserva.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblCorretorReserva.Location = new System.Drawing.Point(10, 10);
			this.lblCorretorReserva.Name = "lblCorretorReserva";
			this.lblCorretorReserva.Size = new System.Drawing.Size(61, 17);
			this.lblCorretorReserva.TabIndex = 61;
			this.lblCorretorReserva.TabStop = false;
			this.lblCorretorReserva.Text = "Corretor";
			this.lblCorretorReserva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCorretorReserva
			// 
			this.brabevexTip.SetToolTip(this.cpoCorretorReserva, "Corretor");
			this.cpoCorretorReserva.BackColor = System.Drawing.Color.White;
			this.cpoCorretorReserva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCorretorReserva.ForeColor = System.Drawing.Color.Black;
			this.cpoCorretorReserva.Location = new System.Drawing.Point(10, 27);
			this.cpoCorretorReserva.MaxLength = 64;
			this.cpoCorretorReserva.Multiline = false;
			this.cpoCorretorReserva.Name = "cpoCorretorReserva";
			this.cpoCorretorReserva.Size = new System.Drawing.Size(454, 21);
			this.cpoCorretorReserva.TabIndex = 62;
			this.cpoCorretorReserva.TabStop = true;
			this.cpoCorretorReserva.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCorretorReserva.WordWrap = false;
			// 
			// lblDataHoraReserva
			// 
			this.lblDataHoraReserva.BackColor = System.Drawing.Color.Transparent;
			this.lblDataHoraReserva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataHoraReserva.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblDataHoraReserva.Location = new System.Drawing.Point(471, 10);
			this.lblDataHoraReserva.Name = "lblDataHoraReserva";
			this.lblDataHoraReserva.Size = new System.Drawing.Size(100, 17);
			this.lblDataHoraReserva.TabIndex = 63;
			this.lblDataHoraReserva.TabStop = false;
			this.lblDataHoraReserva.Text = "Data da Reserva";
			this.lblDataHoraReserva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataHoraReserva
			// 
			this.brabevexTip.SetToolTip(this.cpoDataHoraReserva, "Data da Reserva");
			this.cpoDataHoraReserva.BackColor = System.Drawing.Color.White;
			this.cpoDataHoraReserva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataHoraReserva.ForeColor = System.Drawing.Color.Black;
			this.cpoDataHoraReserva.Location = new System.Drawing.Point(471, 27);
			this.cpoDataHoraReserva.MaxLength = 25;
			this.cpoDataHoraReserva.Multiline = false;
			this.cpoDataHoraReserva.Name = "cpoDataHoraReserva";
			this.cpoDataHoraReserva.Size = new System.Drawing.Size(186, 21);
			this.cpoDataHoraReserva.TabIndex = 64;
			this.cpoDataHoraReserva.TabStop = true;
			this.cpoDataHoraReserva.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataHoraReserva.WordWrap = false;
			// 
			// lblProspeccaoReserva
			// 
			this.lblProspeccaoReserva.BackColor = System.Drawing.Color.Transparent;
			this.lblProspeccaoReserva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProspeccaoReserva.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblProspeccaoReserva.Location = new System.Drawing.Point(10, 53);
			this.lblProspeccaoReserva.Name = "lblProspeccaoReserva";
			this.lblProspeccaoReserva.Size = new System.Drawing.Size(75, 17);
			this.lblProspeccaoReserva.TabIndex = 65;
			this.lblProspeccaoReserva.TabStop = false;
			this.lblProspeccaoReserva.Text = "Prospecção";
			this.lblProspeccaoReserva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoProspeccaoReserva
			// 
			this.brabevexTip.SetToolTip(this.cpoProspeccaoReserva, "Prospecção");
			this.cpoProspeccaoReserva.BackColor = System.Drawing.Color.White;
			this.cpoProspeccaoReserva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoProspeccaoReserva.ForeColor = System.Drawing.Color.Black;
			this.cpoProspeccaoReserva.Location = new System.Drawing.Point(10, 70);
			this.cpoProspeccaoReserva.MaxLength = 64;
			this.cpoProspeccaoReserva.Multiline = false;
			this.cpoProspeccaoReserva.Name = "cpoProspeccaoReserva";
			this.cpoProspeccaoReserva.Size = new System.Drawing.Size(454, 21);
			this.cpoProspeccaoReserva.TabIndex = 66;
			this.cpoProspeccaoReserva.TabStop = true;
			this.cpoProspeccaoReserva.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoProspeccaoReserva.WordWrap = false;
			// 
			// lblObservacaoReserva
			// 
			this.lblObservacaoReserva.BackColor = System.Drawing.Color.Transparent;
			this.lblObservacaoReserva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacaoReserva.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblObservacaoReserva.Location = new System.Drawing.Point(10, 96);
			this.lblObservacaoReserva.Name = "lblObservacaoReserva";
			this.lblObservacaoReserva.Size = new System.Drawing.Size(137, 17);
			this.lblObservacaoReserva.TabIndex = 67;
			this.lblObservacaoReserva.TabStop = false;
			this.lblObservacaoReserva.Text = "Observação da Reserva";
			this.lblObservacaoReserva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoObservacaoReserva
			// 
			this.brabevexTip.SetToolTip(this.cpoObservacaoReserva, "Observação da Reserva");
			this.cpoObservacaoReserva.AcceptsReturn = true;
			this.cpoObservacaoReserva.BackColor = System.Drawing.Color.White;
			this.cpoObservacaoReserva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObservacaoReserva.ForeColor = System.Drawing.Color.Black;
			this.cpoObservacaoReserva.Location = new System.Drawing.Point(10, 113);
			this.cpoObservacaoReserva.MaxLength = 0;
			this.cpoObservacaoReserva.Multiline = true;
			this.cpoObservacaoReserva.Name = "cpoObservacaoReserva";
			this.cpoObservacaoReserva.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoObservacaoReserva.Size = new System.Drawing.Size(717, 52);
			this.cpoObservacaoReserva.TabIndex = 68;
			this.cpoObservacaoReserva.TabStop = true;
			this.cpoObservacaoReserva.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoObservacaoReserva.WordWrap = true;
			this.cpoTabUnidadeDadosReserva.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblCorretorReserva,
				this.cpoCorretorReserva,
				this.lblDataHoraReserva,
				this.cpoDataHoraReserva,
				this.lblProspeccaoReserva,
				this.cpoProspeccaoReserva,
				this.lblObservacaoReserva,
				this.cpoObservacaoReserva});
			this.cpoTabsUnidade.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoTabUnidadeDadosBasicos,
				this.cpoTabUnidadeDadosReserva});
			this.cpoTab1.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblNumero,
				this.cpoNumero,
				this.lblSituacao,
				this.cpoSituacao,
				this.btnSituacao,
				this.lblSituacaoPF,
				this.lblTipoOperacao,
				this.cpoTipoOperacao,
				this.lblClienteProposta,
				this.cpoClienteProposta,
				this.btnClienteProposta,
				this.lblClientePropostaPF,
				this.lblProspeccaoRelacionada,
				this.cpoProspeccaoRelacionada,
				this.btnProspeccaoRelacionada,
				this.lblProspeccaoRelacionadaPF,
				this.lblUnidadeVendida,
				this.cpoUnidadeVendida,
				this.btnUnidadeVendida,
				this.lblUnidadeVendidaPF,
				this.lblDataValidade,
				this.cpoDataValidade,
				this.lblDataProposta,
				this.cpoDataProposta,
				this.lblDataReferencia,
				this.cpoDataReferencia,
				this.lblDataRepasse,
				this.cpoDataRepasse,
				this.lblDataEntrega,
				this.cpoDataEntrega,
				this.lblValorTotalUnidades,
				this.cpoValorTotalUnidades,
				this.lblDescontoAbsAdministrativo,
				this.cpoDescontoAbsAdministrativo,
				this.lblDescontoPercAdministrativo,
				this.cpoDescontoPercAdministrativo,
				this.lblDescontoAbsComercial,
				this.cpoDescontoAbsComercial,
				this.lblDescontoPercComercial,
				this.cpoDescontoPercComercial,
				this.lblValorVenda,
				this.cpoValorVenda,
				this.cpoTabsUnidade});
			// 
			// cpoTabPartesInteressadas
			// 
			this.cpoTabPartesInteressadas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTabPartesInteressadas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabPartesInteressadas.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoTabPartesInteressadas.Location = new System.Drawing.Point(0, 0);
			this.cpoTabPartesInteressadas.Name = "cpoTabPartesInteressadas";
			this.cpoTabPartesInteressadas.Size = new System.Drawing.Size(765, 479);
			this.cpoTabPartesInteressadas.TabIndex = 69;
			this.cpoTabPartesInteressadas.Tag = "";
			this.cpoTabPartesInteressadas.TabStop = true;
			this.cpoTabPartesInteressadas.Text = "Outros Interessados/Obs";
			// 
			// lblFiador1
			// 
			this.lblFiador1.BackColor = System.Drawing.Color.Transparent;
			this.lblFiador1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFiador1.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblFiador1.Location = new System.Drawing.Point(10, 10);
			this.lblFiador1.Name = "lblFiador1";
			this.lblFiador1.Size = new System.Drawing.Size(58, 17);
			this.lblFiador1.TabIndex = 70;
			this.lblFiador1.TabStop = false;
			this.lblFiador1.Text = "Fiador 1";
			this.lblFiador1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoFiador1
			// 
			this.brabevexTip.SetToolTip(this.cpoFiador1, "Fiador.");
			this.cpoFiador1.BackColor = System.Drawing.Color.White;
			this.cpoFiador1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFiador1.ForeColor = System.Drawing.Color.Black;
			this.cpoFiador1.Location = new System.Drawing.Point(10, 27);
			this.cpoFiador1.MaxLength = 9;
			this.cpoFiador1.Multiline = false;
			this.cpoFiador1.Name = "cpoFiador1";
			this.cpoFiador1.Size = new System.Drawing.Size(110, 21);
			this.cpoFiador1.TabIndex = 71;
			this.cpoFiador1.TabStop = true;
			this.cpoFiador1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoFiador1.WordWrap = false;
			// 
			// btnFiador1
			// 
			this.btnFiador1.BackColor = System.Drawing.Color.Transparent;
			this.btnFiador1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFiador1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFiador1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFiador1.ImageList = Thread.Presentation.ImageList;
			this.btnFiador1.ImageIndex = 12;
			this.btnFiador1.Location = new System.Drawing.Point(120, 27);
			this.btnFiador1.Name = "btnFiador1";
			this.btnFiador1.Size = new System.Drawing.Size(21, 21);
			this.btnFiador1.TabIndex = 72;
			this.btnFiador1.TabStop = false;
			this.btnFiador1.Tag = "Fiador1";
			// 
			// lblFiador1PF
			// 
			this.lblFiador1PF.BackColor = System.Drawing.Color.Transparent;
			this.lblFiador1PF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFiador1PF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFiador1PF.ForeColor = System.Drawing.Color.Gray;
			this.lblFiador1PF.Location = new System.Drawing.Point(141, 27);
			this.lblFiador1PF.Name = "lblFiador1PF";
			this.lblFiador1PF.Size = new System.Drawing.Size(220, 21);
			this.lblFiador1PF.TabIndex = 73;
			this.lblFiador1PF.TabStop = false;
			this.lblFiador1PF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFiador2
			// 
			this.lblFiador2.BackColor = System.Drawing.Color.Transparent;
			this.lblFiador2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFiador2.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblFiador2.Location = new System.Drawing.Point(368, 10);
			this.lblFiador2.Name = "lblFiador2";
			this.lblFiador2.Size = new System.Drawing.Size(60, 17);
			this.lblFiador2.TabIndex = 74;
			this.lblFiador2.TabStop = false;
			this.lblFiador2.Text = "Fiador 2";
			this.lblFiador2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoFiador2
			// 
			this.brabevexTip.SetToolTip(this.cpoFiador2, "Outro fiador.");
			this.cpoFiador2.BackColor = System.Drawing.Color.White;
			this.cpoFiador2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFiador2.ForeColor = System.Drawing.Color.Black;
			this.cpoFiador2.Location = new System.Drawing.Point(368, 27);
			this.cpoFiador2.MaxLength = 9;
			this.cpoFiador2.Multiline = false;
			this.cpoFiador2.Name = "cpoFiador2";
			this.cpoFiador2.Size = new System.Drawing.Size(110, 21);
			this.cpoFiador2.TabIndex = 75;
			this.cpoFiador2.TabStop = true;
			this.cpoFiador2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoFiador2.WordWrap = false;
			// 
			// btnFiador2
			// 
			this.btnFiador2.BackColor = System.Drawing.Color.Transparent;
			this.btnFiador2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFiador2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFiador2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFiador2.ImageList = Thread.Presentation.ImageList;
			this.btnFiador2.ImageIndex = 12;
			this.btnFiador2.Location = new System.Drawing.Point(478, 27);
			this.btnFiador2.Name = "btnFiador2";
			this.btnFiador2.Size = new System.Drawing.Size(21, 21);
			this.btnFiador2.TabIndex = 76;
			this.btnFiador2.TabStop = false;
			this.btnFiador2.Tag = "Fiador2";
			// 
			// lblFiador2PF
			// 
			this.lblFiador2PF.BackColor = System.Drawing.Color.Transparent;
			this.lblFiador2PF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFiador2PF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFiador2PF.ForeColor = System.Drawing.Color.Gray;
			this.lblFiador2PF.Location = new System.Drawing.Point(499, 27);
			this.lblFiador2PF.Name = "lblFiador2PF";
			this.lblFiador2PF.Size = new System.Drawing.Size(220, 21);
			this.lblFiador2PF.TabIndex = 77;
			this.lblFiador2PF.TabStop = false;
			this.lblFiador2PF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCorretoraComissionada
			// 
			this.lblCorretoraComissionada.BackColor = System.Drawing.Color.Transparent;
			this.lblCorretoraComissionada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorretoraComissionada.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblCorretoraComissionada.Location = new System.Drawing.Point(10, 53);
			this.lblCorretoraComissionada.Name = "lblCorretoraComissionada";
			this.lblCorretoraComissionada.Size = new System.Drawing.Size(139, 17);
			this.lblCorretoraComissionada.TabIndex = 78;
			this.lblCorretoraComissionada.TabStop = false;
			this.lblCorretoraComissionada.Text = "Corretora Comissionada";
			this.lblCorretoraComissionada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCorretoraComissionada
			// 
			this.brabevexTip.SetToolTip(this.cpoCorretoraComissionada, "Corretora de imóveis intermediadora da venda que recebe comissão sobre a venda. ");
			this.cpoCorretoraComissionada.BackColor = System.Drawing.Color.White;
			this.cpoCorretoraComissionada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCorretoraComissionada.ForeColor = System.Drawing.Color.Black;
			this.cpoCorretoraComissionada.Location = new System.Drawing.Point(10, 70);
			this.cpoCorretoraComissionada.MaxLength = 26;
			this.cpoCorretoraComissionada.Multiline = false;
			this.cpoCorretoraComissionada.Name = "cpoCorretoraComissionada";
			this.cpoCorretoraComissionada.Size = new System.Drawing.Size(110, 21);
			this.cpoCorretoraComissionada.TabIndex = 79;
			this.cpoCorretoraComissionada.TabStop = true;
			this.cpoCorretoraComissionada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCorretoraComissionada.WordWrap = false;
			// 
			// btnCorretoraComissionada
			// 
			this.btnCorretoraComissionada.BackColor = System.Drawing.Color.Transparent;
			this.btnCorretoraComissionada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorretoraComissionada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCorretoraComissionada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCorretoraComissionada.ImageList = Thread.Presentation.ImageList;
			this.btnCorretoraComissionada.ImageIndex = 12;
			this.btnCorretoraComissionada.Location = new System.Drawing.Point(120, 70);
			this.btnCorretoraComissionada.Name = "btnCorretoraComissionada";
			this.btnCorretoraComissionada.Size = new System.Drawing.Size(21, 21);
			this.btnCorretoraComissionada.TabIndex = 80;
			this.btnCorretoraComissionada.TabStop = false;
			this.btnCorretoraComissionada.Tag = "CorretoraComissionada";
			// 
			// lblCorretoraComissionadaPF
			// 
			this.lblCorretoraComissionadaPF.BackColor = System.Drawing.Color.Transparent;
			this.lblCorretoraComissionadaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCorretoraComissionadaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorretoraComissionadaPF.ForeColor = System.Drawing.Color.Gray;
			this.lblCorretoraComissionadaPF.Location = new System.Drawing.Point(141, 70);
			this.lblCorretoraComissionadaPF.Name = "lblCorretoraComissionadaPF";
			this.lblCorretoraComissionadaPF.Size = new System.Drawing.Size(220, 21);
			this.lblCorretoraComissionadaPF.TabIndex = 81;
			this.lblCorretoraComissionadaPF.TabStop = false;
			this.lblCorretoraComissionadaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblComissaoCorretora
			// 
			this.lblComissaoCorretora.BackColor = System.Drawing.Color.Transparent;
			this.lblComissaoCorretora.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblComissaoCorretora.ForeColor = System.Drawing.Color.Blue;
			this.lblComissaoCorretora.Location = new System.Drawing.Point(368, 53);
			this.lblComissaoCorretora.Name = "lblComissaoCorretora";
			this.lblComissaoCorretora.Size = new System.Drawing.Size(90, 17);
			this.lblComissaoCorretora.TabIndex = 82;
			this.lblComissaoCorretora.TabStop = false;
			this.lblComissaoCorretora.Text = "Comissão (R$)";
			this.lblComissaoCorretora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoComissaoCorretora
			// 
			this.brabevexTip.SetToolTip(this.cpoComissaoCorretora, "Valor da comissão da corretora, antes do desconto.");
			this.cpoComissaoCorretora.BackColor = System.Drawing.Color.White;
			this.cpoComissaoCorretora.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoComissaoCorretora.ForeColor = System.Drawing.Color.Black;
			this.cpoComissaoCorretora.Location = new System.Drawing.Point(368, 70);
			this.cpoComissaoCorretora.MaxLength = 13;
			this.cpoComissaoCorretora.Multiline = false;
			this.cpoComissaoCorretora.Name = "cpoComissaoCorretora";
			this.cpoComissaoCorretora.Size = new System.Drawing.Size(103, 21);
			this.cpoComissaoCorretora.TabIndex = 83;
			this.cpoComissaoCorretora.TabStop = true;
			this.cpoComissaoCorretora.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoComissaoCorretora.WordWrap = false;
			// 
			// lblDescontoCorretora
			// 
			this.lblDescontoCorretora.BackColor = System.Drawing.Color.Transparent;
			this.lblDescontoCorretora.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescontoCorretora.ForeColor = System.Drawing.Color.Blue;
			this.lblDescontoCorretora.Location = new System.Drawing.Point(478, 53);
			this.lblDescontoCorretora.Name = "lblDescontoCorretora";
			this.lblDescontoCorretora.Size = new System.Drawing.Size(117, 17);
			this.lblDescontoCorretora.TabIndex = 84;
			this.lblDescontoCorretora.TabStop = false;
			this.lblDescontoCorretora.Text = "Desconto Corretora";
			this.lblDescontoCorretora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDescontoCorretora
			// 
			this.brabevexTip.SetToolTip(this.cpoDescontoCorretora, "Desconto concedido pela corretora. ");
			this.cpoDescontoCorretora.BackColor = System.Drawing.Color.White;
			this.cpoDescontoCorretora.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescontoCorretora.ForeColor = System.Drawing.Color.Black;
			this.cpoDescontoCorretora.Location = new System.Drawing.Point(478, 70);
			this.cpoDescontoCorretora.MaxLength = 11;
			this.cpoDescontoCorretora.Multiline = false;
			this.cpoDescontoCorretora.Name = "cpoDescontoCorretora";
			this.cpoDescontoCorretora.Size = new System.Drawing.Size(76, 21);
			this.cpoDescontoCorretora.TabIndex = 85;
			this.cpoDescontoCorretora.TabStop = true;
			this.cpoDescontoCorretora.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoDescontoCorretora.WordWrap = false;
			// 
			// lblCorretorComissionado
			// 
			this.lblCorretorComissionado.BackColor = System.Drawing.Color.Transparent;
			this.lblCorretorComissionado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorretorComissionado.ForeColor = System.Drawing.Color.Blue;
			this.lblCorretorComissionado.Location = new System.Drawing.Point(10, 96);
			this.lblCorretorComissionado.Name = "lblCorretorComissionado";
			this.lblCorretorComissionado.Size = new System.Drawing.Size(133, 17);
			this.lblCorretorComissionado.TabIndex = 86;
			this.lblCorretorComissionado.TabStop = false;
			this.lblCorretorComissionado.Text = "Corretor Comissionado";
			this.lblCorretorComissionado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCorretorComissionado
			// 
			this.brabevexTip.SetToolTip(this.cpoCorretorComissionado, "Corretor de imóveis intermediador da venda que recebe comissão sobre a venda. ");
			this.cpoCorretorComissionado.BackColor = System.Drawing.Color.White;
			this.cpoCorretorComissionado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCorretorComissionado.ForeColor = System.Drawing.Color.Black;
			this.cpoCorretorComissionado.Location = new System.Drawing.Point(10, 113);
			this.cpoCorretorComissionado.MaxLength = 26;
			this.cpoCorretorComissionado.Multiline = false;
			this.cpoCorretorComissionado.Name = "cpoCorretorComissionado";
			this.cpoCorretorComissionado.Size = new System.Drawing.Size(110, 21);
			this.cpoCorretorComissionado.TabIndex = 87;
			this.cpoCorretorComissionado.TabStop = true;
			this.cpoCorretorComissionado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCorretorComissionado.WordWrap = false;
			// 
			// btnCorretorComissionado
			// 
			this.btnCorretorComissionado.BackColor = System.Drawing.Color.Transparent;
			this.btnCorretorComissionado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorretorComissionado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCorretorComissionado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCorretorComissionado.ImageList = Thread.Presentation.ImageList;
			this.btnCorretorComissionado.ImageIndex = 12;
			this.btnCorretorComissionado.Location = new System.Drawing.Point(120, 113);
			this.btnCorretorComissionado.Name = "btnCorretorComissionado";
			this.btnCorretorComissionado.Size = new System.Drawing.Size(21, 21);
			this.btnCorretorComissionado.TabIndex = 88;
			this.btnCorretorComissionado.TabStop = false;
			this.btnCorretorComissionado.Tag = "CorretorComissionado";
			// 
			// lblCorretorComissionadoPF
			// 
			this.lblCorretorComissionadoPF.BackColor = System.Drawing.Color.Transparent;
			this.lblCorretorComissionadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCorretorComissionadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorretorComissionadoPF.ForeColor = System.Drawing.Color.Gray;
			this.lblCorretorComissionadoPF.Location = new System.Drawing.Point(141, 113);
			this.lblCorretorComissionadoPF.Name = "lblCorretorComissionadoPF";
			this.lblCorretorComissionadoPF.Size = new System.Drawing.Size(220, 21);
			this.lblCorretorComissionadoPF.TabIndex = 89;
			this.lblCorretorComissionadoPF.TabStop = false;
			this.lblCorretorComissionadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblComissaoCorretor
			// 
			this.lblComissaoCorretor.BackColor = System.Drawing.Color.Transparent;
			this.lblComissaoCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblComissaoCorretor.ForeColor = System.Drawing.Color.Blue;
			this.lblComissaoCorretor.Location = new System.Drawing.Point(368, 96);
			this.lblComissaoCorretor.Name = "lblComissaoCorretor";
			this.lblComissaoCorretor.Size = new System.Drawing.Size(90, 17);
			this.lblComissaoCorretor.TabIndex = 90;
			this.lblComissaoCorretor.TabStop = false;
			this.lblComissaoCorretor.Text = "Comissão (R$)";
			this.lblComissaoCorretor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoComissaoCorretor
			// 
			this.brabevexTip.SetToolTip(this.cpoComissaoCorretor, "Valor da comissão do corretor, antes do desconto.");
			this.cpoComissaoCorretor.BackColor = System.Drawing.Color.White;
			this.cpoComissaoCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoComissaoCorretor.ForeColor = System.Drawing.Color.Black;
			this.cpoComissaoCorretor.Location = new System.Drawing.Point(368, 113);
			this.cpoComissaoCorretor.MaxLength = 13;
			this.cpoComissaoCorretor.Multiline = false;
			this.cpoComissaoCorretor.Name = "cpoComissaoCorretor";
			this.cpoComissaoCorretor.Size = new System.Drawing.Size(103, 21);
			this.cpoComissaoCorretor.TabIndex = 91;
			this.cpoComissaoCorretor.TabStop = true;
			this.cpoComissaoCorretor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoComissaoCorretor.WordWrap = false;
			// 
			// lblDescontoCorretor
			// 
			this.lblDescontoCorretor.BackColor = System.Drawing.Color.Transparent;
			this.lblDescontoCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescontoCorretor.ForeColor = System.Drawing.Color.Blue;
			this.lblDescontoCorretor.Location = new System.Drawing.Point(478, 96);
			this.lblDescontoCorretor.Name = "lblDescontoCorretor";
			this.lblDescontoCorretor.Size = new System.Drawing.Size(111, 17);
			this.lblDescontoCorretor.TabIndex = 92;
			this.lblDescontoCorretor.TabStop = false;
			this.lblDescontoCorretor.Text = "Desconto Corretor";
			this.lblDescontoCorretor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDescontoCorretor
			// 
			this.brabevexTip.SetToolTip(this.cpoDescontoCorretor, "Desconto concedido pelo corretor.");
			this.cpoDescontoCorretor.BackColor = System.Drawing.Color.White;
			this.cpoDescontoCorretor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescontoCorretor.ForeColor = System.Drawing.Color.Black;
			this.cpoDescontoCorretor.Location = new System.Drawing.Point(478, 113);
			this.cpoDescontoCorretor.MaxLength = 11;
			this.cpoDescontoCorretor.Multiline = false;
			this.cpoDescontoCorretor.Name = "cpoDescontoCorretor";
			this.cpoDescontoCorretor.Size = new System.Drawing.Size(76, 21);
			this.cpoDescontoCorretor.TabIndex = 93;
			this.cpoDescontoCorretor.TabStop = true;
			this.cpoDescontoCorretor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoDescontoCorretor.WordWrap = false;
			// 
			// lblCoordenadorComissionado
			// 
			this.lblCoordenadorComissionado.BackColor = System.Drawing.Color.Transparent;
			this.lblCoordenadorComissionado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCoordenadorComissionado.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblCoordenadorComissionado.Location = new System.Drawing.Point(10, 139);
			this.lblCoordenadorComissionado.Name = "lblCoordenadorComissionado";
			this.lblCoordenadorComissionado.Size = new System.Drawing.Size(154, 17);
			this.lblCoordenadorComissionado.TabIndex = 94;
			this.lblCoordenadorComissionado.TabStop = false;
			this.lblCoordenadorComissionado.Text = "Coordenador Comissionado";
			this.lblCoordenadorComissionado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCoordenadorComissionado
			// 
			this.brabevexTip.SetToolTip(this.cpoCoordenadorComissionado, "Coordenador que recebe comissão sobre a venda. ");
			this.cpoCoordenadorComissionado.BackColor = System.Drawing.Color.White;
			this.cpoCoordenadorComissionado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCoordenadorComissionado.ForeColor = System.Drawing.Color.Black;
			this.cpoCoordenadorComissionado.Location = new System.Drawing.Point(10, 156);
			this.cpoCoordenadorComissionado.MaxLength = 26;
			this.cpoCoordenadorComissionado.Multiline = false;
			this.cpoCoordenadorComissionado.Name = "cpoCoordenadorComissionado";
			this.cpoCoordenadorComissionado.Size = new System.Drawing.Size(110, 21);
			this.cpoCoordenadorComissionado.TabIndex = 95;
			this.cpoCoordenadorComissionado.TabStop = true;
			this.cpoCoordenadorComissionado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCoordenadorComissionado.WordWrap = false;
			// 
			// btnCoordenadorComissionado
			// 
			this.btnCoordenadorComissionado.BackColor = System.Drawing.Color.Transparent;
			this.btnCoordenadorComissionado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCoordenadorComissionado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCoordenadorComissionado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCoordenadorComissionado.ImageList = Thread.Presentation.ImageList;
			this.btnCoordenadorComissionado.ImageIndex = 12;
			this.btnCoordenadorComissionado.Location = new System.Drawing.Point(120, 156);
			this.btnCoordenadorComissionado.Name = "btnCoordenadorComissionado";
			this.btnCoordenadorComissionado.Size = new System.Drawing.Size(21, 21);
			this.btnCoordenadorComissionado.TabIndex = 96;
			this.btnCoordenadorComissionado.TabStop = false;
			this.btnCoordenadorComissionado.Tag = "CoordenadorComissionado";
			// 
			// lblCoordenadorComissionadoPF
			// 
			this.lblCoordenadorComissionadoPF.BackColor = System.Drawing.Color.Transparent;
			this.lblCoordenadorComissionadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCoordenadorComissionadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCoordenadorComissionadoPF.ForeColor = System.Drawing.Color.Gray;
			this.lblCoordenadorComissionadoPF.Location = new System.Drawing.Point(141, 156);
			this.lblCoordenadorComissionadoPF.Name = "lblCoordenadorComissionadoPF";
			this.lblCoordenadorComissionadoPF.Size = new System.Drawing.Size(220, 21);
			this.lblCoordenadorComissionadoPF.TabIndex = 97;
			this.lblCoordenadorComissionadoPF.TabStop = false;
			this.lblCoordenadorComissionadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblComissaoCoordenador
			// 
			this.lblComissaoCoordenador.BackColor = System.Drawing.Color.Transparent;
			this.lblComissaoCoordenador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblComissaoCoordenador.ForeColor = System.Drawing.Color.Blue;
			this.lblComissaoCoordenador.Location = new System.Drawing.Point(368, 139);
			this.lblComissaoCoordenador.Name = "lblComissaoCoordenador";
			this.lblComissaoCoordenador.Size = new System.Drawing.Size(90, 17);
			this.lblComissaoCoordenador.TabIndex = 98;
			this.lblComissaoCoordenador.TabStop = false;
			this.lblComissaoCoordenador.Text = "Comissão (R$)";
			this.lblComissaoCoordenador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoComissaoCoordenador
			// 
			this.brabevexTip.SetToolTip(this.cpoComissaoCoordenador, "Valor da comissão do coordenador, antes do desconto.");
			this.cpoComissaoCoordenador.BackColor = System.Drawing.Color.White;
			this.cpoComissaoCoordenador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoComissaoCoordenador.ForeColor = System.Drawing.Color.Black;
			this.cpoComissaoCoordenador.Location = new System.Drawing.Point(368, 156);
			this.cpoComissaoCoordenador.MaxLength = 13;
			this.cpoComissaoCoordenador.Multiline = false;
			this.cpoComissaoCoordenador.Name = "cpoComissaoCoordenador";
			this.cpoComissaoCoordenador.Size = new System.Drawing.Size(103, 21);
			this.cpoComissaoCoordenador.TabIndex = 99;
			this.cpoComissaoCoordenador.TabStop = true;
			this.cpoComissaoCoordenador.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoComissaoCoordenador.WordWrap = false;
			// 
			// lblDescontoCoordenador
			// 
			this.lblDescontoCoordenador.BackColor = System.Drawing.Color.Transparent;
			this.lblDescontoCoordenador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescontoCoordenador.ForeColor = System.Drawing.Color.Blue;
			this.lblDescontoCoordenador.Location = new System.Drawing.Point(478, 139);
			this.lblDescontoCoordenador.Name = "lblDescontoCoordenador";
			this.lblDescontoCoordenador.Size = new System.Drawing.Size(132, 17);
			this.lblDescontoCoordenador.TabIndex = 100;
			this.lblDescontoCoordenador.TabStop = false;
			this.lblDescontoCoordenador.Text = "Desconto Coordenador";
			this.lblDescontoCoordenador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDescontoCoordenador
			// 
			this.brabevexTip.SetToolTip(this.cpoDescontoCoordenador, "Desconto concedido pelo coordenador.");
			this.cpoDescontoCoordenador.BackColor = System.Drawing.Color.White;
			this.cpoDescontoCoordenador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescontoCoordenador.ForeColor = System.Drawing.Color.Black;
			this.cpoDescontoCoordenador.Location = new System.Drawing.Point(478, 156);
			this.cpoDescontoCoordenador.MaxLength = 11;
			this.cpoDescontoCoordenador.Multiline = false;
			this.cpoDescontoCoordenador.Name = "cpoDescontoCoordenador";
			this.cpoDescontoCoordenador.Size = new System.Drawing.Size(76, 21);
			this.cpoDescontoCoordenador.TabIndex = 101;
			this.cpoDescontoCoordenador.TabStop = true;
			this.cpoDescontoCoordenador.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoDescontoCoordenador.WordWrap = false;
			// 
			// lblOutroComissionado1
			// 
			this.lblOutroComissionado1.BackColor = System.Drawing.Color.Transparent;
			this.lblOutroComissionado1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOutroComissionado1.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblOutroComissionado1.Location = new System.Drawing.Point(10, 182);
			this.lblOutroComissionado1.Name = "lblOutroComissionado1";
			this.lblOutroComissionado1.Size = new System.Drawing.Size(127, 17);
			this.lblOutroComissionado1.TabIndex = 102;
			this.lblOutroComissionado1.TabStop = false;
			this.lblOutroComissionado1.Text = "Outro Comissionado 1";
			this.lblOutroComissionado1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoOutroComissionado1
			// 
			this.brabevexTip.SetToolTip(this.cpoOutroComissionado1, "Outro indivíduo que recebe comissão sobre a venda. ");
			this.cpoOutroComissionado1.BackColor = System.Drawing.Color.White;
			this.cpoOutroComissionado1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoOutroComissionado1.ForeColor = System.Drawing.Color.Black;
			this.cpoOutroComissionado1.Location = new System.Drawing.Point(10, 199);
			this.cpoOutroComissionado1.MaxLength = 26;
			this.cpoOutroComissionado1.Multiline = false;
			this.cpoOutroComissionado1.Name = "cpoOutroComissionado1";
			this.cpoOutroComissionado1.Size = new System.Drawing.Size(110, 21);
			this.cpoOutroComissionado1.TabIndex = 103;
			this.cpoOutroComissionado1.TabStop = true;
			this.cpoOutroComissionado1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoOutroComissionado1.WordWrap = false;
			// 
			// btnOutroComissionado1
			// 
			this.btnOutroComissionado1.BackColor = System.Drawing.Color.Transparent;
			this.btnOutroComissionado1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnOutroComissionado1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutroComissionado1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnOutroComissionado1.ImageList = Thread.Presentation.ImageList;
			this.btnOutroComissionado1.ImageIndex = 12;
			this.btnOutroComissionado1.Location = new System.Drawing.Point(120, 199);
			this.btnOutroComissionado1.Name = "btnOutroComissionado1";
			this.btnOutroComissionado1.Size = new System.Drawing.Size(21, 21);
			this.btnOutroComissionado1.TabIndex = 104;
			this.btnOutroComissionado1.TabStop = false;
			this.btnOutroComissionado1.Tag = "OutroComissionado1";
			// 
			// lblOutroComissionado1PF
			// 
			this.lblOutroComissionado1PF.BackColor = System.Drawing.Color.Transparent;
			this.lblOutroComissionado1PF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblOutroComissionado1PF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOutroComissionado1PF.ForeColor = System.Drawing.Color.Gray;
			this.lblOutroComissionado1PF.Location = new System.Drawing.Point(141, 199);
			this.lblOutroComissionado1PF.Name = "lblOutroComissionado1PF";
			this.lblOutroComissionado1PF.Size = new System.Drawing.Size(220, 21);
			this.lblOutroComissionado1PF.TabIndex = 105;
			this.lblOutroComissionado1PF.TabStop = false;
			this.lblOutroComissionado1PF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblComissaoOutro1
			// 
			this.lblComissaoOutro1.BackColor = System.Drawing.Color.Transparent;
			this.lblComissaoOutro1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblComissaoOutro1.ForeColor = System.Drawing.Color.Blue;
			this.lblComissaoOutro1.Location = new System.Drawing.Point(368, 182);
			this.lblComissaoOutro1.Name = "lblComissaoOutro1";
			this.lblComissaoOutro1.Size = new System.Drawing.Size(90, 17);
			this.lblComissaoOutro1.TabIndex = 106;
			this.lblComissaoOutro1.TabStop = false;
			this.lblComissaoOutro1.Text = "Comissão (R$)";
			this.lblComissaoOutro1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoComissaoOutro1
			// 
			this.brabevexTip.SetToolTip(this.cpoComissaoOutro1, "Valor da comissão do outro comissionado, antes do desconto.");
			this.cpoComissaoOutro1.BackColor = System.Drawing.Color.White;
			this.cpoComissaoOutro1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoComissaoOutro1.ForeColor = System.Drawing.Color.Black;
			this.cpoComissaoOutro1.Location = new System.Drawing.Point(368, 199);
			this.cpoComissaoOutro1.MaxLength = 13;
			this.cpoComissaoOutro1.Multiline = false;
			this.cpoComissaoOutro1.Name = "cpoComissaoOutro1";
			this.cpoComissaoOutro1.Size = new System.Drawing.Size(103, 21);
			this.cpoComissaoOutro1.TabIndex = 107;
			this.cpoComissaoOutro1.TabStop = true;
			this.cpoComissaoOutro1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoComissaoOutro1.WordWrap = false;
			// 
			// lblDescontoOutro1
			// 
			this.lblDescontoOutro1.BackColor = System.Drawing.Color.Transparent;
			this.lblDescontoOutro1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescontoOutro1.ForeColor = System.Drawing.Color.Blue;
			this.lblDescontoOutro1.Location = new System.Drawing.Point(478, 182);
			this.lblDescontoOutro1.Name = "lblDescontoOutro1";
			this.lblDescontoOutro1.Size = new System.Drawing.Size(105, 17);
			this.lblDescontoOutro1.TabIndex = 108;
			this.lblDescontoOutro1.TabStop = false;
			this.lblDescontoOutro1.Text = "Desconto Outro 1";
			this.lblDescontoOutro1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDescontoOutro1
			// 
			this.brabevexTip.SetToolTip(this.cpoDescontoOutro1, "Desconto concedido pelo outro comissionado.");
			this.cpoDescontoOutro1.BackColor = System.Drawing.Color.White;
			this.cpoDescontoOutro1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescontoOutro1.ForeColor = System.Drawing.Color.Black;
			this.cpoDescontoOutro1.Location = new System.Drawing.Point(478, 199);
			this.cpoDescontoOutro1.MaxLength = 11;
			this.cpoDescontoOutro1.Multiline = false;
			this.cpoDescontoOutro1.Name = "cpoDescontoOutro1";
			this.cpoDescontoOutro1.Size = new System.Drawing.Size(76, 21);
			this.cpoDescontoOutro1.TabIndex = 109;
			this.cpoDescontoOutro1.TabStop = true;
			this.cpoDescontoOutro1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoDescontoOutro1.WordWrap = false;
			// 
			// lblOutroComissionado2
			// 
			this.lblOutroComissionado2.BackColor = System.Drawing.Color.Transparent;
			this.lblOutroComissionado2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOutroComissionado2.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblOutroComissionado2.Location = new System.Drawing.Point(10, 225);
			this.lblOutroComissionado2.Name = "lblOutroComissionado2";
			this.lblOutroComissionado2.Size = new System.Drawing.Size(129, 17);
			this.lblOutroComissionado2.TabIndex = 110;
			this.lblOutroComissionado2.TabStop = false;
			this.lblOutroComissionado2.Text = "Outro Comissionado 2";
			this.lblOutroComissionado2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoOutroComissionado2
			// 
			this.brabevexTip.SetToolTip(this.cpoOutroComissionado2, "Outro indivíduo que recebe comissão sobre a venda. ");
			this.cpoOutroComissionado2.BackColor = System.Drawing.Color.White;
			this.cpoOutroComissionado2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoOutroComissionado2.ForeColor = System.Drawing.Color.Black;
			this.cpoOutroComissionado2.Location = new System.Drawing.Point(10, 242);
			this.cpoOutroComissionado2.MaxLength = 26;
			this.cpoOutroComissionado2.Multiline = false;
			this.cpoOutroComissionado2.Name = "cpoOutroComissionado2";
			this.cpoOutroComissionado2.Size = new System.Drawing.Size(110, 21);
			this.cpoOutroComissionado2.TabIndex = 111;
			this.cpoOutroComissionado2.TabStop = true;
			this.cpoOutroComissionado2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoOutroComissionado2.WordWrap = false;
			// 
			// btnOutroComissionado2
			// 
			this.btnOutroComissionado2.BackColor = System.Drawing.Color.Transparent;
			this.btnOutroComissionado2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnOutroComissionado2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOutroComissionado2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnOutroComissionado2.ImageList = Thread.Presentation.ImageList;
			this.btnOutroComissionado2.ImageIndex = 12;
			this.btnOutroComissionado2.Location = new System.Drawing.Point(120, 242);
			this.btnOutroComissionado2.Name = "btnOutroComissionado2";
			this.btnOutroComissionado2.Size = new System.Drawing.Size(21, 21);
			this.btnOutroComissionado2.TabIndex = 112;
			this.btnOutroComissionado2.TabStop = false;
			this.btnOutroComissionado2.Tag = "OutroComissionado2";
			// 
			// lblOutroComissionado2PF
			// 
			this.lblOutroComissionado2PF.BackColor = System.Drawing.Color.Transparent;
			this.lblOutroComissionado2PF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblOutroComissionado2PF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOutroComissionado2PF.ForeColor = System.Drawing.Color.Gray;
			this.lblOutroComissionado2PF.Location = new System.Drawing.Point(141, 242);
			this.lblOutroComissionado2PF.Name = "lblOutroComissionado2PF";
			this.lblOutroComissionado2PF.Size = new System.Drawing.Size(220, 21);
			this.lblOutroComissionado2PF.TabIndex = 113;
			this.lblOutroComissionado2PF.TabStop = false;
			this.lblOutroComissionado2PF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblComissaoOutro2
			// 
			this.lblComissaoOutro2.BackColor = System.Drawing.Color.Transparent;
			this.lblComissaoOutro2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblComissaoOutro2.ForeColor = System.Drawing.Color.Blue;
			this.lblComissaoOutro2.Location = new System.Drawing.Point(368, 225);
			this.lblComissaoOutro2.Name = "lblComissaoOutro2";
			this.lblComissaoOutro2.Size = new System.Drawing.Size(90, 17);
			this.lblComissaoOutro2.TabIndex = 114;
			this.lblComissaoOutro2.TabStop = false;
			this.lblComissaoOutro2.Text = "Comissão (R$)";
			this.lblComissaoOutro2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoComissaoOutro2
			// 
			this.brabevexTip.SetToolTip(this.cpoComissaoOutro2, "Valor da comissão do outro comissionado, antes do desconto.");
			this.cpoComissaoOutro2.BackColor = System.Drawing.Color.White;
			this.cpoComissaoOutro2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoComissaoOutro2.ForeColor = System.Drawing.Color.Black;
			this.cpoComissaoOutro2.Location = new System.Drawing.Point(368, 242);
			this.cpoComissaoOutro2.MaxLength = 13;
			this.cpoComissaoOutro2.Multiline = false;
			this.cpoComissaoOutro2.Name = "cpoComissaoOutro2";
			this.cpoComissaoOutro2.Size = new System.Drawing.Size(103, 21);
			this.cpoComissaoOutro2.TabIndex = 115;
			this.cpoComissaoOutro2.TabStop = true;
			this.cpoComissaoOutro2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoComissaoOutro2.WordWrap = false;
			// 
			// lblDescontoOutro2
			// 
			this.lblDescontoOutro2.BackColor = System.Drawing.Color.Transparent;
			this.lblDescontoOutro2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescontoOutro2.ForeColor = System.Drawing.Color.Blue;
			this.lblDescontoOutro2.Location = new System.Drawing.Point(478, 225);
			this.lblDescontoOutro2.Name = "lblDescontoOutro2";
			this.lblDescontoOutro2.Size = new System.Drawing.Size(107, 17);
			this.lblDescontoOutro2.TabIndex = 116;
			this.lblDescontoOutro2.TabStop = false;
			this.lblDescontoOutro2.Text = "Desconto Outro 2";
			this.lblDescontoOutro2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDescontoOutro2
			// 
			this.brabevexTip.SetToolTip(this.cpoDescontoOutro2, "Desconto concedido pelo outro comissionado.");
			this.cpoDescontoOutro2.BackColor = System.Drawing.Color.White;
			this.cpoDescontoOutro2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescontoOutro2.ForeColor = System.Drawing.Color.Black;
			this.cpoDescontoOutro2.Location = new System.Drawing.Point(478, 242);
			this.cpoDescontoOutro2.MaxLength = 11;
			this.cpoDescontoOutro2.Multiline = false;
			this.cpoDescontoOutro2.Name = "cpoDescontoOutro2";
			this.cpoDescontoOutro2.Size = new System.Drawing.Size(76, 21);
			this.cpoDescontoOutro2.TabIndex = 117;
			this.cpoDescontoOutro2.TabStop = true;
			this.cpoDescontoOutro2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoDescontoOutro2.WordWrap = false;
			// 
			// lblPercentualRecebtoComissao
			// 
			this.lblPercentualRecebtoComissao.BackColor = System.Drawing.Color.Transparent;
			this.lblPercentualRecebtoComissao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPercentualRecebtoComissao.ForeColor = System.Drawing.Color.Blue;
			this.lblPercentualRecebtoComissao.Location = new System.Drawing.Point(592, 225);
			this.lblPercentualRecebtoComissao.Name = "lblPercentualRecebtoComissao";
			this.lblPercentualRecebtoComissao.Size = new System.Drawing.Size(139, 17);
			this.lblPercentualRecebtoComissao.TabIndex = 118;
			this.lblPercentualRecebtoComissao.TabStop = false;
			this.lblPercentualRecebtoComissao.Text = "% Rcbto. Pgto. Comissão";
			this.lblPercentualRecebtoComissao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoPercentualRecebtoComissao
			// 
			this.brabevexTip.SetToolTip(this.cpoPercentualRecebtoComissao, "Percentual de Recebimento para Pagamento Comissão");
			this.cpoPercentualRecebtoComissao.BackColor = System.Drawing.Color.White;
			this.cpoPercentualRecebtoComissao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPercentualRecebtoComissao.ForeColor = System.Drawing.Color.Black;
			this.cpoPercentualRecebtoComissao.Location = new System.Drawing.Point(592, 242);
			this.cpoPercentualRecebtoComissao.MaxLength = 12;
			this.cpoPercentualRecebtoComissao.Multiline = false;
			this.cpoPercentualRecebtoComissao.Name = "cpoPercentualRecebtoComissao";
			this.cpoPercentualRecebtoComissao.Size = new System.Drawing.Size(96, 21);
			this.cpoPercentualRecebtoComissao.TabIndex = 119;
			this.cpoPercentualRecebtoComissao.TabStop = true;
			this.cpoPercentualRecebtoComissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoPercentualRecebtoComissao.WordWrap = false;
			// 
			// lblParticipacoesClientes
			// 
			this.lblParticipacoesClientes.BackColor = System.Drawing.Color.Transparent;
			this.lblParticipacoesClientes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblParticipacoesClientes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblParticipacoesClientes.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblParticipacoesClientes.Location = new System.Drawing.Point(10, 268);
			this.lblParticipacoesClientes.Name = "lblParticipacoesClientes";
			this.lblParticipacoesClientes.Size = new System.Drawing.Size(193, 17);
			this.lblParticipacoesClientes.TabIndex = 120;
			this.lblParticipacoesClientes.TabStop = true;
			this.lblParticipacoesClientes.Text = "Participações dos Clientes";
			this.lblParticipacoesClientes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblParticipacoesClientes.UseMnemonic = true;
			// 
			// dgParticipacoesClientes
			// 
			this.dgParticipacoesClientes.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgParticipacoesClientes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgParticipacoesClientes.ForeColor = System.Drawing.Color.Blue;
			this.dgParticipacoesClientes.Location = new System.Drawing.Point(10, 285);
			this.dgParticipacoesClientes.Name = "dgParticipacoesClientes";
			this.dgParticipacoesClientes.Size = new System.Drawing.Size(350, 90);
			this.dgParticipacoesClientes.TabIndex = 121;
			this.dgParticipacoesClientes.TabStop = false;
			// 
			// lblObservacao
			// 
			this.lblObservacao.BackColor = System.Drawing.Color.Transparent;
			this.lblObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacao.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblObservacao.Location = new System.Drawing.Point(367, 285);
			this.lblObservacao.Name = "lblObservacao";
			this.lblObservacao.Size = new System.Drawing.Size(78, 17);
			this.lblObservacao.TabIndex = 123;
			this.lblObservacao.TabStop = false;
			this.lblObservacao.Text = "Observação";
			this.lblObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoObservacao
			// 
			this.brabevexTip.SetToolTip(this.cpoObservacao, "Observação.");
			this.cpoObservacao.AcceptsReturn = true;
			this.cpoObservacao.BackColor = System.Drawing.Color.White;
			this.cpoObservacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObservacao.ForeColor = System.Drawing.Color.Black;
			this.cpoObservacao.Location = new System.Drawing.Point(367, 302);
			this.cpoObservacao.MaxLength = 0;
			this.cpoObservacao.Multiline = true;
			this.cpoObservacao.Name = "cpoObservacao";
			this.cpoObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoObservacao.Size = new System.Drawing.Size(357, 69);
			this.cpoObservacao.TabIndex = 124;
			this.cpoObservacao.TabStop = true;
			this.cpoObservacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoObservacao.WordWrap = true;
			// 
			// lblCedentes
			// 
			this.lblCedentes.BackColor = System.Drawing.Color.Transparent;
			this.lblCedentes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblCedentes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCedentes.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblCedentes.Location = new System.Drawing.Point(10, 376);
			this.lblCedentes.Name = "lblCedentes";
			this.lblCedentes.Size = new System.Drawing.Size(69, 17);
			this.lblCedentes.TabIndex = 125;
			this.lblCedentes.TabStop = true;
			this.lblCedentes.Text = "Cedentes";
			this.lblCedentes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCedentes.UseMnemonic = true;
			// 
			// dgCedentes
			// 
			this.dgCedentes.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgCedentes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgCedentes.ForeColor = System.Drawing.Color.Blue;
			this.dgCedentes.Location = new System.Drawing.Point(10, 393);
			this.dgCedentes.Name = "dgCedentes";
			this.dgCedentes.Size = new System.Drawing.Size(282, 76);
			this.dgCedentes.TabIndex = 126;
			this.dgCedentes.TabStop = false;
			this.cpoTabPartesInteressadas.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblFiador1,
				this.cpoFiador1,
				this.btnFiador1,
				this.lblFiador1PF,
				this.lblFiador2,
				this.cpoFiador2,
				this.btnFiador2,
				this.lblFiador2PF,
				this.lblCorretoraComissionada,
				this.cpoCorretoraComissionada,
				this.btnCorretoraComissionada,
				this.lblCorretoraComissionadaPF,
				this.lblComissaoCorretora,
				this.cpoComissaoCorretora,
				this.lblDescontoCorretora,
				this.cpoDescontoCorretora,
				this.lblCorretorComissionado,
				this.cpoCorretorComissionado,
				this.btnCorretorComissionado,
				this.lblCorretorComissionadoPF,
				this.lblComissaoCorretor,
				this.cpoComissaoCorretor,
				this.lblDescontoCorretor,
				this.cpoDescontoCorretor,
				this.lblCoordenadorComissionado,
				this.cpoCoordenadorComissionado,
				this.btnCoordenadorComissionado,
				this.lblCoordenadorComissionadoPF,
				this.lblComissaoCoordenador,
				this.cpoComissaoCoordenador,
				this.lblDescontoCoordenador,
				this.cpoDescontoCoordenador,
				this.lblOutroComissionado1,
				this.cpoOutroComissionado1,
				this.btnOutroComissionado1,
				this.lblOutroComissionado1PF,
				this.lblComissaoOutro1,
				this.cpoComissaoOutro1,
				this.lblDescontoOutro1,
				this.cpoDescontoOutro1,
				this.lblOutroComissionado2,
				this.cpoOutroComissionado2,
				this.btnOutroComissionado2,
				this.lblOutroComissionado2PF,
				this.lblComissaoOutro2,
				this.cpoComissaoOutro2,
				this.lblDescontoOutro2,
				this.cpoDescontoOutro2,
				this.lblPercentualRecebtoComissao,
				this.cpoPercentualRecebtoComissao,
				this.lblParticipacoesClientes,
				this.dgParticipacoesClientes,
				this.lblObservacao,
				this.cpoObservacao,
				this.lblCedentes,
				this.dgCedentes});
			// 
			// cpoTabRecebimentos
			// 
			this.cpoTabRecebimentos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTabRecebimentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabRecebimentos.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoTabRecebimentos.Location = new System.Drawing.Point(0, 0);
			this.cpoTabRecebimentos.Name = "cpoTabRecebimentos";
			this.cpoTabRecebimentos.Size = new System.Drawing.Size(765, 479);
			this.cpoTabRecebimentos.TabIndex = 129;
			this.cpoTabRecebimentos.Tag = "";
			this.cpoTabRecebimentos.TabStop = true;
			this.cpoTabRecebimentos.Text = "Recebimentos";
			// 
			// cpoGerarParcelasCoincidentes
			// 
			this.brabevexTip.SetToolTip(this.cpoGerarParcelasCoincidentes, "Determina se é permitido que duas parcelas vençam em um mesmo mês.");
			this.cpoGerarParcelasCoincidentes.Checked = false;
			this.cpoGerarParcelasCoincidentes.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoGerarParcelasCoincidentes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoGerarParcelasCoincidentes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGerarParcelasCoincidentes.ForeColor = System.Drawing.Color.Blue;
			this.cpoGerarParcelasCoincidentes.Location = new System.Drawing.Point(10, 15);
			this.cpoGerarParcelasCoincidentes.Name = "cpoGerarParcelasCoincidentes";
			this.cpoGerarParcelasCoincidentes.Size = new System.Drawing.Size(190, 21);
			this.cpoGerarParcelasCoincidentes.TabIndex = 130;
			this.cpoGerarParcelasCoincidentes.TabStop = true;
			this.cpoGerarParcelasCoincidentes.Text = "Gerar Parcelas Coincidentes";
			this.cpoGerarParcelasCoincidentes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblModeloRecebimentoReferencia
			// 
			this.lblModeloRecebimentoReferencia.BackColor = System.Drawing.Color.Transparent;
			this.lblModeloRecebimentoReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModeloRecebimentoReferencia.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblModeloRecebimentoReferencia.Location = new System.Drawing.Point(10, 41);
			this.lblModeloRecebimentoReferencia.Name = "lblModeloRecebimentoReferencia";
			this.lblModeloRecebimentoReferencia.Size = new System.Drawing.Size(213, 17);
			this.lblModeloRecebimentoReferencia.TabIndex = 131;
			this.lblModeloRecebimentoReferencia.TabStop = false;
			this.lblModeloRecebimentoReferencia.Text = "Modelo de Recebimento de Referência";
			this.lblModeloRecebimentoReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoModeloRecebimentoReferencia
			// 
			this.brabevexTip.SetToolTip(this.cpoModeloRecebimentoReferencia, "Modelo de recebimento que foi utilizado como base para se definir como será o recebimento relativo à venda originada por essa proposta.");
			this.cpoModeloRecebimentoReferencia.BackColor = System.Drawing.Color.White;
			this.cpoModeloRecebimentoReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoModeloRecebimentoReferencia.ForeColor = System.Drawing.Color.Black;
			this.cpoModeloRecebimentoReferencia.Location = new System.Drawing.Point(10, 58);
			this.cpoModeloRecebimentoReferencia.MaxLength = 19;
			this.cpoModeloRecebimentoReferencia.Multiline = false;
			this.cpoModeloRecebimentoReferencia.Name = "cpoModeloRecebimentoReferencia";
			this.cpoModeloRecebimentoReferencia.Size = new System.Drawing.Size(144, 21);
			this.cpoModeloRecebimentoReferencia.TabIndex = 132;
			this.cpoModeloRecebimentoReferencia.TabStop = true;
			this.cpoModeloRecebimentoReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoModeloRecebimentoReferencia.WordWrap = false;
			// 
			// btnModeloRecebimentoReferencia
			// 
			this.btnModeloRecebimentoReferencia.BackColor = System.Drawing.Color.Transparent;
			this.btnModeloRecebimentoReferencia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnModeloRecebimentoReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnModeloRecebimentoReferencia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnModeloRecebimentoReferencia.ImageList = Thread.Presentation.ImageList;
			this.btnModeloRecebimentoReferencia.ImageIndex = 12;
			this.btnModeloRecebimentoReferencia.Location = new System.Drawing.Point(154, 58);
			this.btnModeloRecebimentoReferencia.Name = "btnModeloRecebimentoReferencia";
			this.btnModeloRecebimentoReferencia.Size = new System.Drawing.Size(21, 21);
			this.btnModeloRecebimentoReferencia.TabIndex = 133;
			this.btnModeloRecebimentoReferencia.TabStop = false;
			this.btnModeloRecebimentoReferencia.Tag = "ModeloRecebimentoReferencia";
			// 
			// lblModeloRecebimentoReferenciaPF
			// 
			this.lblModeloRecebimentoReferenciaPF.BackColor = System.Drawing.Color.Transparent;
			this.lblModeloRecebimentoReferenciaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblModeloRecebimentoReferenciaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModeloRecebimentoReferenciaPF.ForeColor = System.Drawing.Color.Gray;
			this.lblModeloRecebimentoReferenciaPF.Location = new System.Drawing.Point(175, 58);
			this.lblModeloRecebimentoReferenciaPF.Name = "lblModeloRecebimentoReferenciaPF";
			this.lblModeloRecebimentoReferenciaPF.Size = new System.Drawing.Size(580, 21);
			this.lblModeloRecebimentoReferenciaPF.TabIndex = 134;
			this.lblModeloRecebimentoReferenciaPF.TabStop = false;
			this.lblModeloRecebimentoReferenciaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblRecebimentos
			// 
			this.lblRecebimentos.BackColor = System.Drawing.Color.Transparent;
			this.lblRecebimentos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblRecebimentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRecebimentos.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblRecebimentos.Location = new System.Drawing.Point(10, 84);
			this.lblRecebimentos.Name = "lblRecebimentos";
			this.lblRecebimentos.Size = new System.Drawing.Size(96, 17);
			this.lblRecebimentos.TabIndex = 135;
			this.lblRecebimentos.TabStop = true;
			this.lblRecebimentos.Text = "Recebimentos";
			this.lblRecebimentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRecebimentos.UseMnemonic = true;
			// 
			// dgRecebimentos
			// 
			this.dgRecebimentos.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgRecebimentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgRecebimentos.ForeColor = System.Drawing.Color.Blue;
			this.dgRecebimentos.Location = new System.Drawing.Point(10, 101);
			this.dgRecebimentos.Name = "dgRecebimentos";
			this.dgRecebimentos.Size = new System.Drawing.Size(745, 368);
			this.dgRecebimentos.TabIndex = 136;
			this.dgRecebimentos.TabStop = false;
			this.cpoTabRecebimentos.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoGerarParcelasCoincidentes,
				this.lblModeloRecebimentoReferencia,
				this.cpoModeloRecebimentoReferencia,
				this.btnModeloRecebimentoReferencia,
				this.lblModeloRecebimentoReferenciaPF,
				this.lblRecebimentos,
				this.dgRecebimentos});
			// 
			// cpoTabSeguro
			// 
			this.cpoTabSeguro.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTabSeguro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabSeguro.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoTabSeguro.Location = new System.Drawing.Point(0, 0);
			this.cpoTabSeguro.Name = "cpoTabSeguro";
			this.cpoTabSeguro.Size = new System.Drawing.Size(765, 479);
			this.cpoTabSeguro.TabIndex = 146;
			this.cpoTabSeguro.Tag = "";
			this.cpoTabSeguro.TabStop = true;
			this.cpoTabSeguro.Text = "Seguro";
			// 
			// cpoSeguroContrato
			// 
			this.brabevexTip.SetToolTip(this.cpoSeguroContrato, "Seguro Contrato (S/N) ");
			this.cpoSeguroContrato.Checked = false;
			this.cpoSeguroContrato.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoSeguroContrato.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoSeguroContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSeguroContrato.ForeColor = System.Drawing.Color.Blue;
			this.cpoSeguroContrato.Location = new System.Drawing.Point(10, 15);
			this.cpoSeguroContrato.Name = "cpoSeguroContrato";
			this.cpoSeguroContrato.Size = new System.Drawing.Size(166, 21);
			this.cpoSeguroContrato.TabIndex = 147;
			this.cpoSeguroContrato.TabStop = true;
			this.cpoSeguroContrato.Text = "Seguro Contrato (S/N) ";
			this.cpoSeguroContrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCorretora
			// 
			this.lblCorretora.BackColor = System.Drawing.Color.Transparent;
			this.lblCorretora.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorretora.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblCorretora.Location = new System.Drawing.Point(10, 41);
			this.lblCorretora.Name = "lblCorretora";
			this.lblCorretora.Size = new System.Drawing.Size(67, 17);
			this.lblCorretora.TabIndex = 148;
			this.lblCorretora.TabStop = false;
			this.lblCorretora.Text = "Corretora";
			this.lblCorretora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCorretora
			// 
			this.brabevexTip.SetToolTip(this.cpoCorretora, "Corretora");
			this.cpoCorretora.BackColor = System.Drawing.Color.White;
			this.cpoCorretora.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCorretora.ForeColor = System.Drawing.Color.Black;
			this.cpoCorretora.Location = new System.Drawing.Point(10, 58);
			this.cpoCorretora.MaxLength = 17;
			this.cpoCorretora.Multiline = false;
			this.cpoCorretora.Name = "cpoCorretora";
			this.cpoCorretora.Size = new System.Drawing.Size(131, 21);
			this.cpoCorretora.TabIndex = 149;
			this.cpoCorretora.TabStop = true;
			this.cpoCorretora.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoCorretora.WordWrap = false;
			// 
			// btnCorretora
			// 
			this.btnCorretora.BackColor = System.Drawing.Color.Transparent;
			this.btnCorretora.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCorretora.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCorretora.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCorretora.ImageList = Thread.Presentation.ImageList;
			this.btnCorretora.ImageIndex = 12;
			this.btnCorretora.Location = new System.Drawing.Point(141, 58);
			this.btnCorretora.Name = "btnCorretora";
			this.btnCorretora.Size = new System.Drawing.Size(21, 21);
			this.btnCorretora.TabIndex = 150;
			this.btnCorretora.TabStop = false;
			this.btnCorretora.Tag = "Corretora";
			// 
			// lblCorretoraPF
			// 
			this.lblCorretoraPF.BackColor = System.Drawing.Color.Transparent;
			this.lblCorretoraPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCorretoraPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCorretoraPF.ForeColor = System.Drawing.Color.Gray;
			this.lblCorretoraPF.Location = new System.Drawing.Point(162, 58);
			this.lblCorretoraPF.Name = "lblCorretoraPF";
			this.lblCorretoraPF.Size = new System.Drawing.Size(358, 21);
			this.lblCorretoraPF.TabIndex = 151;
			this.lblCorretoraPF.TabStop = false;
			this.lblCorretoraPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFaixaApolice
			// 
			this.lblFaixaApolice.BackColor = System.Drawing.Color.Transparent;
			this.lblFaixaApolice.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFaixaApolice.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblFaixaApolice.Location = new System.Drawing.Point(10, 84);
			this.lblFaixaApolice.Name = "lblFaixaApolice";
			this.lblFaixaApolice.Size = new System.Drawing.Size(103, 17);
			this.lblFaixaApolice.TabIndex = 152;
			this.lblFaixaApolice.TabStop = false;
			this.lblFaixaApolice.Text = "Faixa de Apólice";
			this.lblFaixaApolice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoFaixaApolice
			// 
			this.brabevexTip.SetToolTip(this.cpoFaixaApolice, "Faixa de Apólice");
			this.cpoFaixaApolice.BackColor = System.Drawing.Color.White;
			this.cpoFaixaApolice.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFaixaApolice.ForeColor = System.Drawing.Color.Black;
			this.cpoFaixaApolice.Location = new System.Drawing.Point(10, 101);
			this.cpoFaixaApolice.MaxLength = 20;
			this.cpoFaixaApolice.Multiline = false;
			this.cpoFaixaApolice.Name = "cpoFaixaApolice";
			this.cpoFaixaApolice.Size = new System.Drawing.Size(151, 21);
			this.cpoFaixaApolice.TabIndex = 153;
			this.cpoFaixaApolice.TabStop = true;
			this.cpoFaixaApolice.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoFaixaApolice.WordWrap = false;
			// 
			// btnFaixaApolice
			// 
			this.btnFaixaApolice.BackColor = System.Drawing.Color.Transparent;
			this.btnFaixaApolice.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFaixaApolice.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFaixaApolice.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFaixaApolice.ImageList = Thread.Presentation.ImageList;
			this.btnFaixaApolice.ImageIndex = 12;
			this.btnFaixaApolice.Location = new System.Drawing.Point(161, 101);
			this.btnFaixaApolice.Name = "btnFaixaApolice";
			this.btnFaixaApolice.Size = new System.Drawing.Size(21, 21);
			this.btnFaixaApolice.TabIndex = 154;
			this.btnFaixaApolice.TabStop = false;
			this.btnFaixaApolice.Tag = "FaixaApolice";
			// 
			// lblFaixaApolicePF
			// 
			this.lblFaixaApolicePF.BackColor = System.Drawing.Color.Transparent;
			this.lblFaixaApolicePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFaixaApolicePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFaixaApolicePF.ForeColor = System.Drawing.Color.Gray;
			this.lblFaixaApolicePF.Location = new System.Drawing.Point(182, 101);
			this.lblFaixaApolicePF.Name = "lblFaixaApolicePF";
			this.lblFaixaApolicePF.Size = new System.Drawing.Size(151, 21);
			this.lblFaixaApolicePF.TabIndex = 155;
			this.lblFaixaApolicePF.TabStop = false;
			this.lblFaixaApolicePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblNumeroApolice
			// 
			this.lblNumeroApolice.BackColor = System.Drawing.Color.Transparent;
			this.lblNumeroApolice.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroApolice.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblNumeroApolice.Location = new System.Drawing.Point(10, 127);
			this.lblNumeroApolice.Name = "lblNumeroApolice";
			this.lblNumeroApolice.Size = new System.Drawing.Size(114, 17);
			this.lblNumeroApolice.TabIndex = 156;
			this.lblNumeroApolice.TabStop = false;
			this.lblNumeroApolice.Text = "Número da Apólice";
			this.lblNumeroApolice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoNumeroApolice
			// 
			this.brabevexTip.SetToolTip(this.cpoNumeroApolice, "Número da Apólice");
			this.cpoNumeroApolice.BackColor = System.Drawing.Color.White;
			this.cpoNumeroApolice.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroApolice.ForeColor = System.Drawing.Color.Black;
			this.cpoNumeroApolice.Location = new System.Drawing.Point(10, 144);
			this.cpoNumeroApolice.MaxLength = 30;
			this.cpoNumeroApolice.Multiline = false;
			this.cpoNumeroApolice.Name = "cpoNumeroApolice";
			this.cpoNumeroApolice.Size = new System.Drawing.Size(220, 21);
			this.cpoNumeroApolice.TabIndex = 157;
			this.cpoNumeroApolice.TabStop = true;
			this.cpoNumeroApolice.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoNumeroApolice.WordWrap = false;
			// 
			// lblDataDesativacaoSeguro
			// 
			this.lblDataDesativacaoSeguro.BackColor = System.Drawing.Color.Transparent;
			this.lblDataDesativacaoSeguro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataDesativacaoSeguro.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblDataDesativacaoSeguro.Location = new System.Drawing.Point(10, 170);
			this.lblDataDesativacaoSeguro.Name = "lblDataDesativacaoSeguro";
			this.lblDataDesativacaoSeguro.Size = new System.Drawing.Size(162, 17);
			this.lblDataDesativacaoSeguro.TabIndex = 158;
			this.lblDataDesativacaoSeguro.TabStop = false;
			this.lblDataDesativacaoSeguro.Text = "Data Desativação do Seguro";
			this.lblDataDesativacaoSeguro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataDesativacaoSeguro
			// 
			this.brabevexTip.SetToolTip(this.cpoDataDesativacaoSeguro, "Data Desativação do Seguro");
			this.cpoDataDesativacaoSeguro.BackColor = System.Drawing.Color.White;
			this.cpoDataDesativacaoSeguro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataDesativacaoSeguro.ForeColor = System.Drawing.Color.Black;
			this.cpoDataDesativacaoSeguro.Location = new System.Drawing.Point(10, 187);
			this.cpoDataDesativacaoSeguro.MaxLength = 10;
			this.cpoDataDesativacaoSeguro.Multiline = false;
			this.cpoDataDesativacaoSeguro.Name = "cpoDataDesativacaoSeguro";
			this.cpoDataDesativacaoSeguro.Size = new System.Drawing.Size(110, 21);
			this.cpoDataDesativacaoSeguro.TabIndex = 159;
			this.cpoDataDesativacaoSeguro.TabStop = true;
			this.cpoDataDesativacaoSeguro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataDesativacaoSeguro.WordWrap = false;
			this.cpoTabSeguro.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoSeguroContrato,
				this.lblCorretora,
				this.cpoCorretora,
				this.btnCorretora,
				this.lblCorretoraPF,
				this.lblFaixaApolice,
				this.cpoFaixaApolice,
				this.btnFaixaApolice,
				this.lblFaixaApolicePF,
				this.lblNumeroApolice,
				this.cpoNumeroApolice,
				this.lblDataDesativacaoSeguro,
				this.cpoDataDesativacaoSeguro});
			// 
			// cpoTabOcorrencias
			// 
			this.cpoTabOcorrencias.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTabOcorrencias.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabOcorrencias.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoTabOcorrencias.Location = new System.Drawing.Point(0, 0);
			this.cpoTabOcorrencias.Name = "cpoTabOcorrencias";
			this.cpoTabOcorrencias.Size = new System.Drawing.Size(765, 479);
			this.cpoTabOcorrencias.TabIndex = 160;
			this.cpoTabOcorrencias.Tag = "";
			this.cpoTabOcorrencias.TabStop = true;
			this.cpoTabOcorrencias.Text = "Ocorrências e Reclamações";
			// 
			// lblOcorrencias
			// 
			this.lblOcorrencias.BackColor = System.Drawing.Color.Transparent;
			this.lblOcorrencias.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblOcorrencias.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOcorrencias.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblOcorrencias.Location = new System.Drawing.Point(10, 10);
			this.lblOcorrencias.Name = "lblOcorrencias";
			this.lblOcorrencias.Size = new System.Drawing.Size(89, 17);
			this.lblOcorrencias.TabIndex = 161;
			this.lblOcorrencias.TabStop = true;
			this.lblOcorrencias.Text = "Ocorrências";
			this.lblOcorrencias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblOcorrencias.UseMnemonic = true;
			// 
			// dgOcorrencias
			// 
			this.dgOcorrencias.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgOcorrencias.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgOcorrencias.ForeColor = System.Drawing.Color.Blue;
			this.dgOcorrencias.Location = new System.Drawing.Point(10, 27);
			this.dgOcorrencias.Name = "dgOcorrencias";
			this.dgOcorrencias.Size = new System.Drawing.Size(745, 194);
			this.dgOcorrencias.TabIndex = 162;
			this.dgOcorrencias.TabStop = false;
			// 
			// lblReclamacoes
			// 
			this.lblReclamacoes.BackColor = System.Drawing.Color.Transparent;
			this.lblReclamacoes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblReclamacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReclamacoes.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblReclamacoes.Location = new System.Drawing.Point(10, 226);
			this.lblReclamacoes.Name = "lblReclamacoes";
			this.lblReclamacoes.Size = new System.Drawing.Size(89, 17);
			this.lblReclamacoes.TabIndex = 164;
			this.lblReclamacoes.TabStop = true;
			this.lblReclamacoes.Text = "Reclamações";
			this.lblReclamacoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblReclamacoes.UseMnemonic = true;
			// 
			// dgReclamacoes
			// 
			this.dgReclamacoes.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgReclamacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgReclamacoes.ForeColor = System.Drawing.Color.Blue;
			this.dgReclamacoes.Location = new System.Drawing.Point(10, 243);
			this.dgReclamacoes.Name = "dgReclamacoes";
			this.dgReclamacoes.Size = new System.Drawing.Size(745, 226);
			this.dgReclamacoes.TabIndex = 165;
			this.dgReclamacoes.TabStop = false;
			this.cpoTabOcorrencias.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblOcorrencias,
				this.dgOcorrencias,
				this.lblReclamacoes,
				this.dgReclamacoes});
			// 
			// cpoTabContrato
			// 
			this.cpoTabContrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTabContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabContrato.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoTabContrato.Location = new System.Drawing.Point(0, 0);
			this.cpoTabContrato.Name = "cpoTabContrato";
			this.cpoTabContrato.Size = new System.Drawing.Size(765, 479);
			this.cpoTabContrato.TabIndex = 167;
			this.cpoTabContrato.Tag = "";
			this.cpoTabContrato.TabStop = true;
			this.cpoTabContrato.Text = "Contrato";
			// 
			// cpoPropostaContratada
			// 
			this.brabevexTip.SetToolTip(this.cpoPropostaContratada, "Indica se a proposta foi contratada.");
			this.cpoPropostaContratada.Checked = false;
			this.cpoPropostaContratada.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPropostaContratada.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPropostaContratada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPropostaContratada.ForeColor = System.Drawing.Color.Blue;
			this.cpoPropostaContratada.Location = new System.Drawing.Point(10, 15);
			this.cpoPropostaContratada.Name = "cpoPropostaContratada";
			this.cpoPropostaContratada.Size = new System.Drawing.Size(148, 21);
			this.cpoPropostaContratada.TabIndex = 168;
			this.cpoPropostaContratada.TabStop = true;
			this.cpoPropostaContratada.Text = "Proposta Contratada";
			this.cpoPropostaContratada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoGrupoContrato
			// 
			this.cpoGrupoContrato.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoGrupoContrato.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoGrupoContrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGrupoContrato.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoGrupoContrato.Location = new System.Drawing.Point(10, 41);
			this.cpoGrupoContrato.Name = "cpoGrupoContrato";
			this.cpoGrupoContrato.Size = new System.Drawing.Size(745, 316);
			this.cpoGrupoContrato.TabIndex = 169;
			this.cpoGrupoContrato.TabStop = false;
			// 
			// lblContratoNumero
			// 
			this.lblContratoNumero.BackColor = System.Drawing.Color.Transparent;
			this.lblContratoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContratoNumero.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblContratoNumero.Location = new System.Drawing.Point(10, 10);
			this.lblContratoNumero.Name = "lblContratoNumero";
			this.lblContratoNumero.Size = new System.Drawing.Size(119, 17);
			this.lblContratoNumero.TabIndex = 170;
			this.lblContratoNumero.TabStop = false;
			this.lblContratoNumero.Text = "Número de Contrato";
			this.lblContratoNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoContratoNumero
			// 
			this.brabevexTip.SetToolTip(this.cpoContratoNumero, "Número de contrato da proposta de venda.");
			this.cpoContratoNumero.BackColor = System.Drawing.Color.White;
			this.cpoContratoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoNumero.ForeColor = System.Drawing.Color.Black;
			this.cpoContratoNumero.Location = new System.Drawing.Point(10, 27);
			this.cpoContratoNumero.MaxLength = 9;
			this.cpoContratoNumero.Multiline = false;
			this.cpoContratoNumero.Name = "cpoContratoNumero";
			this.cpoContratoNumero.Size = new System.Drawing.Size(76, 21);
			this.cpoContratoNumero.TabIndex = 171;
			this.cpoContratoNumero.TabStop = true;
			this.cpoContratoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoContratoNumero.WordWrap = false;
			// 
			// lblContratoData
			// 
			this.lblContratoData.BackColor = System.Drawing.Color.Transparent;
			this.lblContratoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContratoData.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblContratoData.Location = new System.Drawing.Point(10, 53);
			this.lblContratoData.Name = "lblContratoData";
			this.lblContratoData.Size = new System.Drawing.Size(103, 17);
			this.lblContratoData.TabIndex = 172;
			this.lblContratoData.TabStop = false;
			this.lblContratoData.Text = "Data de Contrato";
			this.lblContratoData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoContratoData
			// 
			this.brabevexTip.SetToolTip(this.cpoContratoData, "Data de contratação da proposta de venda.");
			this.cpoContratoData.BackColor = System.Drawing.Color.White;
			this.cpoContratoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoData.ForeColor = System.Drawing.Color.Black;
			this.cpoContratoData.Location = new System.Drawing.Point(10, 70);
			this.cpoContratoData.MaxLength = 10;
			this.cpoContratoData.Multiline = false;
			this.cpoContratoData.Name = "cpoContratoData";
			this.cpoContratoData.Size = new System.Drawing.Size(110, 21);
			this.cpoContratoData.TabIndex = 173;
			this.cpoContratoData.TabStop = true;
			this.cpoContratoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoContratoData.WordWrap = false;
			// 
			// lblContratoDataDistrato
			// 
			this.lblContratoDataDistrato.BackColor = System.Drawing.Color.Transparent;
			this.lblContratoDataDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContratoDataDistrato.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblContratoDataDistrato.Location = new System.Drawing.Point(10, 96);
			this.lblContratoDataDistrato.Name = "lblContratoDataDistrato";
			this.lblContratoDataDistrato.Size = new System.Drawing.Size(101, 17);
			this.lblContratoDataDistrato.TabIndex = 174;
			this.lblContratoDataDistrato.TabStop = false;
			this.lblContratoDataDistrato.Text = "Data de Distrato";
			this.lblContratoDataDistrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoContratoDataDistrato
			// 
			this.brabevexTip.SetToolTip(this.cpoContratoDataDistrato, "Data em que o contrato da proposta de venda foi desfeito.");
			this.cpoContratoDataDistrato.BackColor = System.Drawing.Color.White;
			this.cpoContratoDataDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoDataDistrato.ForeColor = System.Drawing.Color.Black;
			this.cpoContratoDataDistrato.Location = new System.Drawing.Point(10, 113);
			this.cpoContratoDataDistrato.MaxLength = 10;
			this.cpoContratoDataDistrato.Multiline = false;
			this.cpoContratoDataDistrato.Name = "cpoContratoDataDistrato";
			this.cpoContratoDataDistrato.Size = new System.Drawing.Size(110, 21);
			this.cpoContratoDataDistrato.TabIndex = 175;
			this.cpoContratoDataDistrato.TabStop = true;
			this.cpoContratoDataDistrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoContratoDataDistrato.WordWrap = false;
			// 
			// lblMotivoDistrato
			// 
			this.lblMotivoDistrato.BackColor = System.Drawing.Color.Transparent;
			this.lblMotivoDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotivoDistrato.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblMotivoDistrato.Location = new System.Drawing.Point(10, 139);
			this.lblMotivoDistrato.Name = "lblMotivoDistrato";
			this.lblMotivoDistrato.Size = new System.Drawing.Size(113, 17);
			this.lblMotivoDistrato.TabIndex = 176;
			this.lblMotivoDistrato.TabStop = false;
			this.lblMotivoDistrato.Text = "Motivo de Distrato";
			this.lblMotivoDistrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoMotivoDistrato
			// 
			this.brabevexTip.SetToolTip(this.cpoMotivoDistrato, "Indica o porque do Distrato. Se foi a pedido do cliente ou por inadimplência.");
			this.cpoMotivoDistrato.BackColor = System.Drawing.Color.White;
			this.cpoMotivoDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMotivoDistrato.ForeColor = System.Drawing.Color.Black;
			this.cpoMotivoDistrato.Location = new System.Drawing.Point(10, 156);
			this.cpoMotivoDistrato.MaxLength = 15;
			this.cpoMotivoDistrato.Multiline = false;
			this.cpoMotivoDistrato.Name = "cpoMotivoDistrato";
			this.cpoMotivoDistrato.Size = new System.Drawing.Size(117, 21);
			this.cpoMotivoDistrato.TabIndex = 177;
			this.cpoMotivoDistrato.TabStop = true;
			this.cpoMotivoDistrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoMotivoDistrato.WordWrap = false;
			// 
			// btnMotivoDistrato
			// 
			this.btnMotivoDistrato.BackColor = System.Drawing.Color.Transparent;
			this.btnMotivoDistrato.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnMotivoDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnMotivoDistrato.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnMotivoDistrato.ImageList = Thread.Presentation.ImageList;
			this.btnMotivoDistrato.ImageIndex = 12;
			this.btnMotivoDistrato.Location = new System.Drawing.Point(127, 156);
			this.btnMotivoDistrato.Name = "btnMotivoDistrato";
			this.btnMotivoDistrato.Size = new System.Drawing.Size(21, 21);
			this.btnMotivoDistrato.TabIndex = 178;
			this.btnMotivoDistrato.TabStop = false;
			this.btnMotivoDistrato.Tag = "MotivoDistrato";
			// 
			// lblMotivoDistratoPF
			// 
			this.lblMotivoDistratoPF.BackColor = System.Drawing.Color.Transparent;
			this.lblMotivoDistratoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMotivoDistratoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMotivoDistratoPF.ForeColor = System.Drawing.Color.Gray;
			this.lblMotivoDistratoPF.Location = new System.Drawing.Point(148, 156);
			this.lblMotivoDistratoPF.Name = "lblMotivoDistratoPF";
			this.lblMotivoDistratoPF.Size = new System.Drawing.Size(117, 21);
			this.lblMotivoDistratoPF.TabIndex = 179;
			this.lblMotivoDistratoPF.TabStop = false;
			this.lblMotivoDistratoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblObservacaoDistrato
			// 
			this.lblObservacaoDistrato.BackColor = System.Drawing.Color.Transparent;
			this.lblObservacaoDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObservacaoDistrato.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblObservacaoDistrato.Location = new System.Drawing.Point(10, 182);
			this.lblObservacaoDistrato.Name = "lblObservacaoDistrato";
			this.lblObservacaoDistrato.Size = new System.Drawing.Size(158, 17);
			this.lblObservacaoDistrato.TabIndex = 180;
			this.lblObservacaoDistrato.TabStop = false;
			this.lblObservacaoDistrato.Text = "Observação para o Distrato";
			this.lblObservacaoDistrato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoObservacaoDistrato
			// 
			this.brabevexTip.SetToolTip(this.cpoObservacaoDistrato, "Observação para o Distrato");
			this.cpoObservacaoDistrato.BackColor = System.Drawing.Color.White;
			this.cpoObservacaoDistrato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoObservacaoDistrato.ForeColor = System.Drawing.Color.Black;
			this.cpoObservacaoDistrato.Location = new System.Drawing.Point(10, 199);
			this.cpoObservacaoDistrato.MaxLength = 255;
			this.cpoObservacaoDistrato.Multiline = false;
			this.cpoObservacaoDistrato.Name = "cpoObservacaoDistrato";
			this.cpoObservacaoDistrato.Size = new System.Drawing.Size(725, 21);
			this.cpoObservacaoDistrato.TabIndex = 181;
			this.cpoObservacaoDistrato.TabStop = true;
			this.cpoObservacaoDistrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoObservacaoDistrato.WordWrap = false;
			// 
			// lblContratoDataEncerramento
			// 
			this.lblContratoDataEncerramento.BackColor = System.Drawing.Color.Transparent;
			this.lblContratoDataEncerramento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContratoDataEncerramento.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblContratoDataEncerramento.Location = new System.Drawing.Point(10, 225);
			this.lblContratoDataEncerramento.Name = "lblContratoDataEncerramento";
			this.lblContratoDataEncerramento.Size = new System.Drawing.Size(130, 17);
			this.lblContratoDataEncerramento.TabIndex = 182;
			this.lblContratoDataEncerramento.TabStop = false;
			this.lblContratoDataEncerramento.Text = "Data de Encerramento";
			this.lblContratoDataEncerramento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoContratoDataEncerramento
			// 
			this.brabevexTip.SetToolTip(this.cpoContratoDataEncerramento, "Data de encerramento de contrato da proposta de venda.");
			this.cpoContratoDataEncerramento.BackColor = System.Drawing.Color.White;
			this.cpoContratoDataEncerramento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoDataEncerramento.ForeColor = System.Drawing.Color.Black;
			this.cpoContratoDataEncerramento.Location = new System.Drawing.Point(10, 242);
			this.cpoContratoDataEncerramento.MaxLength = 10;
			this.cpoContratoDataEncerramento.Multiline = false;
			this.cpoContratoDataEncerramento.Name = "cpoContratoDataEncerramento";
			this.cpoContratoDataEncerramento.Size = new System.Drawing.Size(110, 21);
			this.cpoContratoDataEncerramento.TabIndex = 183;
			this.cpoContratoDataEncerramento.TabStop = true;
			this.cpoContratoDataEncerramento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoContratoDataEncerramento.WordWrap = false;
			// 
			// lblModeloContratoImpresso
			// 
			this.lblModeloContratoImpresso.BackColor = System.Drawing.Color.Transparent;
			this.lblModeloContratoImpresso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModeloContratoImpresso.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblModeloContratoImpresso.Location = new System.Drawing.Point(10, 268);
			this.lblModeloContratoImpresso.Name = "lblModeloContratoImpresso";
			this.lblModeloContratoImpresso.Size = new System.Drawing.Size(116, 17);
			this.lblModeloContratoImpresso.TabIndex = 184;
			this.lblModeloContratoImpresso.TabStop = false;
			this.lblModeloContratoImpresso.Text = "Modelo de Contrato";
			this.lblModeloContratoImpresso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoModeloContratoImpresso
			// 
			this.brabevexTip.SetToolTip(this.cpoModeloContratoImpresso, "Modelo de contrato em que a proposta foi impressa.");
			this.cpoModeloContratoImpresso.BackColor = System.Drawing.Color.White;
			this.cpoModeloContratoImpresso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoModeloContratoImpresso.ForeColor = System.Drawing.Color.Black;
			this.cpoModeloContratoImpresso.Location = new System.Drawing.Point(10, 285);
			this.cpoModeloContratoImpresso.MaxLength = 26;
			this.cpoModeloContratoImpresso.Multiline = false;
			this.cpoModeloContratoImpresso.Name = "cpoModeloContratoImpresso";
			this.cpoModeloContratoImpresso.Size = new System.Drawing.Size(193, 21);
			this.cpoModeloContratoImpresso.TabIndex = 185;
			this.cpoModeloContratoImpresso.TabStop = true;
			this.cpoModeloContratoImpresso.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoModeloContratoImpresso.WordWrap = false;
			// 
			// btnModeloContratoImpresso
			// 
			this.btnModeloContratoImpresso.BackColor = System.Drawing.Color.Transparent;
			this.btnModeloContratoImpresso.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnModeloContratoImpresso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnModeloContratoImpresso.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnModeloContratoImpresso.ImageList = Thread.Presentation.ImageList;
			this.btnModeloContratoImpresso.ImageIndex = 12;
			this.btnModeloContratoImpresso.Location = new System.Drawing.Point(203, 285);
			this.btnModeloContratoImpresso.Name = "btnModeloContratoImpresso";
			this.btnModeloContratoImpresso.Size = new System.Drawing.Size(21, 21);
			this.btnModeloContratoImpresso.TabIndex = 186;
			this.btnModeloContratoImpresso.TabStop = false;
			this.btnModeloContratoImpresso.Tag = "ModeloContratoImpresso";
			// 
			// lblModeloContratoImpressoPF
			// 
			this.lblModeloContratoImpressoPF.BackColor = System.Drawing.Color.Transparent;
			this.lblModeloContratoImpressoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblModeloContratoImpressoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModeloContratoImpressoPF.ForeColor = System.Drawing.Color.Gray;
			this.lblModeloContratoImpressoPF.Location = new System.Drawing.Point(224, 285);
			this.lblModeloContratoImpressoPF.Name = "lblModeloContratoImpressoPF";
			this.lblModeloContratoImpressoPF.Size = new System.Drawing.Size(358, 21);
			this.lblModeloContratoImpressoPF.TabIndex = 187;
			this.lblModeloContratoImpressoPF.TabStop = false;
			this.lblModeloContratoImpressoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoGrupoContrato.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblContratoNumero,
				this.cpoContratoNumero,
				this.lblContratoData,
				this.cpoContratoData,
				this.lblContratoDataDistrato,
				this.cpoContratoDataDistrato,
				this.lblMotivoDistrato,
				this.cpoMotivoDistrato,
				this.btnMotivoDistrato,
				this.lblMotivoDistratoPF,
				this.lblObservacaoDistrato,
				this.cpoObservacaoDistrato,
				this.lblContratoDataEncerramento,
				this.cpoContratoDataEncerramento,
				this.lblModeloContratoImpresso,
				this.cpoModeloContratoImpresso,
				this.btnModeloContratoImpresso,
				this.lblModeloContratoImpressoPF});
			// 
			// cpoGrupoContrato2
			// 
			this.cpoGrupoContrato2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoGrupoContrato2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoGrupoContrato2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGrupoContrato2.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoGrupoContrato2.Location = new System.Drawing.Point(10, 362);
			this.cpoGrupoContrato2.Name = "cpoGrupoContrato2";
			this.cpoGrupoContrato2.Size = new System.Drawing.Size(285, 101);
			this.cpoGrupoContrato2.TabIndex = 188;
			this.cpoGrupoContrato2.TabStop = false;
			// 
			// lblMesAnoUltimoReajuste
			// 
			this.lblMesAnoUltimoReajuste.BackColor = System.Drawing.Color.Transparent;
			this.lblMesAnoUltimoReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMesAnoUltimoReajuste.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblMesAnoUltimoReajuste.Location = new System.Drawing.Point(10, 10);
			this.lblMesAnoUltimoReajuste.Name = "lblMesAnoUltimoReajuste";
			this.lblMesAnoUltimoReajuste.Size = new System.Drawing.Size(162, 17);
			this.lblMesAnoUltimoReajuste.TabIndex = 189;
			this.lblMesAnoUltimoReajuste.TabStop = false;
			this.lblMesAnoUltimoReajuste.Text = "Mês/Ano de Último Reajuste";
			this.lblMesAnoUltimoReajuste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoMesAnoUltimoReajuste
			// 
			this.brabevexTip.SetToolTip(this.cpoMesAnoUltimoReajuste, "Mês/ano do último reajuste do contrato.");
			this.cpoMesAnoUltimoReajuste.BackColor = System.Drawing.Color.White;
			this.cpoMesAnoUltimoReajuste.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMesAnoUltimoReajuste.ForeColor = System.Drawing.Color.Black;
			this.cpoMesAnoUltimoReajuste.Location = new System.Drawing.Point(10, 27);
			this.cpoMesAnoUltimoReajuste.MaxLength = 10;
			this.cpoMesAnoUltimoReajuste.Multiline = false;
			this.cpoMesAnoUltimoReajuste.Name = "cpoMesAnoUltimoReajuste";
			this.cpoMesAnoUltimoReajuste.Size = new System.Drawing.Size(110, 21);
			this.cpoMesAnoUltimoReajuste.TabIndex = 190;
			this.cpoMesAnoUltimoReajuste.TabStop = true;
			this.cpoMesAnoUltimoReajuste.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoMesAnoUltimoReajuste.WordWrap = false;
			// 
			// lblNumeroVendaRM
			// 
			this.lblNumeroVendaRM.BackColor = System.Drawing.Color.Transparent;
			this.lblNumeroVendaRM.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroVendaRM.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblNumeroVendaRM.Location = new System.Drawing.Point(10, 53);
			this.lblNumeroVendaRM.Name = "lblNumeroVendaRM";
			this.lblNumeroVendaRM.Size = new System.Drawing.Size(179, 17);
			this.lblNumeroVendaRM.TabIndex = 191;
			this.lblNumeroVendaRM.TabStop = false;
			this.lblNumeroVendaRM.Text = "Número Venda Sistema Externo";
			this.lblNumeroVendaRM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoNumeroVendaRM
			// 
			this.brabevexTip.SetToolTip(this.cpoNumeroVendaRM, "Número da venda em um sistema externo.");
			this.cpoNumeroVendaRM.BackColor = System.Drawing.Color.White;
			this.cpoNumeroVendaRM.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroVendaRM.ForeColor = System.Drawing.Color.Black;
			this.cpoNumeroVendaRM.Location = new System.Drawing.Point(10, 70);
			this.cpoNumeroVendaRM.MaxLength = 25;
			this.cpoNumeroVendaRM.Multiline = false;
			this.cpoNumeroVendaRM.Name = "cpoNumeroVendaRM";
			this.cpoNumeroVendaRM.Size = new System.Drawing.Size(186, 21);
			this.cpoNumeroVendaRM.TabIndex = 192;
			this.cpoNumeroVendaRM.TabStop = true;
			this.cpoNumeroVendaRM.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoNumeroVendaRM.WordWrap = false;
			this.cpoGrupoContrato2.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblMesAnoUltimoReajuste,
				this.cpoMesAnoUltimoReajuste,
				this.lblNumeroVendaRM,
				this.cpoNumeroVendaRM});
			// 
			// cpoGrupoContrato3
			// 
			this.cpoGrupoContrato3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoGrupoContrato3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoGrupoContrato3.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGrupoContrato3.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoGrupoContrato3.Location = new System.Drawing.Point(302, 362);
			this.cpoGrupoContrato3.Name = "cpoGrupoContrato3";
			this.cpoGrupoContrato3.Size = new System.Drawing.Size(285, 99);
			this.cpoGrupoContrato3.TabIndex = 193;
			this.cpoGrupoContrato3.TabStop = false;
			this.cpoGrupoContrato3.Text = "Pagamento de Comissão";
			// 
			// cpoComissaoPaga
			// 
			this.brabevexTip.SetToolTip(this.cpoComissaoPaga, "Comissão Paga");
			this.cpoComissaoPaga.Checked = false;
			this.cpoComissaoPaga.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoComissaoPaga.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoComissaoPaga.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoComissaoPaga.ForeColor = System.Drawing.Color.Blue;
			this.cpoComissaoPaga.Location = new System.Drawing.Point(10, 25);
			this.cpoComissaoPaga.Name = "cpoComissaoPaga";
			this.cpoComissaoPaga.Size = new System.Drawing.Size(119, 21);
			this.cpoComissaoPaga.TabIndex = 194;
			this.cpoComissaoPaga.TabStop = true;
			this.cpoComissaoPaga.Text = "Comissão Paga";
			this.cpoComissaoPaga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDataPagamentoComissao
			// 
			this.lblDataPagamentoComissao.BackColor = System.Drawing.Color.Transparent;
			this.lblDataPagamentoComissao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataPagamentoComissao.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblDataPagamentoComissao.Location = new System.Drawing.Point(10, 51);
			this.lblDataPagamentoComissao.Name = "lblDataPagamentoComissao";
			this.lblDataPagamentoComissao.Size = new System.Drawing.Size(148, 17);
			this.lblDataPagamentoComissao.TabIndex = 195;
			this.lblDataPagamentoComissao.TabStop = false;
			this.lblDataPagamentoComissao.Text = "Data Pagamento Comissão";
			this.lblDataPagamentoComissao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataPagamentoComissao
			// 
			this.brabevexTip.SetToolTip(this.cpoDataPagamentoComissao, "Data de pagamento de comissão.");
			this.cpoDataPagamentoComissao.BackColor = System.Drawing.Color.White;
			this.cpoDataPagamentoComissao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataPagamentoComissao.ForeColor = System.Drawing.Color.Black;
			this.cpoDataPagamentoComissao.Location = new System.Drawing.Point(10, 68);
			this.cpoDataPagamentoComissao.MaxLength = 10;
			this.cpoDataPagamentoComissao.Multiline = false;
			this.cpoDataPagamentoComissao.Name = "cpoDataPagamentoComissao";
			this.cpoDataPagamentoComissao.Size = new System.Drawing.Size(110, 21);
			this.cpoDataPagamentoComissao.TabIndex = 196;
			this.cpoDataPagamentoComissao.TabStop = true;
			this.cpoDataPagamentoComissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDataPagamentoComissao.WordWrap = false;
			this.cpoGrupoContrato3.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoComissaoPaga,
				this.lblDataPagamentoComissao,
				this.cpoDataPagamentoComissao});
			this.cpoTabContrato.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoPropostaContratada,
				this.cpoGrupoContrato,
				this.cpoGrupoContrato2,
				this.cpoGrupoContrato3});
			// 
			// cpoTabServicos
			// 
			this.cpoTabServicos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTabServicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabServicos.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoTabServicos.Location = new System.Drawing.Point(0, 0);
			this.cpoTabServicos.Name = "cpoTabServicos";
			this.cpoTabServicos.Size = new System.Drawing.Size(765, 479);
			this.cpoTabServicos.TabIndex = 197;
			this.cpoTabServicos.Tag = "";
			this.cpoTabServicos.TabStop = true;
			this.cpoTabServicos.Text = "Serviços";
			// 
			// lblServicosContratados
			// 
			this.lblServicosContratados.BackColor = System.Drawing.Color.Transparent;
			this.lblServicosContratados.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblServicosContratados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblServicosContratados.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblServicosContratados.Location = new System.Drawing.Point(10, 10);
			this.lblServicosContratados.Name = "lblServicosContratados";
			this.lblServicosContratados.Size = new System.Drawing.Size(151, 17);
			this.lblServicosContratados.TabIndex = 198;
			this.lblServicosContratados.TabStop = true;
			this.lblServicosContratados.Text = "Serviços Contratados";
			this.lblServicosContratados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblServicosContratados.UseMnemonic = true;
			// 
			// dgServicosContratados
			// 
			this.dgServicosContratados.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgServicosContratados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgServicosContratados.ForeColor = System.Drawing.Color.Blue;
			this.dgServicosContratados.Location = new System.Drawing.Point(10, 27);
			this.dgServicosContratados.Name = "dgServicosContratados";
			this.dgServicosContratados.Size = new System.Drawing.Size(745, 442);
			this.dgServicosContratados.TabIndex = 199;
			this.dgServicosContratados.TabStop = false;
			this.cpoTabServicos.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblServicosContratados,
				this.dgServicosContratados});
			// 
			// cpoTabPendencias
			// 
			this.cpoTabPendencias.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoTabPendencias.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabPendencias.ForeColor = System.Drawing.Color.SteelBlue;
			this.cpoTabPendencias.Location = new System.Drawing.Point(0, 0);
			this.cpoTabPendencias.Name = "cpoTabPendencias";
			this.cpoTabPendencias.Size = new System.Drawing.Size(765, 479);
			this.cpoTabPendencias.TabIndex = 204;
			this.cpoTabPendencias.Tag = "";
			this.cpoTabPendencias.TabStop = true;
			this.cpoTabPendencias.Text = "Pendências";
			// 
			// cpoPendencia
			// 
			this.brabevexTip.SetToolTip(this.cpoPendencia, "Indica se a proposta tem alguma pendência. Por exemplo, o cliente pode ter ficado devendo algum documento. ");
			this.cpoPendencia.Checked = false;
			this.cpoPendencia.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoPendencia.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoPendencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPendencia.ForeColor = System.Drawing.Color.Blue;
			this.cpoPendencia.Location = new System.Drawing.Point(10, 15);
			this.cpoPendencia.Name = "cpoPendencia";
			this.cpoPendencia.Size = new System.Drawing.Size(97, 21);
			this.cpoPendencia.TabIndex = 205;
			this.cpoPendencia.TabStop = true;
			this.cpoPendencia.Text = "Pendência";
			this.cpoPendencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDescricaoPendencia
			// 
			this.lblDescricaoPendencia.BackColor = System.Drawing.Color.Transparent;
			this.lblDescricaoPendencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDescricaoPendencia.ForeColor = System.Drawing.Color.SteelBlue;
			this.lblDescricaoPendencia.Location = new System.Drawing.Point(10, 41);
			this.lblDescricaoPendencia.Name = "lblDescricaoPendencia";
			this.lblDescricaoPendencia.Size = new System.Drawing.Size(142, 17);
			this.lblDescricaoPendencia.TabIndex = 206;
			this.lblDescricaoPendencia.TabStop = false;
			this.lblDescricaoPendencia.Text = "Descrição da Pendência ";
			this.lblDescricaoPendencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDescricaoPendencia
			// 
			this.brabevexTip.SetToolTip(this.cpoDescricaoPendencia, "Descreve a pendência, se houver. Habilitado se marcado pendência. ");
			this.cpoDescricaoPendencia.BackColor = System.Drawing.Color.White;
			this.cpoDescricaoPendencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescricaoPendencia.ForeColor = System.Drawing.Color.Black;
			this.cpoDescricaoPendencia.Location = new System.Drawing.Point(10, 58);
			this.cpoDescricaoPendencia.MaxLength = 255;
			this.cpoDescricaoPendencia.Multiline = false;
			this.cpoDescricaoPendencia.Name = "cpoDescricaoPendencia";
			this.cpoDescricaoPendencia.Size = new System.Drawing.Size(745, 21);
			this.cpoDescricaoPendencia.TabIndex = 207;
			this.cpoDescricaoPendencia.TabStop = true;
			this.cpoDescricaoPendencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoDescricaoPendencia.WordWrap = false;
			this.cpoTabPendencias.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoPendencia,
				this.lblDescricaoPendencia,
				this.cpoDescricaoPendencia});
			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoTab1,
				this.cpoTabPartesInteressadas,
				this.cpoTabRecebimentos,
				this.cpoTabSeguro,
				this.cpoTabOcorrencias,
				this.cpoTabContrato,
				this.cpoTabServicos,
				this.cpoTabPendencias});
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoTabs});
			// 
			// FrmPropostaVendaUnidade
			// 
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmPropostaVendaUnidade";
			this.Text = "Proposta de Venda";
			this.lblBrabevexFormLabel.Text = "Proposta de Venda";
			brabevexTip.SetToolTip(this, "A proposta de venda é a definição do valor de uma ou mais unidades de empreendimen" +
					"tos e da forma de pagamento desse valor para um cliente.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}

	}
}
