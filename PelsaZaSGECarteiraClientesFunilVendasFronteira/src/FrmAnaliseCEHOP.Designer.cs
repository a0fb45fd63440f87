#region Using Directives

using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

#endregion

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmAnaliseCEHOP
	{
		private void InitializeComponent()
		{
			ResourceManager objResources = new ResourceManager(typeof(FrmAnaliseCEHOP));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataRegistro = new System.Windows.Forms.Label();
			this.cpoDataRegistro = new System.Windows.Forms.TextBox();
			this.lblHoraRegistro = new System.Windows.Forms.Label();
			this.cpoHoraRegistro = new System.Windows.Forms.TextBox();
			this.lblNome = new System.Windows.Forms.Label();
			this.cpoNome = new System.Windows.Forms.TextBox();
			this.lblNumeroAPF = new System.Windows.Forms.Label();
			this.cpoNumeroAPF = new System.Windows.Forms.TextBox();
			this.cpoTabsDados = new System.Windows.Forms.TabControl();
			this.cpoTabCEHOp = new System.Windows.Forms.TabPage();
			this.lblDataEnvioCEHOP = new System.Windows.Forms.Label();
			this.cpoDataEnvioCEHOP = new System.Windows.Forms.TextBox();
			this.lblDataLiberacaoCEHOP = new System.Windows.Forms.Label();
			this.cpoDataLiberacaoCEHOP = new System.Windows.Forms.TextBox();
			this.lblNumeroContratoBanco = new System.Windows.Forms.Label();
			this.cpoNumeroContratoBanco = new System.Windows.Forms.TextBox();
			this.lblDataEmissaoContratoBanco = new System.Windows.Forms.Label();
			this.cpoDataEmissaoContratoBanco = new System.Windows.Forms.TextBox();
			this.cpoEncaminharNovaAnalise = new System.Windows.Forms.CheckBox();
			this.lblNovoCorrespondenteAnalise = new System.Windows.Forms.Label();
			this.cpoNovoCorrespondenteAnalise = new System.Windows.Forms.TextBox();
			this.btnNovoCorrespondenteAnalise = new System.Windows.Forms.Button();
			this.lblNovoCorrespondenteAnalisePF = new System.Windows.Forms.Label();
			this.cpoTabRelato = new System.Windows.Forms.TabPage();
			this.lblSumarioRelato = new System.Windows.Forms.Label();
			this.cpoSumarioRelato = new System.Windows.Forms.TextBox();
			this.lblInsercaoRelato = new System.Windows.Forms.Label();
			this.cpoInsercaoRelato = new System.Windows.Forms.TextBox();
			this.cpoTabHistoricoReanalise = new System.Windows.Forms.TabPage();
			this.lblHistoricoReanaliseCredito = new System.Windows.Forms.Label();
			this.cpoHistoricoReanaliseCredito = new System.Windows.Forms.TextBox();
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
			this.cpoTabAgendamentos = new System.Windows.Forms.TabPage();
			this.lblAssinaturaFormulario = new System.Windows.Forms.LinkLabel();
			this.dgAssinaturaFormulario = new System.Windows.Forms.ListView();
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
			// lblDataRegistro
			//
			this.lblDataRegistro.Name = "lblDataRegistro";

			this.lblDataRegistro.Text = "Data Registro";
			this.lblDataRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRegistro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataRegistro.Location = new System.Drawing.Point(10, 10);
			this.lblDataRegistro.Size = new System.Drawing.Size(87, 17);
			this.lblDataRegistro.TabIndex = 2;
			this.lblDataRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataRegistro.TabStop = false;

			//
			// cpoDataRegistro
			//
			this.cpoDataRegistro.Name = "cpoDataRegistro";
			this.cpoDataRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataRegistro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRegistro.Location = new System.Drawing.Point(10, 27);
			this.cpoDataRegistro.Size = new System.Drawing.Size(110, 21);
			this.cpoDataRegistro.TabIndex = 3;
			this.cpoDataRegistro.MaxLength = 10;
			this.cpoDataRegistro.Multiline = false;
			this.cpoDataRegistro.WordWrap = false;
			this.cpoDataRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataRegistro, "Data Registro");
			this.cpoDataRegistro.TabStop = true;

			//
			// lblHoraRegistro
			//
			this.lblHoraRegistro.Name = "lblHoraRegistro";

			this.lblHoraRegistro.Text = "Hora de Registro";
			this.lblHoraRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHoraRegistro.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblHoraRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblHoraRegistro.Location = new System.Drawing.Point(127, 10);
			this.lblHoraRegistro.Size = new System.Drawing.Size(103, 17);
			this.lblHoraRegistro.TabIndex = 4;
			this.lblHoraRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraRegistro.TabStop = false;

			//
			// cpoHoraRegistro
			//
			this.cpoHoraRegistro.Name = "cpoHoraRegistro";
			this.cpoHoraRegistro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHoraRegistro.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoHoraRegistro.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoHoraRegistro.Location = new System.Drawing.Point(127, 27);
			this.cpoHoraRegistro.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraRegistro.TabIndex = 5;
			this.cpoHoraRegistro.MaxLength = 8;
			this.cpoHoraRegistro.Multiline = false;
			this.cpoHoraRegistro.WordWrap = false;
			this.cpoHoraRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHoraRegistro, "Hora de Registro");
			this.cpoHoraRegistro.TabStop = true;

			//
			// lblNome
			//
			this.lblNome.Name = "lblNome";

			this.lblNome.Text = "Nome";
			this.lblNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNome.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNome.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNome.Location = new System.Drawing.Point(10, 53);
			this.lblNome.Size = new System.Drawing.Size(46, 17);
			this.lblNome.TabIndex = 6;
			this.lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNome.TabStop = false;

			//
			// cpoNome
			//
			this.cpoNome.Name = "cpoNome";
			this.cpoNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNome.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNome.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNome.Location = new System.Drawing.Point(10, 70);
			this.cpoNome.Size = new System.Drawing.Size(701, 21);
			this.cpoNome.TabIndex = 7;
			this.cpoNome.MaxLength = 100;
			this.cpoNome.Multiline = false;
			this.cpoNome.WordWrap = false;
			this.cpoNome.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNome, "Nome");
			this.cpoNome.TabStop = true;

			//
			// lblNumeroAPF
			//
			this.lblNumeroAPF.Name = "lblNumeroAPF";

			this.lblNumeroAPF.Text = "Número APF";
			this.lblNumeroAPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroAPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroAPF.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumeroAPF.Location = new System.Drawing.Point(10, 96);
			this.lblNumeroAPF.Size = new System.Drawing.Size(80, 17);
			this.lblNumeroAPF.TabIndex = 8;
			this.lblNumeroAPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroAPF.TabStop = false;

			//
			// cpoNumeroAPF
			//
			this.cpoNumeroAPF.Name = "cpoNumeroAPF";
			this.cpoNumeroAPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroAPF.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroAPF.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroAPF.Location = new System.Drawing.Point(10, 113);
			this.cpoNumeroAPF.Size = new System.Drawing.Size(117, 21);
			this.cpoNumeroAPF.TabIndex = 9;
			this.cpoNumeroAPF.MaxLength = 15;
			this.cpoNumeroAPF.Multiline = false;
			this.cpoNumeroAPF.WordWrap = false;
			this.cpoNumeroAPF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNumeroAPF, "Número APF");
			this.cpoNumeroAPF.TabStop = true;

			//
			// cpoTabsDados
			//
			this.cpoTabsDados.Name = "cpoTabsDados";
			this.cpoTabsDados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabsDados.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabsDados.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabsDados.Location = new System.Drawing.Point(10, 139);
			this.cpoTabsDados.Size = new System.Drawing.Size(773, 379);
			this.cpoTabsDados.TabIndex = 10;
			this.cpoTabsDados.SelectedIndex = 0;
			this.cpoTabsDados.TabStop = true;
			//
			// cpoTabCEHOp
			//
			this.cpoTabCEHOp.Name = "cpoTabCEHOp";

			this.cpoTabCEHOp.Text = "CEHOP";
			this.cpoTabCEHOp.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabCEHOp.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabCEHOp.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabCEHOp.Location = new System.Drawing.Point(0, 0);
			this.cpoTabCEHOp.Size = new System.Drawing.Size(765, 350);
			this.cpoTabCEHOp.TabIndex = 11;
			this.cpoTabCEHOp.TabStop = true;
			this.cpoTabCEHOp.Tag = "";
			//
			// lblDataEnvioCEHOP
			//
			this.lblDataEnvioCEHOP.Name = "lblDataEnvioCEHOP";

			this.lblDataEnvioCEHOP.Text = "Data Envio CEHOP";
			this.lblDataEnvioCEHOP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataEnvioCEHOP.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataEnvioCEHOP.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataEnvioCEHOP.Location = new System.Drawing.Point(10, 10);
			this.lblDataEnvioCEHOP.Size = new System.Drawing.Size(113, 17);
			this.lblDataEnvioCEHOP.TabIndex = 12;
			this.lblDataEnvioCEHOP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataEnvioCEHOP.TabStop = false;

			//
			// cpoDataEnvioCEHOP
			//
			this.cpoDataEnvioCEHOP.Name = "cpoDataEnvioCEHOP";
			this.cpoDataEnvioCEHOP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataEnvioCEHOP.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataEnvioCEHOP.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataEnvioCEHOP.Location = new System.Drawing.Point(10, 27);
			this.cpoDataEnvioCEHOP.Size = new System.Drawing.Size(110, 21);
			this.cpoDataEnvioCEHOP.TabIndex = 13;
			this.cpoDataEnvioCEHOP.MaxLength = 10;
			this.cpoDataEnvioCEHOP.Multiline = false;
			this.cpoDataEnvioCEHOP.WordWrap = false;
			this.cpoDataEnvioCEHOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataEnvioCEHOP, "Data Envio CEHOP");
			this.cpoDataEnvioCEHOP.TabStop = true;

			//
			// lblDataLiberacaoCEHOP
			//
			this.lblDataLiberacaoCEHOP.Name = "lblDataLiberacaoCEHOP";

			this.lblDataLiberacaoCEHOP.Text = "Data Liberação CEHOP";
			this.lblDataLiberacaoCEHOP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataLiberacaoCEHOP.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataLiberacaoCEHOP.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataLiberacaoCEHOP.Location = new System.Drawing.Point(10, 53);
			this.lblDataLiberacaoCEHOP.Size = new System.Drawing.Size(135, 17);
			this.lblDataLiberacaoCEHOP.TabIndex = 14;
			this.lblDataLiberacaoCEHOP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataLiberacaoCEHOP.TabStop = false;

			//
			// cpoDataLiberacaoCEHOP
			//
			this.cpoDataLiberacaoCEHOP.Name = "cpoDataLiberacaoCEHOP";
			this.cpoDataLiberacaoCEHOP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataLiberacaoCEHOP.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataLiberacaoCEHOP.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataLiberacaoCEHOP.Location = new System.Drawing.Point(10, 70);
			this.cpoDataLiberacaoCEHOP.Size = new System.Drawing.Size(110, 21);
			this.cpoDataLiberacaoCEHOP.TabIndex = 15;
			this.cpoDataLiberacaoCEHOP.MaxLength = 10;
			this.cpoDataLiberacaoCEHOP.Multiline = false;
			this.cpoDataLiberacaoCEHOP.WordWrap = false;
			this.cpoDataLiberacaoCEHOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataLiberacaoCEHOP, "Data Liberação CEHOP");
			this.cpoDataLiberacaoCEHOP.TabStop = true;

			//
			// lblNumeroContratoBanco
			//
			this.lblNumeroContratoBanco.Name = "lblNumeroContratoBanco";

			this.lblNumeroContratoBanco.Text = "Número Contrato CEF";
			this.lblNumeroContratoBanco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroContratoBanco.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroContratoBanco.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNumeroContratoBanco.Location = new System.Drawing.Point(10, 96);
			this.lblNumeroContratoBanco.Size = new System.Drawing.Size(127, 17);
			this.lblNumeroContratoBanco.TabIndex = 16;
			this.lblNumeroContratoBanco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroContratoBanco.TabStop = false;

			//
			// cpoNumeroContratoBanco
			//
			this.cpoNumeroContratoBanco.Name = "cpoNumeroContratoBanco";
			this.cpoNumeroContratoBanco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroContratoBanco.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroContratoBanco.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroContratoBanco.Location = new System.Drawing.Point(10, 113);
			this.cpoNumeroContratoBanco.Size = new System.Drawing.Size(151, 21);
			this.cpoNumeroContratoBanco.TabIndex = 17;
			this.cpoNumeroContratoBanco.MaxLength = 20;
			this.cpoNumeroContratoBanco.Multiline = false;
			this.cpoNumeroContratoBanco.WordWrap = false;
			this.cpoNumeroContratoBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNumeroContratoBanco, "Número de contrato com o banco (Caixa Econômica Federal).");
			this.cpoNumeroContratoBanco.TabStop = true;

			//
			// lblDataEmissaoContratoBanco
			//
			this.lblDataEmissaoContratoBanco.Name = "lblDataEmissaoContratoBanco";

			this.lblDataEmissaoContratoBanco.Text = "Data Emissão Contrato CEF";
			this.lblDataEmissaoContratoBanco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataEmissaoContratoBanco.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataEmissaoContratoBanco.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataEmissaoContratoBanco.Location = new System.Drawing.Point(10, 139);
			this.lblDataEmissaoContratoBanco.Size = new System.Drawing.Size(155, 17);
			this.lblDataEmissaoContratoBanco.TabIndex = 18;
			this.lblDataEmissaoContratoBanco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataEmissaoContratoBanco.TabStop = false;

			//
			// cpoDataEmissaoContratoBanco
			//
			this.cpoDataEmissaoContratoBanco.Name = "cpoDataEmissaoContratoBanco";
			this.cpoDataEmissaoContratoBanco.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataEmissaoContratoBanco.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataEmissaoContratoBanco.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataEmissaoContratoBanco.Location = new System.Drawing.Point(10, 156);
			this.cpoDataEmissaoContratoBanco.Size = new System.Drawing.Size(110, 21);
			this.cpoDataEmissaoContratoBanco.TabIndex = 19;
			this.cpoDataEmissaoContratoBanco.MaxLength = 10;
			this.cpoDataEmissaoContratoBanco.Multiline = false;
			this.cpoDataEmissaoContratoBanco.WordWrap = false;
			this.cpoDataEmissaoContratoBanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataEmissaoContratoBanco, "Data de emissão de contrato com o banco (Caixa Econômica Federal).");
			this.cpoDataEmissaoContratoBanco.TabStop = true;

			//
			// cpoEncaminharNovaAnalise
			//
			this.cpoEncaminharNovaAnalise.Name = "cpoEncaminharNovaAnalise";


			this.cpoEncaminharNovaAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoEncaminharNovaAnalise.Text = "Encaminhar Para Nova Análise";
			this.cpoEncaminharNovaAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoEncaminharNovaAnalise.Location = new System.Drawing.Point(10, 187);
			this.cpoEncaminharNovaAnalise.Size = new System.Drawing.Size(202, 21);
			this.cpoEncaminharNovaAnalise.TabIndex = 20;
			this.cpoEncaminharNovaAnalise.Checked = false;
			this.cpoEncaminharNovaAnalise.FlatStyle = FlatStyle.Popup;
			this.cpoEncaminharNovaAnalise.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoEncaminharNovaAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoEncaminharNovaAnalise, "Encaminhar para nova análise.");
			this.cpoEncaminharNovaAnalise.TabStop = true;

			//
			// lblNovoCorrespondenteAnalise
			//
			this.lblNovoCorrespondenteAnalise.Name = "lblNovoCorrespondenteAnalise";

			this.lblNovoCorrespondenteAnalise.Text = "Novo Correspondente";
			this.lblNovoCorrespondenteAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNovoCorrespondenteAnalise.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNovoCorrespondenteAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNovoCorrespondenteAnalise.Location = new System.Drawing.Point(10, 213);
			this.lblNovoCorrespondenteAnalise.Size = new System.Drawing.Size(127, 17);
			this.lblNovoCorrespondenteAnalise.TabIndex = 21;
			this.lblNovoCorrespondenteAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNovoCorrespondenteAnalise.TabStop = false;

			//
			// cpoNovoCorrespondenteAnalise
			//
			this.cpoNovoCorrespondenteAnalise.Name = "cpoNovoCorrespondenteAnalise";
			this.cpoNovoCorrespondenteAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNovoCorrespondenteAnalise.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNovoCorrespondenteAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNovoCorrespondenteAnalise.Location = new System.Drawing.Point(10, 230);
			this.cpoNovoCorrespondenteAnalise.Size = new System.Drawing.Size(117, 21);
			this.cpoNovoCorrespondenteAnalise.TabIndex = 22;
			this.cpoNovoCorrespondenteAnalise.MaxLength = 15;
			this.cpoNovoCorrespondenteAnalise.Multiline = false;
			this.cpoNovoCorrespondenteAnalise.WordWrap = false;
			this.cpoNovoCorrespondenteAnalise.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNovoCorrespondenteAnalise, "Novo Correspondente");
			this.cpoNovoCorrespondenteAnalise.TabStop = true;

			//
			// btnNovoCorrespondenteAnalise
			//
			this.btnNovoCorrespondenteAnalise.Name = "btnNovoCorrespondenteAnalise";
			this.btnNovoCorrespondenteAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNovoCorrespondenteAnalise.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnNovoCorrespondenteAnalise.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnNovoCorrespondenteAnalise.Location = new System.Drawing.Point(127, 230);
			this.btnNovoCorrespondenteAnalise.Size = new System.Drawing.Size(21, 21);
			this.btnNovoCorrespondenteAnalise.TabIndex = 23;
			this.btnNovoCorrespondenteAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNovoCorrespondenteAnalise.ImageList = Thread.Presentation.ImageList;
			this.btnNovoCorrespondenteAnalise.ImageIndex = 12;
			this.btnNovoCorrespondenteAnalise.FlatStyle = FlatStyle.Standard;
			this.btnNovoCorrespondenteAnalise.BackColor = Color.Transparent;
			this.btnNovoCorrespondenteAnalise.TabStop = false;
			this.btnNovoCorrespondenteAnalise.Tag = "NovoCorrespondenteAnalise";
			//
			// lblNovoCorrespondenteAnalisePF
			//
			this.lblNovoCorrespondenteAnalisePF.Name = "lblNovoCorrespondenteAnalisePF";
			this.lblNovoCorrespondenteAnalisePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNovoCorrespondenteAnalisePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNovoCorrespondenteAnalisePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblNovoCorrespondenteAnalisePF.Location = new System.Drawing.Point(148, 230);
			this.lblNovoCorrespondenteAnalisePF.Size = new System.Drawing.Size(255, 21);
			this.lblNovoCorrespondenteAnalisePF.TabIndex = 24;
			this.lblNovoCorrespondenteAnalisePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNovoCorrespondenteAnalisePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNovoCorrespondenteAnalisePF.TabStop = false;

			//
			// cpoTabRelato
			//
			this.cpoTabRelato.Name = "cpoTabRelato";

			this.cpoTabRelato.Text = "Relato";
			this.cpoTabRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabRelato.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabRelato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabRelato.Location = new System.Drawing.Point(0, 0);
			this.cpoTabRelato.Size = new System.Drawing.Size(765, 350);
			this.cpoTabRelato.TabIndex = 25;
			this.cpoTabRelato.TabStop = true;
			this.cpoTabRelato.Tag = "";
			//
			// lblSumarioRelato
			//
			this.lblSumarioRelato.Name = "lblSumarioRelato";

			this.lblSumarioRelato.Text = "Relato";
			this.lblSumarioRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSumarioRelato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSumarioRelato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSumarioRelato.Location = new System.Drawing.Point(10, 10);
			this.lblSumarioRelato.Size = new System.Drawing.Size(49, 17);
			this.lblSumarioRelato.TabIndex = 26;
			this.lblSumarioRelato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSumarioRelato.TabStop = false;

			//
			// cpoSumarioRelato
			//
			this.cpoSumarioRelato.Name = "cpoSumarioRelato";
			this.cpoSumarioRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSumarioRelato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSumarioRelato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSumarioRelato.Location = new System.Drawing.Point(10, 27);
			this.cpoSumarioRelato.Size = new System.Drawing.Size(745, 208);
			this.cpoSumarioRelato.TabIndex = 27;
			this.cpoSumarioRelato.MaxLength = 0;
			this.cpoSumarioRelato.Multiline = true;
			this.cpoSumarioRelato.ScrollBars = ScrollBars.Vertical;
			this.cpoSumarioRelato.WordWrap = true;
			this.cpoSumarioRelato.AcceptsReturn = true; //Brabevex usa para inserir linha em branco.
			this.cpoSumarioRelato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoSumarioRelato, "Relato");
			this.cpoSumarioRelato.TabStop = true;

			//
			// lblInsercaoRelato
			//
			this.lblInsercaoRelato.Name = "lblInsercaoRelato";

			this.lblInsercaoRelato.Text = "Inserção Relato";
			this.lblInsercaoRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInsercaoRelato.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblInsercaoRelato.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblInsercaoRelato.Location = new System.Drawing.Point(10, 240);
			this.lblInsercaoRelato.Size = new System.Drawing.Size(98, 17);
			this.lblInsercaoRelato.TabIndex = 28;
			this.lblInsercaoRelato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblInsercaoRelato.TabStop = false;

			//
			// cpoInsercaoRelato
			//
			this.cpoInsercaoRelato.Name = "cpoInsercaoRelato";
			this.cpoInsercaoRelato.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoInsercaoRelato.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoInsercaoRelato.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoInsercaoRelato.Location = new System.Drawing.Point(10, 257);
			this.cpoInsercaoRelato.Size = new System.Drawing.Size(745, 69);
			this.cpoInsercaoRelato.TabIndex = 29;
			this.cpoInsercaoRelato.MaxLength = 0;
			this.cpoInsercaoRelato.Multiline = true;
			this.cpoInsercaoRelato.ScrollBars = ScrollBars.Vertical;
			this.cpoInsercaoRelato.WordWrap = true;
			this.cpoInsercaoRelato.AcceptsReturn = true; //Brabevex usa para inserir linha em branco.
			this.cpoInsercaoRelato.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoInsercaoRelato, "Inserção Relato");
			this.cpoInsercaoRelato.TabStop = true;

			//
			// cpoTabHistoricoReanalise
			//
			this.cpoTabHistoricoReanalise.Name = "cpoTabHistoricoReanalise";

			this.cpoTabHistoricoReanalise.Text = "Histórico Reanálise";
			this.cpoTabHistoricoReanalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabHistoricoReanalise.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabHistoricoReanalise.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabHistoricoReanalise.Location = new System.Drawing.Point(0, 0);
			this.cpoTabHistoricoReanalise.Size = new System.Drawing.Size(765, 350);
			this.cpoTabHistoricoReanalise.TabIndex = 30;
			this.cpoTabHistoricoReanalise.TabStop = true;
			this.cpoTabHistoricoReanalise.Tag = "";
			//
			// lblHistoricoReanaliseCredito
			//
			this.lblHistoricoReanaliseCredito.Name = "lblHistoricoReanaliseCredito";

			this.lblHistoricoReanaliseCredito.Text = "Histórico Reanálise Crédito";
			this.lblHistoricoReanaliseCredito.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHistoricoReanaliseCredito.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblHistoricoReanaliseCredito.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblHistoricoReanaliseCredito.Location = new System.Drawing.Point(10, 10);
			this.lblHistoricoReanaliseCredito.Size = new System.Drawing.Size(158, 17);
			this.lblHistoricoReanaliseCredito.TabIndex = 31;
			this.lblHistoricoReanaliseCredito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHistoricoReanaliseCredito.TabStop = false;

			//
			// cpoHistoricoReanaliseCredito
			//
			this.cpoHistoricoReanaliseCredito.Name = "cpoHistoricoReanaliseCredito";
			this.cpoHistoricoReanaliseCredito.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHistoricoReanaliseCredito.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoHistoricoReanaliseCredito.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoHistoricoReanaliseCredito.Location = new System.Drawing.Point(10, 27);
			this.cpoHistoricoReanaliseCredito.Size = new System.Drawing.Size(745, 347);
			this.cpoHistoricoReanaliseCredito.TabIndex = 32;
			this.cpoHistoricoReanaliseCredito.MaxLength = 0;
			this.cpoHistoricoReanaliseCredito.Multiline = true;
			this.cpoHistoricoReanaliseCredito.ScrollBars = ScrollBars.Vertical;
			this.cpoHistoricoReanaliseCredito.WordWrap = true;
			this.cpoHistoricoReanaliseCredito.AcceptsReturn = true; //Brabevex usa para inserir linha em branco.
			this.cpoHistoricoReanaliseCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHistoricoReanaliseCredito, "Histórico dos campos para reanálise de crédito.");
			this.cpoHistoricoReanaliseCredito.TabStop = true;

			//
			// cpoTabProposta
			//
			this.cpoTabProposta.Name = "cpoTabProposta";

			this.cpoTabProposta.Text = "Contrato";
			this.cpoTabProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabProposta.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabProposta.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabProposta.Location = new System.Drawing.Point(0, 0);
			this.cpoTabProposta.Size = new System.Drawing.Size(765, 350);
			this.cpoTabProposta.TabIndex = 33;
			this.cpoTabProposta.TabStop = true;
			this.cpoTabProposta.Tag = "";
			//
			// lblProposta
			//
			this.lblProposta.Name = "lblProposta";

			this.lblProposta.Text = "Contrato";
			this.lblProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProposta.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProposta.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblProposta.Location = new System.Drawing.Point(10, 10);
			this.lblProposta.Size = new System.Drawing.Size(61, 17);
			this.lblProposta.TabIndex = 34;
			this.lblProposta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProposta.TabStop = false;

			//
			// cpoProposta
			//
			this.cpoProposta.Name = "cpoProposta";
			this.cpoProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoProposta.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoProposta.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoProposta.Location = new System.Drawing.Point(10, 27);
			this.cpoProposta.Size = new System.Drawing.Size(151, 21);
			this.cpoProposta.TabIndex = 35;
			this.cpoProposta.MaxLength = 20;
			this.cpoProposta.Multiline = false;
			this.cpoProposta.WordWrap = false;
			this.cpoProposta.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoProposta, "Proposta feita no funil de venda.");
			this.cpoProposta.TabStop = true;

			//
			// btnProposta
			//
			this.btnProposta.Name = "btnProposta";
			this.btnProposta.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnProposta.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProposta.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnProposta.Location = new System.Drawing.Point(161, 27);
			this.btnProposta.Size = new System.Drawing.Size(21, 21);
			this.btnProposta.TabIndex = 36;
			this.btnProposta.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProposta.ImageList = Thread.Presentation.ImageList;
			this.btnProposta.ImageIndex = 12;
			this.btnProposta.FlatStyle = FlatStyle.Standard;
			this.btnProposta.BackColor = Color.Transparent;
			this.btnProposta.TabStop = false;
			this.btnProposta.Tag = "Proposta";
			//
			// lblPropostaPF
			//
			this.lblPropostaPF.Name = "lblPropostaPF";
			this.lblPropostaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPropostaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPropostaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblPropostaPF.Location = new System.Drawing.Point(182, 27);
			this.lblPropostaPF.Size = new System.Drawing.Size(220, 21);
			this.lblPropostaPF.TabIndex = 37;
			this.lblPropostaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPropostaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPropostaPF.TabStop = false;

			//
			// lblSituacao
			//
			this.lblSituacao.Name = "lblSituacao";

			this.lblSituacao.Text = "Situação Contrato";
			this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblSituacao.Location = new System.Drawing.Point(10, 53);
			this.lblSituacao.Size = new System.Drawing.Size(110, 17);
			this.lblSituacao.TabIndex = 38;
			this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacao.TabStop = false;

			//
			// cpoSituacao
			//
			this.cpoSituacao.Name = "cpoSituacao";
			this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSituacao.Location = new System.Drawing.Point(10, 70);
			this.cpoSituacao.Size = new System.Drawing.Size(34, 21);
			this.cpoSituacao.TabIndex = 39;
			this.cpoSituacao.MaxLength = 2;
			this.cpoSituacao.Multiline = false;
			this.cpoSituacao.WordWrap = false;
			this.cpoSituacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoSituacao, "Situação Contrato");
			this.cpoSituacao.TabStop = true;

			//
			// btnSituacao
			//
			this.btnSituacao.Name = "btnSituacao";
			this.btnSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSituacao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnSituacao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnSituacao.Location = new System.Drawing.Point(44, 70);
			this.btnSituacao.Size = new System.Drawing.Size(21, 21);
			this.btnSituacao.TabIndex = 40;
			this.btnSituacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnSituacao.ImageList = Thread.Presentation.ImageList;
			this.btnSituacao.ImageIndex = 12;
			this.btnSituacao.FlatStyle = FlatStyle.Standard;
			this.btnSituacao.BackColor = Color.Transparent;
			this.btnSituacao.TabStop = false;
			this.btnSituacao.Tag = "Situacao";
			//
			// lblSituacaoPF
			//
			this.lblSituacaoPF.Name = "lblSituacaoPF";
			this.lblSituacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSituacaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSituacaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblSituacaoPF.Location = new System.Drawing.Point(65, 70);
			this.lblSituacaoPF.Size = new System.Drawing.Size(234, 21);
			this.lblSituacaoPF.TabIndex = 41;
			this.lblSituacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSituacaoPF.TabStop = false;

			//
			// lblContratoNumero
			//
			this.lblContratoNumero.Name = "lblContratoNumero";

			this.lblContratoNumero.Text = "Número do Contrato";
			this.lblContratoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContratoNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblContratoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblContratoNumero.Location = new System.Drawing.Point(10, 96);
			this.lblContratoNumero.Size = new System.Drawing.Size(119, 17);
			this.lblContratoNumero.TabIndex = 42;
			this.lblContratoNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContratoNumero.TabStop = false;

			//
			// cpoContratoNumero
			//
			this.cpoContratoNumero.Name = "cpoContratoNumero";
			this.cpoContratoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoContratoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoContratoNumero.Location = new System.Drawing.Point(10, 113);
			this.cpoContratoNumero.Size = new System.Drawing.Size(76, 21);
			this.cpoContratoNumero.TabIndex = 43;
			this.cpoContratoNumero.MaxLength = 9;
			this.cpoContratoNumero.Multiline = false;
			this.cpoContratoNumero.WordWrap = false;
			this.cpoContratoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoContratoNumero, "Número do Contrato");
			this.cpoContratoNumero.TabStop = true;

			//
			// lblContratoData
			//
			this.lblContratoData.Name = "lblContratoData";

			this.lblContratoData.Text = "Data do Contrato";
			this.lblContratoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblContratoData.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblContratoData.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblContratoData.Location = new System.Drawing.Point(10, 139);
			this.lblContratoData.Size = new System.Drawing.Size(103, 17);
			this.lblContratoData.TabIndex = 44;
			this.lblContratoData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContratoData.TabStop = false;

			//
			// cpoContratoData
			//
			this.cpoContratoData.Name = "cpoContratoData";
			this.cpoContratoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContratoData.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoContratoData.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoContratoData.Location = new System.Drawing.Point(10, 156);
			this.cpoContratoData.Size = new System.Drawing.Size(110, 21);
			this.cpoContratoData.TabIndex = 45;
			this.cpoContratoData.MaxLength = 10;
			this.cpoContratoData.Multiline = false;
			this.cpoContratoData.WordWrap = false;
			this.cpoContratoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoContratoData, "Data do Contrato");
			this.cpoContratoData.TabStop = true;

			//
			// cpoTabAgendamentos
			//
			this.cpoTabAgendamentos.Name = "cpoTabAgendamentos";

			this.cpoTabAgendamentos.Text = "Agendamentos";
			this.cpoTabAgendamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabAgendamentos.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAgendamentos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAgendamentos.Location = new System.Drawing.Point(0, 0);
			this.cpoTabAgendamentos.Size = new System.Drawing.Size(765, 350);
			this.cpoTabAgendamentos.TabIndex = 46;
			this.cpoTabAgendamentos.TabStop = true;
			this.cpoTabAgendamentos.Tag = "";
			//
			// lblAssinaturaFormulario
			//
			this.lblAssinaturaFormulario.Name = "lblAssinaturaFormulario";

			this.lblAssinaturaFormulario.Text = "Assinaturas Formulários";
			this.lblAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAssinaturaFormulario.Location = new System.Drawing.Point(10, 10);
			this.lblAssinaturaFormulario.Size = new System.Drawing.Size(172, 17);
			this.lblAssinaturaFormulario.TabIndex = 47;
			this.lblAssinaturaFormulario.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblAssinaturaFormulario.UseMnemonic = true;
			this.lblAssinaturaFormulario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAssinaturaFormulario.TabStop = true;

			//
			// dgAssinaturaFormulario
			//
			this.dgAssinaturaFormulario.Name = "dgAssinaturaFormulario";
			this.dgAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgAssinaturaFormulario.Location = new System.Drawing.Point(10, 27);
			this.dgAssinaturaFormulario.Size = new System.Drawing.Size(745, 90);
			this.dgAssinaturaFormulario.TabIndex = 48;
			this.dgAssinaturaFormulario.TabStop = false;
			//
			// cpoTabPortalCEF
			//
			this.cpoTabPortalCEF.Name = "cpoTabPortalCEF";

			this.cpoTabPortalCEF.Text = "Criticar Processo";
			this.cpoTabPortalCEF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabPortalCEF.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabPortalCEF.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabPortalCEF.Location = new System.Drawing.Point(0, 0);
			this.cpoTabPortalCEF.Size = new System.Drawing.Size(765, 350);
			this.cpoTabPortalCEF.TabIndex = 54;
			this.cpoTabPortalCEF.TabStop = true;
			this.cpoTabPortalCEF.Tag = "";
			//
			// lblDataRegistroPortalCEF
			//
			this.lblDataRegistroPortalCEF.Name = "lblDataRegistroPortalCEF";

			this.lblDataRegistroPortalCEF.Text = "Data Registro Portal CEF";
			this.lblDataRegistroPortalCEF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRegistroPortalCEF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRegistroPortalCEF.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataRegistroPortalCEF.Location = new System.Drawing.Point(10, 10);
			this.lblDataRegistroPortalCEF.Size = new System.Drawing.Size(143, 17);
			this.lblDataRegistroPortalCEF.TabIndex = 55;
			this.lblDataRegistroPortalCEF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataRegistroPortalCEF.TabStop = false;

			//
			// cpoDataRegistroPortalCEF
			//
			this.cpoDataRegistroPortalCEF.Name = "cpoDataRegistroPortalCEF";
			this.cpoDataRegistroPortalCEF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataRegistroPortalCEF.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRegistroPortalCEF.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRegistroPortalCEF.Location = new System.Drawing.Point(10, 27);
			this.cpoDataRegistroPortalCEF.Size = new System.Drawing.Size(110, 21);
			this.cpoDataRegistroPortalCEF.TabIndex = 56;
			this.cpoDataRegistroPortalCEF.MaxLength = 10;
			this.cpoDataRegistroPortalCEF.Multiline = false;
			this.cpoDataRegistroPortalCEF.WordWrap = false;
			this.cpoDataRegistroPortalCEF.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataRegistroPortalCEF, "Data de registro no portal CEF");
			this.cpoDataRegistroPortalCEF.TabStop = true;

			//
			// lblDataAnaliseDefinitiva
			//
			this.lblDataAnaliseDefinitiva.Name = "lblDataAnaliseDefinitiva";

			this.lblDataAnaliseDefinitiva.Text = "Data Análise Definitiva";
			this.lblDataAnaliseDefinitiva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataAnaliseDefinitiva.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataAnaliseDefinitiva.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataAnaliseDefinitiva.Location = new System.Drawing.Point(10, 53);
			this.lblDataAnaliseDefinitiva.Size = new System.Drawing.Size(139, 17);
			this.lblDataAnaliseDefinitiva.TabIndex = 57;
			this.lblDataAnaliseDefinitiva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataAnaliseDefinitiva.TabStop = false;

			//
			// cpoDataAnaliseDefinitiva
			//
			this.cpoDataAnaliseDefinitiva.Name = "cpoDataAnaliseDefinitiva";
			this.cpoDataAnaliseDefinitiva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataAnaliseDefinitiva.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataAnaliseDefinitiva.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataAnaliseDefinitiva.Location = new System.Drawing.Point(10, 70);
			this.cpoDataAnaliseDefinitiva.Size = new System.Drawing.Size(110, 21);
			this.cpoDataAnaliseDefinitiva.TabIndex = 58;
			this.cpoDataAnaliseDefinitiva.MaxLength = 10;
			this.cpoDataAnaliseDefinitiva.Multiline = false;
			this.cpoDataAnaliseDefinitiva.WordWrap = false;
			this.cpoDataAnaliseDefinitiva.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataAnaliseDefinitiva, "Data da análise definitiva.");
			this.cpoDataAnaliseDefinitiva.TabStop = true;

			//
			// lblResultadoAnaliseDefinitiva
			//
			this.lblResultadoAnaliseDefinitiva.Name = "lblResultadoAnaliseDefinitiva";

			this.lblResultadoAnaliseDefinitiva.Text = "Resultado Análise Definitiva";
			this.lblResultadoAnaliseDefinitiva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResultadoAnaliseDefinitiva.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResultadoAnaliseDefinitiva.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblResultadoAnaliseDefinitiva.Location = new System.Drawing.Point(10, 96);
			this.lblResultadoAnaliseDefinitiva.Size = new System.Drawing.Size(164, 17);
			this.lblResultadoAnaliseDefinitiva.TabIndex = 59;
			this.lblResultadoAnaliseDefinitiva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResultadoAnaliseDefinitiva.TabStop = false;

			//
			// cpoResultadoAnaliseDefinitiva
			//
			this.cpoResultadoAnaliseDefinitiva.Name = "cpoResultadoAnaliseDefinitiva";
			this.cpoResultadoAnaliseDefinitiva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResultadoAnaliseDefinitiva.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResultadoAnaliseDefinitiva.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResultadoAnaliseDefinitiva.Location = new System.Drawing.Point(10, 113);
			this.cpoResultadoAnaliseDefinitiva.Size = new System.Drawing.Size(179, 21);
			this.cpoResultadoAnaliseDefinitiva.TabIndex = 60;
			this.cpoResultadoAnaliseDefinitiva.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoResultadoAnaliseDefinitiva.DropDownWidth = 121;
			this.cpoResultadoAnaliseDefinitiva.MaxDropDownItems = 10;
			this.cpoResultadoAnaliseDefinitiva.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoResultadoAnaliseDefinitiva, "Resultado da análise definitiva.");
			this.cpoResultadoAnaliseDefinitiva.TabStop = true;

			//
			// lblResponsavelAnaliseDefinitiva
			//
			this.lblResponsavelAnaliseDefinitiva.Name = "lblResponsavelAnaliseDefinitiva";

			this.lblResponsavelAnaliseDefinitiva.Text = "Responsável Análise Definitiva";
			this.lblResponsavelAnaliseDefinitiva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelAnaliseDefinitiva.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelAnaliseDefinitiva.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblResponsavelAnaliseDefinitiva.Location = new System.Drawing.Point(10, 139);
			this.lblResponsavelAnaliseDefinitiva.Size = new System.Drawing.Size(177, 17);
			this.lblResponsavelAnaliseDefinitiva.TabIndex = 61;
			this.lblResponsavelAnaliseDefinitiva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelAnaliseDefinitiva.TabStop = false;

			//
			// cpoResponsavelAnaliseDefinitiva
			//
			this.cpoResponsavelAnaliseDefinitiva.Name = "cpoResponsavelAnaliseDefinitiva";
			this.cpoResponsavelAnaliseDefinitiva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResponsavelAnaliseDefinitiva.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResponsavelAnaliseDefinitiva.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResponsavelAnaliseDefinitiva.Location = new System.Drawing.Point(10, 156);
			this.cpoResponsavelAnaliseDefinitiva.Size = new System.Drawing.Size(117, 21);
			this.cpoResponsavelAnaliseDefinitiva.TabIndex = 62;
			this.cpoResponsavelAnaliseDefinitiva.MaxLength = 15;
			this.cpoResponsavelAnaliseDefinitiva.Multiline = false;
			this.cpoResponsavelAnaliseDefinitiva.WordWrap = false;
			this.cpoResponsavelAnaliseDefinitiva.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoResponsavelAnaliseDefinitiva, "Responsável da análise definitiva.");
			this.cpoResponsavelAnaliseDefinitiva.TabStop = true;

			//
			// btnResponsavelAnaliseDefinitiva
			//
			this.btnResponsavelAnaliseDefinitiva.Name = "btnResponsavelAnaliseDefinitiva";
			this.btnResponsavelAnaliseDefinitiva.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnResponsavelAnaliseDefinitiva.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelAnaliseDefinitiva.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelAnaliseDefinitiva.Location = new System.Drawing.Point(127, 156);
			this.btnResponsavelAnaliseDefinitiva.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelAnaliseDefinitiva.TabIndex = 63;
			this.btnResponsavelAnaliseDefinitiva.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelAnaliseDefinitiva.ImageList = Thread.Presentation.ImageList;
			this.btnResponsavelAnaliseDefinitiva.ImageIndex = 12;
			this.btnResponsavelAnaliseDefinitiva.FlatStyle = FlatStyle.Standard;
			this.btnResponsavelAnaliseDefinitiva.BackColor = Color.Transparent;
			this.btnResponsavelAnaliseDefinitiva.TabStop = false;
			this.btnResponsavelAnaliseDefinitiva.Tag = "ResponsavelAnaliseDefinitiva";
			//
			// lblResponsavelAnaliseDefinitivaPF
			//
			this.lblResponsavelAnaliseDefinitivaPF.Name = "lblResponsavelAnaliseDefinitivaPF";
			this.lblResponsavelAnaliseDefinitivaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelAnaliseDefinitivaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelAnaliseDefinitivaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblResponsavelAnaliseDefinitivaPF.Location = new System.Drawing.Point(148, 156);
			this.lblResponsavelAnaliseDefinitivaPF.Size = new System.Drawing.Size(255, 21);
			this.lblResponsavelAnaliseDefinitivaPF.TabIndex = 64;
			this.lblResponsavelAnaliseDefinitivaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelAnaliseDefinitivaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelAnaliseDefinitivaPF.TabStop = false;

			//
			// cpoTabAnaliseCredito
			//
			this.cpoTabAnaliseCredito.Name = "cpoTabAnaliseCredito";

			this.cpoTabAnaliseCredito.Text = "Análise Crédito";
			this.cpoTabAnaliseCredito.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabAnaliseCredito.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAnaliseCredito.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAnaliseCredito.Location = new System.Drawing.Point(0, 0);
			this.cpoTabAnaliseCredito.Size = new System.Drawing.Size(765, 350);
			this.cpoTabAnaliseCredito.TabIndex = 65;
			this.cpoTabAnaliseCredito.TabStop = true;
			this.cpoTabAnaliseCredito.Tag = "";
			//
			// lblDataAnalise
			//
			this.lblDataAnalise.Name = "lblDataAnalise";

			this.lblDataAnalise.Text = "Data Análise";
			this.lblDataAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataAnalise.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataAnalise.Location = new System.Drawing.Point(10, 10);
			this.lblDataAnalise.Size = new System.Drawing.Size(82, 17);
			this.lblDataAnalise.TabIndex = 66;
			this.lblDataAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataAnalise.TabStop = false;

			//
			// cpoDataAnalise
			//
			this.cpoDataAnalise.Name = "cpoDataAnalise";
			this.cpoDataAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataAnalise.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataAnalise.Location = new System.Drawing.Point(10, 27);
			this.cpoDataAnalise.Size = new System.Drawing.Size(110, 21);
			this.cpoDataAnalise.TabIndex = 67;
			this.cpoDataAnalise.MaxLength = 10;
			this.cpoDataAnalise.Multiline = false;
			this.cpoDataAnalise.WordWrap = false;
			this.cpoDataAnalise.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataAnalise, "Data da análise de crédito.");
			this.cpoDataAnalise.TabStop = true;

			//
			// lblResponsavelAnalise
			//
			this.lblResponsavelAnalise.Name = "lblResponsavelAnalise";

			this.lblResponsavelAnalise.Text = "Responsável pela Análise";
			this.lblResponsavelAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelAnalise.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblResponsavelAnalise.Location = new System.Drawing.Point(127, 10);
			this.lblResponsavelAnalise.Size = new System.Drawing.Size(144, 17);
			this.lblResponsavelAnalise.TabIndex = 68;
			this.lblResponsavelAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelAnalise.TabStop = false;

			//
			// cpoResponsavelAnalise
			//
			this.cpoResponsavelAnalise.Name = "cpoResponsavelAnalise";
			this.cpoResponsavelAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResponsavelAnalise.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResponsavelAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResponsavelAnalise.Location = new System.Drawing.Point(127, 27);
			this.cpoResponsavelAnalise.Size = new System.Drawing.Size(117, 21);
			this.cpoResponsavelAnalise.TabIndex = 69;
			this.cpoResponsavelAnalise.MaxLength = 15;
			this.cpoResponsavelAnalise.Multiline = false;
			this.cpoResponsavelAnalise.WordWrap = false;
			this.cpoResponsavelAnalise.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoResponsavelAnalise, "Responsável pela análise.");
			this.cpoResponsavelAnalise.TabStop = true;

			//
			// btnResponsavelAnalise
			//
			this.btnResponsavelAnalise.Name = "btnResponsavelAnalise";
			this.btnResponsavelAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnResponsavelAnalise.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelAnalise.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelAnalise.Location = new System.Drawing.Point(244, 27);
			this.btnResponsavelAnalise.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelAnalise.TabIndex = 70;
			this.btnResponsavelAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelAnalise.ImageList = Thread.Presentation.ImageList;
			this.btnResponsavelAnalise.ImageIndex = 12;
			this.btnResponsavelAnalise.FlatStyle = FlatStyle.Standard;
			this.btnResponsavelAnalise.BackColor = Color.Transparent;
			this.btnResponsavelAnalise.TabStop = false;
			this.btnResponsavelAnalise.Tag = "ResponsavelAnalise";
			//
			// lblResponsavelAnalisePF
			//
			this.lblResponsavelAnalisePF.Name = "lblResponsavelAnalisePF";
			this.lblResponsavelAnalisePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelAnalisePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelAnalisePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblResponsavelAnalisePF.Location = new System.Drawing.Point(265, 27);
			this.lblResponsavelAnalisePF.Size = new System.Drawing.Size(255, 21);
			this.lblResponsavelAnalisePF.TabIndex = 71;
			this.lblResponsavelAnalisePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelAnalisePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelAnalisePF.TabStop = false;

			//
			// lblValorAvaliacao
			//
			this.lblValorAvaliacao.Name = "lblValorAvaliacao";

			this.lblValorAvaliacao.Text = "Valor Avaliação";
			this.lblValorAvaliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorAvaliacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorAvaliacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorAvaliacao.Location = new System.Drawing.Point(10, 53);
			this.lblValorAvaliacao.Size = new System.Drawing.Size(98, 17);
			this.lblValorAvaliacao.TabIndex = 72;
			this.lblValorAvaliacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorAvaliacao.TabStop = false;

			//
			// cpoValorAvaliacao
			//
			this.cpoValorAvaliacao.Name = "cpoValorAvaliacao";
			this.cpoValorAvaliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorAvaliacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorAvaliacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorAvaliacao.Location = new System.Drawing.Point(10, 70);
			this.cpoValorAvaliacao.Size = new System.Drawing.Size(103, 21);
			this.cpoValorAvaliacao.TabIndex = 73;
			this.cpoValorAvaliacao.MaxLength = 13;
			this.cpoValorAvaliacao.Multiline = false;
			this.cpoValorAvaliacao.WordWrap = false;
			this.cpoValorAvaliacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorAvaliacao, "Valor da avaliação de crédito.");
			this.cpoValorAvaliacao.TabStop = true;

			//
			// lblRendaComprovadaCEFCliente
			//
			this.lblRendaComprovadaCEFCliente.Name = "lblRendaComprovadaCEFCliente";

			this.lblRendaComprovadaCEFCliente.Text = "Renda Comprovada(CEF) do Cliente";
			this.lblRendaComprovadaCEFCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRendaComprovadaCEFCliente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblRendaComprovadaCEFCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblRendaComprovadaCEFCliente.Location = new System.Drawing.Point(10, 96);
			this.lblRendaComprovadaCEFCliente.Size = new System.Drawing.Size(195, 17);
			this.lblRendaComprovadaCEFCliente.TabIndex = 74;
			this.lblRendaComprovadaCEFCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRendaComprovadaCEFCliente.TabStop = false;

			//
			// cpoRendaComprovadaCEFCliente
			//
			this.cpoRendaComprovadaCEFCliente.Name = "cpoRendaComprovadaCEFCliente";
			this.cpoRendaComprovadaCEFCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoRendaComprovadaCEFCliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoRendaComprovadaCEFCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoRendaComprovadaCEFCliente.Location = new System.Drawing.Point(10, 113);
			this.cpoRendaComprovadaCEFCliente.Size = new System.Drawing.Size(103, 21);
			this.cpoRendaComprovadaCEFCliente.TabIndex = 75;
			this.cpoRendaComprovadaCEFCliente.MaxLength = 13;
			this.cpoRendaComprovadaCEFCliente.Multiline = false;
			this.cpoRendaComprovadaCEFCliente.WordWrap = false;
			this.cpoRendaComprovadaCEFCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoRendaComprovadaCEFCliente, "Renda comprovada pelo CEF do cliente.");
			this.cpoRendaComprovadaCEFCliente.TabStop = true;

			//
			// lblRendaClienteApurada
			//
			this.lblRendaClienteApurada.Name = "lblRendaClienteApurada";

			this.lblRendaClienteApurada.Text = "Renda do Cliente Apurada pela Imobiliária Exemplo";
			this.lblRendaClienteApurada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRendaClienteApurada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblRendaClienteApurada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblRendaClienteApurada.Location = new System.Drawing.Point(212, 96);
			this.lblRendaClienteApurada.Size = new System.Drawing.Size(220, 17);
			this.lblRendaClienteApurada.TabIndex = 76;
			this.lblRendaClienteApurada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRendaClienteApurada.TabStop = false;

			//
			// cpoRendaClienteApurada
			//
			this.cpoRendaClienteApurada.Name = "cpoRendaClienteApurada";
			this.cpoRendaClienteApurada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoRendaClienteApurada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoRendaClienteApurada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoRendaClienteApurada.Location = new System.Drawing.Point(212, 113);
			this.cpoRendaClienteApurada.Size = new System.Drawing.Size(103, 21);
			this.cpoRendaClienteApurada.TabIndex = 77;
			this.cpoRendaClienteApurada.MaxLength = 13;
			this.cpoRendaClienteApurada.Multiline = false;
			this.cpoRendaClienteApurada.WordWrap = false;
			this.cpoRendaClienteApurada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoRendaClienteApurada, "Renda do cliente apurada pela Imobiliária Exemplo.");
			this.cpoRendaClienteApurada.TabStop = true;

			//
			// lblSaldoFGTS
			//
			this.lblSaldoFGTS.Name = "lblSaldoFGTS";

			this.lblSaldoFGTS.Text = "Saldo FGTS";
			this.lblSaldoFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSaldoFGTS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSaldoFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblSaldoFGTS.Location = new System.Drawing.Point(439, 96);
			this.lblSaldoFGTS.Size = new System.Drawing.Size(78, 17);
			this.lblSaldoFGTS.TabIndex = 78;
			this.lblSaldoFGTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSaldoFGTS.TabStop = false;

			//
			// cpoSaldoFGTS
			//
			this.cpoSaldoFGTS.Name = "cpoSaldoFGTS";
			this.cpoSaldoFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSaldoFGTS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSaldoFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSaldoFGTS.Location = new System.Drawing.Point(439, 113);
			this.cpoSaldoFGTS.Size = new System.Drawing.Size(103, 21);
			this.cpoSaldoFGTS.TabIndex = 79;
			this.cpoSaldoFGTS.MaxLength = 13;
			this.cpoSaldoFGTS.Multiline = false;
			this.cpoSaldoFGTS.WordWrap = false;
			this.cpoSaldoFGTS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoSaldoFGTS, "Saldo do FGTS.");
			this.cpoSaldoFGTS.TabStop = true;

			//
			// lblValorSubsidio
			//
			this.lblValorSubsidio.Name = "lblValorSubsidio";

			this.lblValorSubsidio.Text = "Valor Subsídio                                   ";
			this.lblValorSubsidio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorSubsidio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorSubsidio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorSubsidio.Location = new System.Drawing.Point(10, 139);
			this.lblValorSubsidio.Size = new System.Drawing.Size(197, 17);
			this.lblValorSubsidio.TabIndex = 80;
			this.lblValorSubsidio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorSubsidio.TabStop = false;

			//
			// cpoValorSubsidio
			//
			this.cpoValorSubsidio.Name = "cpoValorSubsidio";
			this.cpoValorSubsidio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorSubsidio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorSubsidio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorSubsidio.Location = new System.Drawing.Point(10, 156);
			this.cpoValorSubsidio.Size = new System.Drawing.Size(103, 21);
			this.cpoValorSubsidio.TabIndex = 81;
			this.cpoValorSubsidio.MaxLength = 13;
			this.cpoValorSubsidio.Multiline = false;
			this.cpoValorSubsidio.WordWrap = false;
			this.cpoValorSubsidio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorSubsidio, "Valor do subsídio.");
			this.cpoValorSubsidio.TabStop = true;

			//
			// lblValorFinanciamento
			//
			this.lblValorFinanciamento.Name = "lblValorFinanciamento";

			this.lblValorFinanciamento.Text = "Valor do Financiamento                            ";
			this.lblValorFinanciamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorFinanciamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorFinanciamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorFinanciamento.Location = new System.Drawing.Point(214, 139);
			this.lblValorFinanciamento.Size = new System.Drawing.Size(220, 17);
			this.lblValorFinanciamento.TabIndex = 82;
			this.lblValorFinanciamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorFinanciamento.TabStop = false;

			//
			// cpoValorFinanciamento
			//
			this.cpoValorFinanciamento.Name = "cpoValorFinanciamento";
			this.cpoValorFinanciamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorFinanciamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorFinanciamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorFinanciamento.Location = new System.Drawing.Point(214, 156);
			this.cpoValorFinanciamento.Size = new System.Drawing.Size(103, 21);
			this.cpoValorFinanciamento.TabIndex = 83;
			this.cpoValorFinanciamento.MaxLength = 13;
			this.cpoValorFinanciamento.Multiline = false;
			this.cpoValorFinanciamento.WordWrap = false;
			this.cpoValorFinanciamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorFinanciamento, "Valor do financiamento.");
			this.cpoValorFinanciamento.TabStop = true;

			//
			// lblValorParcela
			//
			this.lblValorParcela.Name = "lblValorParcela";

			this.lblValorParcela.Text = "Valor da Parcela";
			this.lblValorParcela.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorParcela.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorParcela.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValorParcela.Location = new System.Drawing.Point(441, 139);
			this.lblValorParcela.Size = new System.Drawing.Size(100, 17);
			this.lblValorParcela.TabIndex = 84;
			this.lblValorParcela.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorParcela.TabStop = false;

			//
			// cpoValorParcela
			//
			this.cpoValorParcela.Name = "cpoValorParcela";
			this.cpoValorParcela.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorParcela.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorParcela.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorParcela.Location = new System.Drawing.Point(441, 156);
			this.cpoValorParcela.Size = new System.Drawing.Size(103, 21);
			this.cpoValorParcela.TabIndex = 85;
			this.cpoValorParcela.MaxLength = 13;
			this.cpoValorParcela.Multiline = false;
			this.cpoValorParcela.WordWrap = false;
			this.cpoValorParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorParcela, "Valor da parcela.");
			this.cpoValorParcela.TabStop = true;

			//
			// lblResultadoAnalise
			//
			this.lblResultadoAnalise.Name = "lblResultadoAnalise";

			this.lblResultadoAnalise.Text = "Resultado da Análise";
			this.lblResultadoAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResultadoAnalise.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResultadoAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblResultadoAnalise.Location = new System.Drawing.Point(10, 182);
			this.lblResultadoAnalise.Size = new System.Drawing.Size(122, 17);
			this.lblResultadoAnalise.TabIndex = 86;
			this.lblResultadoAnalise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResultadoAnalise.TabStop = false;

			//
			// cpoResultadoAnalise
			//
			this.cpoResultadoAnalise.Name = "cpoResultadoAnalise";
			this.cpoResultadoAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResultadoAnalise.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResultadoAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResultadoAnalise.Location = new System.Drawing.Point(10, 199);
			this.cpoResultadoAnalise.Size = new System.Drawing.Size(179, 21);
			this.cpoResultadoAnalise.TabIndex = 87;
			this.cpoResultadoAnalise.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoResultadoAnalise.DropDownWidth = 121;
			this.cpoResultadoAnalise.MaxDropDownItems = 10;
			this.cpoResultadoAnalise.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoResultadoAnalise, "Resultado da análise.");
			this.cpoResultadoAnalise.TabStop = true;

			//
			// cpoProcessoDiferenciado
			//
			this.cpoProcessoDiferenciado.Name = "cpoProcessoDiferenciado";


			this.cpoProcessoDiferenciado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoProcessoDiferenciado.Text = "Processo Diferenciado";
			this.cpoProcessoDiferenciado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoProcessoDiferenciado.Location = new System.Drawing.Point(10, 230);
			this.cpoProcessoDiferenciado.Size = new System.Drawing.Size(162, 21);
			this.cpoProcessoDiferenciado.TabIndex = 88;
			this.cpoProcessoDiferenciado.Checked = false;
			this.cpoProcessoDiferenciado.FlatStyle = FlatStyle.Popup;
			this.cpoProcessoDiferenciado.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoProcessoDiferenciado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoProcessoDiferenciado, "Processo diferenciado é aquele feito pela agência da CEF e não pelo correspondente.");
			this.cpoProcessoDiferenciado.TabStop = true;
			//
			// cpoTabAssinaturaFormulario
			//
			this.cpoTabAssinaturaFormulario.Name = "cpoTabAssinaturaFormulario";

			this.cpoTabAssinaturaFormulario.Text = "Assinatura Formulário";
			this.cpoTabAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAssinaturaFormulario.Location = new System.Drawing.Point(0, 0);
			this.cpoTabAssinaturaFormulario.Size = new System.Drawing.Size(765, 350);
			this.cpoTabAssinaturaFormulario.TabIndex = 89;
			this.cpoTabAssinaturaFormulario.TabStop = true;
			this.cpoTabAssinaturaFormulario.Tag = "";
			//
			// lblDataAssinaturaFormulario
			//
			this.lblDataAssinaturaFormulario.Name = "lblDataAssinaturaFormulario";

			this.lblDataAssinaturaFormulario.Text = "Data Assinatura Formulário";
			this.lblDataAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataAssinaturaFormulario.Location = new System.Drawing.Point(10, 10);
			this.lblDataAssinaturaFormulario.Size = new System.Drawing.Size(157, 17);
			this.lblDataAssinaturaFormulario.TabIndex = 90;
			this.lblDataAssinaturaFormulario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataAssinaturaFormulario.TabStop = false;

			//
			// cpoDataAssinaturaFormulario
			//
			this.cpoDataAssinaturaFormulario.Name = "cpoDataAssinaturaFormulario";
			this.cpoDataAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataAssinaturaFormulario.Location = new System.Drawing.Point(10, 27);
			this.cpoDataAssinaturaFormulario.Size = new System.Drawing.Size(110, 21);
			this.cpoDataAssinaturaFormulario.TabIndex = 91;
			this.cpoDataAssinaturaFormulario.MaxLength = 10;
			this.cpoDataAssinaturaFormulario.Multiline = false;
			this.cpoDataAssinaturaFormulario.WordWrap = false;
			this.cpoDataAssinaturaFormulario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataAssinaturaFormulario, "Data assinatura formulário.");
			this.cpoDataAssinaturaFormulario.TabStop = true;

			//
			// lblHoraAssinaturaFormulario
			//
			this.lblHoraAssinaturaFormulario.Name = "lblHoraAssinaturaFormulario";

			this.lblHoraAssinaturaFormulario.Text = "Hora Assinatura Formulário";
			this.lblHoraAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHoraAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblHoraAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblHoraAssinaturaFormulario.Location = new System.Drawing.Point(10, 53);
			this.lblHoraAssinaturaFormulario.Size = new System.Drawing.Size(158, 17);
			this.lblHoraAssinaturaFormulario.TabIndex = 92;
			this.lblHoraAssinaturaFormulario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHoraAssinaturaFormulario.TabStop = false;

			//
			// cpoHoraAssinaturaFormulario
			//
			this.cpoHoraAssinaturaFormulario.Name = "cpoHoraAssinaturaFormulario";
			this.cpoHoraAssinaturaFormulario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHoraAssinaturaFormulario.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoHoraAssinaturaFormulario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoHoraAssinaturaFormulario.Location = new System.Drawing.Point(10, 70);
			this.cpoHoraAssinaturaFormulario.Size = new System.Drawing.Size(110, 21);
			this.cpoHoraAssinaturaFormulario.TabIndex = 93;
			this.cpoHoraAssinaturaFormulario.MaxLength = 8;
			this.cpoHoraAssinaturaFormulario.Multiline = false;
			this.cpoHoraAssinaturaFormulario.WordWrap = false;
			this.cpoHoraAssinaturaFormulario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHoraAssinaturaFormulario, "Hora assinatura formulário.");
			this.cpoHoraAssinaturaFormulario.TabStop = true;

			//
			// cpoTabAnaliseFGTS
			//
			this.cpoTabAnaliseFGTS.Name = "cpoTabAnaliseFGTS";

			this.cpoTabAnaliseFGTS.Text = "Análise FGTS";
			this.cpoTabAnaliseFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabAnaliseFGTS.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabAnaliseFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabAnaliseFGTS.Location = new System.Drawing.Point(0, 0);
			this.cpoTabAnaliseFGTS.Size = new System.Drawing.Size(765, 350);
			this.cpoTabAnaliseFGTS.TabIndex = 94;
			this.cpoTabAnaliseFGTS.TabStop = true;
			this.cpoTabAnaliseFGTS.Tag = "";
			//
			// cpoUtilizaFGTS
			//
			this.cpoUtilizaFGTS.Name = "cpoUtilizaFGTS";


			this.cpoUtilizaFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoUtilizaFGTS.Text = "Utiliza FGTS";
			this.cpoUtilizaFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoUtilizaFGTS.Location = new System.Drawing.Point(10, 15);
			this.cpoUtilizaFGTS.Size = new System.Drawing.Size(112, 21);
			this.cpoUtilizaFGTS.TabIndex = 95;
			this.cpoUtilizaFGTS.Checked = false;
			this.cpoUtilizaFGTS.FlatStyle = FlatStyle.Popup;
			this.cpoUtilizaFGTS.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoUtilizaFGTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoUtilizaFGTS, "Indica se utiliza FGTS.");
			this.cpoUtilizaFGTS.TabStop = true;

			//
			// cpoDocumentacaoDisponivelFGTS
			//
			this.cpoDocumentacaoDisponivelFGTS.Name = "cpoDocumentacaoDisponivelFGTS";


			this.cpoDocumentacaoDisponivelFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDocumentacaoDisponivelFGTS.Text = "Documentação Disponível FGTS";
			this.cpoDocumentacaoDisponivelFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoDocumentacaoDisponivelFGTS.Location = new System.Drawing.Point(10, 46);
			this.cpoDocumentacaoDisponivelFGTS.Size = new System.Drawing.Size(208, 21);
			this.cpoDocumentacaoDisponivelFGTS.TabIndex = 96;
			this.cpoDocumentacaoDisponivelFGTS.Checked = false;
			this.cpoDocumentacaoDisponivelFGTS.FlatStyle = FlatStyle.Popup;
			this.cpoDocumentacaoDisponivelFGTS.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDocumentacaoDisponivelFGTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoDocumentacaoDisponivelFGTS, "Documentação disponível do FGTS.");
			this.cpoDocumentacaoDisponivelFGTS.TabStop = true;

			//
			// lblDataDebitoFGTS
			//
			this.lblDataDebitoFGTS.Name = "lblDataDebitoFGTS";

			this.lblDataDebitoFGTS.Text = "Data Débito FGTS";
			this.lblDataDebitoFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataDebitoFGTS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataDebitoFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataDebitoFGTS.Location = new System.Drawing.Point(10, 72);
			this.lblDataDebitoFGTS.Size = new System.Drawing.Size(110, 17);
			this.lblDataDebitoFGTS.TabIndex = 97;
			this.lblDataDebitoFGTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataDebitoFGTS.TabStop = false;

			//
			// cpoDataDebitoFGTS
			//
			this.cpoDataDebitoFGTS.Name = "cpoDataDebitoFGTS";
			this.cpoDataDebitoFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataDebitoFGTS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataDebitoFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataDebitoFGTS.Location = new System.Drawing.Point(10, 89);
			this.cpoDataDebitoFGTS.Size = new System.Drawing.Size(110, 21);
			this.cpoDataDebitoFGTS.TabIndex = 98;
			this.cpoDataDebitoFGTS.MaxLength = 10;
			this.cpoDataDebitoFGTS.Multiline = false;
			this.cpoDataDebitoFGTS.WordWrap = false;
			this.cpoDataDebitoFGTS.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataDebitoFGTS, "Data de débito do FGTS.");
			this.cpoDataDebitoFGTS.TabStop = true;

			//
			// lblDataRessarcimentosFGTS
			//
			this.lblDataRessarcimentosFGTS.Name = "lblDataRessarcimentosFGTS";

			this.lblDataRessarcimentosFGTS.Text = "Data Ressarcimentos FGTS";
			this.lblDataRessarcimentosFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataRessarcimentosFGTS.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataRessarcimentosFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataRessarcimentosFGTS.Location = new System.Drawing.Point(10, 115);
			this.lblDataRessarcimentosFGTS.Size = new System.Drawing.Size(155, 17);
			this.lblDataRessarcimentosFGTS.TabIndex = 99;
			this.lblDataRessarcimentosFGTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataRessarcimentosFGTS.TabStop = false;

			//
			// cpoDataRessarcimentosFGTS
			//
			this.cpoDataRessarcimentosFGTS.Name = "cpoDataRessarcimentosFGTS";
			this.cpoDataRessarcimentosFGTS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataRessarcimentosFGTS.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataRessarcimentosFGTS.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataRessarcimentosFGTS.Location = new System.Drawing.Point(10, 132);
			this.cpoDataRessarcimentosFGTS.Size = new System.Drawing.Size(110, 21);
			this.cpoDataRessarcimentosFGTS.TabIndex = 100;
			this.cpoDataRessarcimentosFGTS.MaxLength = 10;
			this.cpoDataRessarcimentosFGTS.Multiline = false;
			this.cpoDataRessarcimentosFGTS.WordWrap = false;
			this.cpoDataRessarcimentosFGTS.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataRessarcimentosFGTS, "Data Ressarcimentos FGTS");
			this.cpoDataRessarcimentosFGTS.TabStop = true;

			//
			// cpoTabConferenciaDocumentacao
			//
			this.cpoTabConferenciaDocumentacao.Name = "cpoTabConferenciaDocumentacao";

			this.cpoTabConferenciaDocumentacao.Text = "Conferência Documentação";
			this.cpoTabConferenciaDocumentacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabConferenciaDocumentacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabConferenciaDocumentacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabConferenciaDocumentacao.Location = new System.Drawing.Point(0, 0);
			this.cpoTabConferenciaDocumentacao.Size = new System.Drawing.Size(765, 350);
			this.cpoTabConferenciaDocumentacao.TabIndex = 101;
			this.cpoTabConferenciaDocumentacao.TabStop = true;
			this.cpoTabConferenciaDocumentacao.Tag = "";
			//
			// lblResponsavelConferencia
			//
			this.lblResponsavelConferencia.Name = "lblResponsavelConferencia";

			this.lblResponsavelConferencia.Text = "Responsável Conferência";
			this.lblResponsavelConferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelConferencia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelConferencia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblResponsavelConferencia.Location = new System.Drawing.Point(10, 10);
			this.lblResponsavelConferencia.Size = new System.Drawing.Size(146, 17);
			this.lblResponsavelConferencia.TabIndex = 102;
			this.lblResponsavelConferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelConferencia.TabStop = false;

			//
			// cpoResponsavelConferencia
			//
			this.cpoResponsavelConferencia.Name = "cpoResponsavelConferencia";
			this.cpoResponsavelConferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoResponsavelConferencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoResponsavelConferencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoResponsavelConferencia.Location = new System.Drawing.Point(10, 27);
			this.cpoResponsavelConferencia.Size = new System.Drawing.Size(117, 21);
			this.cpoResponsavelConferencia.TabIndex = 103;
			this.cpoResponsavelConferencia.MaxLength = 15;
			this.cpoResponsavelConferencia.Multiline = false;
			this.cpoResponsavelConferencia.WordWrap = false;
			this.cpoResponsavelConferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoResponsavelConferencia, "Responsável pela conferência de documentação.");
			this.cpoResponsavelConferencia.TabStop = true;

			//
			// btnResponsavelConferencia
			//
			this.btnResponsavelConferencia.Name = "btnResponsavelConferencia";
			this.btnResponsavelConferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnResponsavelConferencia.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelConferencia.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnResponsavelConferencia.Location = new System.Drawing.Point(127, 27);
			this.btnResponsavelConferencia.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelConferencia.TabIndex = 104;
			this.btnResponsavelConferencia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelConferencia.ImageList = Thread.Presentation.ImageList;
			this.btnResponsavelConferencia.ImageIndex = 12;
			this.btnResponsavelConferencia.FlatStyle = FlatStyle.Standard;
			this.btnResponsavelConferencia.BackColor = Color.Transparent;
			this.btnResponsavelConferencia.TabStop = false;
			this.btnResponsavelConferencia.Tag = "ResponsavelConferencia";
			//
			// lblResponsavelConferenciaPF
			//
			this.lblResponsavelConferenciaPF.Name = "lblResponsavelConferenciaPF";
			this.lblResponsavelConferenciaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResponsavelConferenciaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblResponsavelConferenciaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblResponsavelConferenciaPF.Location = new System.Drawing.Point(148, 27);
			this.lblResponsavelConferenciaPF.Size = new System.Drawing.Size(255, 21);
			this.lblResponsavelConferenciaPF.TabIndex = 105;
			this.lblResponsavelConferenciaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelConferenciaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelConferenciaPF.TabStop = false;

			//
			// lblDataConferencia
			//
			this.lblDataConferencia.Name = "lblDataConferencia";

			this.lblDataConferencia.Text = "Data Conferência";
			this.lblDataConferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataConferencia.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataConferencia.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataConferencia.Location = new System.Drawing.Point(10, 53);
			this.lblDataConferencia.Size = new System.Drawing.Size(108, 17);
			this.lblDataConferencia.TabIndex = 106;
			this.lblDataConferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataConferencia.TabStop = false;

			//
			// cpoDataConferencia
			//
			this.cpoDataConferencia.Name = "cpoDataConferencia";
			this.cpoDataConferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataConferencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataConferencia.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataConferencia.Location = new System.Drawing.Point(10, 70);
			this.cpoDataConferencia.Size = new System.Drawing.Size(110, 21);
			this.cpoDataConferencia.TabIndex = 107;
			this.cpoDataConferencia.MaxLength = 10;
			this.cpoDataConferencia.Multiline = false;
			this.cpoDataConferencia.WordWrap = false;
			this.cpoDataConferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataConferencia, "Data da conferência da documentação.");
			this.cpoDataConferencia.TabStop = true;

			//
			// lblDocumentacaoConferida
			//
			this.lblDocumentacaoConferida.Name = "lblDocumentacaoConferida";

			this.lblDocumentacaoConferida.Text = "Documentação Conferida";
			this.lblDocumentacaoConferida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDocumentacaoConferida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocumentacaoConferida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDocumentacaoConferida.Location = new System.Drawing.Point(10, 96);
			this.lblDocumentacaoConferida.Size = new System.Drawing.Size(146, 17);
			this.lblDocumentacaoConferida.TabIndex = 108;
			this.lblDocumentacaoConferida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentacaoConferida.TabStop = false;

			//
			// cpoDocumentacaoConferida
			//
			this.cpoDocumentacaoConferida.Name = "cpoDocumentacaoConferida";
			this.cpoDocumentacaoConferida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDocumentacaoConferida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDocumentacaoConferida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDocumentacaoConferida.Location = new System.Drawing.Point(10, 113);
			this.cpoDocumentacaoConferida.Size = new System.Drawing.Size(745, 225);
			this.cpoDocumentacaoConferida.TabIndex = 109;
			this.cpoDocumentacaoConferida.MaxLength = 0;
			this.cpoDocumentacaoConferida.Multiline = true;
			this.cpoDocumentacaoConferida.ScrollBars = ScrollBars.Vertical;
			this.cpoDocumentacaoConferida.WordWrap = true;
			this.cpoDocumentacaoConferida.AcceptsReturn = true; //Brabevex usa para inserir linha em branco.
			this.cpoDocumentacaoConferida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDocumentacaoConferida, "Documentação conferida.");
			this.cpoDocumentacaoConferida.TabStop = true;
			//
			// cpoTabCEHOp
			//
			this.cpoTabCEHOp.Controls.AddRange(new System.Windows.Forms.Control[]
			{
				this.lblDataEnvioCEHOP,
				this.cpoDataEnvioCEHOP,
				this.lblDataLiberacaoCEHOP,
				this.cpoDataLiberacaoCEHOP,
				this.lblNumeroContratoBanco,
				this.cpoNumeroContratoBanco,
				this.lblDataEmissaoContratoBanco,
				this.cpoDataEmissaoContratoBanco,
				this.cpoEncaminharNovaAnalise,
				this.lblNovoCorrespondenteAnalise,
				this.cpoNovoCorrespondenteAnalise,
				this.btnNovoCorrespondenteAnalise,
				this.lblNovoCorrespondenteAnalisePF
			});
			//
			// cpoTabRelato
			//
			this.cpoTabRelato.Controls.AddRange(new System.Windows.Forms.Control[]
			{
				this.lblSumarioRelato,
				this.cpoSumarioRelato,
				this.lblInsercaoRelato,
				this.cpoInsercaoRelato
			});
			//
			// cpoTabHistoricoReanalise
			//
			this.cpoTabHistoricoReanalise.Controls.AddRange(new System.Windows.Forms.Control[]
			{
				this.lblHistoricoReanaliseCredito,
				this.cpoHistoricoReanaliseCredito
			});
			//
			// cpoTabProposta
			//
			this.cpoTabProposta.Controls.AddRange(new System.Windows.Forms.Control[]
			{
				this.lblProposta,
				this.cpoProposta,
				this.btnProposta,
				this.lblPropostaPF,
				this.lblSituacao,
				this.cpoSituacao,
				this.btnSituacao,
				this.lblSituacaoPF,
				this.lblContratoNumero,
				this.cpoContratoNumero,
				this.lblContratoData,
				this.cpoContratoData
			});
			//
			// cpoTabAgendamentos
			//
			this.cpoTabAgendamentos.Controls.AddRange(new System.Windows.Forms.Control[]
			{
				this.lblAssinaturaFormulario,
				this.dgAssinaturaFormulario
			});
			//
			// cpoTabPortalCEF
			//
			this.cpoTabPortalCEF.Controls.AddRange(new System.Windows.Forms.Control[]
			{
				this.lblDataRegistroPortalCEF,
				this.cpoDataRegistroPortalCEF,
				this.lblDataAnaliseDefinitiva,
				this.cpoDataAnaliseDefinitiva,
				this.lblResultadoAnaliseDefinitiva,
				this.cpoResultadoAnaliseDefinitiva,
				this.lblResponsavelAnaliseDefinitiva,
				this.cpoResponsavelAnaliseDefinitiva,
				this.btnResponsavelAnaliseDefinitiva,
				this.lblResponsavelAnaliseDefinitivaPF
			});
			//
			// cpoTabAnaliseCredito
			//
			this.cpoTabAnaliseCredito.Controls.AddRange(new System.Windows.Forms.Control[]
			{
				this.lblDataAnalise,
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
				this.cpoProcessoDiferenciado
			});
			//
			// cpoTabAssinaturaFormulario
			//
			this.cpoTabAssinaturaFormulario.Controls.AddRange(new System.Windows.Forms.Control[]
			{
				this.lblDataAssinaturaFormulario,
				this.cpoDataAssinaturaFormulario,
				this.lblHoraAssinaturaFormulario,
				this.cpoHoraAssinaturaFormulario
			});
			//
			// cpoTabAnaliseFGTS
			//
			this.cpoTabAnaliseFGTS.Controls.AddRange(new System.Windows.Forms.Control[]
			{
				this.cpoUtilizaFGTS,
				this.cpoDocumentacaoDisponivelFGTS,
				this.lblDataDebitoFGTS,
				this.cpoDataDebitoFGTS,
				this.lblDataRessarcimentosFGTS,
				this.cpoDataRessarcimentosFGTS
			});
			//
			// cpoTabConferenciaDocumentacao
			//
			this.cpoTabConferenciaDocumentacao.Controls.AddRange(new System.Windows.Forms.Control[]
			{
				this.lblResponsavelConferencia,
				this.cpoResponsavelConferencia,
				this.btnResponsavelConferencia,
				this.lblResponsavelConferenciaPF,
				this.lblDataConferencia,
				this.cpoDataConferencia,
				this.lblDocumentacaoConferida,
				this.cpoDocumentacaoConferida
			});
			//
			// cpoTabsDados
			//
			this.cpoTabsDados.Controls.AddRange(new System.Windows.Forms.Control[]
			{
				this.cpoTabCEHOp,
				this.cpoTabRelato,
				this.cpoTabHistoricoReanalise,
				this.cpoTabProposta,
				this.cpoTabAgendamentos,
				this.cpoTabPortalCEF,
				this.cpoTabAnaliseCredito,
				this.cpoTabAssinaturaFormulario,
				this.cpoTabAnaliseFGTS,
				this.cpoTabConferenciaDocumentacao
			});
			//
			// cpoBrabevexRoot
			//
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[]
			{
				this.lblDataRegistro,
				this.cpoDataRegistro,
				this.lblHoraRegistro,
				this.cpoHoraRegistro,
				this.lblNome,
				this.cpoNome,
				this.lblNumeroAPF,
				this.cpoNumeroAPF,
				this.cpoTabsDados
			});
			//
			// FrmAnaliseCEHOP
			//
			this.Controls.Add(this.cpoBrabevexRoot);
			this.Name = "FrmAnaliseCEHOP";
			this.Text = "Análise CEHOP";
			this.lblBrabevexFormLabel.Text = "Análise CEHOP";
			this.brabevexTip.SetToolTip(this, "Análise CEHOP");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
