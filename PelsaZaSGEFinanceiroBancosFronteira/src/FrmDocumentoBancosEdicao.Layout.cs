/*
 * Builds the edit screen's nested tabs, fields and lists inside one root panel on the form.
 */
namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Layout of the edit screen: the controls it shares with FrmDocumentoBancos, placed as that screen places them.</summary>
	public partial class FrmDocumentoBancosEdicao
	{
		/// <summary>
		/// Layout stays suspended until every control is nested, and ResumeLayout(false) then skips
		/// an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpoTabsDocumento = new System.Windows.Forms.TabControl();
			this.cpoTabDadosBasicos = new System.Windows.Forms.TabPage();
			this.cpoPnlDadosBasicos = new System.Windows.Forms.Panel();
			this.lblContaCaixaDocumento = new System.Windows.Forms.Label();
			this.cpoContaCaixaDocumento = new System.Windows.Forms.TextBox();
			this.btnContaCaixaDocumento = new System.Windows.Forms.Button();
			this.lblContaCaixaDocumentoPF = new System.Windows.Forms.Label();
			this.lblTipo = new System.Windows.Forms.Label();
			this.cpoTipo = new System.Windows.Forms.TextBox();
			this.btnTipo = new System.Windows.Forms.Button();
			this.lblTipoPF = new System.Windows.Forms.Label();
			this.lblNatureza = new System.Windows.Forms.Label();
			this.cpoNatureza = new System.Windows.Forms.TextBox();
			this.btnNatureza = new System.Windows.Forms.Button();
			this.lblNaturezaPF = new System.Windows.Forms.Label();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblDocumentoOrigem = new System.Windows.Forms.Label();
			this.cpoDocumentoOrigem = new System.Windows.Forms.TextBox();
			this.btnDocumentoOrigem = new System.Windows.Forms.Button();
			this.lblDocumentoOrigemPF = new System.Windows.Forms.Label();
			this.lblData = new System.Windows.Forms.Label();
			this.cpoData = new System.Windows.Forms.TextBox();
			this.lblDataLancamento = new System.Windows.Forms.Label();
			this.cpoDataLancamento = new System.Windows.Forms.TextBox();
			this.lblValor = new System.Windows.Forms.Label();
			this.cpoValor = new System.Windows.Forms.TextBox();
			this.lblHistorico = new System.Windows.Forms.Label();
			this.cpoHistorico = new System.Windows.Forms.TextBox();
			this.lblSituacao = new System.Windows.Forms.Label();
			this.cpoSituacao = new System.Windows.Forms.ComboBox();
			this.cpoTabOperacao = new System.Windows.Forms.TabPage();
			this.cpoPnlOperacao = new System.Windows.Forms.Panel();
			this.lblOperacao = new System.Windows.Forms.Label();
			this.cpoOperacao = new System.Windows.Forms.ComboBox();
			this.cpoTabsOperacao = new System.Windows.Forms.TabControl();
			this.cpoTabDACliente = new System.Windows.Forms.TabPage();
			this.lblDocumentosReceber = new System.Windows.Forms.LinkLabel();
			this.dgDocumentosReceber = new System.Windows.Forms.ListView();
			this.cpoTabDACredor = new System.Windows.Forms.TabPage();
			this.lblCompromissos = new System.Windows.Forms.LinkLabel();
			this.dgCompromissos = new System.Windows.Forms.ListView();
			this.cpoTabPagamento = new System.Windows.Forms.TabPage();
			this.lblPagamentos = new System.Windows.Forms.LinkLabel();
			this.dgPagamentos = new System.Windows.Forms.ListView();
			this.cpoTabContrapartida = new System.Windows.Forms.TabPage();
			this.lblContaCaixaLancar = new System.Windows.Forms.Label();
			this.cpoContaCaixaLancar = new System.Windows.Forms.TextBox();
			this.btnContaCaixaLancar = new System.Windows.Forms.Button();
			this.lblContaCaixaLancarPF = new System.Windows.Forms.Label();
			this.lblTipoDocumentoContrapartida = new System.Windows.Forms.Label();
			this.cpoTipoDocumentoContrapartida = new System.Windows.Forms.TextBox();
			this.btnTipoDocumentoContrapartida = new System.Windows.Forms.Button();
			this.lblTipoDocumentoContrapartidaPF = new System.Windows.Forms.Label();
			this.lblNumeroDocumentoContrapartida = new System.Windows.Forms.Label();
			this.cpoNumeroDocumentoContrapartida = new System.Windows.Forms.TextBox();
			this.lblNaturezaContrapartida = new System.Windows.Forms.Label();
			this.cpoNaturezaContrapartida = new System.Windows.Forms.TextBox();
			this.btnNaturezaContrapartida = new System.Windows.Forms.Button();
			this.lblNaturezaContrapartidaPF = new System.Windows.Forms.Label();
			this.cpoPainelApuracao = new System.Windows.Forms.Panel();
			this.btnTotalDocumentoCPartida = new System.Windows.Forms.Label();
			this.btnValorTotalDocumentoCPartida = new System.Windows.Forms.Label();
			this.btnTotalLancadoCPartida = new System.Windows.Forms.Label();
			this.btnValorTotalLancadoCPartida = new System.Windows.Forms.Label();
			this.btnPendenteCPartida = new System.Windows.Forms.Label();
			this.btnValorTotalPendenteCPartida = new System.Windows.Forms.Label();
			this.lblApuracaoContraPartida = new System.Windows.Forms.LinkLabel();
			this.dgApuracaoContraPartida = new System.Windows.Forms.ListView();
			this.cpoTabRecebimento = new System.Windows.Forms.TabPage();
			this.lblDocBaixaRecebimento = new System.Windows.Forms.Label();
			this.cpoDocBaixaRecebimento = new System.Windows.Forms.TextBox();
			this.btnDocBaixaRecebimento = new System.Windows.Forms.Button();
			this.lblDocBaixaRecebimentoPF = new System.Windows.Forms.Label();
			this.cpoTabEstornoRecebimento = new System.Windows.Forms.TabPage();
			this.lblDocRecebimento = new System.Windows.Forms.Label();
			this.cpoDocRecebimento = new System.Windows.Forms.TextBox();
			this.btnDocRecebimento = new System.Windows.Forms.Button();
			this.lblDocRecebimentoPF = new System.Windows.Forms.Label();
			this.cpoTabReapresentacao = new System.Windows.Forms.TabPage();
			this.lblAdiantamentoReapresentado = new System.Windows.Forms.Label();
			this.cpoAdiantamentoReapresentado = new System.Windows.Forms.TextBox();
			this.btnAdiantamentoReapresentado = new System.Windows.Forms.Button();
			this.lblAdiantamentoReapresentadoPF = new System.Windows.Forms.Label();
			this.lblValorReapresentado = new System.Windows.Forms.Label();
			this.cpoValorReapresentado = new System.Windows.Forms.TextBox();
			this.cpoTabEstornoPagamento = new System.Windows.Forms.TabPage();
			this.lblPagamentosEstornados = new System.Windows.Forms.LinkLabel();
			this.dgPagamentosEstornados = new System.Windows.Forms.ListView();
			this.cpoTabApuracao = new System.Windows.Forms.TabPage();
			this.btnTotalDocumento = new System.Windows.Forms.Label();
			this.btnValorTotalDocumento = new System.Windows.Forms.Label();
			this.btnTotalLancado = new System.Windows.Forms.Label();
			this.btnValorTotalLancado = new System.Windows.Forms.Label();
			this.btnPendente = new System.Windows.Forms.Label();
			this.btnValorTotalPendente = new System.Windows.Forms.Label();
			this.lblApuracao = new System.Windows.Forms.LinkLabel();
			this.dgApuracao = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			//
				// cpoBrabevexRoot
				//
				this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			//
				// cpoTabsDocumento
				//
				this.cpoTabsDocumento.Name = "cpoTabsDocumento";
			this.cpoTabsDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabsDocumento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabsDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabsDocumento.Location = new System.Drawing.Point(10, 10);
			this.cpoTabsDocumento.Size = new System.Drawing.Size(773, 508);
			this.cpoTabsDocumento.TabIndex = 2;
			this.cpoTabsDocumento.SelectedIndex = 0;
			this.cpoTabsDocumento.TabStop = true;
			//
				// cpoTabDadosBasicos
				//
				this.cpoTabDadosBasicos.Name = "cpoTabDadosBasicos";
			this.cpoTabDadosBasicos.Text = "Dados Básicos";
			this.cpoTabDadosBasicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabDadosBasicos.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabDadosBasicos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabDadosBasicos.Location = new System.Drawing.Point(0, 0);
			this.cpoTabDadosBasicos.Size = new System.Drawing.Size(765, 479);
			this.cpoTabDadosBasicos.TabIndex = 3;
			this.cpoTabDadosBasicos.TabStop = true;
			this.cpoTabDadosBasicos.Tag = "";
			//
				// cpoPnlDadosBasicos
				//
				this.cpoPnlDadosBasicos.Name = "cpoPnlDadosBasicos";
			this.cpoPnlDadosBasicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPnlDadosBasicos.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoPnlDadosBasicos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoPnlDadosBasicos.Location = new System.Drawing.Point(11, 12);
			this.cpoPnlDadosBasicos.Size = new System.Drawing.Size(745, 459);
			this.cpoPnlDadosBasicos.TabIndex = 4;
			this.cpoPnlDadosBasicos.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoPnlDadosBasicos.TabStop = false;
			//
				// lblContaCaixaDocumento
				//
				this.lblContaCaixaDocumento.Name = "lblContaCaixaDocumento";
			this.lblContaCaixaDocumento.Text = "Conta/Caixa";
			this.lblContaCaixaDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContaCaixaDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblContaCaixaDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblContaCaixaDocumento.Location = new System.Drawing.Point(10, 10);
			this.lblContaCaixaDocumento.Size = new System.Drawing.Size(82, 17);
			this.lblContaCaixaDocumento.TabIndex = 5;
			this.lblContaCaixaDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContaCaixaDocumento.TabStop = false;
			//
				// cpoContaCaixaDocumento
				//
				this.cpoContaCaixaDocumento.Name = "cpoContaCaixaDocumento";
			this.cpoContaCaixaDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoContaCaixaDocumento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoContaCaixaDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoContaCaixaDocumento.Location = new System.Drawing.Point(10, 27);
			this.cpoContaCaixaDocumento.Size = new System.Drawing.Size(124, 21);
			this.cpoContaCaixaDocumento.TabIndex = 6;
			this.cpoContaCaixaDocumento.MaxLength = 16;
			this.cpoContaCaixaDocumento.Multiline = false;
			this.cpoContaCaixaDocumento.WordWrap = false;
			this.cpoContaCaixaDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoContaCaixaDocumento, "Conta/Caixa");
			this.cpoContaCaixaDocumento.TabStop = true;
			//
				// btnContaCaixaDocumento
				//
				this.btnContaCaixaDocumento.Name = "btnContaCaixaDocumento";
			this.btnContaCaixaDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnContaCaixaDocumento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnContaCaixaDocumento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnContaCaixaDocumento.Location = new System.Drawing.Point(134, 27);
			this.btnContaCaixaDocumento.Size = new System.Drawing.Size(21, 21);
			this.btnContaCaixaDocumento.TabIndex = 7;
			this.btnContaCaixaDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnContaCaixaDocumento.ImageList = Thread.Presentation.ImageList;
			this.btnContaCaixaDocumento.ImageIndex = 12;
			this.btnContaCaixaDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnContaCaixaDocumento.BackColor = System.Drawing.Color.Transparent;
			this.btnContaCaixaDocumento.TabStop = false;
			this.btnContaCaixaDocumento.Tag = "ContaCaixaDocumento";
			//
				// lblContaCaixaDocumentoPF
				//
				this.lblContaCaixaDocumentoPF.Name = "lblContaCaixaDocumentoPF";
			this.lblContaCaixaDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContaCaixaDocumentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblContaCaixaDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblContaCaixaDocumentoPF.Location = new System.Drawing.Point(155, 27);
			this.lblContaCaixaDocumentoPF.Size = new System.Drawing.Size(454, 21);
			this.lblContaCaixaDocumentoPF.TabIndex = 8;
			this.lblContaCaixaDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContaCaixaDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblContaCaixaDocumentoPF.TabStop = false;
			//
				// lblTipo
				//
				this.lblTipo.Name = "lblTipo";
			this.lblTipo.Text = "Tipo";
			this.lblTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblTipo.Location = new System.Drawing.Point(10, 53);
			this.lblTipo.Size = new System.Drawing.Size(40, 17);
			this.lblTipo.TabIndex = 9;
			this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipo.TabStop = false;
			//
				// cpoTipo
				//
				this.cpoTipo.Name = "cpoTipo";
			this.cpoTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipo.Location = new System.Drawing.Point(10, 70);
			this.cpoTipo.Size = new System.Drawing.Size(55, 21);
			this.cpoTipo.TabIndex = 10;
			this.cpoTipo.MaxLength = 6;
			this.cpoTipo.Multiline = false;
			this.cpoTipo.WordWrap = false;
			this.cpoTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTipo, "Tipo");
			this.cpoTipo.TabStop = true;
			//
				// btnTipo
				//
				this.btnTipo.Name = "btnTipo";
			this.btnTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTipo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipo.Location = new System.Drawing.Point(65, 70);
			this.btnTipo.Size = new System.Drawing.Size(21, 21);
			this.btnTipo.TabIndex = 11;
			this.btnTipo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipo.ImageList = Thread.Presentation.ImageList;
			this.btnTipo.ImageIndex = 12;
			this.btnTipo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipo.BackColor = System.Drawing.Color.Transparent;
			this.btnTipo.TabStop = false;
			this.btnTipo.Tag = "Tipo";
			//
				// lblTipoPF
				//
				this.lblTipoPF.Name = "lblTipoPF";
			this.lblTipoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblTipoPF.Location = new System.Drawing.Point(86, 70);
			this.lblTipoPF.Size = new System.Drawing.Size(186, 21);
			this.lblTipoPF.TabIndex = 12;
			this.lblTipoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoPF.TabStop = false;
			//
				// lblNatureza
				//
				this.lblNatureza.Name = "lblNatureza";
			this.lblNatureza.Text = "Natureza";
			this.lblNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNatureza.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNatureza.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblNatureza.Location = new System.Drawing.Point(279, 53);
			this.lblNatureza.Size = new System.Drawing.Size(65, 17);
			this.lblNatureza.TabIndex = 13;
			this.lblNatureza.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNatureza.TabStop = false;
			//
				// cpoNatureza
				//
				this.cpoNatureza.Name = "cpoNatureza";
			this.cpoNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNatureza.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNatureza.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNatureza.Location = new System.Drawing.Point(279, 70);
			this.cpoNatureza.Size = new System.Drawing.Size(55, 21);
			this.cpoNatureza.TabIndex = 14;
			this.cpoNatureza.MaxLength = 6;
			this.cpoNatureza.Multiline = false;
			this.cpoNatureza.WordWrap = false;
			this.cpoNatureza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoNatureza, "Natureza");
			this.cpoNatureza.TabStop = true;
			//
				// btnNatureza
				//
				this.btnNatureza.Name = "btnNatureza";
			this.btnNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNatureza.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnNatureza.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnNatureza.Location = new System.Drawing.Point(334, 70);
			this.btnNatureza.Size = new System.Drawing.Size(21, 21);
			this.btnNatureza.TabIndex = 15;
			this.btnNatureza.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNatureza.ImageList = Thread.Presentation.ImageList;
			this.btnNatureza.ImageIndex = 12;
			this.btnNatureza.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNatureza.BackColor = System.Drawing.Color.Transparent;
			this.btnNatureza.TabStop = false;
			this.btnNatureza.Tag = "Natureza";
			//
				// lblNaturezaPF
				//
				this.lblNaturezaPF.Name = "lblNaturezaPF";
			this.lblNaturezaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNaturezaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNaturezaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblNaturezaPF.Location = new System.Drawing.Point(355, 70);
			this.lblNaturezaPF.Size = new System.Drawing.Size(380, 21);
			this.lblNaturezaPF.TabIndex = 16;
			this.lblNaturezaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNaturezaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNaturezaPF.TabStop = false;
			//
				// lblNumero
				//
				this.lblNumero.Name = "lblNumero";
			this.lblNumero.Text = "Número";
			this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblNumero.Location = new System.Drawing.Point(10, 96);
			this.lblNumero.Size = new System.Drawing.Size(57, 17);
			this.lblNumero.TabIndex = 17;
			this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumero.TabStop = false;
			//
				// cpoNumero
				//
				this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumero.Location = new System.Drawing.Point(10, 113);
			this.cpoNumero.Size = new System.Drawing.Size(151, 21);
			this.cpoNumero.TabIndex = 18;
			this.cpoNumero.MaxLength = 20;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.WordWrap = false;
			this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNumero, "Número");
			this.cpoNumero.TabStop = true;
			//
				// lblDocumentoOrigem
				//
				this.lblDocumentoOrigem.Name = "lblDocumentoOrigem";
			this.lblDocumentoOrigem.Text = "Documento de Origem";
			this.lblDocumentoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDocumentoOrigem.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocumentoOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDocumentoOrigem.Location = new System.Drawing.Point(168, 96);
			this.lblDocumentoOrigem.Size = new System.Drawing.Size(129, 17);
			this.lblDocumentoOrigem.TabIndex = 19;
			this.lblDocumentoOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentoOrigem.TabStop = false;
			//
				// cpoDocumentoOrigem
				//
				this.cpoDocumentoOrigem.Name = "cpoDocumentoOrigem";
			this.cpoDocumentoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDocumentoOrigem.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDocumentoOrigem.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDocumentoOrigem.Location = new System.Drawing.Point(168, 113);
			this.cpoDocumentoOrigem.Size = new System.Drawing.Size(316, 21);
			this.cpoDocumentoOrigem.TabIndex = 20;
			this.cpoDocumentoOrigem.MaxLength = 44;
			this.cpoDocumentoOrigem.Multiline = false;
			this.cpoDocumentoOrigem.WordWrap = false;
			this.cpoDocumentoOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDocumentoOrigem, "Documeto de Origem");
			this.cpoDocumentoOrigem.TabStop = true;
			//
				// btnDocumentoOrigem
				//
				this.btnDocumentoOrigem.Name = "btnDocumentoOrigem";
			this.btnDocumentoOrigem.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDocumentoOrigem.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnDocumentoOrigem.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnDocumentoOrigem.Location = new System.Drawing.Point(484, 113);
			this.btnDocumentoOrigem.Size = new System.Drawing.Size(21, 21);
			this.btnDocumentoOrigem.TabIndex = 21;
			this.btnDocumentoOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocumentoOrigem.ImageList = Thread.Presentation.ImageList;
			this.btnDocumentoOrigem.ImageIndex = 12;
			this.btnDocumentoOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocumentoOrigem.BackColor = System.Drawing.Color.Transparent;
			this.btnDocumentoOrigem.TabStop = false;
			this.btnDocumentoOrigem.Tag = "DocumentoOrigem";
			//
				// lblDocumentoOrigemPF
				//
				this.lblDocumentoOrigemPF.Name = "lblDocumentoOrigemPF";
			this.lblDocumentoOrigemPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDocumentoOrigemPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocumentoOrigemPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblDocumentoOrigemPF.Location = new System.Drawing.Point(505, 113);
			this.lblDocumentoOrigemPF.Size = new System.Drawing.Size(230, 21);
			this.lblDocumentoOrigemPF.TabIndex = 22;
			this.lblDocumentoOrigemPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentoOrigemPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDocumentoOrigemPF.TabStop = false;
			//
				// lblData
				//
				this.lblData.Name = "lblData";
			this.lblData.Text = "Data do Documento";
			this.lblData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblData.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblData.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblData.Location = new System.Drawing.Point(10, 139);
			this.lblData.Size = new System.Drawing.Size(115, 17);
			this.lblData.TabIndex = 23;
			this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblData.TabStop = false;
			//
				// cpoData
				//
				this.cpoData.Name = "cpoData";
			this.cpoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoData.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoData.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoData.Location = new System.Drawing.Point(10, 156);
			this.cpoData.Size = new System.Drawing.Size(110, 21);
			this.cpoData.TabIndex = 24;
			this.cpoData.MaxLength = 10;
			this.cpoData.Multiline = false;
			this.cpoData.WordWrap = false;
			this.cpoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoData, "Data do Documento");
			this.cpoData.TabStop = true;
			//
				// lblDataLancamento
				//
				this.lblDataLancamento.Name = "lblDataLancamento";
			this.lblDataLancamento.Text = "Data de Lançamento";
			this.lblDataLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataLancamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataLancamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataLancamento.Location = new System.Drawing.Point(132, 139);
			this.lblDataLancamento.Size = new System.Drawing.Size(119, 17);
			this.lblDataLancamento.TabIndex = 25;
			this.lblDataLancamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataLancamento.TabStop = false;
			//
				// cpoDataLancamento
				//
				this.cpoDataLancamento.Name = "cpoDataLancamento";
			this.cpoDataLancamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataLancamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataLancamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataLancamento.Location = new System.Drawing.Point(132, 156);
			this.cpoDataLancamento.Size = new System.Drawing.Size(110, 21);
			this.cpoDataLancamento.TabIndex = 26;
			this.cpoDataLancamento.MaxLength = 10;
			this.cpoDataLancamento.Multiline = false;
			this.cpoDataLancamento.WordWrap = false;
			this.cpoDataLancamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataLancamento, "Data de Lançamento");
			this.cpoDataLancamento.TabStop = true;
			//
				// lblValor
				//
				this.lblValor.Name = "lblValor";
			this.lblValor.Text = "Valor";
			this.lblValor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValor.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblValor.Location = new System.Drawing.Point(10, 182);
			this.lblValor.Size = new System.Drawing.Size(44, 17);
			this.lblValor.TabIndex = 27;
			this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValor.TabStop = false;
			//
				// cpoValor
				//
				this.cpoValor.Name = "cpoValor";
			this.cpoValor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoValor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValor.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValor.Location = new System.Drawing.Point(10, 199);
			this.cpoValor.Size = new System.Drawing.Size(103, 21);
			this.cpoValor.TabIndex = 28;
			this.cpoValor.MaxLength = 13;
			this.cpoValor.Multiline = false;
			this.cpoValor.WordWrap = false;
			this.cpoValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValor, "Valor");
			this.cpoValor.TabStop = true;
			//
				// lblHistorico
				//
				this.lblHistorico.Name = "lblHistorico";
			this.lblHistorico.Text = "Histórico";
			this.lblHistorico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHistorico.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblHistorico.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblHistorico.Location = new System.Drawing.Point(120, 182);
			this.lblHistorico.Size = new System.Drawing.Size(65, 17);
			this.lblHistorico.TabIndex = 29;
			this.lblHistorico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHistorico.TabStop = false;
			//
				// cpoHistorico
				//
				this.cpoHistorico.Name = "cpoHistorico";
			this.cpoHistorico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoHistorico.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoHistorico.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoHistorico.Location = new System.Drawing.Point(120, 199);
			this.cpoHistorico.Size = new System.Drawing.Size(615, 35);
			this.cpoHistorico.TabIndex = 30;
			this.cpoHistorico.MaxLength = 0;
			this.cpoHistorico.Multiline = true;
			this.cpoHistorico.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoHistorico.WordWrap = true;
			this.cpoHistorico.AcceptsReturn = true;
			this.cpoHistorico.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoHistorico, "Histórico");
			this.cpoHistorico.TabStop = true;
			//
				// lblSituacao
				//
				this.lblSituacao.Name = "lblSituacao";
			this.lblSituacao.Text = "Situação";
			this.lblSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSituacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblSituacao.Location = new System.Drawing.Point(10, 239);
			this.lblSituacao.Size = new System.Drawing.Size(63, 17);
			this.lblSituacao.TabIndex = 31;
			this.lblSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacao.TabStop = false;
			//
				// cpoSituacao
				//
				this.cpoSituacao.Name = "cpoSituacao";
			this.cpoSituacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoSituacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoSituacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoSituacao.Location = new System.Drawing.Point(10, 256);
			this.cpoSituacao.Size = new System.Drawing.Size(186, 21);
			this.cpoSituacao.TabIndex = 32;
			this.cpoSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoSituacao.DropDownWidth = 121;
			this.cpoSituacao.MaxDropDownItems = 10;
			this.cpoSituacao.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoSituacao, "Situação");
			this.cpoSituacao.TabStop = true;
			this.cpoPnlDadosBasicos.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblContaCaixaDocumento,
				this.cpoContaCaixaDocumento,
				this.btnContaCaixaDocumento,
				this.lblContaCaixaDocumentoPF,
				this.lblTipo,
				this.cpoTipo,
				this.btnTipo,
				this.lblTipoPF,
				this.lblNatureza,
				this.cpoNatureza,
				this.btnNatureza,
				this.lblNaturezaPF,
				this.lblNumero,
				this.cpoNumero,
				this.lblDocumentoOrigem,
				this.cpoDocumentoOrigem,
				this.btnDocumentoOrigem,
				this.lblDocumentoOrigemPF,
				this.lblData,
				this.cpoData,
				this.lblDataLancamento,
				this.cpoDataLancamento,
				this.lblValor,
				this.cpoValor,
				this.lblHistorico,
				this.cpoHistorico,
				this.lblSituacao,
				this.cpoSituacao
				});
			this.cpoTabDadosBasicos.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoPnlDadosBasicos
				});
			//
				// cpoTabOperacao
				//
				this.cpoTabOperacao.Name = "cpoTabOperacao";
			this.cpoTabOperacao.Text = "Operação";
			this.cpoTabOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabOperacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabOperacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabOperacao.Location = new System.Drawing.Point(0, 0);
			this.cpoTabOperacao.Size = new System.Drawing.Size(765, 479);
			this.cpoTabOperacao.TabIndex = 59;
			this.cpoTabOperacao.TabStop = true;
			this.cpoTabOperacao.Tag = "";
			//
				// cpoPnlOperacao
				//
				this.cpoPnlOperacao.Name = "cpoPnlOperacao";
			this.cpoPnlOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPnlOperacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoPnlOperacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoPnlOperacao.Location = new System.Drawing.Point(11, 12);
			this.cpoPnlOperacao.Size = new System.Drawing.Size(745, 459);
			this.cpoPnlOperacao.TabIndex = 60;
			this.cpoPnlOperacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoPnlOperacao.TabStop = false;
			//
				// lblOperacao
				//
				this.lblOperacao.Name = "lblOperacao";
			this.lblOperacao.Text = "Operação";
			this.lblOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOperacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblOperacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblOperacao.Location = new System.Drawing.Point(10, 10);
			this.lblOperacao.Size = new System.Drawing.Size(67, 17);
			this.lblOperacao.TabIndex = 61;
			this.lblOperacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblOperacao.TabStop = false;
			//
				// cpoOperacao
				//
				this.cpoOperacao.Name = "cpoOperacao";
			this.cpoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoOperacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoOperacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoOperacao.Location = new System.Drawing.Point(10, 27);
			this.cpoOperacao.Size = new System.Drawing.Size(309, 21);
			this.cpoOperacao.TabIndex = 62;
			this.cpoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoOperacao.DropDownWidth = 121;
			this.cpoOperacao.MaxDropDownItems = 10;
			this.cpoOperacao.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoOperacao, "Operação");
			this.cpoOperacao.TabStop = true;
			//
				// cpoTabsOperacao
				//
				this.cpoTabsOperacao.Name = "cpoTabsOperacao";
			this.cpoTabsOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabsOperacao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabsOperacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabsOperacao.Location = new System.Drawing.Point(10, 53);
			this.cpoTabsOperacao.Size = new System.Drawing.Size(725, 396);
			this.cpoTabsOperacao.TabIndex = 65;
			this.cpoTabsOperacao.SelectedIndex = 0;
			this.cpoTabsOperacao.TabStop = true;
			//
				// cpoTabDACliente
				//
				this.cpoTabDACliente.Name = "cpoTabDACliente";
			this.cpoTabDACliente.Text = "Devolução do Adiantamento do Cliente";
			this.cpoTabDACliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabDACliente.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabDACliente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabDACliente.Location = new System.Drawing.Point(0, 0);
			this.cpoTabDACliente.Size = new System.Drawing.Size(717, 367);
			this.cpoTabDACliente.TabIndex = 66;
			this.cpoTabDACliente.TabStop = true;
			this.cpoTabDACliente.Tag = "0";
			//
				// lblDocumentosReceber
				//
				this.lblDocumentosReceber.Name = "lblDocumentosReceber";
			this.lblDocumentosReceber.Text = "Adiantamentos";
			this.lblDocumentosReceber.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDocumentosReceber.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocumentosReceber.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDocumentosReceber.Location = new System.Drawing.Point(10, 10);
			this.lblDocumentosReceber.Size = new System.Drawing.Size(103, 17);
			this.lblDocumentosReceber.TabIndex = 67;
			this.lblDocumentosReceber.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblDocumentosReceber.UseMnemonic = true;
			this.lblDocumentosReceber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentosReceber.TabStop = true;
			//
				// dgDocumentosReceber
				//
				this.dgDocumentosReceber.Name = "dgDocumentosReceber";
			this.dgDocumentosReceber.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgDocumentosReceber.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgDocumentosReceber.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgDocumentosReceber.Location = new System.Drawing.Point(10, 27);
			this.dgDocumentosReceber.Size = new System.Drawing.Size(697, 298);
			this.dgDocumentosReceber.TabIndex = 68;
			this.dgDocumentosReceber.TabStop = false;
			this.cpoTabDACliente.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDocumentosReceber,
				this.dgDocumentosReceber
				});
			//
				// cpoTabDACredor
				//
				this.cpoTabDACredor.Name = "cpoTabDACredor";
			this.cpoTabDACredor.Text = "Devolução do Adiantamento do Credor";
			this.cpoTabDACredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabDACredor.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabDACredor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabDACredor.Location = new System.Drawing.Point(0, 0);
			this.cpoTabDACredor.Size = new System.Drawing.Size(717, 367);
			this.cpoTabDACredor.TabIndex = 72;
			this.cpoTabDACredor.TabStop = true;
			this.cpoTabDACredor.Tag = "1";
			//
				// lblCompromissos
				//
				this.lblCompromissos.Name = "lblCompromissos";
			this.lblCompromissos.Text = "Adiantamentos";
			this.lblCompromissos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCompromissos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCompromissos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblCompromissos.Location = new System.Drawing.Point(10, 10);
			this.lblCompromissos.Size = new System.Drawing.Size(103, 17);
			this.lblCompromissos.TabIndex = 73;
			this.lblCompromissos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblCompromissos.UseMnemonic = true;
			this.lblCompromissos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCompromissos.TabStop = true;
			//
				// dgCompromissos
				//
				this.dgCompromissos.Name = "dgCompromissos";
			this.dgCompromissos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgCompromissos.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgCompromissos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgCompromissos.Location = new System.Drawing.Point(10, 27);
			this.dgCompromissos.Size = new System.Drawing.Size(697, 298);
			this.dgCompromissos.TabIndex = 74;
			this.dgCompromissos.TabStop = false;
			this.cpoTabDACredor.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblCompromissos,
				this.dgCompromissos
				});
			//
				// cpoTabPagamento
				//
				this.cpoTabPagamento.Name = "cpoTabPagamento";
			this.cpoTabPagamento.Text = "Pagamento";
			this.cpoTabPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabPagamento.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabPagamento.Location = new System.Drawing.Point(0, 0);
			this.cpoTabPagamento.Size = new System.Drawing.Size(717, 367);
			this.cpoTabPagamento.TabIndex = 78;
			this.cpoTabPagamento.TabStop = true;
			this.cpoTabPagamento.Tag = "3";
			//
				// lblPagamentos
				//
				this.lblPagamentos.Name = "lblPagamentos";
			this.lblPagamentos.Text = "Pagamentos";
			this.lblPagamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPagamentos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPagamentos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPagamentos.Location = new System.Drawing.Point(10, 10);
			this.lblPagamentos.Size = new System.Drawing.Size(83, 17);
			this.lblPagamentos.TabIndex = 79;
			this.lblPagamentos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblPagamentos.UseMnemonic = true;
			this.lblPagamentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPagamentos.TabStop = true;
			//
				// dgPagamentos
				//
				this.dgPagamentos.Name = "dgPagamentos";
			this.dgPagamentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgPagamentos.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgPagamentos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgPagamentos.Location = new System.Drawing.Point(10, 27);
			this.dgPagamentos.Size = new System.Drawing.Size(697, 298);
			this.dgPagamentos.TabIndex = 80;
			this.dgPagamentos.TabStop = false;
			this.cpoTabPagamento.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblPagamentos,
				this.dgPagamentos
				});
			//
				// cpoTabContrapartida
				//
				this.cpoTabContrapartida.Name = "cpoTabContrapartida";
			this.cpoTabContrapartida.Text = "Contrapartida";
			this.cpoTabContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabContrapartida.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabContrapartida.Location = new System.Drawing.Point(0, 0);
			this.cpoTabContrapartida.Size = new System.Drawing.Size(717, 367);
			this.cpoTabContrapartida.TabIndex = 87;
			this.cpoTabContrapartida.TabStop = true;
			this.cpoTabContrapartida.Tag = "2";
			//
				// lblContaCaixaLancar
				//
				this.lblContaCaixaLancar.Name = "lblContaCaixaLancar";
			this.lblContaCaixaLancar.Text = "Conta/Caixa";
			this.lblContaCaixaLancar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContaCaixaLancar.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblContaCaixaLancar.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblContaCaixaLancar.Location = new System.Drawing.Point(10, 10);
			this.lblContaCaixaLancar.Size = new System.Drawing.Size(82, 17);
			this.lblContaCaixaLancar.TabIndex = 88;
			this.lblContaCaixaLancar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContaCaixaLancar.TabStop = false;
			//
				// cpoContaCaixaLancar
				//
				this.cpoContaCaixaLancar.Name = "cpoContaCaixaLancar";
			this.cpoContaCaixaLancar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoContaCaixaLancar.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoContaCaixaLancar.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoContaCaixaLancar.Location = new System.Drawing.Point(10, 27);
			this.cpoContaCaixaLancar.Size = new System.Drawing.Size(124, 21);
			this.cpoContaCaixaLancar.TabIndex = 89;
			this.cpoContaCaixaLancar.MaxLength = 16;
			this.cpoContaCaixaLancar.Multiline = false;
			this.cpoContaCaixaLancar.WordWrap = false;
			this.cpoContaCaixaLancar.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoContaCaixaLancar, "Conta/Caixa");
			this.cpoContaCaixaLancar.TabStop = true;
			//
				// btnContaCaixaLancar
				//
				this.btnContaCaixaLancar.Name = "btnContaCaixaLancar";
			this.btnContaCaixaLancar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnContaCaixaLancar.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnContaCaixaLancar.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnContaCaixaLancar.Location = new System.Drawing.Point(134, 27);
			this.btnContaCaixaLancar.Size = new System.Drawing.Size(21, 21);
			this.btnContaCaixaLancar.TabIndex = 90;
			this.btnContaCaixaLancar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnContaCaixaLancar.ImageList = Thread.Presentation.ImageList;
			this.btnContaCaixaLancar.ImageIndex = 12;
			this.btnContaCaixaLancar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnContaCaixaLancar.BackColor = System.Drawing.Color.Transparent;
			this.btnContaCaixaLancar.TabStop = false;
			this.btnContaCaixaLancar.Tag = "ContaCaixaLancar";
			//
				// lblContaCaixaLancarPF
				//
				this.lblContaCaixaLancarPF.Name = "lblContaCaixaLancarPF";
			this.lblContaCaixaLancarPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContaCaixaLancarPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblContaCaixaLancarPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblContaCaixaLancarPF.Location = new System.Drawing.Point(155, 27);
			this.lblContaCaixaLancarPF.Size = new System.Drawing.Size(454, 21);
			this.lblContaCaixaLancarPF.TabIndex = 91;
			this.lblContaCaixaLancarPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContaCaixaLancarPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblContaCaixaLancarPF.TabStop = false;
			//
				// lblTipoDocumentoContrapartida
				//
				this.lblTipoDocumentoContrapartida.Name = "lblTipoDocumentoContrapartida";
			this.lblTipoDocumentoContrapartida.Text = "Tipo de Documento";
			this.lblTipoDocumentoContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoDocumentoContrapartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoDocumentoContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblTipoDocumentoContrapartida.Location = new System.Drawing.Point(10, 53);
			this.lblTipoDocumentoContrapartida.Size = new System.Drawing.Size(114, 17);
			this.lblTipoDocumentoContrapartida.TabIndex = 92;
			this.lblTipoDocumentoContrapartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoDocumentoContrapartida.TabStop = false;
			//
				// cpoTipoDocumentoContrapartida
				//
				this.cpoTipoDocumentoContrapartida.Name = "cpoTipoDocumentoContrapartida";
			this.cpoTipoDocumentoContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTipoDocumentoContrapartida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoDocumentoContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoDocumentoContrapartida.Location = new System.Drawing.Point(10, 70);
			this.cpoTipoDocumentoContrapartida.Size = new System.Drawing.Size(55, 21);
			this.cpoTipoDocumentoContrapartida.TabIndex = 93;
			this.cpoTipoDocumentoContrapartida.MaxLength = 6;
			this.cpoTipoDocumentoContrapartida.Multiline = false;
			this.cpoTipoDocumentoContrapartida.WordWrap = false;
			this.cpoTipoDocumentoContrapartida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTipoDocumentoContrapartida, "Tipo de Documento");
			this.cpoTipoDocumentoContrapartida.TabStop = true;
			//
				// btnTipoDocumentoContrapartida
				//
				this.btnTipoDocumentoContrapartida.Name = "btnTipoDocumentoContrapartida";
			this.btnTipoDocumentoContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTipoDocumentoContrapartida.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoDocumentoContrapartida.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoDocumentoContrapartida.Location = new System.Drawing.Point(65, 70);
			this.btnTipoDocumentoContrapartida.Size = new System.Drawing.Size(21, 21);
			this.btnTipoDocumentoContrapartida.TabIndex = 94;
			this.btnTipoDocumentoContrapartida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoDocumentoContrapartida.ImageList = Thread.Presentation.ImageList;
			this.btnTipoDocumentoContrapartida.ImageIndex = 12;
			this.btnTipoDocumentoContrapartida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoDocumentoContrapartida.BackColor = System.Drawing.Color.Transparent;
			this.btnTipoDocumentoContrapartida.TabStop = false;
			this.btnTipoDocumentoContrapartida.Tag = "TipoDocumentoContrapartida";
			//
				// lblTipoDocumentoContrapartidaPF
				//
				this.lblTipoDocumentoContrapartidaPF.Name = "lblTipoDocumentoContrapartidaPF";
			this.lblTipoDocumentoContrapartidaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoDocumentoContrapartidaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoDocumentoContrapartidaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblTipoDocumentoContrapartidaPF.Location = new System.Drawing.Point(86, 70);
			this.lblTipoDocumentoContrapartidaPF.Size = new System.Drawing.Size(186, 21);
			this.lblTipoDocumentoContrapartidaPF.TabIndex = 95;
			this.lblTipoDocumentoContrapartidaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoDocumentoContrapartidaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTipoDocumentoContrapartidaPF.TabStop = false;
			//
				// lblNumeroDocumentoContrapartida
				//
				this.lblNumeroDocumentoContrapartida.Name = "lblNumeroDocumentoContrapartida";
			this.lblNumeroDocumentoContrapartida.Text = "Número do Documento";
			this.lblNumeroDocumentoContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumeroDocumentoContrapartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNumeroDocumentoContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblNumeroDocumentoContrapartida.Location = new System.Drawing.Point(279, 53);
			this.lblNumeroDocumentoContrapartida.Size = new System.Drawing.Size(131, 17);
			this.lblNumeroDocumentoContrapartida.TabIndex = 96;
			this.lblNumeroDocumentoContrapartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroDocumentoContrapartida.TabStop = false;
			//
				// cpoNumeroDocumentoContrapartida
				//
				this.cpoNumeroDocumentoContrapartida.Name = "cpoNumeroDocumentoContrapartida";
			this.cpoNumeroDocumentoContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumeroDocumentoContrapartida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNumeroDocumentoContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNumeroDocumentoContrapartida.Location = new System.Drawing.Point(279, 70);
			this.cpoNumeroDocumentoContrapartida.Size = new System.Drawing.Size(83, 21);
			this.cpoNumeroDocumentoContrapartida.TabIndex = 97;
			this.cpoNumeroDocumentoContrapartida.MaxLength = 10;
			this.cpoNumeroDocumentoContrapartida.Multiline = false;
			this.cpoNumeroDocumentoContrapartida.WordWrap = false;
			this.cpoNumeroDocumentoContrapartida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNumeroDocumentoContrapartida, "Número do Documento");
			this.cpoNumeroDocumentoContrapartida.TabStop = true;
			//
				// lblNaturezaContrapartida
				//
				this.lblNaturezaContrapartida.Name = "lblNaturezaContrapartida";
			this.lblNaturezaContrapartida.Text = "Natureza";
			this.lblNaturezaContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNaturezaContrapartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNaturezaContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblNaturezaContrapartida.Location = new System.Drawing.Point(417, 53);
			this.lblNaturezaContrapartida.Size = new System.Drawing.Size(65, 17);
			this.lblNaturezaContrapartida.TabIndex = 98;
			this.lblNaturezaContrapartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNaturezaContrapartida.TabStop = false;
			//
				// cpoNaturezaContrapartida
				//
				this.cpoNaturezaContrapartida.Name = "cpoNaturezaContrapartida";
			this.cpoNaturezaContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNaturezaContrapartida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoNaturezaContrapartida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoNaturezaContrapartida.Location = new System.Drawing.Point(417, 70);
			this.cpoNaturezaContrapartida.Size = new System.Drawing.Size(55, 21);
			this.cpoNaturezaContrapartida.TabIndex = 99;
			this.cpoNaturezaContrapartida.MaxLength = 6;
			this.cpoNaturezaContrapartida.Multiline = false;
			this.cpoNaturezaContrapartida.WordWrap = false;
			this.cpoNaturezaContrapartida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoNaturezaContrapartida, "Natureza");
			this.cpoNaturezaContrapartida.TabStop = true;
			//
				// btnNaturezaContrapartida
				//
				this.btnNaturezaContrapartida.Name = "btnNaturezaContrapartida";
			this.btnNaturezaContrapartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNaturezaContrapartida.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnNaturezaContrapartida.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnNaturezaContrapartida.Location = new System.Drawing.Point(472, 70);
			this.btnNaturezaContrapartida.Size = new System.Drawing.Size(21, 21);
			this.btnNaturezaContrapartida.TabIndex = 100;
			this.btnNaturezaContrapartida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNaturezaContrapartida.ImageList = Thread.Presentation.ImageList;
			this.btnNaturezaContrapartida.ImageIndex = 12;
			this.btnNaturezaContrapartida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNaturezaContrapartida.BackColor = System.Drawing.Color.Transparent;
			this.btnNaturezaContrapartida.TabStop = false;
			this.btnNaturezaContrapartida.Tag = "NaturezaContrapartida";
			//
				// lblNaturezaContrapartidaPF
				//
				this.lblNaturezaContrapartidaPF.Name = "lblNaturezaContrapartidaPF";
			this.lblNaturezaContrapartidaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNaturezaContrapartidaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblNaturezaContrapartidaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblNaturezaContrapartidaPF.Location = new System.Drawing.Point(493, 70);
			this.lblNaturezaContrapartidaPF.Size = new System.Drawing.Size(214, 21);
			this.lblNaturezaContrapartidaPF.TabIndex = 101;
			this.lblNaturezaContrapartidaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNaturezaContrapartidaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNaturezaContrapartidaPF.TabStop = false;
			//
				// cpoPainelApuracao
				//
				this.cpoPainelApuracao.Name = "cpoPainelApuracao";
			this.cpoPainelApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPainelApuracao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoPainelApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoPainelApuracao.Location = new System.Drawing.Point(10, 96);
			this.cpoPainelApuracao.Size = new System.Drawing.Size(697, 261);
			this.cpoPainelApuracao.TabIndex = 102;
			this.cpoPainelApuracao.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoPainelApuracao.TabStop = false;
			//
				// btnTotalDocumentoCPartida
				//
				this.btnTotalDocumentoCPartida.Name = "btnTotalDocumentoCPartida";
			this.btnTotalDocumentoCPartida.Text = "Documento";
			this.btnTotalDocumentoCPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTotalDocumentoCPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnTotalDocumentoCPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.btnTotalDocumentoCPartida.Location = new System.Drawing.Point(10, 10);
			this.btnTotalDocumentoCPartida.Size = new System.Drawing.Size(69, 17);
			this.btnTotalDocumentoCPartida.TabIndex = 103;
			this.btnTotalDocumentoCPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTotalDocumentoCPartida.TabStop = false;
			//
				// btnValorTotalDocumentoCPartida
				//
				this.btnValorTotalDocumentoCPartida.Name = "btnValorTotalDocumentoCPartida";
			this.btnValorTotalDocumentoCPartida.Text = "000000000";
			this.btnValorTotalDocumentoCPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnValorTotalDocumentoCPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnValorTotalDocumentoCPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.btnValorTotalDocumentoCPartida.Location = new System.Drawing.Point(86, 10);
			this.btnValorTotalDocumentoCPartida.Size = new System.Drawing.Size(144, 17);
			this.btnValorTotalDocumentoCPartida.TabIndex = 104;
			this.btnValorTotalDocumentoCPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnValorTotalDocumentoCPartida.TabStop = false;
			//
				// btnTotalLancadoCPartida
				//
				this.btnTotalLancadoCPartida.Name = "btnTotalLancadoCPartida";
			this.btnTotalLancadoCPartida.Text = "Lançado";
			this.btnTotalLancadoCPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTotalLancadoCPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnTotalLancadoCPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.btnTotalLancadoCPartida.Location = new System.Drawing.Point(237, 10);
			this.btnTotalLancadoCPartida.Size = new System.Drawing.Size(55, 17);
			this.btnTotalLancadoCPartida.TabIndex = 105;
			this.btnTotalLancadoCPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTotalLancadoCPartida.TabStop = false;
			//
				// btnValorTotalLancadoCPartida
				//
				this.btnValorTotalLancadoCPartida.Name = "btnValorTotalLancadoCPartida";
			this.btnValorTotalLancadoCPartida.Text = "000000000";
			this.btnValorTotalLancadoCPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnValorTotalLancadoCPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnValorTotalLancadoCPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.btnValorTotalLancadoCPartida.Location = new System.Drawing.Point(299, 10);
			this.btnValorTotalLancadoCPartida.Size = new System.Drawing.Size(144, 17);
			this.btnValorTotalLancadoCPartida.TabIndex = 106;
			this.btnValorTotalLancadoCPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnValorTotalLancadoCPartida.TabStop = false;
			//
				// btnPendenteCPartida
				//
				this.btnPendenteCPartida.Name = "btnPendenteCPartida";
			this.btnPendenteCPartida.Text = "Pendente";
			this.btnPendenteCPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPendenteCPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnPendenteCPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.btnPendenteCPartida.Location = new System.Drawing.Point(450, 10);
			this.btnPendenteCPartida.Size = new System.Drawing.Size(62, 17);
			this.btnPendenteCPartida.TabIndex = 107;
			this.btnPendenteCPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPendenteCPartida.TabStop = false;
			//
				// btnValorTotalPendenteCPartida
				//
				this.btnValorTotalPendenteCPartida.Name = "btnValorTotalPendenteCPartida";
			this.btnValorTotalPendenteCPartida.Text = "000000000";
			this.btnValorTotalPendenteCPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnValorTotalPendenteCPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnValorTotalPendenteCPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.btnValorTotalPendenteCPartida.Location = new System.Drawing.Point(519, 10);
			this.btnValorTotalPendenteCPartida.Size = new System.Drawing.Size(144, 17);
			this.btnValorTotalPendenteCPartida.TabIndex = 108;
			this.btnValorTotalPendenteCPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnValorTotalPendenteCPartida.TabStop = false;
			//
				// lblApuracaoContraPartida
				//
				this.lblApuracaoContraPartida.Name = "lblApuracaoContraPartida";
			this.lblApuracaoContraPartida.Text = "Apuração de Resultados";
			this.lblApuracaoContraPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblApuracaoContraPartida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblApuracaoContraPartida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblApuracaoContraPartida.Location = new System.Drawing.Point(10, 32);
			this.lblApuracaoContraPartida.Size = new System.Drawing.Size(165, 17);
			this.lblApuracaoContraPartida.TabIndex = 109;
			this.lblApuracaoContraPartida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblApuracaoContraPartida.UseMnemonic = true;
			this.lblApuracaoContraPartida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblApuracaoContraPartida.TabStop = true;
			//
				// dgApuracaoContraPartida
				//
				this.dgApuracaoContraPartida.Name = "dgApuracaoContraPartida";
			this.dgApuracaoContraPartida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgApuracaoContraPartida.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgApuracaoContraPartida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgApuracaoContraPartida.Location = new System.Drawing.Point(10, 49);
			this.dgApuracaoContraPartida.Size = new System.Drawing.Size(677, 202);
			this.dgApuracaoContraPartida.TabIndex = 110;
			this.dgApuracaoContraPartida.TabStop = false;
			this.cpoPainelApuracao.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.btnTotalDocumentoCPartida,
				this.btnValorTotalDocumentoCPartida,
				this.btnTotalLancadoCPartida,
				this.btnValorTotalLancadoCPartida,
				this.btnPendenteCPartida,
				this.btnValorTotalPendenteCPartida,
				this.lblApuracaoContraPartida,
				this.dgApuracaoContraPartida
				});
			this.cpoTabContrapartida.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblContaCaixaLancar,
				this.cpoContaCaixaLancar,
				this.btnContaCaixaLancar,
				this.lblContaCaixaLancarPF,
				this.lblTipoDocumentoContrapartida,
				this.cpoTipoDocumentoContrapartida,
				this.btnTipoDocumentoContrapartida,
				this.lblTipoDocumentoContrapartidaPF,
				this.lblNumeroDocumentoContrapartida,
				this.cpoNumeroDocumentoContrapartida,
				this.lblNaturezaContrapartida,
				this.cpoNaturezaContrapartida,
				this.btnNaturezaContrapartida,
				this.lblNaturezaContrapartidaPF,
				this.cpoPainelApuracao
				});
			//
				// cpoTabRecebimento
				//
				this.cpoTabRecebimento.Name = "cpoTabRecebimento";
			this.cpoTabRecebimento.Text = "Recebimento";
			this.cpoTabRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabRecebimento.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabRecebimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabRecebimento.Location = new System.Drawing.Point(0, 0);
			this.cpoTabRecebimento.Size = new System.Drawing.Size(717, 367);
			this.cpoTabRecebimento.TabIndex = 116;
			this.cpoTabRecebimento.TabStop = true;
			this.cpoTabRecebimento.Tag = "6";
			//
				// lblDocBaixaRecebimento
				//
				this.lblDocBaixaRecebimento.Name = "lblDocBaixaRecebimento";
			this.lblDocBaixaRecebimento.Text = "Documento de Liquidação";
			this.lblDocBaixaRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDocBaixaRecebimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocBaixaRecebimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDocBaixaRecebimento.Location = new System.Drawing.Point(160, 167);
			this.lblDocBaixaRecebimento.Size = new System.Drawing.Size(147, 17);
			this.lblDocBaixaRecebimento.TabIndex = 117;
			this.lblDocBaixaRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocBaixaRecebimento.TabStop = false;
			//
				// cpoDocBaixaRecebimento
				//
				this.cpoDocBaixaRecebimento.Name = "cpoDocBaixaRecebimento";
			this.cpoDocBaixaRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDocBaixaRecebimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDocBaixaRecebimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDocBaixaRecebimento.Location = new System.Drawing.Point(160, 184);
			this.cpoDocBaixaRecebimento.Size = new System.Drawing.Size(193, 21);
			this.cpoDocBaixaRecebimento.TabIndex = 118;
			this.cpoDocBaixaRecebimento.MaxLength = 26;
			this.cpoDocBaixaRecebimento.Multiline = false;
			this.cpoDocBaixaRecebimento.WordWrap = false;
			this.cpoDocBaixaRecebimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDocBaixaRecebimento, "Documento de Liquidação");
			this.cpoDocBaixaRecebimento.TabStop = true;
			//
				// btnDocBaixaRecebimento
				//
				this.btnDocBaixaRecebimento.Name = "btnDocBaixaRecebimento";
			this.btnDocBaixaRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDocBaixaRecebimento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnDocBaixaRecebimento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnDocBaixaRecebimento.Location = new System.Drawing.Point(353, 184);
			this.btnDocBaixaRecebimento.Size = new System.Drawing.Size(21, 21);
			this.btnDocBaixaRecebimento.TabIndex = 119;
			this.btnDocBaixaRecebimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocBaixaRecebimento.ImageList = Thread.Presentation.ImageList;
			this.btnDocBaixaRecebimento.ImageIndex = 12;
			this.btnDocBaixaRecebimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocBaixaRecebimento.BackColor = System.Drawing.Color.Transparent;
			this.btnDocBaixaRecebimento.TabStop = false;
			this.btnDocBaixaRecebimento.Tag = "DocBaixaRecebimento";
			//
				// lblDocBaixaRecebimentoPF
				//
				this.lblDocBaixaRecebimentoPF.Name = "lblDocBaixaRecebimentoPF";
			this.lblDocBaixaRecebimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDocBaixaRecebimentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocBaixaRecebimentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblDocBaixaRecebimentoPF.Location = new System.Drawing.Point(374, 184);
			this.lblDocBaixaRecebimentoPF.Size = new System.Drawing.Size(186, 21);
			this.lblDocBaixaRecebimentoPF.TabIndex = 120;
			this.lblDocBaixaRecebimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocBaixaRecebimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDocBaixaRecebimentoPF.TabStop = false;
			this.cpoTabRecebimento.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDocBaixaRecebimento,
				this.cpoDocBaixaRecebimento,
				this.btnDocBaixaRecebimento,
				this.lblDocBaixaRecebimentoPF
				});
			//
				// cpoTabEstornoRecebimento
				//
				this.cpoTabEstornoRecebimento.Name = "cpoTabEstornoRecebimento";
			this.cpoTabEstornoRecebimento.Text = "Estorno de Recebimento";
			this.cpoTabEstornoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabEstornoRecebimento.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabEstornoRecebimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabEstornoRecebimento.Location = new System.Drawing.Point(0, 0);
			this.cpoTabEstornoRecebimento.Size = new System.Drawing.Size(717, 367);
			this.cpoTabEstornoRecebimento.TabIndex = 121;
			this.cpoTabEstornoRecebimento.TabStop = true;
			this.cpoTabEstornoRecebimento.Tag = "7";
			//
				// lblDocRecebimento
				//
				this.lblDocRecebimento.Name = "lblDocRecebimento";
			this.lblDocRecebimento.Text = "Recebimento";
			this.lblDocRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDocRecebimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocRecebimento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDocRecebimento.Location = new System.Drawing.Point(273, 167);
			this.lblDocRecebimento.Size = new System.Drawing.Size(82, 17);
			this.lblDocRecebimento.TabIndex = 122;
			this.lblDocRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocRecebimento.TabStop = false;
			//
				// cpoDocRecebimento
				//
				this.cpoDocRecebimento.Name = "cpoDocRecebimento";
			this.cpoDocRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDocRecebimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDocRecebimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDocRecebimento.Location = new System.Drawing.Point(273, 184);
			this.cpoDocRecebimento.Size = new System.Drawing.Size(76, 21);
			this.cpoDocRecebimento.TabIndex = 123;
			this.cpoDocRecebimento.MaxLength = 9;
			this.cpoDocRecebimento.Multiline = false;
			this.cpoDocRecebimento.WordWrap = false;
			this.cpoDocRecebimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoDocRecebimento, "Recebimento");
			this.cpoDocRecebimento.TabStop = true;
			//
				// btnDocRecebimento
				//
				this.btnDocRecebimento.Name = "btnDocRecebimento";
			this.btnDocRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDocRecebimento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnDocRecebimento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnDocRecebimento.Location = new System.Drawing.Point(349, 184);
			this.btnDocRecebimento.Size = new System.Drawing.Size(21, 21);
			this.btnDocRecebimento.TabIndex = 124;
			this.btnDocRecebimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocRecebimento.ImageList = Thread.Presentation.ImageList;
			this.btnDocRecebimento.ImageIndex = 12;
			this.btnDocRecebimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocRecebimento.BackColor = System.Drawing.Color.Transparent;
			this.btnDocRecebimento.TabStop = false;
			this.btnDocRecebimento.Tag = "DocRecebimento";
			//
				// lblDocRecebimentoPF
				//
				this.lblDocRecebimentoPF.Name = "lblDocRecebimentoPF";
			this.lblDocRecebimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDocRecebimentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocRecebimentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblDocRecebimentoPF.Location = new System.Drawing.Point(370, 184);
			this.lblDocRecebimentoPF.Size = new System.Drawing.Size(76, 21);
			this.lblDocRecebimentoPF.TabIndex = 125;
			this.lblDocRecebimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocRecebimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDocRecebimentoPF.TabStop = false;
			this.cpoTabEstornoRecebimento.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDocRecebimento,
				this.cpoDocRecebimento,
				this.btnDocRecebimento,
				this.lblDocRecebimentoPF
				});
			//
				// cpoTabReapresentacao
				//
				this.cpoTabReapresentacao.Name = "cpoTabReapresentacao";
			this.cpoTabReapresentacao.Text = "Reapresentação de Adiantamentos";
			this.cpoTabReapresentacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabReapresentacao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabReapresentacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabReapresentacao.Location = new System.Drawing.Point(0, 0);
			this.cpoTabReapresentacao.Size = new System.Drawing.Size(717, 367);
			this.cpoTabReapresentacao.TabIndex = 126;
			this.cpoTabReapresentacao.TabStop = true;
			this.cpoTabReapresentacao.Tag = "";
			//
				// lblAdiantamentoReapresentado
				//
				this.lblAdiantamentoReapresentado.Name = "lblAdiantamentoReapresentado";
			this.lblAdiantamentoReapresentado.Text = "Adiantamento";
			this.lblAdiantamentoReapresentado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdiantamentoReapresentado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAdiantamentoReapresentado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAdiantamentoReapresentado.Location = new System.Drawing.Point(46, 145);
			this.lblAdiantamentoReapresentado.Size = new System.Drawing.Size(87, 17);
			this.lblAdiantamentoReapresentado.TabIndex = 127;
			this.lblAdiantamentoReapresentado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAdiantamentoReapresentado.TabStop = false;
			//
				// cpoAdiantamentoReapresentado
				//
				this.cpoAdiantamentoReapresentado.Name = "cpoAdiantamentoReapresentado";
			this.cpoAdiantamentoReapresentado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoAdiantamentoReapresentado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoAdiantamentoReapresentado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoAdiantamentoReapresentado.Location = new System.Drawing.Point(46, 162);
			this.cpoAdiantamentoReapresentado.Size = new System.Drawing.Size(248, 21);
			this.cpoAdiantamentoReapresentado.TabIndex = 128;
			this.cpoAdiantamentoReapresentado.MaxLength = 34;
			this.cpoAdiantamentoReapresentado.Multiline = false;
			this.cpoAdiantamentoReapresentado.WordWrap = false;
			this.cpoAdiantamentoReapresentado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoAdiantamentoReapresentado, "Documento de Adiantamento");
			this.cpoAdiantamentoReapresentado.TabStop = true;
			//
				// btnAdiantamentoReapresentado
				//
				this.btnAdiantamentoReapresentado.Name = "btnAdiantamentoReapresentado";
			this.btnAdiantamentoReapresentado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdiantamentoReapresentado.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnAdiantamentoReapresentado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnAdiantamentoReapresentado.Location = new System.Drawing.Point(294, 162);
			this.btnAdiantamentoReapresentado.Size = new System.Drawing.Size(21, 21);
			this.btnAdiantamentoReapresentado.TabIndex = 129;
			this.btnAdiantamentoReapresentado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAdiantamentoReapresentado.ImageList = Thread.Presentation.ImageList;
			this.btnAdiantamentoReapresentado.ImageIndex = 12;
			this.btnAdiantamentoReapresentado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAdiantamentoReapresentado.BackColor = System.Drawing.Color.Transparent;
			this.btnAdiantamentoReapresentado.TabStop = false;
			this.btnAdiantamentoReapresentado.Tag = "AdiantamentoReapresentado";
			//
				// lblAdiantamentoReapresentadoPF
				//
				this.lblAdiantamentoReapresentadoPF.Name = "lblAdiantamentoReapresentadoPF";
			this.lblAdiantamentoReapresentadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdiantamentoReapresentadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAdiantamentoReapresentadoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblAdiantamentoReapresentadoPF.Location = new System.Drawing.Point(315, 162);
			this.lblAdiantamentoReapresentadoPF.Size = new System.Drawing.Size(358, 21);
			this.lblAdiantamentoReapresentadoPF.TabIndex = 130;
			this.lblAdiantamentoReapresentadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAdiantamentoReapresentadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAdiantamentoReapresentadoPF.TabStop = false;
			//
				// lblValorReapresentado
				//
				this.lblValorReapresentado.Name = "lblValorReapresentado";
			this.lblValorReapresentado.Text = "Valor Reapresentado do Adiantamento";
			this.lblValorReapresentado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValorReapresentado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblValorReapresentado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblValorReapresentado.Location = new System.Drawing.Point(46, 188);
			this.lblValorReapresentado.Size = new System.Drawing.Size(210, 17);
			this.lblValorReapresentado.TabIndex = 131;
			this.lblValorReapresentado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorReapresentado.TabStop = false;
			//
				// cpoValorReapresentado
				//
				this.cpoValorReapresentado.Name = "cpoValorReapresentado";
			this.cpoValorReapresentado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoValorReapresentado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoValorReapresentado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoValorReapresentado.Location = new System.Drawing.Point(46, 205);
			this.cpoValorReapresentado.Size = new System.Drawing.Size(103, 21);
			this.cpoValorReapresentado.TabIndex = 132;
			this.cpoValorReapresentado.MaxLength = 13;
			this.cpoValorReapresentado.Multiline = false;
			this.cpoValorReapresentado.WordWrap = false;
			this.cpoValorReapresentado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoValorReapresentado, "Valor Reapresentado do Adiantamento de Clientes");
			this.cpoValorReapresentado.TabStop = true;
			this.cpoTabReapresentacao.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblAdiantamentoReapresentado,
				this.cpoAdiantamentoReapresentado,
				this.btnAdiantamentoReapresentado,
				this.lblAdiantamentoReapresentadoPF,
				this.lblValorReapresentado,
				this.cpoValorReapresentado
				});
			//
				// cpoTabEstornoPagamento
				//
				this.cpoTabEstornoPagamento.Name = "cpoTabEstornoPagamento";
			this.cpoTabEstornoPagamento.Text = "Estorno de Pagamentos";
			this.cpoTabEstornoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabEstornoPagamento.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabEstornoPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabEstornoPagamento.Location = new System.Drawing.Point(0, 0);
			this.cpoTabEstornoPagamento.Size = new System.Drawing.Size(717, 367);
			this.cpoTabEstornoPagamento.TabIndex = 135;
			this.cpoTabEstornoPagamento.TabStop = true;
			this.cpoTabEstornoPagamento.Tag = "9";
			//
				// lblPagamentosEstornados
				//
				this.lblPagamentosEstornados.Name = "lblPagamentosEstornados";
			this.lblPagamentosEstornados.Text = "Pagamentos Estornados";
			this.lblPagamentosEstornados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPagamentosEstornados.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPagamentosEstornados.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPagamentosEstornados.Location = new System.Drawing.Point(10, 17);
			this.lblPagamentosEstornados.Size = new System.Drawing.Size(158, 17);
			this.lblPagamentosEstornados.TabIndex = 136;
			this.lblPagamentosEstornados.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblPagamentosEstornados.UseMnemonic = true;
			this.lblPagamentosEstornados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPagamentosEstornados.TabStop = true;
			//
				// dgPagamentosEstornados
				//
				this.dgPagamentosEstornados.Name = "dgPagamentosEstornados";
			this.dgPagamentosEstornados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgPagamentosEstornados.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgPagamentosEstornados.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgPagamentosEstornados.Location = new System.Drawing.Point(10, 34);
			this.dgPagamentosEstornados.Size = new System.Drawing.Size(697, 298);
			this.dgPagamentosEstornados.TabIndex = 137;
			this.dgPagamentosEstornados.TabStop = false;
			this.cpoTabEstornoPagamento.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblPagamentosEstornados,
				this.dgPagamentosEstornados
				});
			this.cpoTabsOperacao.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoTabDACliente,
				this.cpoTabDACredor,
				this.cpoTabPagamento,
				this.cpoTabContrapartida,
				this.cpoTabRecebimento,
				this.cpoTabEstornoRecebimento,
				this.cpoTabReapresentacao,
				this.cpoTabEstornoPagamento
				});
			this.cpoPnlOperacao.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblOperacao,
				this.cpoOperacao,
				this.cpoTabsOperacao
				});
			this.cpoTabOperacao.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoPnlOperacao
				});
			//
				// cpoTabApuracao
				//
				this.cpoTabApuracao.Name = "cpoTabApuracao";
			this.cpoTabApuracao.Text = "Apuração de Resultados";
			this.cpoTabApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabApuracao.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
			this.cpoTabApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabApuracao.Location = new System.Drawing.Point(0, 0);
			this.cpoTabApuracao.Size = new System.Drawing.Size(765, 479);
			this.cpoTabApuracao.TabIndex = 203;
			this.cpoTabApuracao.TabStop = true;
			this.cpoTabApuracao.Tag = "";
			//
				// btnTotalDocumento
				//
				this.btnTotalDocumento.Name = "btnTotalDocumento";
			this.btnTotalDocumento.Text = "Documento";
			this.btnTotalDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTotalDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnTotalDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.btnTotalDocumento.Location = new System.Drawing.Point(11, 12);
			this.btnTotalDocumento.Size = new System.Drawing.Size(69, 17);
			this.btnTotalDocumento.TabIndex = 204;
			this.btnTotalDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTotalDocumento.TabStop = false;
			//
				// btnValorTotalDocumento
				//
				this.btnValorTotalDocumento.Name = "btnValorTotalDocumento";
			this.btnValorTotalDocumento.Text = "000000000";
			this.btnValorTotalDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnValorTotalDocumento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnValorTotalDocumento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.btnValorTotalDocumento.Location = new System.Drawing.Point(87, 12);
			this.btnValorTotalDocumento.Size = new System.Drawing.Size(69, 17);
			this.btnValorTotalDocumento.TabIndex = 205;
			this.btnValorTotalDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnValorTotalDocumento.TabStop = false;
			//
				// btnTotalLancado
				//
				this.btnTotalLancado.Name = "btnTotalLancado";
			this.btnTotalLancado.Text = "Lançado";
			this.btnTotalLancado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTotalLancado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnTotalLancado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.btnTotalLancado.Location = new System.Drawing.Point(163, 12);
			this.btnTotalLancado.Size = new System.Drawing.Size(55, 17);
			this.btnTotalLancado.TabIndex = 206;
			this.btnTotalLancado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTotalLancado.TabStop = false;
			//
				// btnValorTotalLancado
				//
				this.btnValorTotalLancado.Name = "btnValorTotalLancado";
			this.btnValorTotalLancado.Text = "000000000";
			this.btnValorTotalLancado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnValorTotalLancado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnValorTotalLancado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.btnValorTotalLancado.Location = new System.Drawing.Point(225, 12);
			this.btnValorTotalLancado.Size = new System.Drawing.Size(69, 17);
			this.btnValorTotalLancado.TabIndex = 207;
			this.btnValorTotalLancado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnValorTotalLancado.TabStop = false;
			//
				// btnPendente
				//
				this.btnPendente.Name = "btnPendente";
			this.btnPendente.Text = "Pendente";
			this.btnPendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPendente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnPendente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.btnPendente.Location = new System.Drawing.Point(301, 12);
			this.btnPendente.Size = new System.Drawing.Size(62, 17);
			this.btnPendente.TabIndex = 208;
			this.btnPendente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPendente.TabStop = false;
			//
				// btnValorTotalPendente
				//
				this.btnValorTotalPendente.Name = "btnValorTotalPendente";
			this.btnValorTotalPendente.Text = "000000000";
			this.btnValorTotalPendente.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnValorTotalPendente.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnValorTotalPendente.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.btnValorTotalPendente.Location = new System.Drawing.Point(370, 12);
			this.btnValorTotalPendente.Size = new System.Drawing.Size(69, 17);
			this.btnValorTotalPendente.TabIndex = 209;
			this.btnValorTotalPendente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnValorTotalPendente.TabStop = false;
			//
				// lblApuracao
				//
				this.lblApuracao.Name = "lblApuracao";
			this.lblApuracao.Text = "Apuração de Resultados";
			this.lblApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblApuracao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblApuracao.Location = new System.Drawing.Point(11, 34);
			this.lblApuracao.Size = new System.Drawing.Size(165, 17);
			this.lblApuracao.TabIndex = 210;
			this.lblApuracao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblApuracao.UseMnemonic = true;
			this.lblApuracao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblApuracao.TabStop = true;
			//
				// dgApuracao
				//
				this.dgApuracao.Name = "dgApuracao";
			this.dgApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgApuracao.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgApuracao.Location = new System.Drawing.Point(11, 51);
			this.dgApuracao.Size = new System.Drawing.Size(745, 420);
			this.dgApuracao.TabIndex = 211;
			this.dgApuracao.TabStop = false;
			this.cpoTabApuracao.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.btnTotalDocumento,
				this.btnValorTotalDocumento,
				this.btnTotalLancado,
				this.btnValorTotalLancado,
				this.btnPendente,
				this.btnValorTotalPendente,
				this.lblApuracao,
				this.dgApuracao
				});
			this.cpoTabsDocumento.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoTabDadosBasicos,
				this.cpoTabOperacao,
				this.cpoTabApuracao
				});
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoTabsDocumento
				});
			//
				// FrmDocumentoBancos
				//
				this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot});
			this.Name = "FrmDocumentoBancos";
			this.Text = "Documento";
			this.lblBrabevexFormLabel.Text = "Documento";
			this.brabevexTip.SetToolTip(this, "Documento");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
	}
}
