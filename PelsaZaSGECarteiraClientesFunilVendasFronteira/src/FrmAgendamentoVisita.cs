/*
 * Declares a visit-scheduling data-entry screen built on FrmBrabevexDataEntry, holding two
 * parallel sets of fields: Brabevex component fields (the compon prefix) and the Windows Forms
 * labels, text boxes, combo boxes, check boxes, buttons and tab pages they sit beside. The
 * constructor creates the shared BrabevexEntryForm first. It then runs InitializeComponent,
 * applies the presentation size and skin from the thread context, and calls
 * ConfigureComponentHandler last. Dispose releases that entry form before the base cleanup. Apart
 * from componBrabevexFrm, resources and FORM_VERSION, no field is assigned in this code, so each
 * one stays null until a method called from the constructor sets it.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	using System.Drawing;
	using System.Windows.Forms;
	
	using Brabevex.Client.Context;				// BrabevexThreadContext
	using Brabevex.Client.Component.Atomics;	// BrabevexNum, BrabevexText, BrabevexPhone, BrabevexDate, BrabevexBoolean, BrabevexAppObject, BrabevexUserObject, BrabevexException, BrabevexDialog 
	using Brabevex.Client.Component.Compounds; // BrabevexGrid, BrabevexGridColumn, BrabevexQueryGrid
	using Brabevex.Client.Component.Compounds.Forms;// BrabevexEntryForm, BrabevexQueryForm
	using Brabevex.Client.Presentation.Forms;	// FrmBrabevex, FrmBrabevexDataEntry

	#region class Models
	
	#region class FrmAgendamentoVisita
	public partial class FrmAgendamentoVisita : FrmBrabevexDataEntry
	{
        /// <summary>
        /// Auto-numbered identifier component. It is the only BrabevexAutoNum field outside the
        /// grid, whose first column uses the matching column type.
        /// </summary>
        private BrabevexAutoNum componAutoId;

        /// <summary>
        /// Header components for the record's number, registration date and hour, who registered it
        /// and the attendant. Only componResponsavelRegistro has no control declared beside it
        /// further down.
        /// </summary>
        private BrabevexNum componNumero;
        private BrabevexUserObject componResponsavelRegistro;
        private BrabevexDate componDataRegistro;
        private BrabevexNum componHoraRegistro;
        private BrabevexUserObject componAtendente;        
        #region dgAgendamentosVisitas
        /// <summary>
        /// One column field per column of the schedules grid, each typed by kind: auto number,
        /// date, number for the hour, two booleans, two user-object lookups and one app-object
        /// list.
        /// </summary>
        private BrabevexAutoNumColumn componDgAgendamentosVisitasAutoId;
        private BrabevexDateColumn componDgAgendamentosVisitasDataAgendamento;
        private BrabevexNumColumn componDgAgendamentosVisitasHoraAgendamento;
        private BrabevexBooleanColumn componDgAgendamentosVisitasAgendamentoConfirmado;
        private BrabevexBooleanColumn componDgAgendamentosVisitasVisitaConfirmada;
        private BrabevexUserObjectColumn componDgAgendamentosVisitasCorretor;
        private BrabevexUserObjectColumn componDgAgendamentosVisitasFunilVenda;
        private BrabevexAppObjectColumn componDgAgendamentosVisitasTipoAgendamento;
        /// <summary>
        /// Grid component that owns the columns above. Its control counterpart is the
        /// dgAgendamentosVisitas ListView declared among the controls.
        /// </summary>
        private BrabevexGrid componDgAgendamentosVisitas;
        #endregion dgAgendamentosVisitas
        /// <summary>
        /// Every BrabevexAppObject field, from here through componMoradiaAtual, has a ComboBox of
        /// the same suffix among the control declarations.
        /// </summary>
        private BrabevexAppObject componVinculoAcompanhante;
		private BrabevexAppObject componMotivoDesistencia;
		private BrabevexDate componDataDesistencia;

        /// <summary>
        /// Text components for contact data. Each one pairs by suffix with a TextBox and a Label
        /// below.
        /// </summary>
        private BrabevexText componNome;
        private BrabevexText componEmail;
        private BrabevexText componEmailAlternativo;
        private BrabevexText componTelefoneCelular;
        private BrabevexText componTelefoneCelularAlternativo;
        private BrabevexText componTelefoneComercial;
        private BrabevexText componTelefoneResidencial;
        private BrabevexAppObject componLoja;
        private BrabevexAppObject componCanal;
		private BrabevexAppObject componMotivacaoAquisicao;
        private BrabevexAppObject componRegiaoInteresse;
        private BrabevexText componAcompanhanteInteressado;
        /// <summary>
        /// Every BrabevexUserObject field with a control counterpart (all of them except
        /// componResponsavelRegistro) is matched by a TextBox, a Button and a Label whose name ends
        /// in PF.
        /// </summary>
        private BrabevexUserObject componCorretor;
        private BrabevexUserObject componUnidade;
        private BrabevexUserObject componEmpreendimento;
        private BrabevexAppObject componMidia;
        private BrabevexAppObject componSegundaMidia;
        /// <summary>
        /// Components from here follow the order of the Complementar, Documentacao, Qualificacao,
        /// Outros and Relato tab pages declared among the controls.
        /// </summary>
        private BrabevexDate componDataNascimento;
        private BrabevexAppObject componSexoProspeccao;        
        private BrabevexText componEnderecoCEP;
        private BrabevexText componEnderecoLogradouro;        
        /// <summary>
        /// Numeric component, although its control below is a TextBox, like every other BrabevexNum
        /// and BrabevexDate field with a control.
        /// </summary>
        private BrabevexNum componEnderecoNumero;
        private BrabevexText componEnderecoComplemento;
        private BrabevexText componEnderecoBairro;
        private BrabevexUserObject componEnderecoMunicipio;
        private BrabevexUserObject componEnderecoEstado;        
        private BrabevexText componCNP;
        private BrabevexAppObject componEstadoCivil;
        private BrabevexUserObject componNaturalidade;
        private BrabevexUserObject componPaisOrigem;
        private BrabevexText componCarteiraIdentidade;
        private BrabevexText componOrgaoEmissor;
        private BrabevexUserObject componUFOrgaoEmissor;
        private BrabevexDate componDataEmissaoDocumento;
        private BrabevexUserObject componProfissao;
		private BrabevexAppObject componMoradiaAtual;
        /// <summary>
        /// Every BrabevexBoolean field, here and further on, pairs with a CheckBox that has no
        /// separate Label declared.
        /// </summary>
        private BrabevexBoolean componPossuiOutroImovel;
        private BrabevexBoolean componPossuiOutrosFinanciamentos;
        private BrabevexBoolean componPossuiContaBancaria;
        private BrabevexNum componSaldoFGTS;		
		private BrabevexNum componQuantidadeProponentes;
		private BrabevexNum componValorSinalEntrada;
        private BrabevexNum componRendaCliente;
        private BrabevexNum componRendaComplementarCliente;
        private BrabevexBoolean componRendaComprovada;		
		private BrabevexDate componDataContatoAgendamento;
		private BrabevexNum componHoraContatoAgendamento;
        private BrabevexBoolean componEncaminhamento;
        private BrabevexBoolean componRepique;
        private BrabevexText componSumarioRelato;
        private BrabevexText componInsercaoRelato;
        private BrabevexUserObject componProspeccaoFunil;
		
		/// <summary>
		/// Private instance field, not const or readonly, so any code in the class can reassign it.
		/// Its value is kept exactly as written.
		/// </summary>
		private string FORM_VERSION = "8f3f6998-27af-42b3-b221-9f062d7958e8";
		/// <summary>
		/// Field initializer, so it runs before the base constructor call in each new instance.
		/// ResourceManager looks up resources named after this type's full name in the type's
		/// assembly.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmAgendamentoVisita));
		
        #region processo
        /// <summary>
        /// Owned by this form. It is created in the constructor and released and cleared in
        /// Dispose, which makes it null after the first Dispose call.
        /// </summary>
        private BrabevexEntryForm componBrabevexFrm;
        #endregion processo

		#region Define components
		/// <summary>
		/// Standard Windows Forms container field for components. Nothing in this code assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Root panel control declared alongside the tab controls.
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
        /// Lookup button next to cpoAtendente, part of the TextBox, Button and PF label triple used
        /// for user-object fields.
        /// </summary>
        private System.Windows.Forms.Button btnAtendente;
        private System.Windows.Forms.Label lblAtendentePF;        
        /// <summary>
        /// Tab control whose pages are declared in order: Agendamentos, Basico, Complementar,
        /// Documentacao, Qualificacao, Outros and Relato.
        /// </summary>
        private System.Windows.Forms.TabControl cpoTabsDados; 
	    private System.Windows.Forms.TabPage cpoTabAgendamentos;
        /// <summary>
        /// Caption for the schedules grid, declared as a LinkLabel rather than a plain Label.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblAgendamentosVisitas;
        /// <summary>
        /// ListView control that the grid component componDgAgendamentosVisitas sits beside.
        /// </summary>
        private System.Windows.Forms.ListView dgAgendamentosVisitas;
        private System.Windows.Forms.Label lblVinculoAcompanhante;
        private System.Windows.Forms.ComboBox cpoVinculoAcompanhante;
		private System.Windows.Forms.Label lblMotivoDesistencia;
        private System.Windows.Forms.ComboBox cpoMotivoDesistencia;                
        private System.Windows.Forms.TabPage cpoTabBasico; 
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
        private System.Windows.Forms.Label lblLoja;
        private System.Windows.Forms.ComboBox cpoLoja;
        private System.Windows.Forms.Label lblCanal;
        private System.Windows.Forms.ComboBox cpoCanal;
		private System.Windows.Forms.Label lblMotivacaoAquisicao;
        private System.Windows.Forms.ComboBox cpoMotivacaoAquisicao;
        private System.Windows.Forms.Label lblRegiaoInteresse;
        private System.Windows.Forms.ComboBox cpoRegiaoInteresse;
        private System.Windows.Forms.Label lblAcompanhanteInteressado;
        private System.Windows.Forms.TextBox cpoAcompanhanteInteressado;
        private System.Windows.Forms.Label lblCorretor;
        private System.Windows.Forms.TextBox cpoCorretor;
        private System.Windows.Forms.Button btnCorretor;
        private System.Windows.Forms.Label lblCorretorPF;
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
        /// Check boxes for the qualification flags. Unlike text and combo fields, they carry no
        /// companion Label.
        /// </summary>
        private System.Windows.Forms.CheckBox cpoPossuiOutroImovel;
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
        private System.Windows.Forms.TabPage cpoTabOutros; 
        private System.Windows.Forms.Label lblDataContatoAgendamento;
        private System.Windows.Forms.TextBox cpoDataContatoAgendamento;
        private System.Windows.Forms.Label lblHoraContatoAgendamento;
        private System.Windows.Forms.TextBox cpoHoraContatoAgendamento;
        private System.Windows.Forms.CheckBox cpoEncaminhamento;
        private System.Windows.Forms.CheckBox cpoRepique;
        private System.Windows.Forms.TabPage cpoTabRelato; 
        private System.Windows.Forms.Label lblSumarioRelato;
        private System.Windows.Forms.TextBox cpoSumarioRelato;
        private System.Windows.Forms.Label lblInsercaoRelato;
        private System.Windows.Forms.TextBox cpoInsercaoRelato;
        private System.Windows.Forms.Label lblProspeccaoFunil;
        private System.Windows.Forms.TextBox cpoProspeccaoFunil;
        private System.Windows.Forms.Button btnProspeccaoFunil;
        private System.Windows.Forms.Label lblProspeccaoFunilPF;
        #endregion Define components
        #region ~ construtor
        /// <summary>
        /// The thread context reaches the base constructor before any body line runs, after field
        /// initializers such as resources have already run.
        /// </summary>
        public FrmAgendamentoVisita(BrabevexThreadContext thread) : base(thread)
		{		    
            // Created before InitializeComponent and ConfigureComponentHandler, so nothing they
            // run finds componBrabevexFrm null. Moving it below them would break any of their steps
            // that read this field. It takes the same thread context passed to the base
            // constructor.
            componBrabevexFrm = new BrabevexEntryForm(Thread);			
			// Runs after componBrabevexFrm exists and before the size and skin lines, so any value
			// those lines set replaces what this call set for the same property.
			InitializeComponent();
			// Width and height come from thread.Presentation, which overrides any Size assigned
			// earlier. If thread is null, this line throws a NullReferenceException unless an
			// earlier step has already failed.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight); 
            // Applied after the size line and before ConfigureComponentHandler, so the skin is set
            // once the controls exist and their size is final.
            thread.Presentation.SetSkin(this);
			// Called last, once the entry form, controls, size and skin are all in place.
			ConfigureComponentHandler();
        }

		#endregion constructors ~

        #region Dispose
        /// <summary>
        /// Overrides a parameterless Dispose from the base type instead of the Dispose(bool)
        /// pattern. It is public, so callers reach it directly.
        /// </summary>
        public override void Dispose()
		{
			// The null check makes a second call skip this block, so the entry form is disposed at
			// most once through this method.
			if (this.componBrabevexFrm != null)
			{
				// Releases the entry form before the base cleanup below, so it goes first while
				// the rest of the form is still intact.
				this.componBrabevexFrm.Dispose();
				// Clearing the field is what turns later Dispose calls into base cleanup only.
				this.componBrabevexFrm = null;
			}
			// Runs on every path, including a repeated call, so base cleanup does not depend on
			// componBrabevexFrm. Passing true releases managed resources as well.
			Dispose(true);
		}
		#endregion
	}
	#endregion class FrmAgendamentoVisita
			
	#endregion class Models
}
