using System ;
using System.Drawing ;
using System.ComponentModel ;
using System.Resources ;
using System.Windows.Forms ;

using Brabevex.Client.Presentation.Forms;


namespace PelsaZa.SGE.CarteiraClientes.Fronteira {
	/// <summary>
	/// FrmVinculacaoVendaUnidade.
	/// </summary>

	public partial class FrmVinculacaoVendaUnidade : FrmBrabevexDataEntry {

		/// <summary>
		/// Builds the five-tab layout inside cpoBrabevexRoot; Controls.AddRange calls run child-first,
		/// so each container is filled before it joins its parent.
		/// </summary>
		private void InitializeComponent() {

			ResourceManager resources = new ResourceManager ( typeof ( FrmVinculacaoVendaUnidade ) ) ;

			this.components = new Container ( ) ;

			this.cpoBrabevexRoot = new Panel ( ) ;
			this.cpoTabs = new TabControl ( ) ;
			this.cpoTab1 = new TabPage ( ) ;
			this.lblNumero = new Label ( ) ;
			this.cpoNumero = new TextBox ( ) ;
			this.lblSituacao = new Label ( ) ;
			this.cpoSituacao = new TextBox ( ) ;
			this.btnSituacao = new Button ( ) ;
			this.lblSituacaoPF = new Label ( ) ;
			this.lblFormulario = new Label ( ) ;
			this.cpoFormulario = new TextBox ( ) ;
			this.btnFormulario = new Button ( ) ;
			this.lblFormularioPF = new Label ( ) ;
			this.lblUnidadeVendida = new Label ( ) ;
			this.cpoUnidadeVendida = new TextBox ( ) ;
			this.btnUnidadeVendida = new Button ( ) ;
			this.lblUnidadeVendidaPF = new Label ( ) ;
			this.lblCorretorComissionadoCopia = new Label ( ) ;
			this.cpoCorretorComissionadoCopia = new TextBox ( ) ;
			this.btnCorretorComissionadoCopia = new Button ( ) ;
			this.lblCorretorComissionadoCopiaPF = new Label ( ) ;
			this.lblProspeccaoRelacionada = new Label ( ) ;
			this.cpoProspeccaoRelacionada = new TextBox ( ) ;
			this.btnProspeccaoRelacionada = new Button ( ) ;
			this.lblProspeccaoRelacionadaPF = new Label ( ) ;
			this.lblClienteProposta = new Label ( ) ;
			this.cpoClienteProposta = new TextBox ( ) ;
			this.btnClienteProposta = new Button ( ) ;
			this.lblClientePropostaPF = new Label ( ) ;
			this.lblDataProposta = new Label ( ) ;
			this.cpoDataProposta = new TextBox ( ) ;
			this.cpoTabsUnidade = new TabControl ( ) ;
			this.cpoTabUnidadeDadosBasicos = new TabPage ( ) ;
			this.lblUnidadeCodigo = new Label ( ) ;
			this.cpoUnidadeCodigo = new TextBox ( ) ;
			this.lblUnidadeSituacao = new Label ( ) ;
			this.cpoUnidadeSituacao = new TextBox ( ) ;
			this.lblUnidadeQuadra = new Label ( ) ;
			this.cpoUnidadeQuadra = new TextBox ( ) ;
			this.lblUnidadeRegiao = new Label ( ) ;
			this.cpoUnidadeRegiao = new TextBox ( ) ;
			this.lblUnidadeAreaUtil = new Label ( ) ;
			this.cpoUnidadeAreaUtil = new TextBox ( ) ;
			this.lblUnidadeValorTabela = new Label ( ) ;
			this.cpoUnidadeValorTabela = new TextBox ( ) ;
			this.cpoTabUnidadeDadosReserva = new TabPage ( ) ;
			this.lblCorretorReserva = new Label ( ) ;
			this.cpoCorretorReserva = new TextBox ( ) ;
			this.lblDataHoraReserva = new Label ( ) ;
			this.cpoDataHoraReserva = new TextBox ( ) ;
			this.lblProspeccaoReserva = new Label ( ) ;
			this.cpoProspeccaoReserva = new TextBox ( ) ;
			this.lblObservacaoReserva = new Label ( ) ;
			this.cpoObservacaoReserva = new TextBox ( ) ;
			this.cpoTabValores = new TabPage ( ) ;
			this.cpoGrupoModelo = new GroupBox ( ) ;
			this.lblDataPrimeiroVencimento = new Label ( ) ;
			this.cpoDataPrimeiroVencimento = new TextBox ( ) ;
			this.lblModeloRecebimentoReferencia = new Label ( ) ;
			this.cpoModeloRecebimentoReferencia = new TextBox ( ) ;
			this.btnModeloRecebimentoReferencia = new Button ( ) ;
			this.lblModeloRecebimentoReferenciaPF = new Label ( ) ;
			this.cpoGrupoCalculo = new GroupBox ( ) ;
			this.lblValorTotalUnidades = new Label ( ) ;
			this.cpoValorTotalUnidades = new TextBox ( ) ;
			this.lblValorSinal = new Label ( ) ;
			this.cpoValorSinal = new TextBox ( ) ;
			this.lblDescontoAbsComercial = new Label ( ) ;
			this.cpoDescontoAbsComercial = new TextBox ( ) ;
			this.lblValorFinanciar = new Label ( ) ;
			this.cpoValorFinanciar = new TextBox ( ) ;
			this.lblValorParcelas = new Label ( ) ;
			this.cpoValorParcelas = new TextBox ( ) ;
			this.lblQuantidadeParcelas = new Label ( ) ;
			this.cpoQuantidadeParcelas = new TextBox ( ) ;
			this.lblValorVenda = new Label ( ) ;
			this.cpoValorVenda = new TextBox ( ) ;
			this.cpoGrupoIntermediacao = new GroupBox ( ) ;
			this.lblComissaoCorretor = new Label ( ) ;
			this.cpoComissaoCorretor = new TextBox ( ) ;
			this.lblCorretorComissionado = new Label ( ) ;
			this.cpoCorretorComissionado = new TextBox ( ) ;
			this.btnCorretorComissionado = new Button ( ) ;
			this.lblCorretorComissionadoPF = new Label ( ) ;
			this.lblComissaoCoordenador = new Label ( ) ;
			this.cpoComissaoCoordenador = new TextBox ( ) ;
			this.lblCoordenadorComissionado = new Label ( ) ;
			this.cpoCoordenadorComissionado = new TextBox ( ) ;
			this.btnCoordenadorComissionado = new Button ( ) ;
			this.lblCoordenadorComissionadoPF = new Label ( ) ;
			this.lblComissaoEmpreendimento = new Label ( ) ;
			this.cpoComissaoEmpreendimento = new TextBox ( ) ;
			this.cpoTabRecebimentos = new TabPage ( ) ;
			this.lblRecebimentos = new LinkLabel ( ) ;
			this.dgRecebimentos = new ListView ( ) ;
			this.cpoTabContrato = new TabPage ( ) ;
			this.cpoPropostaContratada = new CheckBox ( ) ;
			this.cpoGrupoContrato = new GroupBox ( ) ;
			this.lblContratoNumero = new Label ( ) ;
			this.cpoContratoNumero = new TextBox ( ) ;
			this.lblContratoData = new Label ( ) ;
			this.cpoContratoData = new TextBox ( ) ;
			this.lblContratoDataDistrato = new Label ( ) ;
			this.cpoContratoDataDistrato = new TextBox ( ) ;
			this.lblMotivoDistrato = new Label ( ) ;
			this.cpoMotivoDistrato = new TextBox ( ) ;
			this.btnMotivoDistrato = new Button ( ) ;
			this.lblMotivoDistratoPF = new Label ( ) ;
			this.lblObservacaoDistrato = new Label ( ) ;
			this.cpoObservacaoDistrato = new TextBox ( ) ;
			this.lblContratoDataEncerramento = new Label ( ) ;
			this.cpoContratoDataEncerramento = new TextBox ( ) ;
			this.lblMesAnoUltimoReajuste = new Label ( ) ;
			this.cpoMesAnoUltimoReajuste = new TextBox ( ) ;
			this.cpoTabPartesInteressadas = new TabPage ( ) ;
			this.lblParticipacoesClientes = new LinkLabel ( ) ;
			this.dgParticipacoesClientes = new ListView ( ) ;
			this.lblObservacao = new Label ( ) ;
			this.cpoObservacao = new TextBox ( ) ;
			this.SuspendLayout ( ) ;

			//
			// cpoBrabevexRoot
			//
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoBrabevexRoot.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(247)))), ((System.Int32)(((byte)(243)))), ((System.Int32)(((byte)(233)))) ) ;
			this.cpoBrabevexRoot.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.cpoBrabevexRoot.Location = new Point ( 10, 112 ) ;
			this.cpoBrabevexRoot.Size = new Size ( 793, 528 ) ;
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;

			//
			// cpoTabs
			//
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoTabs.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoTabs.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoTabs.Location = new Point ( 10, 10 ) ;
			this.cpoTabs.Size = new Size ( 773, 508 ) ;
			this.cpoTabs.TabIndex = 2;
			this.cpoTabs.SelectedIndex = 0;
			this.cpoTabs.TabStop = true;

			//
			// cpoTab1
			//
			this.cpoTab1.Name = "cpoTab1";
			this.cpoTab1.Text = "Dados Básicos";
			this.cpoTab1.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoTab1.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(247)))), ((System.Int32)(((byte)(243)))), ((System.Int32)(((byte)(233)))) ) ;
			this.cpoTab1.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.cpoTab1.Location = new Point ( 0, 0 ) ;
			this.cpoTab1.Size = new Size ( 765, 479 ) ;
			this.cpoTab1.TabIndex = 3;
			this.cpoTab1.TabStop = true;
			this.cpoTab1.Tag = @"";

			//
			// lblNumero
			//
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Text = "Número";
			this.lblNumero.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblNumero.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblNumero.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblNumero.Location = new Point ( 10, 10 ) ;
			this.lblNumero.Size = new Size ( 57, 17 ) ;
			this.lblNumero.TabIndex = 4;
			this.lblNumero.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNumero.TabStop = false;

			//
			// cpoNumero
			//
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoNumero.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoNumero.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoNumero.Location = new Point ( 10, 27 ) ;
			this.cpoNumero.Size = new Size ( 76, 21 ) ;
			this.cpoNumero.TabIndex = 5;
			this.cpoNumero.MaxLength = 9 ;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.WordWrap = false;
			this.cpoNumero.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoNumero, "Número da proposta." ) ;
			this.cpoNumero.TabStop = true;

			//
			// lblSituacao
			//
			this.lblSituacao.Name = "lblSituacao";
			this.lblSituacao.Text = "Situação";
			this.lblSituacao.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblSituacao.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblSituacao.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblSituacao.Location = new Point ( 93, 10 ) ;
			this.lblSituacao.Size = new Size ( 63, 17 ) ;
			this.lblSituacao.TabIndex = 6;
			this.lblSituacao.TextAlign = ContentAlignment.MiddleLeft;
			this.lblSituacao.TabStop = false;

			//
			// cpoSituacao
			//
			this.cpoSituacao.Name = "cpoSituacao";
			this.cpoSituacao.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoSituacao.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoSituacao.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoSituacao.Location = new Point ( 93, 27 ) ;
			this.cpoSituacao.Size = new Size ( 34, 21 ) ;
			this.cpoSituacao.TabIndex = 7;
			this.cpoSituacao.MaxLength = 2 ;
			this.cpoSituacao.Multiline = false;
			this.cpoSituacao.WordWrap = false;
			this.cpoSituacao.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoSituacao, "Situação atual da proposta." ) ;
			this.cpoSituacao.TabStop = true;

			//
			// btnSituacao
			//
			this.btnSituacao.Name = "btnSituacao";
			this.btnSituacao.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.btnSituacao.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnSituacao.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnSituacao.Location = new Point ( 127, 27 ) ;
			this.btnSituacao.Size = new Size ( 21, 21 ) ;
			this.btnSituacao.TabIndex = 8;
			this.btnSituacao.FlatStyle = FlatStyle.Standard;
			this.btnSituacao.ImageList = Thread.Presentation.ImageList;
			this.btnSituacao.ImageIndex = 12 ;
			this.btnSituacao.FlatStyle = FlatStyle.Standard;
			this.btnSituacao.BackColor = System.Drawing.Color.Transparent;
			this.btnSituacao.TabStop = false;
			this.btnSituacao.Tag = @"Situacao";

			//
			// lblSituacaoPF
			//
			this.lblSituacaoPF.Name = "lblSituacaoPF";
			this.lblSituacaoPF.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblSituacaoPF.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblSituacaoPF.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))) ) ;
			this.lblSituacaoPF.Location = new Point ( 148, 27 ) ;
			this.lblSituacaoPF.Size = new Size ( 186, 21 ) ;
			this.lblSituacaoPF.TabIndex = 9;
			this.lblSituacaoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblSituacaoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblSituacaoPF.TabStop = false;

			//
			// lblFormulario
			//
			this.lblFormulario.Name = "lblFormulario";
			this.lblFormulario.Text = "Formulário de Venda";
			this.lblFormulario.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblFormulario.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblFormulario.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblFormulario.Location = new Point ( 10, 53 ) ;
			this.lblFormulario.Size = new Size ( 121, 17 ) ;
			this.lblFormulario.TabIndex = 10;
			this.lblFormulario.TextAlign = ContentAlignment.MiddleLeft;
			this.lblFormulario.TabStop = false;

			//
			// cpoFormulario
			//
			this.cpoFormulario.Name = "cpoFormulario";
			this.cpoFormulario.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoFormulario.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoFormulario.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoFormulario.Location = new Point ( 10, 70 ) ;
			this.cpoFormulario.Size = new Size ( 117, 21 ) ;
			this.cpoFormulario.TabIndex = 11;
			this.cpoFormulario.MaxLength = 20 ;
			this.cpoFormulario.Multiline = false;
			this.cpoFormulario.WordWrap = false;
			this.cpoFormulario.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoFormulario, "Formulário de venda associado." ) ;
			this.cpoFormulario.TabStop = true;

			//
			// btnFormulario
			//
			this.btnFormulario.Name = "btnFormulario";
			this.btnFormulario.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.btnFormulario.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnFormulario.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnFormulario.Location = new Point ( 127, 70 ) ;
			this.btnFormulario.Size = new Size ( 21, 21 ) ;
			this.btnFormulario.TabIndex = 12;
			this.btnFormulario.FlatStyle = FlatStyle.Standard;
			this.btnFormulario.ImageList = Thread.Presentation.ImageList;
			this.btnFormulario.ImageIndex = 12 ;
			this.btnFormulario.FlatStyle = FlatStyle.Standard;
			this.btnFormulario.BackColor = System.Drawing.Color.Transparent;
			this.btnFormulario.TabStop = false;
			this.btnFormulario.Tag = @"Formulario";

			//
			// lblFormularioPF
			//
			this.lblFormularioPF.Name = "lblFormularioPF";
			this.lblFormularioPF.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblFormularioPF.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblFormularioPF.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))) ) ;
			this.lblFormularioPF.Location = new Point ( 148, 70 ) ;
			this.lblFormularioPF.Size = new Size ( 186, 21 ) ;
			this.lblFormularioPF.TabIndex = 13;
			this.lblFormularioPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblFormularioPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblFormularioPF.TabStop = false;

			//
			// lblUnidadeVendida
			//
			this.lblUnidadeVendida.Name = "lblUnidadeVendida";
			this.lblUnidadeVendida.Text = "Unidade";
			this.lblUnidadeVendida.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblUnidadeVendida.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblUnidadeVendida.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblUnidadeVendida.Location = new Point ( 10, 96 ) ;
			this.lblUnidadeVendida.Size = new Size ( 59, 17 ) ;
			this.lblUnidadeVendida.TabIndex = 14;
			this.lblUnidadeVendida.TextAlign = ContentAlignment.MiddleLeft;
			this.lblUnidadeVendida.TabStop = false;

			//
			// cpoUnidadeVendida
			//
			this.cpoUnidadeVendida.Name = "cpoUnidadeVendida";
			this.cpoUnidadeVendida.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoUnidadeVendida.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoUnidadeVendida.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoUnidadeVendida.Location = new Point ( 10, 113 ) ;
			this.cpoUnidadeVendida.Size = new Size ( 117, 21 ) ;
			this.cpoUnidadeVendida.TabIndex = 15;
			this.cpoUnidadeVendida.MaxLength = 53 ;
			this.cpoUnidadeVendida.Multiline = false;
			this.cpoUnidadeVendida.WordWrap = false;
			this.cpoUnidadeVendida.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoUnidadeVendida, "Unidade vendida." ) ;
			this.cpoUnidadeVendida.TabStop = true;

			//
			// btnUnidadeVendida
			//
			this.btnUnidadeVendida.Name = "btnUnidadeVendida";
			this.btnUnidadeVendida.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.btnUnidadeVendida.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnUnidadeVendida.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnUnidadeVendida.Location = new Point ( 127, 113 ) ;
			this.btnUnidadeVendida.Size = new Size ( 21, 21 ) ;
			this.btnUnidadeVendida.TabIndex = 16;
			this.btnUnidadeVendida.FlatStyle = FlatStyle.Standard;
			this.btnUnidadeVendida.ImageList = Thread.Presentation.ImageList;
			this.btnUnidadeVendida.ImageIndex = 12 ;
			this.btnUnidadeVendida.FlatStyle = FlatStyle.Standard;
			this.btnUnidadeVendida.BackColor = System.Drawing.Color.Transparent;
			this.btnUnidadeVendida.TabStop = false;
			this.btnUnidadeVendida.Tag = @"UnidadeVendida";

			//
			// lblUnidadeVendidaPF
			//
			this.lblUnidadeVendidaPF.Name = "lblUnidadeVendidaPF";
			this.lblUnidadeVendidaPF.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblUnidadeVendidaPF.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblUnidadeVendidaPF.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))) ) ;
			this.lblUnidadeVendidaPF.Location = new Point ( 148, 113 ) ;
			this.lblUnidadeVendidaPF.Size = new Size ( 186, 21 ) ;
			this.lblUnidadeVendidaPF.TabIndex = 17;
			this.lblUnidadeVendidaPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblUnidadeVendidaPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblUnidadeVendidaPF.TabStop = false;

			//
			// lblCorretorComissionadoCopia
			//
			this.lblCorretorComissionadoCopia.Name = "lblCorretorComissionadoCopia";
			this.lblCorretorComissionadoCopia.Text = "Corretor Comissionado";
			this.lblCorretorComissionadoCopia.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblCorretorComissionadoCopia.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblCorretorComissionadoCopia.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblCorretorComissionadoCopia.Location = new Point ( 10, 139 ) ;
			this.lblCorretorComissionadoCopia.Size = new Size ( 133, 17 ) ;
			this.lblCorretorComissionadoCopia.TabIndex = 18;
			this.lblCorretorComissionadoCopia.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCorretorComissionadoCopia.TabStop = false;

			//
			// cpoCorretorComissionadoCopia
			//
			this.cpoCorretorComissionadoCopia.Name = "cpoCorretorComissionadoCopia";
			this.cpoCorretorComissionadoCopia.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoCorretorComissionadoCopia.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoCorretorComissionadoCopia.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoCorretorComissionadoCopia.Location = new Point ( 10, 156 ) ;
			this.cpoCorretorComissionadoCopia.Size = new Size ( 117, 21 ) ;
			this.cpoCorretorComissionadoCopia.TabIndex = 19;
			this.cpoCorretorComissionadoCopia.MaxLength = 26 ;
			this.cpoCorretorComissionadoCopia.Multiline = false;
			this.cpoCorretorComissionadoCopia.WordWrap = false;
			this.cpoCorretorComissionadoCopia.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoCorretorComissionadoCopia, "Corretor Comissionado" ) ;
			this.cpoCorretorComissionadoCopia.TabStop = true;

			//
			// btnCorretorComissionadoCopia
			//
			this.btnCorretorComissionadoCopia.Name = "btnCorretorComissionadoCopia";
			this.btnCorretorComissionadoCopia.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.btnCorretorComissionadoCopia.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnCorretorComissionadoCopia.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnCorretorComissionadoCopia.Location = new Point ( 127, 156 ) ;
			this.btnCorretorComissionadoCopia.Size = new Size ( 21, 21 ) ;
			this.btnCorretorComissionadoCopia.TabIndex = 20;
			this.btnCorretorComissionadoCopia.FlatStyle = FlatStyle.Standard;
			this.btnCorretorComissionadoCopia.ImageList = Thread.Presentation.ImageList;
			this.btnCorretorComissionadoCopia.ImageIndex = 12 ;
			this.btnCorretorComissionadoCopia.FlatStyle = FlatStyle.Standard;
			this.btnCorretorComissionadoCopia.BackColor = System.Drawing.Color.Transparent;
			this.btnCorretorComissionadoCopia.TabStop = false;
			this.btnCorretorComissionadoCopia.Tag = @"CorretorComissionadoCopia";

			//
			// lblCorretorComissionadoCopiaPF
			//
			this.lblCorretorComissionadoCopiaPF.Name = "lblCorretorComissionadoCopiaPF";
			this.lblCorretorComissionadoCopiaPF.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblCorretorComissionadoCopiaPF.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblCorretorComissionadoCopiaPF.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))) ) ;
			this.lblCorretorComissionadoCopiaPF.Location = new Point ( 148, 156 ) ;
			this.lblCorretorComissionadoCopiaPF.Size = new Size ( 186, 21 ) ;
			this.lblCorretorComissionadoCopiaPF.TabIndex = 21;
			this.lblCorretorComissionadoCopiaPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCorretorComissionadoCopiaPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblCorretorComissionadoCopiaPF.TabStop = false;

			//
			// lblProspeccaoRelacionada
			//
			this.lblProspeccaoRelacionada.Name = "lblProspeccaoRelacionada";
			this.lblProspeccaoRelacionada.Text = "Prospecção";
			this.lblProspeccaoRelacionada.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblProspeccaoRelacionada.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblProspeccaoRelacionada.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblProspeccaoRelacionada.Location = new Point ( 10, 182 ) ;
			this.lblProspeccaoRelacionada.Size = new Size ( 75, 17 ) ;
			this.lblProspeccaoRelacionada.TabIndex = 22;
			this.lblProspeccaoRelacionada.TextAlign = ContentAlignment.MiddleLeft;
			this.lblProspeccaoRelacionada.TabStop = false;

			//
			// cpoProspeccaoRelacionada
			//
			this.cpoProspeccaoRelacionada.Name = "cpoProspeccaoRelacionada";
			this.cpoProspeccaoRelacionada.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoProspeccaoRelacionada.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoProspeccaoRelacionada.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoProspeccaoRelacionada.Location = new Point ( 10, 199 ) ;
			this.cpoProspeccaoRelacionada.Size = new Size ( 117, 21 ) ;
			this.cpoProspeccaoRelacionada.TabIndex = 23;
			this.cpoProspeccaoRelacionada.MaxLength = 20 ;
			this.cpoProspeccaoRelacionada.Multiline = false;
			this.cpoProspeccaoRelacionada.WordWrap = false;
			this.cpoProspeccaoRelacionada.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoProspeccaoRelacionada, "Prospecção." ) ;
			this.cpoProspeccaoRelacionada.TabStop = true;

			//
			// btnProspeccaoRelacionada
			//
			this.btnProspeccaoRelacionada.Name = "btnProspeccaoRelacionada";
			this.btnProspeccaoRelacionada.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.btnProspeccaoRelacionada.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnProspeccaoRelacionada.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnProspeccaoRelacionada.Location = new Point ( 127, 199 ) ;
			this.btnProspeccaoRelacionada.Size = new Size ( 21, 21 ) ;
			this.btnProspeccaoRelacionada.TabIndex = 24;
			this.btnProspeccaoRelacionada.FlatStyle = FlatStyle.Standard;
			this.btnProspeccaoRelacionada.ImageList = Thread.Presentation.ImageList;
			this.btnProspeccaoRelacionada.ImageIndex = 12 ;
			this.btnProspeccaoRelacionada.FlatStyle = FlatStyle.Standard;
			this.btnProspeccaoRelacionada.BackColor = System.Drawing.Color.Transparent;
			this.btnProspeccaoRelacionada.TabStop = false;
			this.btnProspeccaoRelacionada.Tag = @"ProspeccaoRelacionada";

			//
			// lblProspeccaoRelacionadaPF
			//
			this.lblProspeccaoRelacionadaPF.Name = "lblProspeccaoRelacionadaPF";
			this.lblProspeccaoRelacionadaPF.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblProspeccaoRelacionadaPF.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblProspeccaoRelacionadaPF.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))) ) ;
			this.lblProspeccaoRelacionadaPF.Location = new Point ( 148, 199 ) ;
			this.lblProspeccaoRelacionadaPF.Size = new Size ( 186, 21 ) ;
			this.lblProspeccaoRelacionadaPF.TabIndex = 25;
			this.lblProspeccaoRelacionadaPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblProspeccaoRelacionadaPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblProspeccaoRelacionadaPF.TabStop = false;

			//
			// lblClienteProposta
			//
			this.lblClienteProposta.Name = "lblClienteProposta";
			this.lblClienteProposta.Text = "Cliente";
			this.lblClienteProposta.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblClienteProposta.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblClienteProposta.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblClienteProposta.Location = new Point ( 341, 182 ) ;
			this.lblClienteProposta.Size = new Size ( 53, 17 ) ;
			this.lblClienteProposta.TabIndex = 26;
			this.lblClienteProposta.TextAlign = ContentAlignment.MiddleLeft;
			this.lblClienteProposta.TabStop = false;

			//
			// cpoClienteProposta
			//
			this.cpoClienteProposta.Name = "cpoClienteProposta";
			this.cpoClienteProposta.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoClienteProposta.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoClienteProposta.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoClienteProposta.Location = new Point ( 341, 199 ) ;
			this.cpoClienteProposta.Size = new Size ( 117, 21 ) ;
			this.cpoClienteProposta.TabIndex = 27;
			this.cpoClienteProposta.MaxLength = 17 ;
			this.cpoClienteProposta.Multiline = false;
			this.cpoClienteProposta.WordWrap = false;
			this.cpoClienteProposta.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoClienteProposta, "Cliente." ) ;
			this.cpoClienteProposta.TabStop = true;

			//
			// btnClienteProposta
			//
			this.btnClienteProposta.Name = "btnClienteProposta";
			this.btnClienteProposta.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.btnClienteProposta.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnClienteProposta.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnClienteProposta.Location = new Point ( 458, 199 ) ;
			this.btnClienteProposta.Size = new Size ( 21, 21 ) ;
			this.btnClienteProposta.TabIndex = 28;
			this.btnClienteProposta.FlatStyle = FlatStyle.Standard;
			this.btnClienteProposta.ImageList = Thread.Presentation.ImageList;
			this.btnClienteProposta.ImageIndex = 12 ;
			this.btnClienteProposta.FlatStyle = FlatStyle.Standard;
			this.btnClienteProposta.BackColor = System.Drawing.Color.Transparent;
			this.btnClienteProposta.TabStop = false;
			this.btnClienteProposta.Tag = @"ClienteProposta";

			//
			// lblClientePropostaPF
			//
			this.lblClientePropostaPF.Name = "lblClientePropostaPF";
			this.lblClientePropostaPF.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblClientePropostaPF.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblClientePropostaPF.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))) ) ;
			this.lblClientePropostaPF.Location = new Point ( 479, 199 ) ;
			this.lblClientePropostaPF.Size = new Size ( 276, 21 ) ;
			this.lblClientePropostaPF.TabIndex = 29;
			this.lblClientePropostaPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblClientePropostaPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblClientePropostaPF.TabStop = false;

			//
			// lblDataProposta
			//
			this.lblDataProposta.Name = "lblDataProposta";
			this.lblDataProposta.Text = "Data de Proposição";
			this.lblDataProposta.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblDataProposta.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblDataProposta.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblDataProposta.Location = new Point ( 10, 225 ) ;
			this.lblDataProposta.Size = new Size ( 115, 17 ) ;
			this.lblDataProposta.TabIndex = 30;
			this.lblDataProposta.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDataProposta.TabStop = false;

			//
			// cpoDataProposta
			//
			this.cpoDataProposta.Name = "cpoDataProposta";
			this.cpoDataProposta.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoDataProposta.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoDataProposta.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoDataProposta.Location = new Point ( 10, 242 ) ;
			this.cpoDataProposta.Size = new Size ( 110, 21 ) ;
			this.cpoDataProposta.TabIndex = 31;
			this.cpoDataProposta.MaxLength = 10 ;
			this.cpoDataProposta.Multiline = false;
			this.cpoDataProposta.WordWrap = false;
			this.cpoDataProposta.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoDataProposta, "Data em que foi feita a proposta." ) ;
			this.cpoDataProposta.TabStop = true;

			//
			// cpoTabsUnidade
			//
			this.cpoTabsUnidade.Name = "cpoTabsUnidade";
			this.cpoTabsUnidade.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoTabsUnidade.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoTabsUnidade.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoTabsUnidade.Location = new Point ( 10, 268 ) ;
			this.cpoTabsUnidade.Size = new Size ( 745, 201 ) ;
			this.cpoTabsUnidade.TabIndex = 32;
			this.cpoTabsUnidade.SelectedIndex = 0;
			this.cpoTabsUnidade.TabStop = true;

			//
			// cpoTabUnidadeDadosBasicos
			//
			this.cpoTabUnidadeDadosBasicos.Name = "cpoTabUnidadeDadosBasicos";
			this.cpoTabUnidadeDadosBasicos.Text = "Dados Básicos da Unidade";
			this.cpoTabUnidadeDadosBasicos.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoTabUnidadeDadosBasicos.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(247)))), ((System.Int32)(((byte)(243)))), ((System.Int32)(((byte)(233)))) ) ;
			this.cpoTabUnidadeDadosBasicos.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.cpoTabUnidadeDadosBasicos.Location = new Point ( 0, 0 ) ;
			this.cpoTabUnidadeDadosBasicos.Size = new Size ( 737, 172 ) ;
			this.cpoTabUnidadeDadosBasicos.TabIndex = 33;
			this.cpoTabUnidadeDadosBasicos.TabStop = true;
			this.cpoTabUnidadeDadosBasicos.Tag = @"";

			//
			// lblUnidadeCodigo
			//
			this.lblUnidadeCodigo.Name = "lblUnidadeCodigo";
			this.lblUnidadeCodigo.Text = "Número";
			this.lblUnidadeCodigo.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblUnidadeCodigo.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblUnidadeCodigo.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblUnidadeCodigo.Location = new Point ( 10, 10 ) ;
			this.lblUnidadeCodigo.Size = new Size ( 57, 17 ) ;
			this.lblUnidadeCodigo.TabIndex = 34;
			this.lblUnidadeCodigo.TextAlign = ContentAlignment.MiddleLeft;
			this.lblUnidadeCodigo.TabStop = false;

			//
			// cpoUnidadeCodigo
			//
			this.cpoUnidadeCodigo.Name = "cpoUnidadeCodigo";
			this.cpoUnidadeCodigo.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoUnidadeCodigo.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoUnidadeCodigo.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoUnidadeCodigo.Location = new Point ( 10, 27 ) ;
			this.cpoUnidadeCodigo.Size = new Size ( 83, 21 ) ;
			this.cpoUnidadeCodigo.TabIndex = 35;
			this.cpoUnidadeCodigo.MaxLength = 10 ;
			this.cpoUnidadeCodigo.Multiline = false;
			this.cpoUnidadeCodigo.WordWrap = false;
			this.cpoUnidadeCodigo.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoUnidadeCodigo, "Número" ) ;
			this.cpoUnidadeCodigo.TabStop = true;

			//
			// lblUnidadeSituacao
			//
			this.lblUnidadeSituacao.Name = "lblUnidadeSituacao";
			this.lblUnidadeSituacao.Text = "Situação";
			this.lblUnidadeSituacao.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblUnidadeSituacao.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblUnidadeSituacao.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblUnidadeSituacao.Location = new Point ( 100, 10 ) ;
			this.lblUnidadeSituacao.Size = new Size ( 63, 17 ) ;
			this.lblUnidadeSituacao.TabIndex = 36;
			this.lblUnidadeSituacao.TextAlign = ContentAlignment.MiddleLeft;
			this.lblUnidadeSituacao.TabStop = false;

			//
			// cpoUnidadeSituacao
			//
			this.cpoUnidadeSituacao.Name = "cpoUnidadeSituacao";
			this.cpoUnidadeSituacao.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoUnidadeSituacao.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoUnidadeSituacao.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoUnidadeSituacao.Location = new Point ( 100, 27 ) ;
			this.cpoUnidadeSituacao.Size = new Size ( 234, 21 ) ;
			this.cpoUnidadeSituacao.TabIndex = 37;
			this.cpoUnidadeSituacao.MaxLength = 32 ;
			this.cpoUnidadeSituacao.Multiline = false;
			this.cpoUnidadeSituacao.WordWrap = false;
			this.cpoUnidadeSituacao.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoUnidadeSituacao, "Situação" ) ;
			this.cpoUnidadeSituacao.TabStop = true;

			//
			// lblUnidadeQuadra
			//
			this.lblUnidadeQuadra.Name = "lblUnidadeQuadra";
			this.lblUnidadeQuadra.Text = "Quadra";
			this.lblUnidadeQuadra.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblUnidadeQuadra.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblUnidadeQuadra.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblUnidadeQuadra.Location = new Point ( 10, 53 ) ;
			this.lblUnidadeQuadra.Size = new Size ( 56, 17 ) ;
			this.lblUnidadeQuadra.TabIndex = 38;
			this.lblUnidadeQuadra.TextAlign = ContentAlignment.MiddleLeft;
			this.lblUnidadeQuadra.TabStop = false;

			//
			// cpoUnidadeQuadra
			//
			this.cpoUnidadeQuadra.Name = "cpoUnidadeQuadra";
			this.cpoUnidadeQuadra.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoUnidadeQuadra.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoUnidadeQuadra.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoUnidadeQuadra.Location = new Point ( 10, 70 ) ;
			this.cpoUnidadeQuadra.Size = new Size ( 454, 21 ) ;
			this.cpoUnidadeQuadra.TabIndex = 39;
			this.cpoUnidadeQuadra.MaxLength = 64 ;
			this.cpoUnidadeQuadra.Multiline = false;
			this.cpoUnidadeQuadra.WordWrap = false;
			this.cpoUnidadeQuadra.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoUnidadeQuadra, "Quadra" ) ;
			this.cpoUnidadeQuadra.TabStop = true;

			//
			// lblUnidadeRegiao
			//
			this.lblUnidadeRegiao.Name = "lblUnidadeRegiao";
			this.lblUnidadeRegiao.Text = "Região";
			this.lblUnidadeRegiao.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblUnidadeRegiao.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblUnidadeRegiao.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblUnidadeRegiao.Location = new Point ( 471, 53 ) ;
			this.lblUnidadeRegiao.Size = new Size ( 52, 17 ) ;
			this.lblUnidadeRegiao.TabIndex = 40;
			this.lblUnidadeRegiao.TextAlign = ContentAlignment.MiddleLeft;
			this.lblUnidadeRegiao.TabStop = false;

			//
			// cpoUnidadeRegiao
			//
			this.cpoUnidadeRegiao.Name = "cpoUnidadeRegiao";
			this.cpoUnidadeRegiao.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoUnidadeRegiao.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoUnidadeRegiao.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoUnidadeRegiao.Location = new Point ( 471, 70 ) ;
			this.cpoUnidadeRegiao.Size = new Size ( 124, 21 ) ;
			this.cpoUnidadeRegiao.TabIndex = 41;
			this.cpoUnidadeRegiao.MaxLength = 16 ;
			this.cpoUnidadeRegiao.Multiline = false;
			this.cpoUnidadeRegiao.WordWrap = false;
			this.cpoUnidadeRegiao.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoUnidadeRegiao, "Região" ) ;
			this.cpoUnidadeRegiao.TabStop = true;

			//
			// lblUnidadeAreaUtil
			//
			this.lblUnidadeAreaUtil.Name = "lblUnidadeAreaUtil";
			this.lblUnidadeAreaUtil.Text = "Área Útil (m²)";
			this.lblUnidadeAreaUtil.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblUnidadeAreaUtil.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblUnidadeAreaUtil.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblUnidadeAreaUtil.Location = new Point ( 10, 96 ) ;
			this.lblUnidadeAreaUtil.Size = new Size ( 90, 17 ) ;
			this.lblUnidadeAreaUtil.TabIndex = 42;
			this.lblUnidadeAreaUtil.TextAlign = ContentAlignment.MiddleLeft;
			this.lblUnidadeAreaUtil.TabStop = false;

			//
			// cpoUnidadeAreaUtil
			//
			this.cpoUnidadeAreaUtil.Name = "cpoUnidadeAreaUtil";
			this.cpoUnidadeAreaUtil.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoUnidadeAreaUtil.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoUnidadeAreaUtil.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoUnidadeAreaUtil.Location = new Point ( 10, 113 ) ;
			this.cpoUnidadeAreaUtil.Size = new Size ( 103, 21 ) ;
			this.cpoUnidadeAreaUtil.TabIndex = 43;
			this.cpoUnidadeAreaUtil.MaxLength = 13 ;
			this.cpoUnidadeAreaUtil.Multiline = false;
			this.cpoUnidadeAreaUtil.WordWrap = false;
			this.cpoUnidadeAreaUtil.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoUnidadeAreaUtil, "Área Útil (m²)" ) ;
			this.cpoUnidadeAreaUtil.TabStop = true;

			//
			// lblUnidadeValorTabela
			//
			this.lblUnidadeValorTabela.Name = "lblUnidadeValorTabela";
			this.lblUnidadeValorTabela.Text = "Valor Tabela";
			this.lblUnidadeValorTabela.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblUnidadeValorTabela.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblUnidadeValorTabela.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblUnidadeValorTabela.Location = new Point ( 120, 96 ) ;
			this.lblUnidadeValorTabela.Size = new Size ( 81, 17 ) ;
			this.lblUnidadeValorTabela.TabIndex = 44;
			this.lblUnidadeValorTabela.TextAlign = ContentAlignment.MiddleLeft;
			this.lblUnidadeValorTabela.TabStop = false;

			//
			// cpoUnidadeValorTabela
			//
			this.cpoUnidadeValorTabela.Name = "cpoUnidadeValorTabela";
			this.cpoUnidadeValorTabela.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoUnidadeValorTabela.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoUnidadeValorTabela.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoUnidadeValorTabela.Location = new Point ( 120, 113 ) ;
			this.cpoUnidadeValorTabela.Size = new Size ( 103, 21 ) ;
			this.cpoUnidadeValorTabela.TabIndex = 45;
			this.cpoUnidadeValorTabela.MaxLength = 13 ;
			this.cpoUnidadeValorTabela.Multiline = false;
			this.cpoUnidadeValorTabela.WordWrap = false;
			this.cpoUnidadeValorTabela.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoUnidadeValorTabela, "Valor Tabela" ) ;
			this.cpoUnidadeValorTabela.TabStop = true;

			this.cpoTabUnidadeDadosBasicos.Controls.AddRange ( new Control[] {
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
				this.cpoUnidadeValorTabela} ) ;

			//
			// cpoTabUnidadeDadosReserva
			//
			this.cpoTabUnidadeDadosReserva.Name = "cpoTabUnidadeDadosReserva";
			this.cpoTabUnidadeDadosReserva.Text = "Dados Reserva da Unidade";
			this.cpoTabUnidadeDadosReserva.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoTabUnidadeDadosReserva.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(247)))), ((System.Int32)(((byte)(243)))), ((System.Int32)(((byte)(233)))) ) ;
			this.cpoTabUnidadeDadosReserva.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.cpoTabUnidadeDadosReserva.Location = new Point ( 0, 0 ) ;
			this.cpoTabUnidadeDadosReserva.Size = new Size ( 737, 172 ) ;
			this.cpoTabUnidadeDadosReserva.TabIndex = 46;
			this.cpoTabUnidadeDadosReserva.TabStop = true;
			this.cpoTabUnidadeDadosReserva.Tag = @"";

			//
			// lblCorretorReserva
			//
			this.lblCorretorReserva.Name = "lblCorretorReserva";
			this.lblCorretorReserva.Text = "Corretor";
			this.lblCorretorReserva.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblCorretorReserva.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblCorretorReserva.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblCorretorReserva.Location = new Point ( 10, 10 ) ;
			this.lblCorretorReserva.Size = new Size ( 61, 17 ) ;
			this.lblCorretorReserva.TabIndex = 47;
			this.lblCorretorReserva.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCorretorReserva.TabStop = false;

			//
			// cpoCorretorReserva
			//
			this.cpoCorretorReserva.Name = "cpoCorretorReserva";
			this.cpoCorretorReserva.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoCorretorReserva.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoCorretorReserva.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoCorretorReserva.Location = new Point ( 10, 27 ) ;
			this.cpoCorretorReserva.Size = new Size ( 454, 21 ) ;
			this.cpoCorretorReserva.TabIndex = 48;
			this.cpoCorretorReserva.MaxLength = 64 ;
			this.cpoCorretorReserva.Multiline = false;
			this.cpoCorretorReserva.WordWrap = false;
			this.cpoCorretorReserva.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoCorretorReserva, "Corretor" ) ;
			this.cpoCorretorReserva.TabStop = true;

			//
			// lblDataHoraReserva
			//
			this.lblDataHoraReserva.Name = "lblDataHoraReserva";
			this.lblDataHoraReserva.Text = "Data da Reserva";
			this.lblDataHoraReserva.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblDataHoraReserva.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblDataHoraReserva.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblDataHoraReserva.Location = new Point ( 471, 10 ) ;
			this.lblDataHoraReserva.Size = new Size ( 100, 17 ) ;
			this.lblDataHoraReserva.TabIndex = 49;
			this.lblDataHoraReserva.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDataHoraReserva.TabStop = false;

			//
			// cpoDataHoraReserva
			//
			this.cpoDataHoraReserva.Name = "cpoDataHoraReserva";
			this.cpoDataHoraReserva.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoDataHoraReserva.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoDataHoraReserva.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoDataHoraReserva.Location = new Point ( 471, 27 ) ;
			this.cpoDataHoraReserva.Size = new Size ( 186, 21 ) ;
			this.cpoDataHoraReserva.TabIndex = 50;
			this.cpoDataHoraReserva.MaxLength = 25 ;
			this.cpoDataHoraReserva.Multiline = false;
			this.cpoDataHoraReserva.WordWrap = false;
			this.cpoDataHoraReserva.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoDataHoraReserva, "Data da Reserva" ) ;
			this.cpoDataHoraReserva.TabStop = true;

			//
			// lblProspeccaoReserva
			//
			this.lblProspeccaoReserva.Name = "lblProspeccaoReserva";
			this.lblProspeccaoReserva.Text = "Prospecção";
			this.lblProspeccaoReserva.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblProspeccaoReserva.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblProspeccaoReserva.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblProspeccaoReserva.Location = new Point ( 10, 53 ) ;
			this.lblProspeccaoReserva.Size = new Size ( 75, 17 ) ;
			this.lblProspeccaoReserva.TabIndex = 51;
			this.lblProspeccaoReserva.TextAlign = ContentAlignment.MiddleLeft;
			this.lblProspeccaoReserva.TabStop = false;

			//
			// cpoProspeccaoReserva
			//
			this.cpoProspeccaoReserva.Name = "cpoProspeccaoReserva";
			this.cpoProspeccaoReserva.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoProspeccaoReserva.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoProspeccaoReserva.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoProspeccaoReserva.Location = new Point ( 10, 70 ) ;
			this.cpoProspeccaoReserva.Size = new Size ( 454, 21 ) ;
			this.cpoProspeccaoReserva.TabIndex = 52;
			this.cpoProspeccaoReserva.MaxLength = 64 ;
			this.cpoProspeccaoReserva.Multiline = false;
			this.cpoProspeccaoReserva.WordWrap = false;
			this.cpoProspeccaoReserva.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoProspeccaoReserva, "Prospecção" ) ;
			this.cpoProspeccaoReserva.TabStop = true;

			//
			// lblObservacaoReserva
			//
			this.lblObservacaoReserva.Name = "lblObservacaoReserva";
			this.lblObservacaoReserva.Text = "Observação da Reserva";
			this.lblObservacaoReserva.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblObservacaoReserva.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblObservacaoReserva.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblObservacaoReserva.Location = new Point ( 10, 96 ) ;
			this.lblObservacaoReserva.Size = new Size ( 137, 17 ) ;
			this.lblObservacaoReserva.TabIndex = 53;
			this.lblObservacaoReserva.TextAlign = ContentAlignment.MiddleLeft;
			this.lblObservacaoReserva.TabStop = false;

			//
			// cpoObservacaoReserva
			//
			this.cpoObservacaoReserva.Name = "cpoObservacaoReserva";
			this.cpoObservacaoReserva.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoObservacaoReserva.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoObservacaoReserva.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoObservacaoReserva.Location = new Point ( 10, 113 ) ;
			this.cpoObservacaoReserva.Size = new Size ( 717, 52 ) ;
			this.cpoObservacaoReserva.TabIndex = 54;
			this.cpoObservacaoReserva.MaxLength = 0 ;
			this.cpoObservacaoReserva.Multiline = true ;
			this.cpoObservacaoReserva.ScrollBars = ScrollBars.Vertical;
			this.cpoObservacaoReserva.WordWrap = true ;
			this.cpoObservacaoReserva.AcceptsReturn = true;
			this.cpoObservacaoReserva.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoObservacaoReserva, "Observação da Reserva" ) ;
			this.cpoObservacaoReserva.TabStop = true;

			this.cpoTabUnidadeDadosReserva.Controls.AddRange ( new Control[] {
				this.lblCorretorReserva,
				this.cpoCorretorReserva,
				this.lblDataHoraReserva,
				this.cpoDataHoraReserva,
				this.lblProspeccaoReserva,
				this.cpoProspeccaoReserva,
				this.lblObservacaoReserva,
				this.cpoObservacaoReserva} ) ;

			this.cpoTabsUnidade.Controls.AddRange ( new Control[] {
				this.cpoTabUnidadeDadosBasicos,
				this.cpoTabUnidadeDadosReserva} ) ;

			this.cpoTab1.Controls.AddRange ( new Control[] {
				this.lblNumero,
				this.cpoNumero,
				this.lblSituacao,
				this.cpoSituacao,
				this.btnSituacao,
				this.lblSituacaoPF,
				this.lblFormulario,
				this.cpoFormulario,
				this.btnFormulario,
				this.lblFormularioPF,
				this.lblUnidadeVendida,
				this.cpoUnidadeVendida,
				this.btnUnidadeVendida,
				this.lblUnidadeVendidaPF,
				this.lblCorretorComissionadoCopia,
				this.cpoCorretorComissionadoCopia,
				this.btnCorretorComissionadoCopia,
				this.lblCorretorComissionadoCopiaPF,
				this.lblProspeccaoRelacionada,
				this.cpoProspeccaoRelacionada,
				this.btnProspeccaoRelacionada,
				this.lblProspeccaoRelacionadaPF,
				this.lblClienteProposta,
				this.cpoClienteProposta,
				this.btnClienteProposta,
				this.lblClientePropostaPF,
				this.lblDataProposta,
				this.cpoDataProposta,
				this.cpoTabsUnidade} ) ;

			//
			// cpoTabValores
			//
			this.cpoTabValores.Name = "cpoTabValores";
			this.cpoTabValores.Text = "Valores";
			this.cpoTabValores.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoTabValores.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(247)))), ((System.Int32)(((byte)(243)))), ((System.Int32)(((byte)(233)))) ) ;
			this.cpoTabValores.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.cpoTabValores.Location = new Point ( 0, 0 ) ;
			this.cpoTabValores.Size = new Size ( 765, 479 ) ;
			this.cpoTabValores.TabIndex = 55;
			this.cpoTabValores.TabStop = true;
			this.cpoTabValores.Tag = @"";

			//
			// cpoGrupoModelo
			//
			this.cpoGrupoModelo.Name = "cpoGrupoModelo";
			this.cpoGrupoModelo.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoGrupoModelo.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(247)))), ((System.Int32)(((byte)(243)))), ((System.Int32)(((byte)(233)))) ) ;
			this.cpoGrupoModelo.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.cpoGrupoModelo.Location = new Point ( 10, 10 ) ;
			this.cpoGrupoModelo.Size = new Size ( 745, 101 ) ;
			this.cpoGrupoModelo.TabIndex = 56;
			this.cpoGrupoModelo.FlatStyle = FlatStyle.System;
			this.cpoGrupoModelo.TabStop = false;

			//
			// lblDataPrimeiroVencimento
			//
			this.lblDataPrimeiroVencimento.Name = "lblDataPrimeiroVencimento";
			this.lblDataPrimeiroVencimento.Text = "Data de Primeiro Vencimento";
			this.lblDataPrimeiroVencimento.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblDataPrimeiroVencimento.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblDataPrimeiroVencimento.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblDataPrimeiroVencimento.Location = new Point ( 10, 10 ) ;
			this.lblDataPrimeiroVencimento.Size = new Size ( 165, 17 ) ;
			this.lblDataPrimeiroVencimento.TabIndex = 57;
			this.lblDataPrimeiroVencimento.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDataPrimeiroVencimento.TabStop = false;

			//
			// cpoDataPrimeiroVencimento
			//
			this.cpoDataPrimeiroVencimento.Name = "cpoDataPrimeiroVencimento";
			this.cpoDataPrimeiroVencimento.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoDataPrimeiroVencimento.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoDataPrimeiroVencimento.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoDataPrimeiroVencimento.Location = new Point ( 10, 27 ) ;
			this.cpoDataPrimeiroVencimento.Size = new Size ( 110, 21 ) ;
			this.cpoDataPrimeiroVencimento.TabIndex = 58;
			this.cpoDataPrimeiroVencimento.MaxLength = 10 ;
			this.cpoDataPrimeiroVencimento.Multiline = false;
			this.cpoDataPrimeiroVencimento.WordWrap = false;
			this.cpoDataPrimeiroVencimento.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoDataPrimeiroVencimento, "Data de vencimento da primeira parcela de financiamento." ) ;
			this.cpoDataPrimeiroVencimento.TabStop = true;

			//
			// lblModeloRecebimentoReferencia
			//
			this.lblModeloRecebimentoReferencia.Name = "lblModeloRecebimentoReferencia";
			this.lblModeloRecebimentoReferencia.Text = "Modelo de Recebimento de Referência";
			this.lblModeloRecebimentoReferencia.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblModeloRecebimentoReferencia.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblModeloRecebimentoReferencia.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblModeloRecebimentoReferencia.Location = new Point ( 10, 53 ) ;
			this.lblModeloRecebimentoReferencia.Size = new Size ( 213, 17 ) ;
			this.lblModeloRecebimentoReferencia.TabIndex = 59;
			this.lblModeloRecebimentoReferencia.TextAlign = ContentAlignment.MiddleLeft;
			this.lblModeloRecebimentoReferencia.TabStop = false;

			//
			// cpoModeloRecebimentoReferencia
			//
			this.cpoModeloRecebimentoReferencia.Name = "cpoModeloRecebimentoReferencia";
			this.cpoModeloRecebimentoReferencia.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoModeloRecebimentoReferencia.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoModeloRecebimentoReferencia.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoModeloRecebimentoReferencia.Location = new Point ( 10, 70 ) ;
			this.cpoModeloRecebimentoReferencia.Size = new Size ( 144, 21 ) ;
			this.cpoModeloRecebimentoReferencia.TabIndex = 60;
			this.cpoModeloRecebimentoReferencia.MaxLength = 19 ;
			this.cpoModeloRecebimentoReferencia.Multiline = false;
			this.cpoModeloRecebimentoReferencia.WordWrap = false;
			this.cpoModeloRecebimentoReferencia.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoModeloRecebimentoReferencia, "Modelo de recebimento que foi utilizado como base para se definir como será o recebimento relativo à venda originada por essa proposta." ) ;
			this.cpoModeloRecebimentoReferencia.TabStop = true;

			//
			// btnModeloRecebimentoReferencia
			//
			this.btnModeloRecebimentoReferencia.Name = "btnModeloRecebimentoReferencia";
			this.btnModeloRecebimentoReferencia.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.btnModeloRecebimentoReferencia.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnModeloRecebimentoReferencia.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnModeloRecebimentoReferencia.Location = new Point ( 154, 70 ) ;
			this.btnModeloRecebimentoReferencia.Size = new Size ( 21, 21 ) ;
			this.btnModeloRecebimentoReferencia.TabIndex = 61;
			this.btnModeloRecebimentoReferencia.FlatStyle = FlatStyle.Standard;
			this.btnModeloRecebimentoReferencia.ImageList = Thread.Presentation.ImageList;
			this.btnModeloRecebimentoReferencia.ImageIndex = 12 ;
			this.btnModeloRecebimentoReferencia.FlatStyle = FlatStyle.Standard;
			this.btnModeloRecebimentoReferencia.BackColor = System.Drawing.Color.Transparent;
			this.btnModeloRecebimentoReferencia.TabStop = false;
			this.btnModeloRecebimentoReferencia.Tag = @"ModeloRecebimentoReferencia";

			//
			// lblModeloRecebimentoReferenciaPF
			//
			this.lblModeloRecebimentoReferenciaPF.Name = "lblModeloRecebimentoReferenciaPF";
			this.lblModeloRecebimentoReferenciaPF.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblModeloRecebimentoReferenciaPF.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblModeloRecebimentoReferenciaPF.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))) ) ;
			this.lblModeloRecebimentoReferenciaPF.Location = new Point ( 175, 70 ) ;
			this.lblModeloRecebimentoReferenciaPF.Size = new Size ( 560, 21 ) ;
			this.lblModeloRecebimentoReferenciaPF.TabIndex = 62;
			this.lblModeloRecebimentoReferenciaPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblModeloRecebimentoReferenciaPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblModeloRecebimentoReferenciaPF.TabStop = false;

			this.cpoGrupoModelo.Controls.AddRange ( new Control[] {
				this.lblDataPrimeiroVencimento,
				this.cpoDataPrimeiroVencimento,
				this.lblModeloRecebimentoReferencia,
				this.cpoModeloRecebimentoReferencia,
				this.btnModeloRecebimentoReferencia,
				this.lblModeloRecebimentoReferenciaPF} ) ;

			//
			// cpoGrupoCalculo
			//
			this.cpoGrupoCalculo.Name = "cpoGrupoCalculo";
			this.cpoGrupoCalculo.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoGrupoCalculo.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(247)))), ((System.Int32)(((byte)(243)))), ((System.Int32)(((byte)(233)))) ) ;
			this.cpoGrupoCalculo.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.cpoGrupoCalculo.Location = new Point ( 10, 116 ) ;
			this.cpoGrupoCalculo.Size = new Size ( 745, 144 ) ;
			this.cpoGrupoCalculo.TabIndex = 63;
			this.cpoGrupoCalculo.FlatStyle = FlatStyle.System;
			this.cpoGrupoCalculo.TabStop = false;

			//
			// lblValorTotalUnidades
			//
			this.lblValorTotalUnidades.Name = "lblValorTotalUnidades";
			this.lblValorTotalUnidades.Text = "Valor da Unidade";
			this.lblValorTotalUnidades.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblValorTotalUnidades.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblValorTotalUnidades.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblValorTotalUnidades.Location = new Point ( 10, 10 ) ;
			this.lblValorTotalUnidades.Size = new Size ( 104, 17 ) ;
			this.lblValorTotalUnidades.TabIndex = 64;
			this.lblValorTotalUnidades.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorTotalUnidades.TabStop = false;

			//
			// cpoValorTotalUnidades
			//
			this.cpoValorTotalUnidades.Name = "cpoValorTotalUnidades";
			this.cpoValorTotalUnidades.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoValorTotalUnidades.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoValorTotalUnidades.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoValorTotalUnidades.Location = new Point ( 10, 27 ) ;
			this.cpoValorTotalUnidades.Size = new Size ( 103, 21 ) ;
			this.cpoValorTotalUnidades.TabIndex = 65;
			this.cpoValorTotalUnidades.MaxLength = 13 ;
			this.cpoValorTotalUnidades.Multiline = false;
			this.cpoValorTotalUnidades.WordWrap = false;
			this.cpoValorTotalUnidades.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoValorTotalUnidades, "Valor de tabela da unidade." ) ;
			this.cpoValorTotalUnidades.TabStop = true;

			//
			// lblValorSinal
			//
			this.lblValorSinal.Name = "lblValorSinal";
			this.lblValorSinal.Text = "Valor do Sinal";
			this.lblValorSinal.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblValorSinal.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblValorSinal.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblValorSinal.Location = new Point ( 10, 53 ) ;
			this.lblValorSinal.Size = new Size ( 89, 17 ) ;
			this.lblValorSinal.TabIndex = 66;
			this.lblValorSinal.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorSinal.TabStop = false;

			//
			// cpoValorSinal
			//
			this.cpoValorSinal.Name = "cpoValorSinal";
			this.cpoValorSinal.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoValorSinal.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoValorSinal.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoValorSinal.Location = new Point ( 10, 70 ) ;
			this.cpoValorSinal.Size = new Size ( 103, 21 ) ;
			this.cpoValorSinal.TabIndex = 67;
			this.cpoValorSinal.MaxLength = 13 ;
			this.cpoValorSinal.Multiline = false;
			this.cpoValorSinal.WordWrap = false;
			this.cpoValorSinal.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoValorSinal, "Valor do sinal." ) ;
			this.cpoValorSinal.TabStop = true;

			//
			// lblDescontoAbsComercial
			//
			this.lblDescontoAbsComercial.Name = "lblDescontoAbsComercial";
			this.lblDescontoAbsComercial.Text = "Bônus do Cliente";
			this.lblDescontoAbsComercial.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblDescontoAbsComercial.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblDescontoAbsComercial.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblDescontoAbsComercial.Location = new Point ( 120, 53 ) ;
			this.lblDescontoAbsComercial.Size = new Size ( 101, 17 ) ;
			this.lblDescontoAbsComercial.TabIndex = 68;
			this.lblDescontoAbsComercial.TextAlign = ContentAlignment.MiddleLeft;
			this.lblDescontoAbsComercial.TabStop = false;

			//
			// cpoDescontoAbsComercial
			//
			this.cpoDescontoAbsComercial.Name = "cpoDescontoAbsComercial";
			this.cpoDescontoAbsComercial.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoDescontoAbsComercial.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoDescontoAbsComercial.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoDescontoAbsComercial.Location = new Point ( 120, 70 ) ;
			this.cpoDescontoAbsComercial.Size = new Size ( 103, 21 ) ;
			this.cpoDescontoAbsComercial.TabIndex = 69;
			this.cpoDescontoAbsComercial.MaxLength = 13 ;
			this.cpoDescontoAbsComercial.Multiline = false;
			this.cpoDescontoAbsComercial.WordWrap = false;
			this.cpoDescontoAbsComercial.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoDescontoAbsComercial, "Desconto. Valor default: 0. Pode ser informado ou calculado (RN28)." ) ;
			this.cpoDescontoAbsComercial.TabStop = true;

			//
			// lblValorFinanciar
			//
			this.lblValorFinanciar.Name = "lblValorFinanciar";
			this.lblValorFinanciar.Text = "Valor a Financiar";
			this.lblValorFinanciar.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblValorFinanciar.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblValorFinanciar.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblValorFinanciar.Location = new Point ( 230, 53 ) ;
			this.lblValorFinanciar.Size = new Size ( 105, 17 ) ;
			this.lblValorFinanciar.TabIndex = 70;
			this.lblValorFinanciar.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorFinanciar.TabStop = false;

			//
			// cpoValorFinanciar
			//
			this.cpoValorFinanciar.Name = "cpoValorFinanciar";
			this.cpoValorFinanciar.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoValorFinanciar.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoValorFinanciar.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoValorFinanciar.Location = new Point ( 230, 70 ) ;
			this.cpoValorFinanciar.Size = new Size ( 103, 21 ) ;
			this.cpoValorFinanciar.TabIndex = 71;
			this.cpoValorFinanciar.MaxLength = 13 ;
			this.cpoValorFinanciar.Multiline = false;
			this.cpoValorFinanciar.WordWrap = false;
			this.cpoValorFinanciar.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoValorFinanciar, "Valor a financiar, ou seja, valor da unidade descontando-se o bônus do cliente e o valor do sinal." ) ;
			this.cpoValorFinanciar.TabStop = true;

			//
			// lblValorParcelas
			//
			this.lblValorParcelas.Name = "lblValorParcelas";
			this.lblValorParcelas.Text = "Valor das Parcelas";
			this.lblValorParcelas.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblValorParcelas.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblValorParcelas.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblValorParcelas.Location = new Point ( 342, 53 ) ;
			this.lblValorParcelas.Size = new Size ( 110, 17 ) ;
			this.lblValorParcelas.TabIndex = 72;
			this.lblValorParcelas.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorParcelas.TabStop = false;

			//
			// cpoValorParcelas
			//
			this.cpoValorParcelas.Name = "cpoValorParcelas";
			this.cpoValorParcelas.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoValorParcelas.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoValorParcelas.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoValorParcelas.Location = new Point ( 342, 70 ) ;
			this.cpoValorParcelas.Size = new Size ( 103, 21 ) ;
			this.cpoValorParcelas.TabIndex = 73;
			this.cpoValorParcelas.MaxLength = 13 ;
			this.cpoValorParcelas.Multiline = false;
			this.cpoValorParcelas.WordWrap = false;
			this.cpoValorParcelas.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoValorParcelas, "Valor de cada uma das parcelas indiviualmente." ) ;
			this.cpoValorParcelas.TabStop = true;

			//
			// lblQuantidadeParcelas
			//
			this.lblQuantidadeParcelas.Name = "lblQuantidadeParcelas";
			this.lblQuantidadeParcelas.Text = "Quantidade de Parcelas";
			this.lblQuantidadeParcelas.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblQuantidadeParcelas.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblQuantidadeParcelas.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblQuantidadeParcelas.Location = new Point ( 459, 53 ) ;
			this.lblQuantidadeParcelas.Size = new Size ( 138, 17 ) ;
			this.lblQuantidadeParcelas.TabIndex = 74;
			this.lblQuantidadeParcelas.TextAlign = ContentAlignment.MiddleLeft;
			this.lblQuantidadeParcelas.TabStop = false;

			//
			// cpoQuantidadeParcelas
			//
			this.cpoQuantidadeParcelas.Name = "cpoQuantidadeParcelas";
			this.cpoQuantidadeParcelas.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoQuantidadeParcelas.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoQuantidadeParcelas.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoQuantidadeParcelas.Location = new Point ( 459, 70 ) ;
			this.cpoQuantidadeParcelas.Size = new Size ( 76, 21 ) ;
			this.cpoQuantidadeParcelas.TabIndex = 75;
			this.cpoQuantidadeParcelas.MaxLength = 9 ;
			this.cpoQuantidadeParcelas.Multiline = false;
			this.cpoQuantidadeParcelas.WordWrap = false;
			this.cpoQuantidadeParcelas.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoQuantidadeParcelas, "Quantidade de parcelas." ) ;
			this.cpoQuantidadeParcelas.TabStop = true;

			//
			// lblValorVenda
			//
			this.lblValorVenda.Name = "lblValorVenda";
			this.lblValorVenda.Text = "Valor de Venda";
			this.lblValorVenda.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblValorVenda.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblValorVenda.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblValorVenda.Location = new Point ( 10, 96 ) ;
			this.lblValorVenda.Size = new Size ( 93, 17 ) ;
			this.lblValorVenda.TabIndex = 76;
			this.lblValorVenda.TextAlign = ContentAlignment.MiddleLeft;
			this.lblValorVenda.TabStop = false;

			//
			// cpoValorVenda
			//
			this.cpoValorVenda.Name = "cpoValorVenda";
			this.cpoValorVenda.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoValorVenda.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoValorVenda.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoValorVenda.Location = new Point ( 10, 113 ) ;
			this.cpoValorVenda.Size = new Size ( 103, 21 ) ;
			this.cpoValorVenda.TabIndex = 77;
			this.cpoValorVenda.MaxLength = 13 ;
			this.cpoValorVenda.Multiline = false;
			this.cpoValorVenda.WordWrap = false;
			this.cpoValorVenda.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoValorVenda, "Valor de venda das unidades da proposta." ) ;
			this.cpoValorVenda.TabStop = true;

			this.cpoGrupoCalculo.Controls.AddRange ( new Control[] {
				this.lblValorTotalUnidades,
				this.cpoValorTotalUnidades,
				this.lblValorSinal,
				this.cpoValorSinal,
				this.lblDescontoAbsComercial,
				this.cpoDescontoAbsComercial,
				this.lblValorFinanciar,
				this.cpoValorFinanciar,
				this.lblValorParcelas,
				this.cpoValorParcelas,
				this.lblQuantidadeParcelas,
				this.cpoQuantidadeParcelas,
				this.lblValorVenda,
				this.cpoValorVenda} ) ;

			//
			// cpoGrupoIntermediacao
			//
			this.cpoGrupoIntermediacao.Name = "cpoGrupoIntermediacao";
			this.cpoGrupoIntermediacao.Text = "Detalhamento de Sinal: Intermediação e Entrada";
			this.cpoGrupoIntermediacao.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoGrupoIntermediacao.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(247)))), ((System.Int32)(((byte)(243)))), ((System.Int32)(((byte)(233)))) ) ;
			this.cpoGrupoIntermediacao.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.cpoGrupoIntermediacao.Location = new Point ( 10, 265 ) ;
			this.cpoGrupoIntermediacao.Size = new Size ( 745, 154 ) ;
			this.cpoGrupoIntermediacao.TabIndex = 78;
			this.cpoGrupoIntermediacao.FlatStyle = FlatStyle.System;
			this.cpoGrupoIntermediacao.TabStop = false;

			//
			// lblComissaoCorretor
			//
			this.lblComissaoCorretor.Name = "lblComissaoCorretor";
			this.lblComissaoCorretor.Text = "Intermediação";
			this.lblComissaoCorretor.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblComissaoCorretor.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblComissaoCorretor.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblComissaoCorretor.Location = new Point ( 10, 20 ) ;
			this.lblComissaoCorretor.Size = new Size ( 92, 17 ) ;
			this.lblComissaoCorretor.TabIndex = 79;
			this.lblComissaoCorretor.TextAlign = ContentAlignment.MiddleLeft;
			this.lblComissaoCorretor.TabStop = false;

			//
			// cpoComissaoCorretor
			//
			this.cpoComissaoCorretor.Name = "cpoComissaoCorretor";
			this.cpoComissaoCorretor.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoComissaoCorretor.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoComissaoCorretor.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoComissaoCorretor.Location = new Point ( 10, 37 ) ;
			this.cpoComissaoCorretor.Size = new Size ( 103, 21 ) ;
			this.cpoComissaoCorretor.TabIndex = 80;
			this.cpoComissaoCorretor.MaxLength = 13 ;
			this.cpoComissaoCorretor.Multiline = false;
			this.cpoComissaoCorretor.WordWrap = false;
			this.cpoComissaoCorretor.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoComissaoCorretor, "Valor da comissão do corretor, antes do desconto." ) ;
			this.cpoComissaoCorretor.TabStop = true;

			//
			// lblCorretorComissionado
			//
			this.lblCorretorComissionado.Name = "lblCorretorComissionado";
			this.lblCorretorComissionado.Text = "Corretor Comissionado";
			this.lblCorretorComissionado.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblCorretorComissionado.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblCorretorComissionado.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblCorretorComissionado.Location = new Point ( 120, 20 ) ;
			this.lblCorretorComissionado.Size = new Size ( 133, 17 ) ;
			this.lblCorretorComissionado.TabIndex = 81;
			this.lblCorretorComissionado.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCorretorComissionado.TabStop = false;

			//
			// cpoCorretorComissionado
			//
			this.cpoCorretorComissionado.Name = "cpoCorretorComissionado";
			this.cpoCorretorComissionado.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoCorretorComissionado.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoCorretorComissionado.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoCorretorComissionado.Location = new Point ( 120, 37 ) ;
			this.cpoCorretorComissionado.Size = new Size ( 193, 21 ) ;
			this.cpoCorretorComissionado.TabIndex = 82;
			this.cpoCorretorComissionado.MaxLength = 26 ;
			this.cpoCorretorComissionado.Multiline = false;
			this.cpoCorretorComissionado.WordWrap = false;
			this.cpoCorretorComissionado.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoCorretorComissionado, "Corretor de imóveis intermediador da venda que recebe comissão sobre a venda. " ) ;
			this.cpoCorretorComissionado.TabStop = true;

			//
			// btnCorretorComissionado
			//
			this.btnCorretorComissionado.Name = "btnCorretorComissionado";
			this.btnCorretorComissionado.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.btnCorretorComissionado.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnCorretorComissionado.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnCorretorComissionado.Location = new Point ( 313, 37 ) ;
			this.btnCorretorComissionado.Size = new Size ( 21, 21 ) ;
			this.btnCorretorComissionado.TabIndex = 83;
			this.btnCorretorComissionado.FlatStyle = FlatStyle.Standard;
			this.btnCorretorComissionado.ImageList = Thread.Presentation.ImageList;
			this.btnCorretorComissionado.ImageIndex = 12 ;
			this.btnCorretorComissionado.FlatStyle = FlatStyle.Standard;
			this.btnCorretorComissionado.BackColor = System.Drawing.Color.Transparent;
			this.btnCorretorComissionado.TabStop = false;
			this.btnCorretorComissionado.Tag = @"CorretorComissionado";

			//
			// lblCorretorComissionadoPF
			//
			this.lblCorretorComissionadoPF.Name = "lblCorretorComissionadoPF";
			this.lblCorretorComissionadoPF.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblCorretorComissionadoPF.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblCorretorComissionadoPF.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))) ) ;
			this.lblCorretorComissionadoPF.Location = new Point ( 334, 37 ) ;
			this.lblCorretorComissionadoPF.Size = new Size ( 358, 21 ) ;
			this.lblCorretorComissionadoPF.TabIndex = 84;
			this.lblCorretorComissionadoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCorretorComissionadoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblCorretorComissionadoPF.TabStop = false;

			//
			// lblComissaoCoordenador
			//
			this.lblComissaoCoordenador.Name = "lblComissaoCoordenador";
			this.lblComissaoCoordenador.Text = "Intermediação";
			this.lblComissaoCoordenador.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblComissaoCoordenador.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblComissaoCoordenador.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblComissaoCoordenador.Location = new Point ( 10, 63 ) ;
			this.lblComissaoCoordenador.Size = new Size ( 92, 17 ) ;
			this.lblComissaoCoordenador.TabIndex = 85;
			this.lblComissaoCoordenador.TextAlign = ContentAlignment.MiddleLeft;
			this.lblComissaoCoordenador.TabStop = false;

			//
			// cpoComissaoCoordenador
			//
			this.cpoComissaoCoordenador.Name = "cpoComissaoCoordenador";
			this.cpoComissaoCoordenador.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoComissaoCoordenador.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoComissaoCoordenador.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoComissaoCoordenador.Location = new Point ( 10, 80 ) ;
			this.cpoComissaoCoordenador.Size = new Size ( 103, 21 ) ;
			this.cpoComissaoCoordenador.TabIndex = 86;
			this.cpoComissaoCoordenador.MaxLength = 13 ;
			this.cpoComissaoCoordenador.Multiline = false;
			this.cpoComissaoCoordenador.WordWrap = false;
			this.cpoComissaoCoordenador.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoComissaoCoordenador, "Valor da comissão do coordenador, antes do desconto." ) ;
			this.cpoComissaoCoordenador.TabStop = true;

			//
			// lblCoordenadorComissionado
			//
			this.lblCoordenadorComissionado.Name = "lblCoordenadorComissionado";
			this.lblCoordenadorComissionado.Text = "Coordenador Comissionado";
			this.lblCoordenadorComissionado.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblCoordenadorComissionado.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblCoordenadorComissionado.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblCoordenadorComissionado.Location = new Point ( 120, 63 ) ;
			this.lblCoordenadorComissionado.Size = new Size ( 154, 17 ) ;
			this.lblCoordenadorComissionado.TabIndex = 87;
			this.lblCoordenadorComissionado.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCoordenadorComissionado.TabStop = false;

			//
			// cpoCoordenadorComissionado
			//
			this.cpoCoordenadorComissionado.Name = "cpoCoordenadorComissionado";
			this.cpoCoordenadorComissionado.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoCoordenadorComissionado.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoCoordenadorComissionado.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoCoordenadorComissionado.Location = new Point ( 120, 80 ) ;
			this.cpoCoordenadorComissionado.Size = new Size ( 193, 21 ) ;
			this.cpoCoordenadorComissionado.TabIndex = 88;
			this.cpoCoordenadorComissionado.MaxLength = 26 ;
			this.cpoCoordenadorComissionado.Multiline = false;
			this.cpoCoordenadorComissionado.WordWrap = false;
			this.cpoCoordenadorComissionado.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoCoordenadorComissionado, "Coordenador que recebe comissão sobre a venda. " ) ;
			this.cpoCoordenadorComissionado.TabStop = true;

			//
			// btnCoordenadorComissionado
			//
			this.btnCoordenadorComissionado.Name = "btnCoordenadorComissionado";
			this.btnCoordenadorComissionado.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.btnCoordenadorComissionado.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnCoordenadorComissionado.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnCoordenadorComissionado.Location = new Point ( 313, 80 ) ;
			this.btnCoordenadorComissionado.Size = new Size ( 21, 21 ) ;
			this.btnCoordenadorComissionado.TabIndex = 89;
			this.btnCoordenadorComissionado.FlatStyle = FlatStyle.Standard;
			this.btnCoordenadorComissionado.ImageList = Thread.Presentation.ImageList;
			this.btnCoordenadorComissionado.ImageIndex = 12 ;
			this.btnCoordenadorComissionado.FlatStyle = FlatStyle.Standard;
			this.btnCoordenadorComissionado.BackColor = System.Drawing.Color.Transparent;
			this.btnCoordenadorComissionado.TabStop = false;
			this.btnCoordenadorComissionado.Tag = @"CoordenadorComissionado";

			//
			// lblCoordenadorComissionadoPF
			//
			this.lblCoordenadorComissionadoPF.Name = "lblCoordenadorComissionadoPF";
			this.lblCoordenadorComissionadoPF.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblCoordenadorComissionadoPF.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblCoordenadorComissionadoPF.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))) ) ;
			this.lblCoordenadorComissionadoPF.Location = new Point ( 334, 80 ) ;
			this.lblCoordenadorComissionadoPF.Size = new Size ( 358, 21 ) ;
			this.lblCoordenadorComissionadoPF.TabIndex = 90;
			this.lblCoordenadorComissionadoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblCoordenadorComissionadoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblCoordenadorComissionadoPF.TabStop = false;

			//
			// lblComissaoEmpreendimento
			//
			this.lblComissaoEmpreendimento.Name = "lblComissaoEmpreendimento";
			this.lblComissaoEmpreendimento.Text = "Entrada";
			this.lblComissaoEmpreendimento.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblComissaoEmpreendimento.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblComissaoEmpreendimento.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblComissaoEmpreendimento.Location = new Point ( 10, 106 ) ;
			this.lblComissaoEmpreendimento.Size = new Size ( 57, 17 ) ;
			this.lblComissaoEmpreendimento.TabIndex = 91;
			this.lblComissaoEmpreendimento.TextAlign = ContentAlignment.MiddleLeft;
			this.lblComissaoEmpreendimento.TabStop = false;

			//
			// cpoComissaoEmpreendimento
			//
			this.cpoComissaoEmpreendimento.Name = "cpoComissaoEmpreendimento";
			this.cpoComissaoEmpreendimento.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoComissaoEmpreendimento.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoComissaoEmpreendimento.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoComissaoEmpreendimento.Location = new Point ( 10, 123 ) ;
			this.cpoComissaoEmpreendimento.Size = new Size ( 103, 21 ) ;
			this.cpoComissaoEmpreendimento.TabIndex = 92;
			this.cpoComissaoEmpreendimento.MaxLength = 13 ;
			this.cpoComissaoEmpreendimento.Multiline = false;
			this.cpoComissaoEmpreendimento.WordWrap = false;
			this.cpoComissaoEmpreendimento.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoComissaoEmpreendimento, "Entrada, que é a comissão do empreendimento, ou seja, o sinal menos as intermediações." ) ;
			this.cpoComissaoEmpreendimento.TabStop = true;

			this.cpoGrupoIntermediacao.Controls.AddRange ( new Control[] {
				this.lblComissaoCorretor,
				this.cpoComissaoCorretor,
				this.lblCorretorComissionado,
				this.cpoCorretorComissionado,
				this.btnCorretorComissionado,
				this.lblCorretorComissionadoPF,
				this.lblComissaoCoordenador,
				this.cpoComissaoCoordenador,
				this.lblCoordenadorComissionado,
				this.cpoCoordenadorComissionado,
				this.btnCoordenadorComissionado,
				this.lblCoordenadorComissionadoPF,
				this.lblComissaoEmpreendimento,
				this.cpoComissaoEmpreendimento} ) ;

			this.cpoTabValores.Controls.AddRange ( new Control[] {
				this.cpoGrupoModelo,
				this.cpoGrupoCalculo,
				this.cpoGrupoIntermediacao} ) ;

			//
			// cpoTabRecebimentos
			//
			this.cpoTabRecebimentos.Name = "cpoTabRecebimentos";
			this.cpoTabRecebimentos.Text = "Recebimentos";
			this.cpoTabRecebimentos.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoTabRecebimentos.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(247)))), ((System.Int32)(((byte)(243)))), ((System.Int32)(((byte)(233)))) ) ;
			this.cpoTabRecebimentos.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.cpoTabRecebimentos.Location = new Point ( 0, 0 ) ;
			this.cpoTabRecebimentos.Size = new Size ( 765, 479 ) ;
			this.cpoTabRecebimentos.TabIndex = 93;
			this.cpoTabRecebimentos.TabStop = true;
			this.cpoTabRecebimentos.Tag = @"";

			//
			// lblRecebimentos
			//
			this.lblRecebimentos.Name = "lblRecebimentos";
			this.lblRecebimentos.Text = "Recebimentos";
			this.lblRecebimentos.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblRecebimentos.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblRecebimentos.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblRecebimentos.Location = new Point ( 10, 10 ) ;
			this.lblRecebimentos.Size = new Size ( 96, 17 ) ;
			this.lblRecebimentos.TabIndex = 94;
			this.lblRecebimentos.FlatStyle = FlatStyle.Standard;
			this.lblRecebimentos.UseMnemonic = true;
			this.lblRecebimentos.TextAlign = ContentAlignment.MiddleLeft;
			((Label) this.lblRecebimentos).TabStop = true;

			//
			// dgRecebimentos
			//
			this.dgRecebimentos.Name = "dgRecebimentos";
			this.dgRecebimentos.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.dgRecebimentos.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(245)))), ((System.Int32)(((byte)(245)))), ((System.Int32)(((byte)(245)))) ) ;
			this.dgRecebimentos.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.dgRecebimentos.Location = new Point ( 10, 27 ) ;
			this.dgRecebimentos.Size = new Size ( 745, 442 ) ;
			this.dgRecebimentos.TabIndex = 95;
			this.dgRecebimentos.TabStop = false;

			this.cpoTabRecebimentos.Controls.AddRange ( new Control[] {
				this.lblRecebimentos,
				this.dgRecebimentos} ) ;

			//
			// cpoTabContrato
			//
			this.cpoTabContrato.Name = "cpoTabContrato";
			this.cpoTabContrato.Text = "Contrato";
			this.cpoTabContrato.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoTabContrato.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(247)))), ((System.Int32)(((byte)(243)))), ((System.Int32)(((byte)(233)))) ) ;
			this.cpoTabContrato.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.cpoTabContrato.Location = new Point ( 0, 0 ) ;
			this.cpoTabContrato.Size = new Size ( 765, 479 ) ;
			this.cpoTabContrato.TabIndex = 104;
			this.cpoTabContrato.TabStop = true;
			this.cpoTabContrato.Tag = @"";

			//
			// cpoPropostaContratada
			//
			this.cpoPropostaContratada.Name = "cpoPropostaContratada";
			this.cpoPropostaContratada.Text = "Proposta Contratada";
			this.cpoPropostaContratada.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoPropostaContratada.Text = "Proposta Contratada";
			this.cpoPropostaContratada.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoPropostaContratada.Location = new Point ( 10, 15 ) ;
			this.cpoPropostaContratada.Size = new Size ( 148, 21 ) ;
			this.cpoPropostaContratada.TabIndex = 105;
			this.cpoPropostaContratada.Checked = false;
			this.cpoPropostaContratada.FlatStyle = FlatStyle.Popup;
			this.cpoPropostaContratada.CheckAlign = ContentAlignment.MiddleLeft;
			this.cpoPropostaContratada.TextAlign = ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip ( this.cpoPropostaContratada, "Indica se a proposta foi contratada." ) ;
			this.cpoPropostaContratada.TabStop = true;

			//
			// cpoGrupoContrato
			//
			this.cpoGrupoContrato.Name = "cpoGrupoContrato";
			this.cpoGrupoContrato.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoGrupoContrato.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(247)))), ((System.Int32)(((byte)(243)))), ((System.Int32)(((byte)(233)))) ) ;
			this.cpoGrupoContrato.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.cpoGrupoContrato.Location = new Point ( 10, 41 ) ;
			this.cpoGrupoContrato.Size = new Size ( 745, 273 ) ;
			this.cpoGrupoContrato.TabIndex = 106;
			this.cpoGrupoContrato.FlatStyle = FlatStyle.System;
			this.cpoGrupoContrato.TabStop = false;

			//
			// lblContratoNumero
			//
			this.lblContratoNumero.Name = "lblContratoNumero";
			this.lblContratoNumero.Text = "Número de Contrato";
			this.lblContratoNumero.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblContratoNumero.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblContratoNumero.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblContratoNumero.Location = new Point ( 10, 10 ) ;
			this.lblContratoNumero.Size = new Size ( 119, 17 ) ;
			this.lblContratoNumero.TabIndex = 107;
			this.lblContratoNumero.TextAlign = ContentAlignment.MiddleLeft;
			this.lblContratoNumero.TabStop = false;

			//
			// cpoContratoNumero
			//
			this.cpoContratoNumero.Name = "cpoContratoNumero";
			this.cpoContratoNumero.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoContratoNumero.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoContratoNumero.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoContratoNumero.Location = new Point ( 10, 27 ) ;
			this.cpoContratoNumero.Size = new Size ( 76, 21 ) ;
			this.cpoContratoNumero.TabIndex = 108;
			this.cpoContratoNumero.MaxLength = 9 ;
			this.cpoContratoNumero.Multiline = false;
			this.cpoContratoNumero.WordWrap = false;
			this.cpoContratoNumero.TextAlign = HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip ( this.cpoContratoNumero, "Número de contrato da proposta de venda." ) ;
			this.cpoContratoNumero.TabStop = true;

			//
			// lblContratoData
			//
			this.lblContratoData.Name = "lblContratoData";
			this.lblContratoData.Text = "Data de Contrato";
			this.lblContratoData.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblContratoData.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblContratoData.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblContratoData.Location = new Point ( 10, 53 ) ;
			this.lblContratoData.Size = new Size ( 103, 17 ) ;
			this.lblContratoData.TabIndex = 109;
			this.lblContratoData.TextAlign = ContentAlignment.MiddleLeft;
			this.lblContratoData.TabStop = false;

			//
			// cpoContratoData
			//
			this.cpoContratoData.Name = "cpoContratoData";
			this.cpoContratoData.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoContratoData.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoContratoData.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoContratoData.Location = new Point ( 10, 70 ) ;
			this.cpoContratoData.Size = new Size ( 110, 21 ) ;
			this.cpoContratoData.TabIndex = 110;
			this.cpoContratoData.MaxLength = 10 ;
			this.cpoContratoData.Multiline = false;
			this.cpoContratoData.WordWrap = false;
			this.cpoContratoData.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoContratoData, "Data de contratação da proposta de venda." ) ;
			this.cpoContratoData.TabStop = true;

			//
			// lblContratoDataDistrato
			//
			this.lblContratoDataDistrato.Name = "lblContratoDataDistrato";
			this.lblContratoDataDistrato.Text = "Data de Distrato";
			this.lblContratoDataDistrato.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblContratoDataDistrato.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblContratoDataDistrato.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblContratoDataDistrato.Location = new Point ( 10, 96 ) ;
			this.lblContratoDataDistrato.Size = new Size ( 101, 17 ) ;
			this.lblContratoDataDistrato.TabIndex = 111;
			this.lblContratoDataDistrato.TextAlign = ContentAlignment.MiddleLeft;
			this.lblContratoDataDistrato.TabStop = false;

			//
			// cpoContratoDataDistrato
			//
			this.cpoContratoDataDistrato.Name = "cpoContratoDataDistrato";
			this.cpoContratoDataDistrato.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoContratoDataDistrato.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoContratoDataDistrato.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoContratoDataDistrato.Location = new Point ( 10, 113 ) ;
			this.cpoContratoDataDistrato.Size = new Size ( 110, 21 ) ;
			this.cpoContratoDataDistrato.TabIndex = 112;
			this.cpoContratoDataDistrato.MaxLength = 10 ;
			this.cpoContratoDataDistrato.Multiline = false;
			this.cpoContratoDataDistrato.WordWrap = false;
			this.cpoContratoDataDistrato.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoContratoDataDistrato, "Data em que o contrato da proposta de venda foi desfeito." ) ;
			this.cpoContratoDataDistrato.TabStop = true;

			//
			// lblMotivoDistrato
			//
			this.lblMotivoDistrato.Name = "lblMotivoDistrato";
			this.lblMotivoDistrato.Text = "Motivo de Distrato";
			this.lblMotivoDistrato.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblMotivoDistrato.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblMotivoDistrato.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblMotivoDistrato.Location = new Point ( 10, 139 ) ;
			this.lblMotivoDistrato.Size = new Size ( 113, 17 ) ;
			this.lblMotivoDistrato.TabIndex = 113;
			this.lblMotivoDistrato.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMotivoDistrato.TabStop = false;

			//
			// cpoMotivoDistrato
			//
			this.cpoMotivoDistrato.Name = "cpoMotivoDistrato";
			this.cpoMotivoDistrato.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoMotivoDistrato.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoMotivoDistrato.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoMotivoDistrato.Location = new Point ( 10, 156 ) ;
			this.cpoMotivoDistrato.Size = new Size ( 117, 21 ) ;
			this.cpoMotivoDistrato.TabIndex = 114;
			this.cpoMotivoDistrato.MaxLength = 15 ;
			this.cpoMotivoDistrato.Multiline = false;
			this.cpoMotivoDistrato.WordWrap = false;
			this.cpoMotivoDistrato.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoMotivoDistrato, "Indica o porque do Distrato. Se foi a pedido do cliente ou por inadimplência." ) ;
			this.cpoMotivoDistrato.TabStop = true;

			//
			// btnMotivoDistrato
			//
			this.btnMotivoDistrato.Name = "btnMotivoDistrato";
			this.btnMotivoDistrato.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.btnMotivoDistrato.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnMotivoDistrato.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.btnMotivoDistrato.Location = new Point ( 127, 156 ) ;
			this.btnMotivoDistrato.Size = new Size ( 21, 21 ) ;
			this.btnMotivoDistrato.TabIndex = 115;
			this.btnMotivoDistrato.FlatStyle = FlatStyle.Standard;
			this.btnMotivoDistrato.ImageList = Thread.Presentation.ImageList;
			this.btnMotivoDistrato.ImageIndex = 12 ;
			this.btnMotivoDistrato.FlatStyle = FlatStyle.Standard;
			this.btnMotivoDistrato.BackColor = System.Drawing.Color.Transparent;
			this.btnMotivoDistrato.TabStop = false;
			this.btnMotivoDistrato.Tag = @"MotivoDistrato";

			//
			// lblMotivoDistratoPF
			//
			this.lblMotivoDistratoPF.Name = "lblMotivoDistratoPF";
			this.lblMotivoDistratoPF.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblMotivoDistratoPF.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblMotivoDistratoPF.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))), ((System.Int32)(((byte)(128)))) ) ;
			this.lblMotivoDistratoPF.Location = new Point ( 148, 156 ) ;
			this.lblMotivoDistratoPF.Size = new Size ( 117, 21 ) ;
			this.lblMotivoDistratoPF.TabIndex = 116;
			this.lblMotivoDistratoPF.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMotivoDistratoPF.BorderStyle = BorderStyle.Fixed3D;
			this.lblMotivoDistratoPF.TabStop = false;

			//
			// lblObservacaoDistrato
			//
			this.lblObservacaoDistrato.Name = "lblObservacaoDistrato";
			this.lblObservacaoDistrato.Text = "Observação para o Distrato";
			this.lblObservacaoDistrato.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblObservacaoDistrato.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblObservacaoDistrato.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblObservacaoDistrato.Location = new Point ( 10, 182 ) ;
			this.lblObservacaoDistrato.Size = new Size ( 158, 17 ) ;
			this.lblObservacaoDistrato.TabIndex = 117;
			this.lblObservacaoDistrato.TextAlign = ContentAlignment.MiddleLeft;
			this.lblObservacaoDistrato.TabStop = false;

			//
			// cpoObservacaoDistrato
			//
			this.cpoObservacaoDistrato.Name = "cpoObservacaoDistrato";
			this.cpoObservacaoDistrato.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoObservacaoDistrato.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoObservacaoDistrato.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoObservacaoDistrato.Location = new Point ( 10, 199 ) ;
			this.cpoObservacaoDistrato.Size = new Size ( 725, 21 ) ;
			this.cpoObservacaoDistrato.TabIndex = 118;
			this.cpoObservacaoDistrato.MaxLength = 255 ;
			this.cpoObservacaoDistrato.Multiline = false;
			this.cpoObservacaoDistrato.WordWrap = false;
			this.cpoObservacaoDistrato.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoObservacaoDistrato, "Observação para o Distrato" ) ;
			this.cpoObservacaoDistrato.TabStop = true;

			//
			// lblContratoDataEncerramento
			//
			this.lblContratoDataEncerramento.Name = "lblContratoDataEncerramento";
			this.lblContratoDataEncerramento.Text = "Data de Encerramento";
			this.lblContratoDataEncerramento.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblContratoDataEncerramento.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblContratoDataEncerramento.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblContratoDataEncerramento.Location = new Point ( 10, 225 ) ;
			this.lblContratoDataEncerramento.Size = new Size ( 130, 17 ) ;
			this.lblContratoDataEncerramento.TabIndex = 119;
			this.lblContratoDataEncerramento.TextAlign = ContentAlignment.MiddleLeft;
			this.lblContratoDataEncerramento.TabStop = false;

			//
			// cpoContratoDataEncerramento
			//
			this.cpoContratoDataEncerramento.Name = "cpoContratoDataEncerramento";
			this.cpoContratoDataEncerramento.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoContratoDataEncerramento.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoContratoDataEncerramento.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoContratoDataEncerramento.Location = new Point ( 10, 242 ) ;
			this.cpoContratoDataEncerramento.Size = new Size ( 110, 21 ) ;
			this.cpoContratoDataEncerramento.TabIndex = 120;
			this.cpoContratoDataEncerramento.MaxLength = 10 ;
			this.cpoContratoDataEncerramento.Multiline = false;
			this.cpoContratoDataEncerramento.WordWrap = false;
			this.cpoContratoDataEncerramento.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoContratoDataEncerramento, "Data de encerramento de contrato da proposta de venda." ) ;
			this.cpoContratoDataEncerramento.TabStop = true;

			this.cpoGrupoContrato.Controls.AddRange ( new Control[] {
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
				this.cpoContratoDataEncerramento} ) ;

			//
			// lblMesAnoUltimoReajuste
			//
			this.lblMesAnoUltimoReajuste.Name = "lblMesAnoUltimoReajuste";
			this.lblMesAnoUltimoReajuste.Text = "Mês/Ano de Último Reajuste";
			this.lblMesAnoUltimoReajuste.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblMesAnoUltimoReajuste.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblMesAnoUltimoReajuste.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblMesAnoUltimoReajuste.Location = new Point ( 10, 319 ) ;
			this.lblMesAnoUltimoReajuste.Size = new Size ( 162, 17 ) ;
			this.lblMesAnoUltimoReajuste.TabIndex = 121;
			this.lblMesAnoUltimoReajuste.TextAlign = ContentAlignment.MiddleLeft;
			this.lblMesAnoUltimoReajuste.TabStop = false;

			//
			// cpoMesAnoUltimoReajuste
			//
			this.cpoMesAnoUltimoReajuste.Name = "cpoMesAnoUltimoReajuste";
			this.cpoMesAnoUltimoReajuste.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoMesAnoUltimoReajuste.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoMesAnoUltimoReajuste.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoMesAnoUltimoReajuste.Location = new Point ( 10, 336 ) ;
			this.cpoMesAnoUltimoReajuste.Size = new Size ( 110, 21 ) ;
			this.cpoMesAnoUltimoReajuste.TabIndex = 122;
			this.cpoMesAnoUltimoReajuste.MaxLength = 10 ;
			this.cpoMesAnoUltimoReajuste.Multiline = false;
			this.cpoMesAnoUltimoReajuste.WordWrap = false;
			this.cpoMesAnoUltimoReajuste.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoMesAnoUltimoReajuste, "Mês/ano do último reajuste do contrato." ) ;
			this.cpoMesAnoUltimoReajuste.TabStop = true;

			this.cpoTabContrato.Controls.AddRange ( new Control[] {
				this.cpoPropostaContratada,
				this.cpoGrupoContrato,
				this.lblMesAnoUltimoReajuste,
				this.cpoMesAnoUltimoReajuste} ) ;

			//
			// cpoTabPartesInteressadas
			//
			this.cpoTabPartesInteressadas.Name = "cpoTabPartesInteressadas";
			this.cpoTabPartesInteressadas.Text = "Outros Interessados/Obs";
			this.cpoTabPartesInteressadas.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoTabPartesInteressadas.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(247)))), ((System.Int32)(((byte)(243)))), ((System.Int32)(((byte)(233)))) ) ;
			this.cpoTabPartesInteressadas.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.cpoTabPartesInteressadas.Location = new Point ( 0, 0 ) ;
			this.cpoTabPartesInteressadas.Size = new Size ( 765, 479 ) ;
			this.cpoTabPartesInteressadas.TabIndex = 123;
			this.cpoTabPartesInteressadas.TabStop = true;
			this.cpoTabPartesInteressadas.Tag = @"";

			//
			// lblParticipacoesClientes
			//
			this.lblParticipacoesClientes.Name = "lblParticipacoesClientes";
			this.lblParticipacoesClientes.Text = "Participações dos Clientes";
			this.lblParticipacoesClientes.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblParticipacoesClientes.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblParticipacoesClientes.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblParticipacoesClientes.Location = new Point ( 10, 10 ) ;
			this.lblParticipacoesClientes.Size = new Size ( 193, 17 ) ;
			this.lblParticipacoesClientes.TabIndex = 124;
			this.lblParticipacoesClientes.FlatStyle = FlatStyle.Standard;
			this.lblParticipacoesClientes.UseMnemonic = true;
			this.lblParticipacoesClientes.TextAlign = ContentAlignment.MiddleLeft;
			((Label) this.lblParticipacoesClientes).TabStop = true;

			//
			// dgParticipacoesClientes
			//
			this.dgParticipacoesClientes.Name = "dgParticipacoesClientes";
			this.dgParticipacoesClientes.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.dgParticipacoesClientes.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(245)))), ((System.Int32)(((byte)(245)))), ((System.Int32)(((byte)(245)))) ) ;
			this.dgParticipacoesClientes.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))) ) ;
			this.dgParticipacoesClientes.Location = new Point ( 10, 27 ) ;
			this.dgParticipacoesClientes.Size = new Size ( 745, 142 ) ;
			this.dgParticipacoesClientes.TabIndex = 125;
			this.dgParticipacoesClientes.TabStop = false;

			//
			// lblObservacao
			//
			this.lblObservacao.Name = "lblObservacao";
			this.lblObservacao.Text = "Observação";
			this.lblObservacao.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.lblObservacao.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.lblObservacao.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(70)))), ((System.Int32)(((byte)(130)))), ((System.Int32)(((byte)(180)))) ) ;
			this.lblObservacao.Location = new Point ( 10, 174 ) ;
			this.lblObservacao.Size = new Size ( 78, 17 ) ;
			this.lblObservacao.TabIndex = 127;
			this.lblObservacao.TextAlign = ContentAlignment.MiddleLeft;
			this.lblObservacao.TabStop = false;

			//
			// cpoObservacao
			//
			this.cpoObservacao.Name = "cpoObservacao";
			this.cpoObservacao.Font = new Font ( "Comic Sans MS", (float)8.25, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)) ) ;
			this.cpoObservacao.BackColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(255)))) ) ;
			this.cpoObservacao.ForeColor = Color.FromArgb ( ((System.Int32)(((byte)(255)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))), ((System.Int32)(((byte)(0)))) ) ;
			this.cpoObservacao.Location = new Point ( 10, 191 ) ;
			this.cpoObservacao.Size = new Size ( 745, 52 ) ;
			this.cpoObservacao.TabIndex = 128;
			this.cpoObservacao.MaxLength = 0 ;
			this.cpoObservacao.Multiline = true ;
			this.cpoObservacao.ScrollBars = ScrollBars.Vertical;
			this.cpoObservacao.WordWrap = true ;
			this.cpoObservacao.AcceptsReturn = true;
			this.cpoObservacao.TextAlign = HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip ( this.cpoObservacao, "Observação." ) ;
			this.cpoObservacao.TabStop = true;

			this.cpoTabPartesInteressadas.Controls.AddRange ( new Control[] {
				this.lblParticipacoesClientes,
				this.dgParticipacoesClientes,
				this.lblObservacao,
				this.cpoObservacao} ) ;

			this.cpoTabs.Controls.AddRange ( new Control[] {
				this.cpoTab1,
				this.cpoTabValores,
				this.cpoTabRecebimentos,
				this.cpoTabContrato,
				this.cpoTabPartesInteressadas} ) ;

			this.cpoBrabevexRoot.Controls.AddRange ( new Control[] {
				this.cpoTabs} ) ;

			this.Controls.AddRange ( new Control[] {
				this.cpoBrabevexRoot} ) ;

			this.Name = "FrmVinculacaoVendaUnidade";
			this.Text = "Proposta de Venda";
			this.lblBrabevexFormLabel.Text = "Proposta de Venda";
			this.brabevexTip.SetToolTip ( this, "A proposta de venda é a definição do valor de uma ou mais unidades de empreendimentos e da forma de pagamento desse valor para um cliente." ) ;
			this.ShowInTaskbar = false;
			this.ResumeLayout ( false );

		}
	}

}
