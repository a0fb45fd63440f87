/*
 * Builds the layout of a tabbed data-entry form. A root panel holds header fields and a tab
 * control, and each tab page holds labelled fields, combos, check boxes, memos and list grids.
 * Small helpers give each kind of control a shared font, colours, size, tab index and, for the
 * instance helpers, a tooltip. InitializeComponent creates every control, configures it through
 * these helpers, then nests the controls from tab pages into the tab control, the root panel and
 * the form. A lookup row places its code field, a 21-pixel button and a grey description label
 * side by side. For example, cpoCorretor at x 10 and width 193 puts btnCorretor at 203 and
 * lblCorretorPF at 224.
 */
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Persistence;
using System.Collections.Generic;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>
	/// Tela de cadastro de FunilVenda
	/// </summary>
	public partial class FrmAgendamentoAssinatura : FrmBrabevexDataEntry
	{
		#region Layout da tela

		/// <summary>
		/// Used as the label colour for fields the screen treats as required; CorOpcional marks the
		/// optional ones.
		/// </summary>
		private static readonly System.Drawing.Color CorObrigatoria = System.Drawing.Color.FromArgb(255, 0, 0, 255);
		/// <summary>
		/// Used for optional-field labels, for the foreground of the tab pages and root panel, and
		/// for grid header links.
		/// </summary>
		private static readonly System.Drawing.Color CorOpcional = System.Drawing.Color.FromArgb(255, 70, 130, 180);
		/// <summary>
		/// Background shared by the root panel and every tab page.
		/// </summary>
		private static readonly System.Drawing.Color CorFundo = System.Drawing.Color.FromArgb(255, 247, 243, 233);
		/// <summary>
		/// Entry fields use white backgrounds and black text, set by CorCampo and CorTextoCampo.
		/// </summary>
		private static readonly System.Drawing.Color CorCampo = System.Drawing.Color.FromArgb(255, 255, 255, 255);
		private static readonly System.Drawing.Color CorTextoCampo = System.Drawing.Color.FromArgb(255, 0, 0, 0);
		/// <summary>
		/// Alpha 0 makes the label background fully transparent, so the tab or panel colour
		/// (CorFundo) shows through behind the text.
		/// </summary>
		private static readonly System.Drawing.Color CorRotulo = System.Drawing.Color.FromArgb(0, 255, 255, 255);

		/// <summary>
		/// Every control gets this family at 8.25 points. Sizes elsewhere are fixed in pixels, so a
		/// larger font here can clip text in the 17 and 21 pixel rows.
		/// </summary>
		private static System.Drawing.Font NovaFonte()
		{
			// Every call builds a new Font instance, so no two controls share one Font object.
			return new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		}

		/// <summary>
		/// Static because it touches only the tab page. Helpers that register a tooltip on brabevexTip
		/// must stay instance methods.
		/// </summary>
		private static void ConfigurarAba(TabPage aba, string nome, string texto, int tabIndex)
		{
			aba.Name = nome;
			aba.Text = texto;
			aba.Font = NovaFonte();
			aba.BackColor = CorFundo;
			aba.ForeColor = CorOpcional;
			aba.Location = new System.Drawing.Point(0, 0);
			// Fills the 773 x 379 cpoTabsDados area minus the tab strip and borders. Changing one
			// size without the other clips or leaves gaps.
			aba.Size = new System.Drawing.Size(765, 350);
			aba.TabIndex = tabIndex;
			aba.TabStop = true;
			aba.Tag = "";
		}

		/// <summary>
		/// corTexto is chosen by the caller. For example, lblNumero passes CorObrigatoria and
		/// lblCorretor passes CorOpcional, so the colour alone marks which fields count as
		/// required.
		/// </summary>
		private static void ConfigurarRotulo(Label rotulo, string nome, string texto, System.Drawing.Color corTexto, int x, int y, int largura, int tabIndex)
		{
			rotulo.Name = nome;
			rotulo.Text = texto;
			rotulo.Font = NovaFonte();
			rotulo.BackColor = CorRotulo;
			rotulo.ForeColor = corTexto;
			rotulo.Location = new System.Drawing.Point(x, y);
			// Height 17 matches the layout grid. A field sits 17 pixels below its label's top, for
			// example label at y 10 and field at y 27.
			rotulo.Size = new System.Drawing.Size(largura, 17);
			// Labels take numbers in the tab sequence even though they are not tab stops. Callers
			// number each label just before its field, for example lblNumero 2 and cpoNumero 3.
			rotulo.TabIndex = tabIndex;
			rotulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			rotulo.TabStop = false;
		}

		/// <summary>
		/// Sets no Text, so the description label starts blank beside its code field.
		/// </summary>
		private static void ConfigurarRotuloPesquisa(Label rotulo, string nome, int x, int y, int largura, int tabIndex)
		{
			rotulo.Name = nome;
			rotulo.Font = NovaFonte();
			rotulo.BackColor = CorRotulo;
			// Grey text on a sunken Fixed3D border makes the lookup description read as a
			// display-only box beside its code field.
			rotulo.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			rotulo.Location = new System.Drawing.Point(x, y);
			// Height 21 equals the text field height, so the description lines up with the field
			// and button on the same row.
			rotulo.Size = new System.Drawing.Size(largura, 21);
			rotulo.TabIndex = tabIndex;
			rotulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			rotulo.BorderStyle = BorderStyle.Fixed3D;
			rotulo.TabStop = false;
		}

		/// <summary>
		/// Builds the link-style caption placed 17 pixels above a grid.
		/// </summary>
		private static void ConfigurarRotuloGrade(LinkLabel rotulo, string nome, string texto, int x, int y, int largura, int tabIndex)
		{
			rotulo.Name = nome;
			rotulo.Text = texto;
			rotulo.Font = NovaFonte();
			rotulo.BackColor = CorRotulo;
			rotulo.ForeColor = CorOpcional;
			rotulo.Location = new System.Drawing.Point(x, y);
			rotulo.Size = new System.Drawing.Size(largura, 17);
			rotulo.TabIndex = tabIndex;
			// Grid headers stay tab stops, unlike plain labels, so the link can be reached from
			// the keyboard.
			rotulo.FlatStyle = FlatStyle.Standard;
			rotulo.UseMnemonic = true;
			rotulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			rotulo.TabStop = true;
		}

		/// <summary>
		/// Height comes from the caller. The three grids on Agendamentos use 90 at y 70, 182 and
		/// 294, so each grid ends 5 pixels above the next caption (70 + 90 = 160, caption at 165).
		/// </summary>
		private static void ConfigurarGrade(ListView grade, string nome, int x, int y, int largura, int altura, int tabIndex)
		{
			grade.Name = nome;
			grade.Font = NovaFonte();
			// A light grey background sets the grids apart from the white entry fields.
			grade.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			grade.ForeColor = CorObrigatoria;
			grade.Location = new System.Drawing.Point(x, y);
			grade.Size = new System.Drawing.Size(largura, altura);
			grade.TabIndex = tabIndex;
			// The list views are skipped when tabbing, so keyboard focus moves between entry
			// fields only.
			grade.TabStop = false;
		}

		/// <summary>
		/// Builds a single-line field whose tooltip text is dica.
		/// </summary>
		private void ConfigurarCampoTexto(TextBox campo, string nome, int x, int y, int largura, int tabIndex, int tamanhoMaximo, HorizontalAlignment alinhamento, string dica)
		{
			campo.Name = nome;
			campo.Font = NovaFonte();
			campo.BackColor = CorCampo;
			campo.ForeColor = CorTextoCampo;
			campo.Location = new System.Drawing.Point(x, y);
			campo.Size = new System.Drawing.Size(largura, 21);
			campo.TabIndex = tabIndex;
			// tamanhoMaximo caps input at the edit level. For example, 8 on cpoNumero and 2 on
			// cpoQuantidadeProponentes.
			campo.MaxLength = tamanhoMaximo;
			campo.Multiline = false;
			campo.WordWrap = false;
			// Callers pass Right for numeric and money fields such as cpoValorSinalEntrada, and
			// Left for free text.
			campo.TextAlign = alinhamento;
			brabevexTip.SetToolTip(campo, dica);
			campo.TabStop = true;
		}

		/// <summary>
		/// Builds a multi-line memo whose height comes from the caller, for example 208 for
		/// cpoSumarioRelato.
		/// </summary>
		private void ConfigurarCampoMemo(TextBox campo, string nome, int x, int y, int largura, int altura, int tabIndex, string dica)
		{
			campo.Name = nome;
			campo.Font = NovaFonte();
			campo.BackColor = CorCampo;
			campo.ForeColor = CorTextoCampo;
			campo.Location = new System.Drawing.Point(x, y);
			campo.Size = new System.Drawing.Size(largura, altura);
			campo.TabIndex = tabIndex;
			// A MaxLength of 0 removes the per-field character limit, so memo text is not
			// truncated on entry.
			campo.MaxLength = 0;
			campo.Multiline = true;
			campo.ScrollBars = ScrollBars.Vertical;
			campo.WordWrap = true;
			// With AcceptsReturn set, Enter inserts a new line in the memo instead of activating
			// the form's default button.
			campo.AcceptsReturn = true;
			campo.TextAlign = HorizontalAlignment.Left;
			brabevexTip.SetToolTip(campo, dica);
			campo.TabStop = true;
		}

		/// <summary>
		/// Builds a fixed-list combo whose width comes from the caller and whose height is always
		/// 21.
		/// </summary>
		private void ConfigurarCombo(ComboBox combo, string nome, int x, int y, int largura, int tabIndex, string dica)
		{
			combo.Name = nome;
			combo.Font = NovaFonte();
			combo.BackColor = CorCampo;
			combo.ForeColor = CorTextoCampo;
			combo.Location = new System.Drawing.Point(x, y);
			combo.Size = new System.Drawing.Size(largura, 21);
			combo.TabIndex = tabIndex;
			// DropDownList accepts only listed items, and Sorted reorders them alphabetically. Any
			// index-based access sees sorted order, not insertion order.
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			combo.DropDownWidth = 121;
			// Shows up to 10 items before the drop-down list scrolls.
			combo.MaxDropDownItems = 10;
			combo.Sorted = true;
			brabevexTip.SetToolTip(combo, dica);
			combo.TabStop = true;
		}

		/// <summary>
		/// Builds a check box. Its caption always uses CorObrigatoria, whatever the field's status.
		/// </summary>
		private void ConfigurarCaixaMarcacao(CheckBox caixa, string nome, string texto, int x, int y, int largura, int tabIndex, string dica)
		{
			caixa.Name = nome;
			caixa.Text = texto;
			caixa.Font = NovaFonte();
			caixa.ForeColor = CorObrigatoria;
			caixa.Location = new System.Drawing.Point(x, y);
			caixa.Size = new System.Drawing.Size(largura, 21);
			caixa.TabIndex = tabIndex;
			// Every check box starts unchecked until the form loads values into it.
			caixa.Checked = false;
			caixa.FlatStyle = FlatStyle.Popup;
			caixa.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			caixa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(caixa, dica);
			caixa.TabStop = true;
		}

		/// <summary>
		/// Builds a square 21 x 21 lookup button. Callers place it right after its code field, at
		/// the field's x plus its width.
		/// </summary>
		private void ConfigurarBotaoPesquisa(Button botao, string nome, int x, int y, int tabIndex, string chave)
		{
			botao.Name = nome;
			botao.Font = NovaFonte();
			// The alpha 0 foreground is invisible; the button shows only its image.
			botao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			botao.Location = new System.Drawing.Point(x, y);
			botao.Size = new System.Drawing.Size(21, 21);
			botao.TabIndex = tabIndex;
			botao.FlatStyle = FlatStyle.Standard;
			// The image comes from the shared presentation ImageList at index 12. That index must
			// stay valid in that list.
			botao.ImageList = Thread.Presentation.ImageList;
			botao.ImageIndex = 12;
			// A transparent back colour lets the tab page background show around the image.
			botao.BackColor = System.Drawing.Color.Transparent;
			// Lookup buttons are kept out of the tab order, so tabbing goes from the code field to
			// the next field.
			botao.TabStop = false;
			// Tag holds the lookup key, for example "Corretor" or "ProspeccaoFunil", that
			// distinguishes which related record the button selects.
			botao.Tag = chave;
		}

		/// <summary>
		/// Controls are configured before being added to their parents, inside SuspendLayout, so
		/// the layout is computed once at ResumeLayout.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new Panel();
			this.lblNumero = new Label();
			this.cpoNumero = new TextBox();
			this.lblDataRegistro = new Label();
			this.cpoDataRegistro = new TextBox();
			this.lblHoraRegistro = new Label();
			this.cpoHoraRegistro = new TextBox();
			this.lblCorretor = new Label();
			this.cpoCorretor = new TextBox();
			this.btnCorretor = new Button();
			this.lblCorretorPF = new Label();
			this.cpoTabsDados = new TabControl();
			this.cpoTabAgendamentos = new TabPage();
			this.lblVinculoAcompanhante = new Label();
			this.cpoVinculoAcompanhante = new ComboBox();
			this.lblAgendamentosAssinatura = new LinkLabel();
			this.dgAgendamentosAssinatura = new ListView();
			this.lblAgendamentosRetornoAnalises = new LinkLabel();
			this.dgAgendamentosRetornoAnalises = new ListView();
			this.lblAgendamentosVisitas = new LinkLabel();
			this.dgAgendamentosVisitas = new ListView();
			this.lblMotivoDesistencia = new Label();
			this.cpoMotivoDesistencia = new ComboBox();
			this.cpoTabInteressado = new TabPage();
			this.lblNome = new Label();
			this.cpoNome = new TextBox();
			this.lblEmail = new Label();
			this.cpoEmail = new TextBox();
			this.lblEmailAlternativo = new Label();
			this.cpoEmailAlternativo = new TextBox();
			this.lblTelefoneCelular = new Label();
			this.cpoTelefoneCelular = new TextBox();
			this.lblTelefoneCelularAlternativo = new Label();
			this.cpoTelefoneCelularAlternativo = new TextBox();
			this.lblTelefoneComercial = new Label();
			this.cpoTelefoneComercial = new TextBox();
			this.lblTelefoneResidencial = new Label();
			this.cpoTelefoneResidencial = new TextBox();
			this.lblUnidade = new Label();
			this.cpoUnidade = new TextBox();
			this.btnUnidade = new Button();
			this.lblUnidadePF = new Label();
			this.lblEmpreendimento = new Label();
			this.cpoEmpreendimento = new TextBox();
			this.btnEmpreendimento = new Button();
			this.lblEmpreendimentoPF = new Label();
			this.lblMidia = new Label();
			this.cpoMidia = new ComboBox();
			this.lblSegundaMidia = new Label();
			this.cpoSegundaMidia = new ComboBox();
			this.lblCanal = new Label();
			this.cpoCanal = new ComboBox();
			this.lblMotivacaoAquisicao = new Label();
			this.cpoMotivacaoAquisicao = new ComboBox();
			this.lblGridProponentes = new LinkLabel();
			this.dgGridProponentes = new ListView();
			this.cpoTabComplementar = new TabPage();
			this.lblDataNascimento = new Label();
			this.cpoDataNascimento = new TextBox();
			this.lblSexoProspeccao = new Label();
			this.cpoSexoProspeccao = new ComboBox();
			this.lblEnderecoCEP = new Label();
			this.cpoEnderecoCEP = new TextBox();
			this.lblEnderecoLogradouro = new Label();
			this.cpoEnderecoLogradouro = new TextBox();
			this.lblEnderecoNumero = new Label();
			this.cpoEnderecoNumero = new TextBox();
			this.lblEnderecoComplemento = new Label();
			this.cpoEnderecoComplemento = new TextBox();
			this.lblEnderecoBairro = new Label();
			this.cpoEnderecoBairro = new TextBox();
			this.lblEnderecoMunicipio = new Label();
			this.cpoEnderecoMunicipio = new TextBox();
			this.btnEnderecoMunicipio = new Button();
			this.lblEnderecoMunicipioPF = new Label();
			this.lblEnderecoEstado = new Label();
			this.cpoEnderecoEstado = new TextBox();
			this.btnEnderecoEstado = new Button();
			this.lblEnderecoEstadoPF = new Label();
			this.cpoTabDocumentacao = new TabPage();
			this.lblCNP = new Label();
			this.cpoCNP = new TextBox();
			this.lblEstadoCivil = new Label();
			this.cpoEstadoCivil = new ComboBox();
			this.lblNaturalidade = new Label();
			this.cpoNaturalidade = new TextBox();
			this.btnNaturalidade = new Button();
			this.lblNaturalidadePF = new Label();
			this.lblPaisOrigem = new Label();
			this.cpoPaisOrigem = new TextBox();
			this.btnPaisOrigem = new Button();
			this.lblPaisOrigemPF = new Label();
			this.lblCarteiraIdentidade = new Label();
			this.cpoCarteiraIdentidade = new TextBox();
			this.lblOrgaoEmissor = new Label();
			this.cpoOrgaoEmissor = new TextBox();
			this.lblUFOrgaoEmissor = new Label();
			this.cpoUFOrgaoEmissor = new TextBox();
			this.btnUFOrgaoEmissor = new Button();
			this.lblUFOrgaoEmissorPF = new Label();
			this.lblDataEmissaoDocumento = new Label();
			this.cpoDataEmissaoDocumento = new TextBox();
			this.cpoTabQualificacao = new TabPage();
			this.lblProfissao = new Label();
			this.cpoProfissao = new TextBox();
			this.btnProfissao = new Button();
			this.lblProfissaoPF = new Label();
			this.lblMoradiaAtual = new Label();
			this.cpoMoradiaAtual = new ComboBox();
			this.cpoPossuiOutroImovel = new CheckBox();
			this.lblRegiaoInteresse = new Label();
			this.cpoRegiaoInteresse = new ComboBox();
			this.cpoPossuiOutrosFinanciamentos = new CheckBox();
			this.cpoPossuiContaBancaria = new CheckBox();
			this.lblQuantidadeProponentes = new Label();
			this.cpoQuantidadeProponentes = new TextBox();
			this.lblValorSinalEntrada = new Label();
			this.cpoValorSinalEntrada = new TextBox();
			this.lblRendaCliente = new Label();
			this.cpoRendaCliente = new TextBox();
			this.lblRendaComplementarCliente = new Label();
			this.cpoRendaComplementarCliente = new TextBox();
			this.cpoRendaComprovada = new CheckBox();
			this.cpoTabOutros = new TabPage();
			this.lblAtendente = new Label();
			this.cpoAtendente = new TextBox();
			this.btnAtendente = new Button();
			this.lblAtendentePF = new Label();
			this.lblDataContatoAgendamento = new Label();
			this.cpoDataContatoAgendamento = new TextBox();
			this.lblHoraContatoAgendamento = new Label();
			this.cpoHoraContatoAgendamento = new TextBox();
			this.lblConcorrenteVisitado = new Label();
			this.cpoConcorrenteVisitado = new TextBox();
			this.cpoEncaminhamento = new CheckBox();
			this.cpoRepique = new CheckBox();
			this.cpoTabRelato = new TabPage();
			this.lblSumarioRelato = new Label();
			this.cpoSumarioRelato = new TextBox();
			this.lblInsercaoRelato = new Label();
			this.cpoInsercaoRelato = new TextBox();
			this.cpoTabProposta = new TabPage();
			this.lblProposta = new Label();
			this.cpoProposta = new TextBox();
			this.btnProposta = new Button();
			this.lblPropostaPF = new Label();
			this.lblSituacao = new Label();
			this.cpoSituacao = new TextBox();
			this.btnSituacao = new Button();
			this.lblSituacaoPF = new Label();
			this.cpoTabAnaliseCredito = new TabPage();
			this.lblDataAnalise = new Label();
			this.cpoDataAnalise = new TextBox();
			this.lblResponsavelAnalise = new Label();
			this.cpoResponsavelAnalise = new TextBox();
			this.btnResponsavelAnalise = new Button();
			this.lblResponsavelAnalisePF = new Label();
			this.lblValorAvaliacao = new Label();
			this.cpoValorAvaliacao = new TextBox();
			this.lblRendaComprovadaCEFCliente = new Label();
			this.cpoRendaComprovadaCEFCliente = new TextBox();
			this.lblRendaClienteApurada = new Label();
			this.cpoRendaClienteApurada = new TextBox();
			this.lblSaldoFGTS = new Label();
			this.cpoSaldoFGTS = new TextBox();
			this.lblValorSubsidio = new Label();
			this.cpoValorSubsidio = new TextBox();
			this.lblValorFinanciamento = new Label();
			this.cpoValorFinanciamento = new TextBox();
			this.lblValorParcela = new Label();
			this.cpoValorParcela = new TextBox();
			this.lblResultadoAnalise = new Label();
			this.cpoResultadoAnalise = new ComboBox();
			this.cpoProcessoDiferenciado = new CheckBox();
			this.cpoTabSolicitacaoAnalise = new TabPage();
			this.lblCorrespondente = new Label();
			this.cpoCorrespondente = new TextBox();
			this.btnCorrespondente = new Button();
			this.lblCorrespondentePF = new Label();
			this.lblDocumentosAnalisados = new Label();
			this.cpoDocumentosAnalisados = new TextBox();
			this.cpoTabVisita = new TabPage();
			this.lblLoja = new Label();
			this.cpoLoja = new ComboBox();
			this.cpoDemonstrouInteresse = new CheckBox();
			this.lblNivelNegociacao = new Label();
			this.cpoNivelNegociacao = new ComboBox();
			this.lblAcompanhanteInteressado = new Label();
			this.cpoAcompanhanteInteressado = new TextBox();
			this.lblValorImovelSimulado = new Label();
			this.cpoValorImovelSimulado = new TextBox();
			this.lblValorCEFSimulado = new Label();
			this.cpoValorCEFSimulado = new TextBox();
			this.lblPrazoSimuladoMeses = new Label();
			this.cpoPrazoSimuladoMeses = new TextBox();
			this.lblValorParcelaSimulado = new Label();
			this.cpoValorParcelaSimulado = new TextBox();
			this.lblProspeccaoFunil = new Label();
			this.cpoProspeccaoFunil = new TextBox();
			this.btnProspeccaoFunil = new Button();
			this.lblProspeccaoFunilPF = new Label();
			this.SuspendLayout();

			// Painel principal
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = NovaFonte();
			this.cpoBrabevexRoot.BackColor = CorFundo;
			this.cpoBrabevexRoot.ForeColor = CorOpcional;
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;

			ConfigurarRotulo(this.lblNumero, "lblNumero", "Número", CorObrigatoria, 10, 10, 57, 2);
			ConfigurarCampoTexto(this.cpoNumero, "cpoNumero", 10, 27, 69, 3, 8, HorizontalAlignment.Right, "Número do funil.");
			ConfigurarRotulo(this.lblDataRegistro, "lblDataRegistro", "Data de Registro", CorObrigatoria, 10, 53, 102, 4);
			ConfigurarCampoTexto(this.cpoDataRegistro, "cpoDataRegistro", 10, 70, 110, 5, 10, HorizontalAlignment.Left, "Data de Registro");
			ConfigurarRotulo(this.lblHoraRegistro, "lblHoraRegistro", "Hora do Registro", CorObrigatoria, 127, 53, 103, 6);
			ConfigurarCampoTexto(this.cpoHoraRegistro, "cpoHoraRegistro", 127, 70, 110, 7, 8, HorizontalAlignment.Left, "Hora do Registro");
			ConfigurarRotulo(this.lblCorretor, "lblCorretor", "Corretor", CorOpcional, 10, 96, 61, 8);
			ConfigurarCampoTexto(this.cpoCorretor, "cpoCorretor", 10, 113, 193, 9, 26, HorizontalAlignment.Left, "Corretor");
			ConfigurarBotaoPesquisa(this.btnCorretor, "btnCorretor", 203, 113, 10, "Corretor");
			ConfigurarRotuloPesquisa(this.lblCorretorPF, "lblCorretorPF", 224, 113, 358, 11);

			// Abas
			this.cpoTabsDados.Name = "cpoTabsDados";
			this.cpoTabsDados.Font = NovaFonte();
			this.cpoTabsDados.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabsDados.ForeColor = CorObrigatoria;
			this.cpoTabsDados.Location = new System.Drawing.Point(10, 139);
			this.cpoTabsDados.Size = new System.Drawing.Size(773, 379);
			this.cpoTabsDados.TabIndex = 12;
			this.cpoTabsDados.SelectedIndex = 0;
			this.cpoTabsDados.TabStop = true;

			// Aba Agendamentos
			ConfigurarAba(this.cpoTabAgendamentos, "cpoTabAgendamentos", "Agendamentos", 13);
			ConfigurarRotulo(this.lblVinculoAcompanhante, "lblVinculoAcompanhante", "Motivo de Não Agendamento", CorOpcional, 10, 10, 163, 14);
			ConfigurarCombo(this.cpoVinculoAcompanhante, "cpoVinculoAcompanhante", 10, 27, 298, 15, "Motivo de Não Agendamento");
			ConfigurarRotuloGrade(this.lblAgendamentosAssinatura, "lblAgendamentosAssinatura", "Agendamentos Assinatura", 10, 53, 172, 16);
			ConfigurarGrade(this.dgAgendamentosAssinatura, "dgAgendamentosAssinatura", 10, 70, 745, 90, 17);
			ConfigurarRotuloGrade(this.lblAgendamentosRetornoAnalises, "lblAgendamentosRetornoAnalises", "Retorno Análises", 10, 165, 124, 23);
			ConfigurarGrade(this.dgAgendamentosRetornoAnalises, "dgAgendamentosRetornoAnalises", 10, 182, 745, 90, 24);
			ConfigurarRotuloGrade(this.lblAgendamentosVisitas, "lblAgendamentosVisitas", "Agendamentos Visitas", 10, 277, 151, 30);
			ConfigurarGrade(this.dgAgendamentosVisitas, "dgAgendamentosVisitas", 10, 294, 745, 90, 31);
			ConfigurarRotulo(this.lblMotivoDesistencia, "lblMotivoDesistencia", "Motivo da Desistência", CorOpcional, 315, 10, 131, 37);
			ConfigurarCombo(this.cpoMotivoDesistencia, "cpoMotivoDesistencia", 315, 27, 440, 38, "Motivo declarado pelo corretor da desistência da compra.");
			this.cpoTabAgendamentos.Controls.AddRange(new Control[] {
				this.lblVinculoAcompanhante,
				this.cpoVinculoAcompanhante,
				this.lblAgendamentosAssinatura,
				this.dgAgendamentosAssinatura,
				this.lblAgendamentosRetornoAnalises,
				this.dgAgendamentosRetornoAnalises,
				this.lblAgendamentosVisitas,
				this.dgAgendamentosVisitas,
				this.lblMotivoDesistencia,
				this.cpoMotivoDesistencia });

			// Aba Interessado
			ConfigurarAba(this.cpoTabInteressado, "cpoTabInteressado", "Interessado", 39);
			ConfigurarRotulo(this.lblNome, "lblNome", "Nome", CorObrigatoria, 10, 10, 46, 40);
			ConfigurarCampoTexto(this.cpoNome, "cpoNome", 10, 27, 701, 41, 100, HorizontalAlignment.Left, "Nome");
			ConfigurarRotulo(this.lblEmail, "lblEmail", "Email", CorObrigatoria, 10, 53, 45, 42);
			ConfigurarCampoTexto(this.cpoEmail, "cpoEmail", 10, 70, 357, 43, 50, HorizontalAlignment.Left, "Email");
			ConfigurarRotulo(this.lblEmailAlternativo, "lblEmailAlternativo", "Email Alternativo", CorOpcional, 374, 53, 106, 44);
			ConfigurarCampoTexto(this.cpoEmailAlternativo, "cpoEmailAlternativo", 374, 70, 344, 45, 50, HorizontalAlignment.Left, "Email Alternativo");
			ConfigurarRotulo(this.lblTelefoneCelular, "lblTelefoneCelular", "Telefone Celular", CorOpcional, 10, 96, 102, 46);
			ConfigurarCampoTexto(this.cpoTelefoneCelular, "cpoTelefoneCelular", 10, 113, 138, 47, 18, HorizontalAlignment.Left, "Telefone Celular");
			ConfigurarRotulo(this.lblTelefoneCelularAlternativo, "lblTelefoneCelularAlternativo", "Telefone Celular Alternativo", CorOpcional, 155, 96, 163, 48);
			ConfigurarCampoTexto(this.cpoTelefoneCelularAlternativo, "cpoTelefoneCelularAlternativo", 155, 113, 138, 49, 18, HorizontalAlignment.Left, "Telefone Celular Alternativo");
			ConfigurarRotulo(this.lblTelefoneComercial, "lblTelefoneComercial", "Telefone Comercial", CorOpcional, 325, 96, 117, 50);
			ConfigurarCampoTexto(this.cpoTelefoneComercial, "cpoTelefoneComercial", 325, 113, 138, 51, 18, HorizontalAlignment.Left, "Telefone Comercial");
			ConfigurarRotulo(this.lblTelefoneResidencial, "lblTelefoneResidencial", "Telefone Residencial", CorOpcional, 470, 96, 125, 52);
			ConfigurarCampoTexto(this.cpoTelefoneResidencial, "cpoTelefoneResidencial", 470, 113, 138, 53, 18, HorizontalAlignment.Left, "Telefone Residencial");
			ConfigurarRotulo(this.lblUnidade, "lblUnidade", "Unidade", CorOpcional, 10, 139, 59, 54);
			ConfigurarCampoTexto(this.cpoUnidade, "cpoUnidade", 10, 156, 48, 55, 53, HorizontalAlignment.Left, "Unidade cogitado pelo cliente.");
			ConfigurarBotaoPesquisa(this.btnUnidade, "btnUnidade", 58, 156, 56, "Unidade");
			ConfigurarRotuloPesquisa(this.lblUnidadePF, "lblUnidadePF", 79, 156, 358, 57);
			ConfigurarRotulo(this.lblEmpreendimento, "lblEmpreendimento", "Empreendimento", CorObrigatoria, 444, 139, 101, 58);
			ConfigurarCampoTexto(this.cpoEmpreendimento, "cpoEmpreendimento", 444, 156, 69, 59, 17, HorizontalAlignment.Left, "Empreendimento cogitado pelo cliente.");
			ConfigurarBotaoPesquisa(this.btnEmpreendimento, "btnEmpreendimento", 513, 156, 60, "Empreendimento");
			ConfigurarRotuloPesquisa(this.lblEmpreendimentoPF, "lblEmpreendimentoPF", 534, 156, 221, 61);
			ConfigurarRotulo(this.lblMidia, "lblMidia", "Mídia", CorOpcional, 10, 182, 47, 62);
			ConfigurarCombo(this.cpoMidia, "cpoMidia", 10, 199, 234, 63, "Mídia que prospectou o cliente.");
			ConfigurarRotulo(this.lblSegundaMidia, "lblSegundaMidia", "Mídia 2", CorOpcional, 251, 182, 57, 64);
			ConfigurarCombo(this.cpoSegundaMidia, "cpoSegundaMidia", 251, 199, 234, 65, "Segunda mídia");
			ConfigurarRotulo(this.lblCanal, "lblCanal", "Canal", CorOpcional, 10, 225, 45, 66);
			ConfigurarCombo(this.cpoCanal, "cpoCanal", 10, 242, 234, 67, "Canal em que o cliente iniciou o funil de venda.");
			ConfigurarRotulo(this.lblMotivacaoAquisicao, "lblMotivacaoAquisicao", "Motivação da Aquisição do Imóvel", CorOpcional, 251, 225, 193, 68);
			ConfigurarCombo(this.cpoMotivacaoAquisicao, "cpoMotivacaoAquisicao", 251, 242, 303, 69, "Motivação da aquisição do imóvel.");
			ConfigurarRotuloGrade(this.lblGridProponentes, "lblGridProponentes", "Proponentes", 10, 268, 89, 70);
			ConfigurarGrade(this.dgGridProponentes, "dgGridProponentes", 10, 285, 745, 55, 71);
			this.cpoTabInteressado.Controls.AddRange(new Control[] {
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
				this.cpoMotivacaoAquisicao,
				this.lblGridProponentes,
				this.dgGridProponentes });

			// Aba Complementar
			ConfigurarAba(this.cpoTabComplementar, "cpoTabComplementar", "Complementar", 73);
			ConfigurarRotulo(this.lblDataNascimento, "lblDataNascimento", "Data de Nascimento", CorOpcional, 10, 10, 119, 74);
			ConfigurarCampoTexto(this.cpoDataNascimento, "cpoDataNascimento", 10, 27, 110, 75, 10, HorizontalAlignment.Left, "Data de Nascimento");
			ConfigurarRotulo(this.lblSexoProspeccao, "lblSexoProspeccao", "Sexo", CorOpcional, 136, 10, 44, 76);
			ConfigurarCombo(this.cpoSexoProspeccao, "cpoSexoProspeccao", 136, 27, 89, 77, "Sexo");
			ConfigurarRotulo(this.lblEnderecoCEP, "lblEnderecoCEP", "CEP", CorOpcional, 10, 53, 37, 78);
			ConfigurarCampoTexto(this.cpoEnderecoCEP, "cpoEnderecoCEP", 10, 70, 83, 79, 10, HorizontalAlignment.Left, "CEP");
			ConfigurarRotulo(this.lblEnderecoLogradouro, "lblEnderecoLogradouro", "Logradouro", CorOpcional, 10, 96, 75, 80);
			ConfigurarCampoTexto(this.cpoEnderecoLogradouro, "cpoEnderecoLogradouro", 10, 113, 745, 81, 255, HorizontalAlignment.Left, "Logradouro");
			ConfigurarRotulo(this.lblEnderecoNumero, "lblEnderecoNumero", "Número", CorOpcional, 10, 139, 57, 82);
			ConfigurarCampoTexto(this.cpoEnderecoNumero, "cpoEnderecoNumero", 10, 156, 48, 83, 5, HorizontalAlignment.Right, "Número");
			ConfigurarRotulo(this.lblEnderecoComplemento, "lblEnderecoComplemento", "Complemento", CorOpcional, 74, 139, 83, 84);
			ConfigurarCampoTexto(this.cpoEnderecoComplemento, "cpoEnderecoComplemento", 74, 156, 220, 85, 30, HorizontalAlignment.Left, "Complemento");
			ConfigurarRotulo(this.lblEnderecoBairro, "lblEnderecoBairro", "Bairro", CorOpcional, 10, 182, 50, 86);
			ConfigurarCampoTexto(this.cpoEnderecoBairro, "cpoEnderecoBairro", 10, 199, 461, 87, 65, HorizontalAlignment.Left, "Bairro");
			ConfigurarRotulo(this.lblEnderecoMunicipio, "lblEnderecoMunicipio", "Cidade", CorOpcional, 10, 225, 52, 88);
			ConfigurarCampoTexto(this.cpoEnderecoMunicipio, "cpoEnderecoMunicipio", 10, 242, 199, 89, 27, HorizontalAlignment.Left, "Cidade");
			ConfigurarBotaoPesquisa(this.btnEnderecoMunicipio, "btnEnderecoMunicipio", 209, 242, 90, "EnderecoMunicipio");
			ConfigurarRotuloPesquisa(this.lblEnderecoMunicipioPF, "lblEnderecoMunicipioPF", 230, 242, 525, 91);
			ConfigurarRotulo(this.lblEnderecoEstado, "lblEnderecoEstado", "Estado", CorOpcional, 10, 268, 51, 92);
			ConfigurarCampoTexto(this.cpoEnderecoEstado, "cpoEnderecoEstado", 10, 285, 124, 93, 16, HorizontalAlignment.Left, "Estado");
			ConfigurarBotaoPesquisa(this.btnEnderecoEstado, "btnEnderecoEstado", 134, 285, 94, "EnderecoEstado");
			ConfigurarRotuloPesquisa(this.lblEnderecoEstadoPF, "lblEnderecoEstadoPF", 155, 285, 600, 95);
			this.cpoTabComplementar.Controls.AddRange(new Control[] {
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
				this.lblEnderecoEstadoPF });

			// Aba Documentação
			ConfigurarAba(this.cpoTabDocumentacao, "cpoTabDocumentacao", "Documentação", 96);
			ConfigurarRotulo(this.lblCNP, "lblCNP", "CPF", CorOpcional, 10, 10, 36, 97);
			ConfigurarCampoTexto(this.cpoCNP, "cpoCNP", 10, 27, 117, 98, 15, HorizontalAlignment.Left, "CPF");
			ConfigurarRotulo(this.lblEstadoCivil, "lblEstadoCivil", "Estado Civil", CorOpcional, 10, 53, 78, 99);
			ConfigurarCombo(this.cpoEstadoCivil, "cpoEstadoCivil", 10, 70, 117, 100, "Estado Civil");
			ConfigurarRotulo(this.lblNaturalidade, "lblNaturalidade", "Naturalidade", CorOpcional, 10, 96, 84, 101);
			ConfigurarCampoTexto(this.cpoNaturalidade, "cpoNaturalidade", 10, 113, 83, 102, 27, HorizontalAlignment.Left, "Naturalidade");
			ConfigurarBotaoPesquisa(this.btnNaturalidade, "btnNaturalidade", 93, 113, 103, "Naturalidade");
			ConfigurarRotuloPesquisa(this.lblNaturalidadePF, "lblNaturalidadePF", 114, 113, 289, 104);
			ConfigurarRotulo(this.lblPaisOrigem, "lblPaisOrigem", "País de Origem", CorOpcional, 410, 96, 94, 105);
			ConfigurarCampoTexto(this.cpoPaisOrigem, "cpoPaisOrigem", 410, 113, 48, 106, 10, HorizontalAlignment.Left, "País de Origem");
			ConfigurarBotaoPesquisa(this.btnPaisOrigem, "btnPaisOrigem", 458, 113, 107, "PaisOrigem");
			ConfigurarRotuloPesquisa(this.lblPaisOrigemPF, "lblPaisOrigemPF", 479, 113, 276, 108);
			ConfigurarRotulo(this.lblCarteiraIdentidade, "lblCarteiraIdentidade", "Carteira Identidade", CorOpcional, 10, 139, 119, 109);
			ConfigurarCampoTexto(this.cpoCarteiraIdentidade, "cpoCarteiraIdentidade", 10, 156, 357, 110, 50, HorizontalAlignment.Left, "Carteira Identidade");
			ConfigurarRotulo(this.lblOrgaoEmissor, "lblOrgaoEmissor", "Orgão Emissor", CorOpcional, 10, 182, 92, 111);
			ConfigurarCampoTexto(this.cpoOrgaoEmissor, "cpoOrgaoEmissor", 10, 199, 83, 112, 10, HorizontalAlignment.Left, "Orgão Emissor");
			ConfigurarRotulo(this.lblUFOrgaoEmissor, "lblUFOrgaoEmissor", "UF Orgão Emissor", CorOpcional, 10, 225, 109, 113);
			ConfigurarCampoTexto(this.cpoUFOrgaoEmissor, "cpoUFOrgaoEmissor", 10, 242, 124, 114, 16, HorizontalAlignment.Left, "UF Orgão Emissor");
			ConfigurarBotaoPesquisa(this.btnUFOrgaoEmissor, "btnUFOrgaoEmissor", 134, 242, 115, "UFOrgaoEmissor");
			ConfigurarRotuloPesquisa(this.lblUFOrgaoEmissorPF, "lblUFOrgaoEmissorPF", 155, 242, 600, 116);
			ConfigurarRotulo(this.lblDataEmissaoDocumento, "lblDataEmissaoDocumento", "Data da Emissão", CorOpcional, 10, 268, 100, 117);
			ConfigurarCampoTexto(this.cpoDataEmissaoDocumento, "cpoDataEmissaoDocumento", 10, 285, 110, 118, 10, HorizontalAlignment.Left, "Data da Emissão");
			this.cpoTabDocumentacao.Controls.AddRange(new Control[] {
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
				this.cpoDataEmissaoDocumento });

			// Aba Qualificação
			ConfigurarAba(this.cpoTabQualificacao, "cpoTabQualificacao", "Qualificação", 119);
			ConfigurarRotulo(this.lblProfissao, "lblProfissao", "Atividade Profissional", CorOpcional, 10, 10, 132, 120);
			ConfigurarCampoTexto(this.cpoProfissao, "cpoProfissao", 10, 27, 83, 121, 10, HorizontalAlignment.Left, "Atividade Profissional");
			ConfigurarBotaoPesquisa(this.btnProfissao, "btnProfissao", 93, 27, 122, "Profissao");
			ConfigurarRotuloPesquisa(this.lblProfissaoPF, "lblProfissaoPF", 114, 27, 358, 123);
			ConfigurarRotulo(this.lblMoradiaAtual, "lblMoradiaAtual", "Moradia Atual", CorOpcional, 10, 53, 90, 124);
			ConfigurarCombo(this.cpoMoradiaAtual, "cpoMoradiaAtual", 10, 70, 165, 125, "Tipo de moradia atual.");
			ConfigurarCaixaMarcacao(this.cpoPossuiOutroImovel, "cpoPossuiOutroImovel", "Possui Outro Imóvel", 10, 101, 148, 126, "Indica se o cliente possui outro imóvel.");
			ConfigurarRotulo(this.lblRegiaoInteresse, "lblRegiaoInteresse", "Região de Interesse", CorOpcional, 10, 127, 119, 127);
			ConfigurarCombo(this.cpoRegiaoInteresse, "cpoRegiaoInteresse", 10, 144, 303, 128, "Região de interesse de compra.");
			ConfigurarCaixaMarcacao(this.cpoPossuiOutrosFinanciamentos, "cpoPossuiOutrosFinanciamentos", "Possui Outros Financiamentos", 10, 175, 197, 129, "Possui outros financiamentos.");
			ConfigurarCaixaMarcacao(this.cpoPossuiContaBancaria, "cpoPossuiContaBancaria", "Possui Conta Bancária", 214, 175, 158, 130, "Indica se o cliente possui conta bancária.");
			ConfigurarRotulo(this.lblQuantidadeProponentes, "lblQuantidadeProponentes", "Quantidade de Proponentes", CorOpcional, 379, 175, 157, 131);
			ConfigurarCampoTexto(this.cpoQuantidadeProponentes, "cpoQuantidadeProponentes", 379, 192, 34, 132, 2, HorizontalAlignment.Right, "Quantidade de proponentes.");
			ConfigurarRotulo(this.lblValorSinalEntrada, "lblValorSinalEntrada", "Sinal/Entrada", CorObrigatoria, 10, 218, 90, 133);
			ConfigurarCampoTexto(this.cpoValorSinalEntrada, "cpoValorSinalEntrada", 10, 235, 103, 134, 13, HorizontalAlignment.Right, "Valor do sinal ou entrada que o cliente está disposto a pagar.");
			ConfigurarRotulo(this.lblRendaCliente, "lblRendaCliente", "Renda do Cliente", CorObrigatoria, 120, 218, 102, 135);
			ConfigurarCampoTexto(this.cpoRendaCliente, "cpoRendaCliente", 120, 235, 103, 136, 13, HorizontalAlignment.Right, "Renda do cliente.");
			ConfigurarRotulo(this.lblRendaComplementarCliente, "lblRendaComplementarCliente", "Renda Complementar do Cliente", CorObrigatoria, 230, 218, 176, 137);
			ConfigurarCampoTexto(this.cpoRendaComplementarCliente, "cpoRendaComplementarCliente", 230, 235, 103, 138, 13, HorizontalAlignment.Right, "Renda complementar do cliente.");
			ConfigurarCaixaMarcacao(this.cpoRendaComprovada, "cpoRendaComprovada", "Renda Comprovada", 10, 266, 141, 139, "Indica se a renda informada pelo cliente foi comprovada.");
			this.cpoTabQualificacao.Controls.AddRange(new Control[] {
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
				this.lblQuantidadeProponentes,
				this.cpoQuantidadeProponentes,
				this.lblValorSinalEntrada,
				this.cpoValorSinalEntrada,
				this.lblRendaCliente,
				this.cpoRendaCliente,
				this.lblRendaComplementarCliente,
				this.cpoRendaComplementarCliente,
				this.cpoRendaComprovada });

			// Aba Outros
			ConfigurarAba(this.cpoTabOutros, "cpoTabOutros", "Outros", 140);
			ConfigurarRotulo(this.lblAtendente, "lblAtendente", "Atendente", CorOpcional, 10, 10, 69, 141);
			ConfigurarCampoTexto(this.cpoAtendente, "cpoAtendente", 10, 27, 117, 142, 15, HorizontalAlignment.Left, "Atendente inicial do funil de venda.");
			ConfigurarBotaoPesquisa(this.btnAtendente, "btnAtendente", 127, 27, 143, "Atendente");
			ConfigurarRotuloPesquisa(this.lblAtendentePF, "lblAtendentePF", 148, 27, 255, 144);
			ConfigurarRotulo(this.lblDataContatoAgendamento, "lblDataContatoAgendamento", "Data de Contato para Agendamento", CorOpcional, 10, 53, 195, 145);
			ConfigurarCampoTexto(this.cpoDataContatoAgendamento, "cpoDataContatoAgendamento", 10, 70, 110, 146, 10, HorizontalAlignment.Left, "Data de contato para futuro agendamento.");
			ConfigurarRotulo(this.lblHoraContatoAgendamento, "lblHoraContatoAgendamento", "Hora de Contato para Agendamento", CorOpcional, 10, 96, 196, 147);
			ConfigurarCampoTexto(this.cpoHoraContatoAgendamento, "cpoHoraContatoAgendamento", 10, 113, 110, 148, 8, HorizontalAlignment.Left, "Hora de contato para futuro agendamento.");
			ConfigurarRotulo(this.lblConcorrenteVisitado, "lblConcorrenteVisitado", "Concorrente Visitado", CorOpcional, 10, 139, 125, 149);
			ConfigurarCampoTexto(this.cpoConcorrenteVisitado, "cpoConcorrenteVisitado", 10, 156, 289, 150, 40, HorizontalAlignment.Left, "Concorrente visitado pelo cliente.");
			ConfigurarCaixaMarcacao(this.cpoEncaminhamento, "cpoEncaminhamento", "Encaminhamento", 10, 187, 130, 151, "Encaminhamento");
			ConfigurarCaixaMarcacao(this.cpoRepique, "cpoRepique", "Repique", 10, 218, 86, 152, "Repique.");
			this.cpoTabOutros.Controls.AddRange(new Control[] {
				this.lblAtendente,
				this.cpoAtendente,
				this.btnAtendente,
				this.lblAtendentePF,
				this.lblDataContatoAgendamento,
				this.cpoDataContatoAgendamento,
				this.lblHoraContatoAgendamento,
				this.cpoHoraContatoAgendamento,
				this.lblConcorrenteVisitado,
				this.cpoConcorrenteVisitado,
				this.cpoEncaminhamento,
				this.cpoRepique });

			// Aba Relato
			ConfigurarAba(this.cpoTabRelato, "cpoTabRelato", "Relato", 153);
			ConfigurarRotulo(this.lblSumarioRelato, "lblSumarioRelato", "Relato", CorOpcional, 10, 10, 49, 154);
			ConfigurarCampoMemo(this.cpoSumarioRelato, "cpoSumarioRelato", 10, 27, 745, 208, 155, "Relato");
			ConfigurarRotulo(this.lblInsercaoRelato, "lblInsercaoRelato", "Inserção Relato", CorOpcional, 10, 240, 98, 156);
			ConfigurarCampoMemo(this.cpoInsercaoRelato, "cpoInsercaoRelato", 10, 257, 745, 69, 157, "Inserção Relato");
			this.cpoTabRelato.Controls.AddRange(new Control[] {
				this.lblSumarioRelato,
				this.cpoSumarioRelato,
				this.lblInsercaoRelato,
				this.cpoInsercaoRelato });

			// Aba Proposta
			ConfigurarAba(this.cpoTabProposta, "cpoTabProposta", "Proposta", 158);
			ConfigurarRotulo(this.lblProposta, "lblProposta", "Proposta", CorObrigatoria, 10, 10, 61, 159);
			ConfigurarCampoTexto(this.cpoProposta, "cpoProposta", 10, 27, 151, 160, 20, HorizontalAlignment.Left, "Proposta feita no funil de venda.");
			ConfigurarBotaoPesquisa(this.btnProposta, "btnProposta", 161, 27, 161, "Proposta");
			ConfigurarRotuloPesquisa(this.lblPropostaPF, "lblPropostaPF", 182, 27, 220, 162);
			ConfigurarRotulo(this.lblSituacao, "lblSituacao", "Situação Proposta", CorObrigatoria, 10, 53, 110, 163);
			ConfigurarCampoTexto(this.cpoSituacao, "cpoSituacao", 10, 70, 34, 164, 2, HorizontalAlignment.Left, "Situação Proposta");
			ConfigurarBotaoPesquisa(this.btnSituacao, "btnSituacao", 44, 70, 165, "Situacao");
			ConfigurarRotuloPesquisa(this.lblSituacaoPF, "lblSituacaoPF", 65, 70, 234, 166);
			this.cpoTabProposta.Controls.AddRange(new Control[] {
				this.lblProposta,
				this.cpoProposta,
				this.btnProposta,
				this.lblPropostaPF,
				this.lblSituacao,
				this.cpoSituacao,
				this.btnSituacao,
				this.lblSituacaoPF });

			// Aba Análise de Crédito
			ConfigurarAba(this.cpoTabAnaliseCredito, "cpoTabAnaliseCredito", "Análise de Crédito", 167);
			ConfigurarRotulo(this.lblDataAnalise, "lblDataAnalise", "Data Análise", CorOpcional, 10, 10, 82, 168);
			ConfigurarCampoTexto(this.cpoDataAnalise, "cpoDataAnalise", 10, 27, 110, 169, 10, HorizontalAlignment.Left, "Data da análise de crédito.");
			ConfigurarRotulo(this.lblResponsavelAnalise, "lblResponsavelAnalise", "Responsável pela Análise", CorOpcional, 127, 10, 144, 170);
			ConfigurarCampoTexto(this.cpoResponsavelAnalise, "cpoResponsavelAnalise", 127, 27, 117, 171, 15, HorizontalAlignment.Left, "Responsável pela análise.");
			ConfigurarBotaoPesquisa(this.btnResponsavelAnalise, "btnResponsavelAnalise", 244, 27, 172, "ResponsavelAnalise");
			ConfigurarRotuloPesquisa(this.lblResponsavelAnalisePF, "lblResponsavelAnalisePF", 265, 27, 255, 173);
			ConfigurarRotulo(this.lblValorAvaliacao, "lblValorAvaliacao", "Valor Avaliação", CorObrigatoria, 10, 53, 98, 174);
			ConfigurarCampoTexto(this.cpoValorAvaliacao, "cpoValorAvaliacao", 10, 70, 103, 175, 13, HorizontalAlignment.Right, "Valor da avaliação de crédito.");
			ConfigurarRotulo(this.lblRendaComprovadaCEFCliente, "lblRendaComprovadaCEFCliente", "Renda Comprovada(CEF) do Cliente", CorObrigatoria, 10, 96, 195, 176);
			ConfigurarCampoTexto(this.cpoRendaComprovadaCEFCliente, "cpoRendaComprovadaCEFCliente", 10, 113, 103, 177, 13, HorizontalAlignment.Right, "Renda comprovada pelo CEF do cliente.");
			ConfigurarRotulo(this.lblRendaClienteApurada, "lblRendaClienteApurada", "Renda do Cliente Apurada pela Incorporadora Modelo", CorObrigatoria, 212, 96, 220, 178);
			ConfigurarCampoTexto(this.cpoRendaClienteApurada, "cpoRendaClienteApurada", 212, 113, 103, 179, 13, HorizontalAlignment.Right, "Renda do cliente apurada pela Incorporadora Modelo.");
			ConfigurarRotulo(this.lblSaldoFGTS, "lblSaldoFGTS", "Saldo FGTS                                       ", CorObrigatoria, 10, 139, 195, 180);
			ConfigurarCampoTexto(this.cpoSaldoFGTS, "cpoSaldoFGTS", 10, 156, 103, 181, 13, HorizontalAlignment.Right, "Saldo do FGTS.");
			ConfigurarRotulo(this.lblValorSubsidio, "lblValorSubsidio", "Valor Subsídio", CorObrigatoria, 212, 139, 92, 182);
			ConfigurarCampoTexto(this.cpoValorSubsidio, "cpoValorSubsidio", 212, 156, 103, 183, 13, HorizontalAlignment.Right, "Valor do subsídio.");
			ConfigurarRotulo(this.lblValorFinanciamento, "lblValorFinanciamento", "Valor do Financiamento                    ", CorObrigatoria, 10, 182, 196, 184);
			ConfigurarCampoTexto(this.cpoValorFinanciamento, "cpoValorFinanciamento", 10, 199, 103, 185, 13, HorizontalAlignment.Right, "Valor do financiamento.");
			ConfigurarRotulo(this.lblValorParcela, "lblValorParcela", "Valor da Parcela", CorObrigatoria, 213, 182, 100, 186);
			ConfigurarCampoTexto(this.cpoValorParcela, "cpoValorParcela", 213, 199, 103, 187, 13, HorizontalAlignment.Right, "Valor da parcela.");
			ConfigurarRotulo(this.lblResultadoAnalise, "lblResultadoAnalise", "Resultado da Análise", CorOpcional, 10, 225, 122, 188);
			ConfigurarCombo(this.cpoResultadoAnalise, "cpoResultadoAnalise", 10, 242, 179, 189, "Resultado da análise.");
			ConfigurarCaixaMarcacao(this.cpoProcessoDiferenciado, "cpoProcessoDiferenciado", "Processo Diferenciado", 10, 273, 162, 190, "Processo diferenciado é aquele feito pela agência da CEF e não pelo correspondente.");
			this.cpoTabAnaliseCredito.Controls.AddRange(new Control[] {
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
				this.cpoProcessoDiferenciado });

			// Aba Solicitação Análise
			ConfigurarAba(this.cpoTabSolicitacaoAnalise, "cpoTabSolicitacaoAnalise", "Solicitação Análise", 191);
			ConfigurarRotulo(this.lblCorrespondente, "lblCorrespondente", "Correspondente", CorOpcional, 10, 10, 97, 192);
			ConfigurarCampoTexto(this.cpoCorrespondente, "cpoCorrespondente", 10, 27, 117, 193, 15, HorizontalAlignment.Left, "O correspondente atua como agente intermediário entre os bancos e instituições financeiras autorizadas a operarem pelo Banco Central.");
			ConfigurarBotaoPesquisa(this.btnCorrespondente, "btnCorrespondente", 127, 27, 194, "Correspondente");
			ConfigurarRotuloPesquisa(this.lblCorrespondentePF, "lblCorrespondentePF", 148, 27, 255, 195);
			ConfigurarRotulo(this.lblDocumentosAnalisados, "lblDocumentosAnalisados", "Documentos Analisados", CorOpcional, 10, 53, 136, 196);
			ConfigurarCampoMemo(this.cpoDocumentosAnalisados, "cpoDocumentosAnalisados", 10, 70, 745, 173, 197, "Documentos Analisados");
			this.cpoTabSolicitacaoAnalise.Controls.AddRange(new Control[] {
				this.lblCorrespondente,
				this.cpoCorrespondente,
				this.btnCorrespondente,
				this.lblCorrespondentePF,
				this.lblDocumentosAnalisados,
				this.cpoDocumentosAnalisados });

			// Aba Visita
			ConfigurarAba(this.cpoTabVisita, "cpoTabVisita", "Visita", 198);
			ConfigurarRotulo(this.lblLoja, "lblLoja", "Loja", CorOpcional, 10, 10, 39, 199);
			ConfigurarCombo(this.cpoLoja, "cpoLoja", 10, 27, 131, 200, "Loja de atendimento.");
			ConfigurarCaixaMarcacao(this.cpoDemonstrouInteresse, "cpoDemonstrouInteresse", "Demonstrou Interesse", 10, 58, 157, 201, "Indica se o interessado demonstrou interesse.");
			ConfigurarRotulo(this.lblNivelNegociacao, "lblNivelNegociacao", "Nível de Negociação", CorOpcional, 174, 58, 124, 202);
			ConfigurarCombo(this.cpoNivelNegociacao, "cpoNivelNegociacao", 174, 75, 69, 203, "Nível de negociação.");
			ConfigurarRotulo(this.lblAcompanhanteInteressado, "lblAcompanhanteInteressado", "Acompanhante do Interessado", CorOpcional, 10, 101, 170, 204);
			ConfigurarCampoTexto(this.cpoAcompanhanteInteressado, "cpoAcompanhanteInteressado", 10, 118, 289, 205, 40, HorizontalAlignment.Left, "Acompanhante do interessado.");
			ConfigurarRotulo(this.lblValorImovelSimulado, "lblValorImovelSimulado", "Valor Imóvel Simulado", CorObrigatoria, 10, 144, 132, 206);
			ConfigurarCampoTexto(this.cpoValorImovelSimulado, "cpoValorImovelSimulado", 10, 161, 103, 207, 13, HorizontalAlignment.Right, "Valor imóvel simulado");
			ConfigurarRotulo(this.lblValorCEFSimulado, "lblValorCEFSimulado", "Valor CEF Simulado", CorObrigatoria, 10, 187, 117, 208);
			ConfigurarCampoTexto(this.cpoValorCEFSimulado, "cpoValorCEFSimulado", 10, 204, 103, 209, 13, HorizontalAlignment.Right, "Valor CEF simulado.");
			ConfigurarRotulo(this.lblPrazoSimuladoMeses, "lblPrazoSimuladoMeses", "Prazo Simulado (Meses)", CorOpcional, 10, 230, 139, 210);
			ConfigurarCampoTexto(this.cpoPrazoSimuladoMeses, "cpoPrazoSimuladoMeses", 10, 247, 41, 211, 4, HorizontalAlignment.Right, "Prazo simulado em meses.");
			ConfigurarRotulo(this.lblValorParcelaSimulado, "lblValorParcelaSimulado", "Valor Parcela Simulado", CorObrigatoria, 10, 273, 135, 212);
			ConfigurarCampoTexto(this.cpoValorParcelaSimulado, "cpoValorParcelaSimulado", 10, 290, 103, 213, 13, HorizontalAlignment.Right, "Valor parcela simulado");
			this.cpoTabVisita.Controls.AddRange(new Control[] {
				this.lblLoja,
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
				this.cpoValorParcelaSimulado });

			this.cpoTabsDados.Controls.AddRange(new Control[] {
				this.cpoTabAgendamentos,
				this.cpoTabInteressado,
				this.cpoTabComplementar,
				this.cpoTabDocumentacao,
				this.cpoTabQualificacao,
				this.cpoTabOutros,
				this.cpoTabRelato,
				this.cpoTabProposta,
				this.cpoTabAnaliseCredito,
				this.cpoTabSolicitacaoAnalise,
				this.cpoTabVisita });

			// Prospecção
			ConfigurarRotulo(this.lblProspeccaoFunil, "lblProspeccaoFunil", "Prospecção", CorOpcional, 86, 10, 75, 214);
			ConfigurarCampoTexto(this.cpoProspeccaoFunil, "cpoProspeccaoFunil", 86, 27, 151, 215, 20, HorizontalAlignment.Left, "Prospeccção do funil de venda.");
			ConfigurarBotaoPesquisa(this.btnProspeccaoFunil, "btnProspeccaoFunil", 237, 27, 216, "ProspeccaoFunil");
			ConfigurarRotuloPesquisa(this.lblProspeccaoFunilPF, "lblProspeccaoFunilPF", 258, 27, 454, 217);

			this.cpoBrabevexRoot.Controls.AddRange(new Control[] {
				this.lblNumero,
				this.cpoNumero,
				this.lblDataRegistro,
				this.cpoDataRegistro,
				this.lblHoraRegistro,
				this.cpoHoraRegistro,
				this.lblCorretor,
				this.cpoCorretor,
				this.btnCorretor,
				this.lblCorretorPF,
				this.cpoTabsDados,
				this.lblProspeccaoFunil,
				this.cpoProspeccaoFunil,
				this.btnProspeccaoFunil,
				this.lblProspeccaoFunilPF });

			// Formulário
			this.Controls.AddRange(new Control[] { this.cpoBrabevexRoot });
			this.Name = "FrmAgendamentoAssinatura";
			this.Text = "Agendamento Assinatura";
			this.lblBrabevexFormLabel.Text = "Agendamento Assinatura";
			this.brabevexTip.SetToolTip(this, "Funil de venda é um modelo estratégico de consumo que ilustra o percurso teórico que o cliente deve seguir até efetuar a compra de um produto ou serviço.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		#endregion
    }
}
