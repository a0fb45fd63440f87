/*
 * Declares the fields and constructor of a data-entry form derived from FrmBrabevexDataEntry. It
 * pairs Brabevex components (compon fields) with WinForms controls (cpo, lbl, btn and dg fields)
 * for a record covering registration data, two scheduling grids, personal and document data,
 * credit analysis and visit data. The constructor first creates the entry form component from the
 * thread context. It then calls InitializeComponent, sizes and skins the form from
 * thread.Presentation, and calls ConfigureComponentHandler last. Dispose releases the entry form
 * component on the first call only, then disposes the base form on every call.
 */
using System.Drawing;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmRetornoAnalise: FrmBrabevexDataEntry
	{
		/// <summary>
		/// Holds a fixed GUID-formatted string. It is a plain instance field, neither const nor
		/// readonly, so any code in this class may reassign it on a given instance.
		/// </summary>
		private string FORM_VERSION = "efa7e029-6ff4-4a34-9824-be2899eb6125";
		/// <summary>
		/// Built in a field initializer, so it exists before the base constructor and the
		/// constructor body run. The ResourceManager(Type) overload takes the form type's full name
		/// as the resource base name and looks in that type's assembly.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmRetornoAnalise));
		/// <summary>
		/// The compon fields are the Brabevex components of the form. Most share a suffix with a cpo
		/// control declared further down, for example componNumero and cpoNumero.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		/// <summary>
		/// The numeric component kind also backs the hour fields (componHoraRegistro,
		/// componHoraContatoAgendamento) and every amount, such as the income and financing values,
		/// so hours are held as numbers rather than as time values.
		/// </summary>
		private BrabevexNum componNumero;
		/// <summary>
		/// Like componAutoId, componDataDesistencia and componEmpresaFunil, this component has no
		/// cpo field with the same suffix among the controls declared in this class.
		/// </summary>
		private BrabevexUserObject componResponsavelRegistro;
		private BrabevexDate componDataRegistro;
		private BrabevexNum componHoraRegistro;
		/// <summary>
		/// Each BrabevexUserObject field with a cpo counterpart comes with a TextBox, a btn Button
		/// and a label ending in PF, as with cpoAtendente, btnAtendente and lblAtendentePF.
		/// </summary>
		private BrabevexUserObject componAtendente;
		private BrabevexUserObject componCorretor;
		/// <summary>
		/// Each BrabevexAppObject field is matched by a ComboBox rather than a TextBox, here
		/// cpoVinculoAcompanhante.
		/// </summary>
		private BrabevexAppObject componVinculoAcompanhante;
		/// <summary>
		/// Column components for componDgAgendamentosRetornosAnalise: eight columns declared ahead
		/// of their grid field, each named componDg plus the grid suffix plus the column name.
		/// </summary>
		private BrabevexAutoNumColumn componDgAgendamentosRetornosAnaliseAutoId;
		private BrabevexDateColumn componDgAgendamentosRetornosAnaliseDataAgendamento;
		private BrabevexNumColumn componDgAgendamentosRetornosAnaliseHoraAgendamento;
		private BrabevexBooleanColumn componDgAgendamentosRetornosAnaliseAgendamentoConfirmado;
		private BrabevexBooleanColumn componDgAgendamentosRetornosAnaliseVisitaConfirmada;
		private BrabevexUserObjectColumn componDgAgendamentosRetornosAnaliseCorretor;
		private BrabevexUserObjectColumn componDgAgendamentosRetornosAnaliseFunilVenda;
		private BrabevexAppObjectColumn componDgAgendamentosRetornosAnaliseTipoAgendamento;
		private BrabevexGrid componDgAgendamentosRetornosAnalise;
		/// <summary>
		/// The visits grid declares the same eight column kinds in the same order as the
		/// return-analysis grid. Only the grid part of each name differs.
		/// </summary>
		private BrabevexAutoNumColumn componDgAgendamentosVisitasAutoId;
		private BrabevexDateColumn componDgAgendamentosVisitasDataAgendamento;
		private BrabevexNumColumn componDgAgendamentosVisitasHoraAgendamento;
		private BrabevexBooleanColumn componDgAgendamentosVisitasAgendamentoConfirmado;
		private BrabevexBooleanColumn componDgAgendamentosVisitasVisitaConfirmada;
		private BrabevexUserObjectColumn componDgAgendamentosVisitasCorretor;
		private BrabevexUserObjectColumn componDgAgendamentosVisitasFunilVenda;
		private BrabevexAppObjectColumn componDgAgendamentosVisitasTipoAgendamento;
		private BrabevexGrid componDgAgendamentosVisitas;
		private BrabevexAppObject componMotivoDesistencia;
		private BrabevexDate componDataDesistencia;
		/// <summary>
		/// BrabevexText fields such as this one are shown in plain TextBox controls with a matching
		/// lbl caption.
		/// </summary>
		private BrabevexText componNome;
		private BrabevexText componEmail;
		private BrabevexText componEmailAlternativo;
		private BrabevexText componTelefoneCelular;
		private BrabevexText componTelefoneCelularAlternativo;
		private BrabevexText componTelefoneComercial;
		private BrabevexText componTelefoneResidencial;
		private BrabevexUserObject componUnidade;
		private BrabevexUserObject componEmpreendimento;
		private BrabevexAppObject componMidia;
		private BrabevexAppObject componSegundaMidia;
		private BrabevexAppObject componCanal;
		private BrabevexAppObject componMotivacaoAquisicao;
		/// <summary>
		/// The proponents grid has three columns: one auto-number column and two user-object
		/// columns. Its ListView is dgGridProponentes.
		/// </summary>
		private BrabevexAutoNumColumn componDgGridProponentesAutoId;
		private BrabevexUserObjectColumn componDgGridProponentesFunilVendaProponente;
		private BrabevexUserObjectColumn componDgGridProponentesPessoaProponente;
		private BrabevexGrid componDgGridProponentes;
		private BrabevexDate componDataNascimento;
		private BrabevexAppObject componSexoProspeccao;
		/// <summary>
		/// CEP, Logradouro, Numero, Complemento and Bairro are typed directly into TextBoxes.
		/// Municipio and Estado are user objects and get lookup buttons.
		/// </summary>
		private BrabevexText componEnderecoCEP;
		private BrabevexText componEnderecoLogradouro;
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
		/// Each BrabevexBoolean field maps to a CheckBox. Since a CheckBox shows its own Text, none
		/// of these fields has an lbl field.
		/// </summary>
		private BrabevexBoolean componPossuiOutroImovel;
		private BrabevexAppObject componRegiaoInteresse;
		private BrabevexBoolean componPossuiOutrosFinanciamentos;
		private BrabevexBoolean componPossuiContaBancaria;
		private BrabevexNum componQuantidadeProponentes;
		private BrabevexNum componValorSinalEntrada;
		private BrabevexNum componRendaCliente;
		private BrabevexNum componRendaComplementarCliente;
		private BrabevexBoolean componRendaComprovada;
		private BrabevexDate componDataContatoAgendamento;
		private BrabevexNum componHoraContatoAgendamento;
		private BrabevexText componConcorrenteVisitado;
		private BrabevexBoolean componEncaminhamento;
		private BrabevexBoolean componRepique;
		/// <summary>
		/// Both relato fields are free text. They differ only in their names and their cpo and lbl
		/// controls.
		/// </summary>
		private BrabevexText componSumarioRelato;
		private BrabevexText componInsercaoRelato;
		/// <summary>
		/// From here to componResultadoAnalise and componProcessoDiferenciado, the fields follow
		/// the declaration order of the cpoTabAnaliseCredito controls further down.
		/// </summary>
		private BrabevexDate componDataAnalise;
		private BrabevexUserObject componResponsavelAnalise;
		private BrabevexNum componValorAvaliacao;
		private BrabevexNum componRendaComprovadaCEFCliente;
		private BrabevexNum componRendaClienteApurada;
		private BrabevexNum componSaldoFGTS;
		private BrabevexNum componValorSubsidio;
		private BrabevexNum componValorFinanciamento;
		private BrabevexNum componValorParcela;
		private BrabevexAppObject componResultadoAnalise;
		private BrabevexBoolean componProcessoDiferenciado;
		private BrabevexUserObject componCorrespondente;
		private BrabevexText componDocumentosAnalisados;
		private BrabevexAppObject componLoja;
		private BrabevexBoolean componDemonstrouInteresse;
		private BrabevexAppObject componNivelNegociacao;
		private BrabevexText componAcompanhanteInteressado;
		/// <summary>
		/// The four simulated values, including the month count in componPrazoSimuladoMeses, are
		/// all numeric components shown in TextBoxes.
		/// </summary>
		private BrabevexNum componValorImovelSimulado;
		private BrabevexNum componValorCEFSimulado;
		private BrabevexNum componPrazoSimuladoMeses;
		private BrabevexNum componValorParcelaSimulado;
		private BrabevexUserObject componProspeccaoFunil;
		private BrabevexUserObject componEmpresaFunil;
		/// <summary>
		/// Created first in the constructor from Thread. Dispose releases it and sets it to null,
		/// which keeps a second Dispose call from touching it.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Each lbl field shares its suffix with the cpo control it names, for example lblNumero
		/// and cpoNumero.
		/// </summary>
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblDataRegistro;
		private System.Windows.Forms.TextBox cpoDataRegistro;
		private System.Windows.Forms.Label lblHoraRegistro;
		private System.Windows.Forms.TextBox cpoHoraRegistro;
		private System.Windows.Forms.Label lblAtendente;
		private System.Windows.Forms.TextBox cpoAtendente;
		private System.Windows.Forms.Button btnAtendente;
		private System.Windows.Forms.Label lblAtendentePF;
		private System.Windows.Forms.Label lblCorretor;
		private System.Windows.Forms.TextBox cpoCorretor;
		private System.Windows.Forms.Button btnCorretor;
		private System.Windows.Forms.Label lblCorretorPF;
		/// <summary>
		/// The ten TabPage fields are declared after this control, each followed by the controls
		/// listed for it. Declaration order alone does not place a control on a page.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabsDados;
		private System.Windows.Forms.TabPage cpoTabAgendamentos;
		private System.Windows.Forms.Label lblVinculoAcompanhante;
		private System.Windows.Forms.ComboBox cpoVinculoAcompanhante;
		/// <summary>
		/// A LinkLabel rather than a plain Label heads each of the three grids: this one,
		/// lblAgendamentosVisitas and lblGridProponentes.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblAgendamentosRetornosAnalise;
		/// <summary>
		/// The three ListView fields (dg...) each pair by name with a BrabevexGrid field
		/// (componDg...).
		/// </summary>
		private System.Windows.Forms.ListView dgAgendamentosRetornosAnalise;
		private System.Windows.Forms.LinkLabel lblAgendamentosVisitas;
		private System.Windows.Forms.ListView dgAgendamentosVisitas;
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
		private System.Windows.Forms.CheckBox cpoPossuiOutroImovel;
		private System.Windows.Forms.Label lblRegiaoInteresse;
		private System.Windows.Forms.ComboBox cpoRegiaoInteresse;
		private System.Windows.Forms.CheckBox cpoPossuiOutrosFinanciamentos;
		private System.Windows.Forms.CheckBox cpoPossuiContaBancaria;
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
		private System.Windows.Forms.Label lblConcorrenteVisitado;
		private System.Windows.Forms.TextBox cpoConcorrenteVisitado;
		private System.Windows.Forms.CheckBox cpoEncaminhamento;
		private System.Windows.Forms.CheckBox cpoRepique;
		private System.Windows.Forms.TabPage cpoTabRelato;
		private System.Windows.Forms.Label lblSumarioRelato;
		private System.Windows.Forms.TextBox cpoSumarioRelato;
		private System.Windows.Forms.Label lblInsercaoRelato;
		private System.Windows.Forms.TextBox cpoInsercaoRelato;
		/// <summary>
		/// Every amount on this page, from cpoValorAvaliacao to cpoValorParcela, is a TextBox
		/// backed by a BrabevexNum component.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabAnaliseCredito;
		private System.Windows.Forms.Label lblDataAnalise;
		private System.Windows.Forms.TextBox cpoDataAnalise;
		private System.Windows.Forms.Label lblResponsavelAnalise;
		private System.Windows.Forms.TextBox cpoResponsavelAnalise;
		private System.Windows.Forms.Button btnResponsavelAnalise;
		private System.Windows.Forms.Label lblResponsavelAnalisePF;
		private System.Windows.Forms.Label lblValorAvaliacao;
		private System.Windows.Forms.TextBox cpoValorAvaliacao;
		private System.Windows.Forms.Label lblRendaComprovadaCEFCliente;
		private System.Windows.Forms.TextBox cpoRendaComprovadaCEFCliente;
		private System.Windows.Forms.Label lblRendaClienteApurada;
		private System.Windows.Forms.TextBox cpoRendaClienteApurada;
		private System.Windows.Forms.Label lblSaldoFGTS;
		private System.Windows.Forms.TextBox cpoSaldoFGTS;
		private System.Windows.Forms.Label lblValorSubsidio;
		private System.Windows.Forms.TextBox cpoValorSubsidio;
		private System.Windows.Forms.Label lblValorFinanciamento;
		private System.Windows.Forms.TextBox cpoValorFinanciamento;
		private System.Windows.Forms.Label lblValorParcela;
		private System.Windows.Forms.TextBox cpoValorParcela;
		private System.Windows.Forms.Label lblResultadoAnalise;
		private System.Windows.Forms.ComboBox cpoResultadoAnalise;
		private System.Windows.Forms.CheckBox cpoProcessoDiferenciado;
		private System.Windows.Forms.TabPage cpoTabSolicitacaoAnalise;
		private System.Windows.Forms.Label lblCorrespondente;
		private System.Windows.Forms.TextBox cpoCorrespondente;
		private System.Windows.Forms.Button btnCorrespondente;
		private System.Windows.Forms.Label lblCorrespondentePF;
		private System.Windows.Forms.Label lblDocumentosAnalisados;
		private System.Windows.Forms.TextBox cpoDocumentosAnalisados;
		/// <summary>
		/// Last of the ten TabPage fields. Its controls run through the cpoProspeccaoFunil lookup
		/// group.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabVisita;
		private System.Windows.Forms.Label lblLoja;
		private System.Windows.Forms.ComboBox cpoLoja;
		private System.Windows.Forms.CheckBox cpoDemonstrouInteresse;
		private System.Windows.Forms.Label lblNivelNegociacao;
		private System.Windows.Forms.ComboBox cpoNivelNegociacao;
		private System.Windows.Forms.Label lblAcompanhanteInteressado;
		private System.Windows.Forms.TextBox cpoAcompanhanteInteressado;
		private System.Windows.Forms.Label lblValorImovelSimulado;
		private System.Windows.Forms.TextBox cpoValorImovelSimulado;
		private System.Windows.Forms.Label lblValorCEFSimulado;
		private System.Windows.Forms.TextBox cpoValorCEFSimulado;
		private System.Windows.Forms.Label lblPrazoSimuladoMeses;
		private System.Windows.Forms.TextBox cpoPrazoSimuladoMeses;
		private System.Windows.Forms.Label lblValorParcelaSimulado;
		private System.Windows.Forms.TextBox cpoValorParcelaSimulado;
		private System.Windows.Forms.Label lblProspeccaoFunil;
		private System.Windows.Forms.TextBox cpoProspeccaoFunil;
		private System.Windows.Forms.Button btnProspeccaoFunil;
		private System.Windows.Forms.Label lblProspeccaoFunilPF;
		/// <summary>
		/// Needs a usable thread context. thread.Presentation is read for the width, height and
		/// skin, so a null thread or a null Presentation throws NullReferenceException at the Size
		/// line, unless the base constructor has already thrown.
		/// </summary>
		public FrmRetornoAnalise(BrabevexThreadContext thread) : base(thread)
		{
			// Built before InitializeComponent and ConfigureComponentHandler are called, so the
			// field is already non-null when they run. It is given Thread rather than the thread
			// parameter.
			componBrabevexFrm = new Brabevex
.Client
.Component
.Compounds
.Forms
.BrabevexEntryForm(Thread);
			
			// Runs after componBrabevexFrm is set and before the size and skin are applied.
			InitializeComponent();
			// Assigned after InitializeComponent, so this size replaces any size set while the
			// components were initialized. For example, a FormWidth of 1024 and a FormHeight of
			// 768 give a 1024 by 768 form.
			this.Size = new Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);
			// Applied once InitializeComponent has run and the form has its final size, so the
			// skin sees the form as it will first be shown.
			thread.Presentation.SetSkin(this);
			// Called last, once the entry form component, the controls, the size and the skin are
			// all in place.
			ConfigureComponentHandler();
		}
		
		/// <summary>
		/// Parameterless override of the base Dispose. Calling it twice is tolerated for
		/// componBrabevexFrm, but base.Dispose(true) still runs on every call.
		/// </summary>
		public override void Dispose()
		{
			// The null check together with the assignment below makes a repeated call skip
			// componBrabevexFrm.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// Runs whether or not componBrabevexFrm was set, so disposing the base form does not
			// depend on it.
			base.Dispose(true);
		}
	}
}
