/*
 * Declares a data-entry form that keeps Brabevex data components alongside the Windows Forms
 * controls for them, with a few controls declared ahead of a tab control of nine pages. Each
 * component type is declared with its own control shape: text, number and date components with a
 * TextBox, app objects with a ComboBox, booleans with a CheckBox, user objects with a TextBox, a
 * Button and a label ending in PF, and grids with a ListView under a LinkLabel. The constructor
 * builds a BrabevexEntryForm from the session thread before the controls exist, then applies the
 * session size and skin, and wires handlers last. Dispose releases that entry form once and then
 * always runs the base cleanup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
  public partial class FrmSolicitacaoAnalise : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
  {
	  // -- Begin Object Attributes ---
	  BrabevexAutoNum componAutoId;
	  /// <summary>
	  /// A plain BrabevexNum, separate from the BrabevexAutoNum declared above it, so the displayed
	  /// number and the auto-numbered id are two components.
	  /// </summary>
	  BrabevexNum componNumero;
	  BrabevexDate componDataRegistro;
	  /// <summary>
	  /// A user-object component with no control of its own among the declarations below, unlike
	  /// componAtendente and componCorretor.
	  /// </summary>
	  BrabevexUserObject componResponsavelRegistro;
	  /// <summary>
	  /// The registration hour is numeric and separate from the date. componHoraContatoAgendamento
	  /// and the visit grid's hour column split date and hour the same way.
	  /// </summary>
	  BrabevexNum componHoraRegistro;
	  /// <summary>
	  /// Every user-object component that has a text box below also has a matching Button and a
	  /// label ending in PF, as lblAtendente, cpoAtendente, btnAtendente and lblAtendentePF show.
	  /// </summary>
	  BrabevexUserObject componAtendente;
	  BrabevexUserObject componCorretor;
	  BrabevexUserObject componCorrespondente;
	  BrabevexText componDocumentosAnalisados;
	  /// <summary>
	  /// Every app-object component that has a control below is declared with a ComboBox rather
	  /// than a text box and button; cpoMotivoDesistencia is the first.
	  /// </summary>
	  BrabevexAppObject componMotivoDesistencia;
	  BrabevexDate componDataDesistencia;
	  BrabevexText componNome;
	  /// <summary>
	  /// The main and alternative e-mails are two independent text components with their own
	  /// controls.
	  /// </summary>
	  BrabevexText componEmail;
	  BrabevexText componEmailAlternativo;
	  /// <summary>
	  /// The four phone numbers are BrabevexText rather than BrabevexNum, each with its own TextBox
	  /// on the same tab as the name and e-mails.
	  /// </summary>
	  BrabevexText componTelefoneCelular;
	  BrabevexText componTelefoneCelularAlternativo;
	  BrabevexText componTelefoneComercial;
	  BrabevexText componTelefoneResidencial;
	  BrabevexUserObject componUnidade;
	  BrabevexUserObject componEmpreendimento;
	  /// <summary>
	  /// Two media components of the same type; each has its own ComboBox, cpoMidia and
	  /// cpoSegundaMidia.
	  /// </summary>
	  BrabevexAppObject componMidia;
	  BrabevexAppObject componSegundaMidia;
	  BrabevexAppObject componCanal;
	  BrabevexAppObject componMotivacaoAquisicao;
	  /// <summary>
	  /// The proponents grid has three column components: this auto-number column and two
	  /// user-object columns. Each column type mirrors a single-field type for a grid cell.
	  /// </summary>
	  BrabevexAutoNumColumn componDgGridProponentesAutoId;
	  BrabevexUserObjectColumn componDgGridProponentesFunilVendaProponente;
	  BrabevexUserObjectColumn componDgGridProponentesPessoaProponente;
	  /// <summary>
	  /// The grid component is declared after its columns; its control is the ListView
	  /// dgGridProponentes with the LinkLabel lblGridProponentes as caption.
	  /// </summary>
	  BrabevexGrid componDgGridProponentes;
	  BrabevexDate componDataNascimento;
	  BrabevexAppObject componSexoProspeccao;
	  /// <summary>
	  /// The postcode is a text component, while the street number two fields below is a
	  /// BrabevexNum.
	  /// </summary>
	  BrabevexText componEnderecoCEP;
	  BrabevexText componEnderecoLogradouro;
	  BrabevexNum componEnderecoNumero;
	  BrabevexText componEnderecoComplemento;
	  BrabevexText componEnderecoBairro;
	  /// <summary>
	  /// City and state are user objects, each declared below with a text box, a button and a PF
	  /// label.
	  /// </summary>
	  BrabevexUserObject componEnderecoMunicipio;
	  BrabevexUserObject componEnderecoEstado;
	  /// <summary>
	  /// Held as text, like the identity card number and issuing body further down.
	  /// </summary>
	  BrabevexText componCNP;
	  BrabevexAppObject componEstadoCivil;
	  BrabevexUserObject componNaturalidade;
	  BrabevexUserObject componPaisOrigem;
	  BrabevexText componCarteiraIdentidade;
	  BrabevexText componOrgaoEmissor;
	  BrabevexUserObject componUFOrgaoEmissor;
	  BrabevexDate componDataEmissaoDocumento;
	  BrabevexUserObject componProfissao;
	  BrabevexAppObject componMoradiaAtual;
	  /// <summary>
	  /// Yes/no fields such as this one are BrabevexBoolean components, each declared with a
	  /// CheckBox and no separate label, so the check box carries its own caption.
	  /// </summary>
	  BrabevexBoolean componPossuiOutroImovel;
	  BrabevexAppObject componRegiaoInteresse;
	  BrabevexBoolean componPossuiOutrosFinanciamentos;
	  BrabevexBoolean componPossuiContaBancaria;
	  /// <summary>
	  /// componSaldoFGTS, componQuantidadeProponentes, componValorSinalEntrada and the two income
	  /// fields are all BrabevexNum components declared with plain text boxes.
	  /// </summary>
	  BrabevexNum componSaldoFGTS;
	  BrabevexNum componQuantidadeProponentes;
	  BrabevexNum componValorSinalEntrada;
	  BrabevexNum componRendaCliente;
	  BrabevexNum componRendaComplementarCliente;
	  BrabevexBoolean componRendaComprovada;
  

	  BrabevexDate componDataContatoAgendamento;
	  BrabevexNum componHoraContatoAgendamento;
	  BrabevexText componConcorrenteVisitado;
	  BrabevexBoolean componEncaminhamento;
	  BrabevexBoolean componRepique;
	  BrabevexText componSumarioRelato;
	  BrabevexText componInsercaoRelato;
  
	  /// <summary>
	  /// The visits grid has eight column components. Date and hour are separate columns, and two
	  /// BrabevexBooleanColumn flags sit next to each other.
	  /// </summary>
	  BrabevexAutoNumColumn componDgAgendamentosVisitasAutoId;
	  BrabevexDateColumn componDgAgendamentosVisitasDataAgendamento;
	  BrabevexNumColumn componDgAgendamentosVisitasHoraAgendamento;
	  BrabevexBooleanColumn componDgAgendamentosVisitasAgendamentoConfirmado;
	  BrabevexBooleanColumn componDgAgendamentosVisitasVisitaConfirmada;
	  /// <summary>
	  /// Two user-object columns, so each grid row can carry its own broker and funnel value.
	  /// </summary>
	  BrabevexUserObjectColumn componDgAgendamentosVisitasCorretor;
	  BrabevexUserObjectColumn componDgAgendamentosVisitasFunilVenda;
	  /// <summary>
	  /// The only app-object column in either grid.
	  /// </summary>
	  BrabevexAppObjectColumn componDgAgendamentosVisitasTipoAgendamento;
	  /// <summary>
	  /// Declared after its columns, like the proponents grid; its control is
	  /// dgAgendamentosVisitas, a ListView captioned by lblAgendamentosVisitas.
	  /// </summary>
	  BrabevexGrid componDgAgendamentosVisitas;
	  /// <summary>
	  /// Declared after the grid but, among the controls, on the same scheduling tab page.
	  /// </summary>
	  BrabevexAppObject componVinculoAcompanhante;
  
	  BrabevexAppObject componLoja;
	  BrabevexBoolean componDemonstrouInteresse;
	  BrabevexAppObject componNivelNegociacao;
	  BrabevexText componAcompanhanteInteressado;
  	  /// <summary>
  	  /// The four simulated values are BrabevexNum components, and their controls are the last
  	  /// label and text box pairs declared on the visit tab.
  	  /// </summary>
  	  BrabevexNum componValorImovelSimulado;
  	  BrabevexNum componValorCEFSimulado;
  	  BrabevexNum componPrazoSimuladoMeses;
  	  BrabevexNum componValorParcelaSimulado;

	  BrabevexUserObject componEmpresaFunil;
	  // --- End Object Attributes ---

	  #region Legacy code
	  string FORM_VERSION = "09916033-e41a-4de2-9586-f7b9d02d5a6d"; // BrabevexPreCompile
	  /// <summary>
	  /// Resources are found through this form's type name and assembly, so renaming the class or
	  /// moving it to another namespace changes which resource set is loaded.
	  /// </summary>
	  ResourceManager resources = new ResourceManager(typeof(FrmSolicitacaoAnalise)); // BrabevexPreCompile
	  /// <summary>
	  /// The only field this Dispose releases directly.
	  /// </summary>
	  private BrabevexEntryForm componBrabevexFrm; // BrabevexPreCompile
	  #endregion (BrabevexAssemblyGenerator)

	  /// <summary>
	  /// Each form gets its size and skin from the thread's presentation settings, so forms opened
	  /// in the same session share them.
	  /// </summary>
	  public FrmSolicitacaoAnalise(BrabevexThreadContext thread) : base(thread)
	  {
		  // Created from the base Thread before InitializeComponent, so it exists before any
		  // control is built. Dispose releases it and clears the field.
		  componBrabevexFrm = new BrabevexEntryForm(Thread); // BrabevexPreCompile
		  InitializeComponent();
		  // Size includes the border and title bar. With FormWidth 1024 and FormHeight 768 the
		  // window is 1024 by 768 and the client area is smaller. It is set after
		  // InitializeComponent so the session settings replace any size given while the controls
		  // were built.
		  this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
		  // SetSkin receives the form after InitializeComponent has added its controls and after
		  // the session size is applied.
		  thread.Presentation.SetSkin(this);
		  // Handlers are configured last, once the controls, size and skin are all in place.
		  ConfigureComponentHandler();
	  }
	  #region Dispose

	  /// <summary>
	  /// Clean up any resources being used.
	  /// </summary>
	  public override void Dispose()
	  {
		  // The field is cleared after disposal, so a second call to Dispose skips it and only
		  // Dispose(true) runs again.
		  if (componBrabevexFrm != null) // BrabevexPreCompile
		  {
			  // Released before the base cleanup, the reverse of the constructor, which creates it
			  // before InitializeComponent.
			  componBrabevexFrm.Dispose();
			  componBrabevexFrm = null;
		  }

		  // The base form is disposed even when componBrabevexFrm is already null, so every call
		  // still reaches the base cleanup.
		  Dispose(true);
	  }

	  #endregion

		#region Autogenerated code
		#region Controls Declaration

		// --- Begin Variable Declaration ---
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The root panel is declared first. The number, date, hour, attendant and broker controls
		/// that follow are declared before the tab control, not under a tab page.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblDataRegistro;
		private System.Windows.Forms.TextBox cpoDataRegistro;
		private System.Windows.Forms.Label lblHoraRegistro;
		private System.Windows.Forms.TextBox cpoHoraRegistro;
		private System.Windows.Forms.Label lblAtendente;
		private System.Windows.Forms.TextBox cpoAtendente;
		/// <summary>
		/// One of the button and PF label pairs that come with each user-object text box.
		/// </summary>
		private System.Windows.Forms.Button btnAtendente;
		private System.Windows.Forms.Label lblAtendentePF;
		private System.Windows.Forms.Label lblCorretor;
		private System.Windows.Forms.TextBox cpoCorretor;
		private System.Windows.Forms.Button btnCorretor;
		private System.Windows.Forms.Label lblCorretorPF;
		/// <summary>
		/// The tab control is declared with nine tab pages: basic, interested party, complementary,
		/// documentation, qualification, others, report, schedulings and visit. The controls of
		/// each page are indented under it.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabsDados;
		private System.Windows.Forms.TabPage cpoTabBasico;
			private System.Windows.Forms.Label lblCorrespondente;
			private System.Windows.Forms.TextBox cpoCorrespondente;
			private System.Windows.Forms.Button btnCorrespondente;
			private System.Windows.Forms.Label lblCorrespondentePF;
			private System.Windows.Forms.Label lblDocumentosAnalisados;
			private System.Windows.Forms.TextBox cpoDocumentosAnalisados;
			private System.Windows.Forms.Label lblMotivoDesistencia;
			private System.Windows.Forms.ComboBox cpoMotivoDesistencia;
		private System.Windows.Forms.TabPage cpoTabInteressado;
			private System.Windows.Forms.Label lblNome;
			private System.Windows.Forms.TextBox cpoNome;
			private System.Windows.Forms.Label lblEmail;
			private System.Windows.Forms.TextBox cpoEmail;
			private System.Windows.Forms.Label lblEmailAlternativo;
			private System.Windows.Forms.TextBox cpoEmailAlternativo;
			private System.Windows.Forms.Label lblTelefoneCelular;
			private System.Windows.Forms.TextBox cpoTelefoneCelular;
			private System.Windows.Forms.Label lblTelefoneCelularAlternativo;
			private System.Windows.Forms.TextBox cpoTelefoneCelularAlternativo;
			private System.Windows.Forms.Label lblTelefoneComercial;
			private System.Windows.Forms.TextBox cpoTelefoneComercial;
			private System.Windows.Forms.Label lblTelefoneResidencial;
			private System.Windows.Forms.TextBox cpoTelefoneResidencial;
			private System.Windows.Forms.Label lblUnidade;
			private System.Windows.Forms.TextBox cpoUnidade;
			private System.Windows.Forms.Button btnUnidade;
			private System.Windows.Forms.Label lblUnidadePF;
			private System.Windows.Forms.Label lblEmpreendimento;
			private System.Windows.Forms.TextBox cpoEmpreendimento;
			private System.Windows.Forms.Button btnEmpreendimento;
			private System.Windows.Forms.Label lblEmpreendimentoPF;
			private System.Windows.Forms.Label lblMidia;
			private System.Windows.Forms.ComboBox cpoMidia;
			private System.Windows.Forms.Label lblSegundaMidia;
			private System.Windows.Forms.ComboBox cpoSegundaMidia;
			private System.Windows.Forms.Label lblCanal;
			private System.Windows.Forms.ComboBox cpoCanal;
			private System.Windows.Forms.Label lblMotivacaoAquisicao;
			private System.Windows.Forms.ComboBox cpoMotivacaoAquisicao;
			/// <summary>
			/// A LinkLabel rather than a plain Label is used as the caption of each grid ListView
			/// here.
			/// </summary>
			private System.Windows.Forms.LinkLabel lblGridProponentes;
			private System.Windows.Forms.ListView dgGridProponentes;
		private System.Windows.Forms.TabPage cpoTabComplementar;
			private System.Windows.Forms.Label lblDataNascimento;
			private System.Windows.Forms.TextBox cpoDataNascimento;
			private System.Windows.Forms.Label lblSexoProspeccao;
			private System.Windows.Forms.ComboBox cpoSexoProspeccao;
			private System.Windows.Forms.Label lblEnderecoCEP;
			private System.Windows.Forms.TextBox cpoEnderecoCEP;
			private System.Windows.Forms.Label lblEnderecoLogradouro;
			private System.Windows.Forms.TextBox cpoEnderecoLogradouro;
			private System.Windows.Forms.Label lblEnderecoNumero;
			private System.Windows.Forms.TextBox cpoEnderecoNumero;
			private System.Windows.Forms.Label lblEnderecoComplemento;
			private System.Windows.Forms.TextBox cpoEnderecoComplemento;
			private System.Windows.Forms.Label lblEnderecoBairro;
			private System.Windows.Forms.TextBox cpoEnderecoBairro;
			private System.Windows.Forms.Label lblEnderecoMunicipio;
			private System.Windows.Forms.TextBox cpoEnderecoMunicipio;
			private System.Windows.Forms.Button btnEnderecoMunicipio;
			private System.Windows.Forms.Label lblEnderecoMunicipioPF;
			private System.Windows.Forms.Label lblEnderecoEstado;
			private System.Windows.Forms.TextBox cpoEnderecoEstado;
			private System.Windows.Forms.Button btnEnderecoEstado;
			private System.Windows.Forms.Label lblEnderecoEstadoPF;
		private System.Windows.Forms.TabPage cpoTabDocumentacao;
			private System.Windows.Forms.Label lblCNP;
			private System.Windows.Forms.TextBox cpoCNP;
			private System.Windows.Forms.Label lblEstadoCivil;
			private System.Windows.Forms.ComboBox cpoEstadoCivil;
			private System.Windows.Forms.Label lblNaturalidade;
			private System.Windows.Forms.TextBox cpoNaturalidade;
			private System.Windows.Forms.Button btnNaturalidade;
			private System.Windows.Forms.Label lblNaturalidadePF;
			private System.Windows.Forms.Label lblPaisOrigem;
			private System.Windows.Forms.TextBox cpoPaisOrigem;
			private System.Windows.Forms.Button btnPaisOrigem;
			private System.Windows.Forms.Label lblPaisOrigemPF;
			private System.Windows.Forms.Label lblCarteiraIdentidade;
			private System.Windows.Forms.TextBox cpoCarteiraIdentidade;
			private System.Windows.Forms.Label lblOrgaoEmissor;
			private System.Windows.Forms.TextBox cpoOrgaoEmissor;
			private System.Windows.Forms.Label lblUFOrgaoEmissor;
			private System.Windows.Forms.TextBox cpoUFOrgaoEmissor;
			private System.Windows.Forms.Button btnUFOrgaoEmissor;
			private System.Windows.Forms.Label lblUFOrgaoEmissorPF;
			private System.Windows.Forms.Label lblDataEmissaoDocumento;
			private System.Windows.Forms.TextBox cpoDataEmissaoDocumento;
		private System.Windows.Forms.TabPage cpoTabQualificacao;
			private System.Windows.Forms.Label lblProfissao;
			private System.Windows.Forms.TextBox cpoProfissao;
			private System.Windows.Forms.Button btnProfissao;
			private System.Windows.Forms.Label lblProfissaoPF;
			private System.Windows.Forms.Label lblMoradiaAtual;
			private System.Windows.Forms.ComboBox cpoMoradiaAtual;
			/// <summary>
			/// Check boxes on this page have no label declaration of their own, unlike the combo
			/// boxes around them.
			/// </summary>
			private System.Windows.Forms.CheckBox cpoPossuiOutroImovel;
			private System.Windows.Forms.Label lblRegiaoInteresse;
			private System.Windows.Forms.ComboBox cpoRegiaoInteresse;
			private System.Windows.Forms.CheckBox cpoPossuiOutrosFinanciamentos;
			private System.Windows.Forms.CheckBox cpoPossuiContaBancaria;
			private System.Windows.Forms.Label lblSaldoFGTS;
			private System.Windows.Forms.TextBox cpoSaldoFGTS;
			private System.Windows.Forms.Label lblQuantidadeProponentes;
			private System.Windows.Forms.TextBox cpoQuantidadeProponentes;
			private System.Windows.Forms.Label lblValorSinalEntrada;
			private System.Windows.Forms.TextBox cpoValorSinalEntrada;
			private System.Windows.Forms.Label lblRendaCliente;
			private System.Windows.Forms.TextBox cpoRendaCliente;
			private System.Windows.Forms.Label lblRendaComplementarCliente;
			private System.Windows.Forms.TextBox cpoRendaComplementarCliente;
			private System.Windows.Forms.CheckBox cpoRendaComprovada;
		/// <summary>
		/// The others tab holds the scheduled contact date and hour as two separate text boxes,
		/// plus two check boxes.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabOutros;

			private System.Windows.Forms.Label lblDataContatoAgendamento;
			private System.Windows.Forms.TextBox cpoDataContatoAgendamento;
			private System.Windows.Forms.Label lblHoraContatoAgendamento;
			private System.Windows.Forms.TextBox cpoHoraContatoAgendamento;
			private System.Windows.Forms.Label lblConcorrenteVisitado;
			private System.Windows.Forms.TextBox cpoConcorrenteVisitado;
			private System.Windows.Forms.CheckBox cpoEncaminhamento;
			private System.Windows.Forms.CheckBox cpoRepique;

		private System.Windows.Forms.TabPage cpoTabRelato;
			private System.Windows.Forms.Label lblSumarioRelato;
			private System.Windows.Forms.TextBox cpoSumarioRelato;
			private System.Windows.Forms.Label lblInsercaoRelato;
			private System.Windows.Forms.TextBox cpoInsercaoRelato;
		private System.Windows.Forms.TabPage cpoTabAgendamentos;
			/// <summary>
			/// The scheduling tab pairs this grid with the ComboBox for cpoVinculoAcompanhante.
			/// </summary>
			private System.Windows.Forms.LinkLabel lblAgendamentosVisitas;
			private System.Windows.Forms.ListView dgAgendamentosVisitas;
			private System.Windows.Forms.Label lblVinculoAcompanhante;
			private System.Windows.Forms.ComboBox cpoVinculoAcompanhante;
		private System.Windows.Forms.TabPage cpoTabVisita;
			private System.Windows.Forms.Label lblLoja;
			private System.Windows.Forms.ComboBox cpoLoja;
			private System.Windows.Forms.CheckBox cpoDemonstrouInteresse;
			private System.Windows.Forms.Label lblNivelNegociacao;
			private System.Windows.Forms.ComboBox cpoNivelNegociacao;
			private System.Windows.Forms.Label lblAcompanhanteInteressado;
			private System.Windows.Forms.TextBox cpoAcompanhanteInteressado;
            /// <summary>
            /// The simulated value controls end the visit tab. Each pairs a Label with a TextBox,
            /// matching the BrabevexNum components declared for them.
            /// </summary>
            private System.Windows.Forms.Label lblValorImovelSimulado;
            private System.Windows.Forms.TextBox cpoValorImovelSimulado;
            private System.Windows.Forms.Label lblValorCEFSimulado;
            private System.Windows.Forms.TextBox cpoValorCEFSimulado;
            private System.Windows.Forms.Label lblPrazoSimuladoMeses;
            private System.Windows.Forms.TextBox cpoPrazoSimuladoMeses;
            private System.Windows.Forms.Label lblValorParcelaSimulado;
            private System.Windows.Forms.TextBox cpoValorParcelaSimulado;
		// --- End Variable Declaration ---
		#endregion
		
		#endregion (BrabevexAssemblyGenerator)
  }
}
