/*
 * Declares the state behind a Windows Forms data-entry screen for sales-funnel records, together
 * with its construction, disposal and resource access. Most fields come in matching sets: a
 * caption Label and an input control (TextBox, ComboBox or CheckBox), sometimes with a lookup
 * Button, plus a Brabevex atomic component with the same name suffix that describes that field's
 * data type. Construction runs in a fixed order: the base class receives the thread context, a
 * BrabevexEntryForm is built from that context, the controls are created, and then size, skin and
 * component handlers are applied. Dispose releases the entry form before handing off to the base
 * class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Brabevex.Client.Component;
using System.Diagnostics.CodeAnalysis;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;

#region Client Component Imports

using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
#endregion 


namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
/// <summary>
///  Aqui são tratadas as estapas do funil de vendas do produto empreendimento<br><br>
/// </summary>

	public partial class FrmFunilVendaEmpreendimento 
        : FrmBrabevexDataEntry
        {
		#region Services

		/// <summary>
		/// The null initializer runs before the base constructor, and the constructor then replaces
		/// it with a BrabevexEntryForm. Dispose checks this field for null and resets it, so a form
		/// that has already been disposed holds null here.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm = null; 


		#endregion

		#region Container Members

		private  System.ComponentModel.IContainer components;
		private  System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// From this point each data field is declared as a caption Label (lbl prefix) followed by
		/// its input control (cpo prefix). These are ordinary private fields, so renaming one means
		/// updating every reference to it anywhere in this partial class.
		/// </summary>
		private  System.Windows.Forms.Label lblNumero;
		private  System.Windows.Forms.TextBox cpoNumero;
		private  System.Windows.Forms.Label lblDataRegistro;
		private  System.Windows.Forms.TextBox cpoDataRegistro;
		private  System.Windows.Forms.Label lblHoraRegistro;
		private  System.Windows.Forms.TextBox cpoHoraRegistro;
		private  System.Windows.Forms.Label lblCanal;
		private  System.Windows.Forms.ComboBox cpoCanal;
		private  System.Windows.Forms.Label lblConcorrenteVisitado;
		private  System.Windows.Forms.TextBox cpoConcorrenteVisitado;
		private  System.Windows.Forms.Label lblCorrespondente;
		private  System.Windows.Forms.TextBox cpoCorrespondente;
		/// <summary>
		/// Fields filled by lookup have two extra members: a Button next to the TextBox and a
		/// second Label with the PF suffix. The same four-member pattern repeats below for
		/// Corretor, Empreendimento, Unidade, Proposta, Cidade, Estado, Atendente and the other
		/// lookup fields.
		/// </summary>
		private  System.Windows.Forms.Button btnCorrespondente;
		private  System.Windows.Forms.Label lblCorrespondentePF;
		private  System.Windows.Forms.Label lblCorretor;
		private  System.Windows.Forms.TextBox cpoCorretor;
		private  System.Windows.Forms.Button btnCorretor;
		private  System.Windows.Forms.Label lblCorretorPF;
		private  System.Windows.Forms.Label lblCorretorAnterior;
		private  System.Windows.Forms.TextBox cpoCorretorAnterior;
		private  System.Windows.Forms.Button btnCorretorAnterior;
		private  System.Windows.Forms.Label lblCorretorAnteriorPF;
		private  System.Windows.Forms.Label lblEmpreendimento;
		private  System.Windows.Forms.TextBox cpoEmpreendimento;
		private  System.Windows.Forms.Button btnEmpreendimento;
		private  System.Windows.Forms.Label lblEmpreendimentoPF;
		private  System.Windows.Forms.Label lblUnidade;
		private  System.Windows.Forms.TextBox cpoUnidade;
		private  System.Windows.Forms.Button btnUnidade;
		private  System.Windows.Forms.Label lblUnidadePF;
		private  System.Windows.Forms.Label lblFunilVendaAnterior;
		private  System.Windows.Forms.TextBox cpoFunilVendaAnterior;
		private  System.Windows.Forms.Button btnFunilVendaAnterior;
		private  System.Windows.Forms.Label lblFunilVendaAnteriorPF;
		private  System.Windows.Forms.Label lblLoja;
		private  System.Windows.Forms.ComboBox cpoLoja;
		private  System.Windows.Forms.Label lblMidia;
		private  System.Windows.Forms.ComboBox cpoMidia;
		private  System.Windows.Forms.Label lblMoradiaAtual;
		private  System.Windows.Forms.ComboBox cpoMoradiaAtual;
		private  System.Windows.Forms.Label lblMotivacaoAquisicao;
		private  System.Windows.Forms.ComboBox cpoMotivacaoAquisicao;
		private  System.Windows.Forms.Label lblMotivoDesistencia;
		private  System.Windows.Forms.ComboBox cpoMotivoDesistencia;
		private  System.Windows.Forms.Label lblMotivoDesistenciaDeclarado;
		private  System.Windows.Forms.ComboBox cpoMotivoDesistenciaDeclarado;
		private  System.Windows.Forms.Label lblMotivoTrocaCorretor;
		private  System.Windows.Forms.TextBox cpoMotivoTrocaCorretor;
		private  System.Windows.Forms.Label lblObservacao;
		private  System.Windows.Forms.TextBox cpoObservacao;
		private  System.Windows.Forms.Label lblObservacaoCancelamento;
		private  System.Windows.Forms.TextBox cpoObservacaoCancelamento;
		/// <summary>
		/// Yes/no fields are declared as a single CheckBox with no lbl partner, unlike the text,
		/// combo and lookup fields around them.
		/// </summary>
		private  System.Windows.Forms.CheckBox cpoPossuiContaBancaria;
		private  System.Windows.Forms.CheckBox cpoPossuiOutroImovel;
		private  System.Windows.Forms.Label lblPrazoSimuladoMeses;
		/// <summary>
		/// The term in months is a plain TextBox. Its numeric nature shows only in the matching
		/// componPrazoSimuladoMeses, which is declared as BrabevexNum.
		/// </summary>
		private  System.Windows.Forms.TextBox cpoPrazoSimuladoMeses;
		private  System.Windows.Forms.CheckBox cpoProcessoDiferenciado;
		private  System.Windows.Forms.Label lblProposta;
		private  System.Windows.Forms.TextBox cpoProposta;
		private  System.Windows.Forms.Button btnProposta;
		private  System.Windows.Forms.Label lblPropostaPF;
		private  System.Windows.Forms.Label lblQuantidadeProponentes;
		private  System.Windows.Forms.TextBox cpoQuantidadeProponentes;
		private  System.Windows.Forms.Label lblRegiaoInteresse;
		private  System.Windows.Forms.ComboBox cpoRegiaoInteresse;
		private  System.Windows.Forms.Label lblRendaCliente;
		/// <summary>
		/// The income and value fields in this block (Renda, Saldo, Valor) are all plain TextBox
		/// controls, and each has a BrabevexNum atomic member with the same suffix in the next
		/// region.
		/// </summary>
		private  System.Windows.Forms.TextBox cpoRendaCliente;
		private  System.Windows.Forms.Label lblRendaClienteApurada;
		private  System.Windows.Forms.TextBox cpoRendaClienteApurada;
		private  System.Windows.Forms.Label lblRendaComplementarCliente;
		private  System.Windows.Forms.TextBox cpoRendaComplementarCliente;
		private  System.Windows.Forms.Label lblRendaComprovadaCEFCliente;
		private  System.Windows.Forms.TextBox cpoRendaComprovadaCEFCliente;
		private  System.Windows.Forms.Label lblRendaComprovadaCliente;
		private  System.Windows.Forms.TextBox cpoRendaComprovadaCliente;
		private  System.Windows.Forms.CheckBox cpoRepique;
		private  System.Windows.Forms.CheckBox cpoRepiqueEncerrado;
		private  System.Windows.Forms.Label lblResponsavelCancelamento;
		private  System.Windows.Forms.TextBox cpoResponsavelCancelamento;
		private  System.Windows.Forms.Button btnResponsavelCancelamento;
		private  System.Windows.Forms.Label lblResponsavelCancelamentoPF;
		private  System.Windows.Forms.Label lblResponsavelAnalise;
		private  System.Windows.Forms.TextBox cpoResponsavelAnalise;
		private  System.Windows.Forms.Button btnResponsavelAnalise;
		private  System.Windows.Forms.Label lblResponsavelAnalisePF;
		private  System.Windows.Forms.Label lblResultadoAnalise;
		private  System.Windows.Forms.ComboBox cpoResultadoAnalise;
		private  System.Windows.Forms.Label lblSaldoFGTS;
		private  System.Windows.Forms.TextBox cpoSaldoFGTS;
		private  System.Windows.Forms.Label lblValorCEFSimulado;
		private  System.Windows.Forms.TextBox cpoValorCEFSimulado;
		private  System.Windows.Forms.Label lblValorParcela;
		private  System.Windows.Forms.TextBox cpoValorParcela;
		private  System.Windows.Forms.Label lblValorFinanciamento;
		private  System.Windows.Forms.TextBox cpoValorFinanciamento;
		private  System.Windows.Forms.Label lblValorImovelSimulado;
		private  System.Windows.Forms.TextBox cpoValorImovelSimulado;
		private  System.Windows.Forms.Label lblValorParcelaSimulado;
		private  System.Windows.Forms.TextBox cpoValorParcelaSimulado;
		private  System.Windows.Forms.Label lblValorSubsidio;
		private  System.Windows.Forms.TextBox cpoValorSubsidio;
		private  System.Windows.Forms.Label lblDataAnalise;
		/// <summary>
		/// Dates are plain TextBox controls too; their typed counterparts further down are
		/// BrabevexDate members with the same suffix.
		/// </summary>
		private  System.Windows.Forms.TextBox cpoDataAnalise;
		private  System.Windows.Forms.Label lblDataCancelamento;
		private  System.Windows.Forms.TextBox cpoDataCancelamento;
		private  System.Windows.Forms.Label lblDataContatoAgendamento;
		private  System.Windows.Forms.TextBox cpoDataContatoAgendamento;
		private  System.Windows.Forms.Label lblDataNovoContato;
		private  System.Windows.Forms.TextBox cpoDataNovoContato;
		private  System.Windows.Forms.Label lblDataVisitaApresentacao;
		private  System.Windows.Forms.TextBox cpoDataVisitaApresentacao;
		private  System.Windows.Forms.Label lblDataVisitaAssinatura;
		private  System.Windows.Forms.TextBox cpoDataVisitaAssinatura;
		private  System.Windows.Forms.Label lblHoraContatoAgendamento;
		/// <summary>
		/// Time-of-day fields are TextBox controls whose matching atomic members are BrabevexNum,
		/// not BrabevexDate, so a time is held as a number separate from its date field.
		/// </summary>
		private  System.Windows.Forms.TextBox cpoHoraContatoAgendamento;
		private  System.Windows.Forms.Label lblHoraVisitaApresentacao;
		private  System.Windows.Forms.TextBox cpoHoraVisitaApresentacao;
		private  System.Windows.Forms.Label lblHoraVisitaAssinatura;
		private  System.Windows.Forms.TextBox cpoHoraVisitaAssinatura;
		private  System.Windows.Forms.Label lblHoraDisponibilidadeLigacao;
		private  System.Windows.Forms.TextBox cpoHoraDisponibilidadeLigacao;
		private  System.Windows.Forms.Label lblRelatoExperiencia;
		private  System.Windows.Forms.TextBox cpoRelatoExperiencia;
		private  System.Windows.Forms.Label lblRelatoResultadoAnaliseCredito;
		private  System.Windows.Forms.TextBox cpoRelatoResultadoAnaliseCredito;
		private  System.Windows.Forms.Label lblDocumentosAnalisados;
		private  System.Windows.Forms.TextBox cpoDocumentosAnalisados;
		private  System.Windows.Forms.Label lblValorSinalEntrada;
		private  System.Windows.Forms.TextBox cpoValorSinalEntrada;
		private  System.Windows.Forms.Label lblValorAvaliacao;
		private  System.Windows.Forms.TextBox cpoValorAvaliacao;
		private  System.Windows.Forms.CheckBox cpoRendaComprovada;
		private  System.Windows.Forms.Label lblProspeccaoFunil;
		private  System.Windows.Forms.TextBox cpoProspeccaoFunil;
		private  System.Windows.Forms.Button btnProspeccaoFunil;
		private  System.Windows.Forms.Label lblProspeccaoFunilPF;
		private  System.Windows.Forms.Label lblAtividadeProfissional;
		private  System.Windows.Forms.TextBox cpoAtividadeProfissional;
		private  System.Windows.Forms.Button btnAtividadeProfissional;
		private  System.Windows.Forms.Label lblAtividadeProfissionalPF;
		private  System.Windows.Forms.Label lblBairro;
		private  System.Windows.Forms.TextBox cpoBairro;
		private  System.Windows.Forms.Label lblCarteiraIdentidade;
		private  System.Windows.Forms.TextBox cpoCarteiraIdentidade;
		private  System.Windows.Forms.Label lblCEP;
		private  System.Windows.Forms.TextBox cpoCEP;
		private  System.Windows.Forms.Label lblCidade;
		private  System.Windows.Forms.TextBox cpoCidade;
		private  System.Windows.Forms.Button btnCidade;
		private  System.Windows.Forms.Label lblCidadePF;
		private  System.Windows.Forms.Label lblComplemento;
		private  System.Windows.Forms.TextBox cpoComplemento;
		private  System.Windows.Forms.Label lblCPF;
		private  System.Windows.Forms.TextBox cpoCPF;
		private  System.Windows.Forms.Label lblDataContrato;
		private  System.Windows.Forms.TextBox cpoDataContrato;
		private  System.Windows.Forms.Label lblDataEmissao;
		private  System.Windows.Forms.TextBox cpoDataEmissao;
		private  System.Windows.Forms.Label lblDataNascimento;
		private  System.Windows.Forms.TextBox cpoDataNascimento;
		private  System.Windows.Forms.Label lblEmail;
		private  System.Windows.Forms.TextBox cpoEmail;
		private  System.Windows.Forms.Label lblEstadoCivil;
		private  System.Windows.Forms.ComboBox cpoEstadoCivil;
		private  System.Windows.Forms.Label lblEstado;
		private  System.Windows.Forms.TextBox cpoEstado;
		private  System.Windows.Forms.Button btnEstado;
		private  System.Windows.Forms.Label lblEstadoPF;
		private  System.Windows.Forms.Label lblLogradouro;
		private  System.Windows.Forms.TextBox cpoLogradouro;
		private  System.Windows.Forms.Label lblPaisOrigem;
		private  System.Windows.Forms.TextBox cpoPaisOrigem;
		private  System.Windows.Forms.Button btnPaisOrigem;
		private  System.Windows.Forms.Label lblPaisOrigemPF;
		private  System.Windows.Forms.Label lblNaturalidade;
		private  System.Windows.Forms.TextBox cpoNaturalidade;
		private  System.Windows.Forms.Button btnNaturalidade;
		private  System.Windows.Forms.Label lblNaturalidadePF;
		private  System.Windows.Forms.Label lblNome;
		private  System.Windows.Forms.TextBox cpoNome;
		private  System.Windows.Forms.Label lblNumeroContrato;
		private  System.Windows.Forms.TextBox cpoNumeroContrato;
		private  System.Windows.Forms.Label lblOrgaoEmissor;
		private  System.Windows.Forms.TextBox cpoOrgaoEmissor;
		private  System.Windows.Forms.CheckBox cpoPossuiOutrosFinanciamentos;
		private  System.Windows.Forms.Label lblSexo;
		private  System.Windows.Forms.ComboBox cpoSexo;
		private  System.Windows.Forms.Label lblSituacaoProposta;
		private  System.Windows.Forms.TextBox cpoSituacaoProposta;
		private  System.Windows.Forms.Button btnSituacaoProposta;
		private  System.Windows.Forms.Label lblSituacaoPropostaPF;
		private  System.Windows.Forms.Label lblTelefoneCelular;
		private  System.Windows.Forms.TextBox cpoTelefoneCelular;
		private  System.Windows.Forms.Label lblTelefoneComercial;
		private  System.Windows.Forms.TextBox cpoTelefoneComercial;
		private  System.Windows.Forms.Label lblTelefoneResidencial;
		private  System.Windows.Forms.TextBox cpoTelefoneResidencial;
		private  System.Windows.Forms.Label lblUFOrgaoEmissor;
		private  System.Windows.Forms.TextBox cpoUFOrgaoEmissor;
		private  System.Windows.Forms.Button btnUFOrgaoEmissor;
		private  System.Windows.Forms.Label lblUFOrgaoEmissorPF;
		/// <summary>
		/// The proponents section uses a LinkLabel as its caption instead of a plain Label,
		/// followed by the grid component and the list control that make up the section.
		/// </summary>
		private  System.Windows.Forms.LinkLabel lblProponentes;
		/// <summary>
		/// This member is a Brabevex compound grid, not a WinForms control. Its three column
		/// components are declared at the end of the atomic region.
		/// </summary>
		private  Brabevex.Client.Component.Compounds.BrabevexGrid componDgProponentes;
		/// <summary>
		/// Despite the dg prefix, the visible control for the proponents grid is declared as a
		/// ListView.
		/// </summary>
		private  System.Windows.Forms.ListView dgProponentes;
		private  System.Windows.Forms.Label lblAtendente;
		private  System.Windows.Forms.TextBox cpoAtendente;
		private  System.Windows.Forms.Button btnAtendente;
		private  System.Windows.Forms.Label lblAtendentePF;
		private  System.Windows.Forms.Label lblNumeroEndereco;
		private  System.Windows.Forms.TextBox cpoNumeroEndereco;
		/// <summary>
		/// This is the last container member. It pairs with componEncaminhamento, the last atomic
		/// member.
		/// </summary>
		private  System.Windows.Forms.CheckBox cpoEncaminhamento;
		#endregion

		#region Atomic Members

		/// <summary>
		/// The auto-number member has no same-named control among the container members.
		/// </summary>
		private  Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componNumero;
		private  Brabevex.Client.Component.Atomics.BrabevexDate componDataRegistro;
		/// <summary>
		/// The registration time is a BrabevexNum, consistent with the other Hora members, while
		/// the registration date next to it is a BrabevexDate.
		/// </summary>
		private  Brabevex.Client.Component.Atomics.BrabevexNum componHoraRegistro;
		/// <summary>
		/// Unlike most BrabevexUserObject members, this one has no TextBox, Button or label with
		/// the same suffix among the container members.
		/// </summary>
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componResponsavelRegistro;
		/// <summary>
		/// Every BrabevexAppObject member in this region shares its suffix with a ComboBox above:
		/// Canal, Loja, Midia, MoradiaAtual, MotivacaoAquisicao, both MotivoDesistencia fields,
		/// RegiaoInteresse, ResultadoAnalise, EstadoCivil and Sexo.
		/// </summary>
		private  Brabevex.Client.Component.Atomics.BrabevexAppObject componCanal;
		private  Brabevex.Client.Component.Atomics.BrabevexText componConcorrenteVisitado;
		/// <summary>
		/// The BrabevexUserObject members that do have controls line up with the four-member lookup
		/// sets above (TextBox, Button and two Labels), for example cpoCorrespondente with
		/// btnCorrespondente.
		/// </summary>
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componCorrespondente;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componCorretor;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componCorretorAnterior;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpreendimento;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componUnidade;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componFunilVendaAnterior;
		private  Brabevex.Client.Component.Atomics.BrabevexAppObject componLoja;
		private  Brabevex.Client.Component.Atomics.BrabevexAppObject componMidia;
		private  Brabevex.Client.Component.Atomics.BrabevexAppObject componMoradiaAtual;
		private  Brabevex.Client.Component.Atomics.BrabevexAppObject componMotivacaoAquisicao;
		private  Brabevex.Client.Component.Atomics.BrabevexAppObject componMotivoDesistencia;
		private  Brabevex.Client.Component.Atomics.BrabevexAppObject componMotivoDesistenciaDeclarado;
		private  Brabevex.Client.Component.Atomics.BrabevexText componMotivoTrocaCorretor;
		private  Brabevex.Client.Component.Atomics.BrabevexText componObservacao;
		private  Brabevex.Client.Component.Atomics.BrabevexText componObservacaoCancelamento;
		/// <summary>
		/// Every BrabevexBoolean member in this region lines up with a lone CheckBox of the same
		/// suffix, such as cpoPossuiContaBancaria.
		/// </summary>
		private  Brabevex.Client.Component.Atomics.BrabevexBoolean componPossuiContaBancaria;
		private  Brabevex.Client.Component.Atomics.BrabevexBoolean componPossuiOutroImovel;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componPrazoSimuladoMeses;
		private  Brabevex.Client.Component.Atomics.BrabevexBoolean componProcessoDiferenciado;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componProposta;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componQuantidadeProponentes;
		private  Brabevex.Client.Component.Atomics.BrabevexAppObject componRegiaoInteresse;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componRendaCliente;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componRendaClienteApurada;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componRendaComplementarCliente;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componRendaComprovadaCEFCliente;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componRendaComprovadaCliente;
		private  Brabevex.Client.Component.Atomics.BrabevexBoolean componRepique;
		private  Brabevex.Client.Component.Atomics.BrabevexBoolean componRepiqueEncerrado;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componResponsavelCancelamento;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componResponsavelAnalise;
		private  Brabevex.Client.Component.Atomics.BrabevexAppObject componResultadoAnalise;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componSaldoFGTS;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componValorCEFSimulado;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componValorParcela;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componValorFinanciamento;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componValorImovelSimulado;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componValorParcelaSimulado;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componValorSubsidio;
		private  Brabevex.Client.Component.Atomics.BrabevexDate componDataAnalise;
		private  Brabevex.Client.Component.Atomics.BrabevexDate componDataCancelamento;
		private  Brabevex.Client.Component.Atomics.BrabevexDate componDataContatoAgendamento;
		private  Brabevex.Client.Component.Atomics.BrabevexDate componDataNovoContato;
		private  Brabevex.Client.Component.Atomics.BrabevexDate componDataVisitaApresentacao;
		private  Brabevex.Client.Component.Atomics.BrabevexDate componDataVisitaAssinatura;
		/// <summary>
		/// The time components for scheduling, presentation visit, signing visit and call
		/// availability are all BrabevexNum, matching the TextBox controls declared for them.
		/// </summary>
		private  Brabevex.Client.Component.Atomics.BrabevexNum componHoraContatoAgendamento;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componHoraVisitaApresentacao;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componHoraVisitaAssinatura;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componHoraDisponibilidadeLigacao;
		private  Brabevex.Client.Component.Atomics.BrabevexText componRelatoExperiencia;
		private  Brabevex.Client.Component.Atomics.BrabevexText componRelatoResultadoAnaliseCredito;
		private  Brabevex.Client.Component.Atomics.BrabevexText componDocumentosAnalisados;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componValorSinalEntrada;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componValorAvaliacao;
		private  Brabevex.Client.Component.Atomics.BrabevexBoolean componRendaComprovada;
		/// <summary>
		/// This BrabevexUserObject has no same-named container control, so it is not backed by any
		/// field declared in the container region.
		/// </summary>
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaFunil;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componProspeccaoFunil;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componAtividadeProfissional;
		private  Brabevex.Client.Component.Atomics.BrabevexText componBairro;
		private  Brabevex.Client.Component.Atomics.BrabevexText componCarteiraIdentidade;
		private  Brabevex.Client.Component.Atomics.BrabevexText componCEP;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componCidade;
		private  Brabevex.Client.Component.Atomics.BrabevexText componComplemento;
		private  Brabevex.Client.Component.Atomics.BrabevexText componCPF;
		private  Brabevex.Client.Component.Atomics.BrabevexDate componDataContrato;
		private  Brabevex.Client.Component.Atomics.BrabevexDate componDataEmissao;
		private  Brabevex.Client.Component.Atomics.BrabevexDate componDataNascimento;
		private  Brabevex.Client.Component.Atomics.BrabevexText componEmail;
		private  Brabevex.Client.Component.Atomics.BrabevexAppObject componEstadoCivil;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componEstado;
		private  Brabevex.Client.Component.Atomics.BrabevexText componLogradouro;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componPaisOrigem;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componNaturalidade;
		private  Brabevex.Client.Component.Atomics.BrabevexText componNome;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componNumeroContrato;
		private  Brabevex.Client.Component.Atomics.BrabevexText componOrgaoEmissor;
		private  Brabevex.Client.Component.Atomics.BrabevexBoolean componPossuiOutrosFinanciamentos;
		private  Brabevex.Client.Component.Atomics.BrabevexAppObject componSexo;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componSituacaoProposta;
		private  Brabevex.Client.Component.Atomics.BrabevexText componTelefoneCelular;
		private  Brabevex.Client.Component.Atomics.BrabevexText componTelefoneComercial;
		private  Brabevex.Client.Component.Atomics.BrabevexText componTelefoneResidencial;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componUFOrgaoEmissor;
		/// <summary>
		/// The three column components describe the proponents grid. The AutoNum column mirrors
		/// componAutoId, and the two UserObject columns follow the same object-reference type used
		/// by the lookup fields.
		/// </summary>
		private  Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgProponentesAutoId;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgProponentesFunilVendaProponente;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgProponentesPessoaProponente;
		private  Brabevex.Client.Component.Atomics.BrabevexUserObject componAtendente;
		private  Brabevex.Client.Component.Atomics.BrabevexNum componNumeroEndereco;
		/// <summary>
		/// This is the last atomic member and the counterpart of cpoEncaminhamento.
		/// </summary>
		private  Brabevex.Client.Component.Atomics.BrabevexBoolean componEncaminhamento;
		#endregion

		#region Base Class Notifiers
		/// <summary>
		///		Returns the IThreadContext for this object. 
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread 
		{
			// The cast is explicit. If base.Thread holds a context that is not a
			// BrabevexThreadContext, every read throws InvalidCastException instead of returning
			// null. The constructor hands a BrabevexThreadContext to the base class.
			get { return (Brabevex.Client.Context.BrabevexThreadContext)base.Thread; }
		}
		
		/// <summary>
		///		Returns the ResourceManager for this object. 
		/// </summary>
		public System.Resources.ResourceManager Resources 
		{
			// This returns the single ResourceManager created by the field initializer, so every
			// caller gets the same instance for the whole life of the form.
			get { return resources; }
		}

		#endregion

		/// <summary>
		/// Field initializers for resources, FORM_VERSION and componBrabevexFrm run first, then the
		/// base constructor receives thread. The entry form is built next, from the Thread property
		/// that reads the context back from the base class. It is created before
		/// InitializeComponent, so it already exists while that call runs. The size is assigned
		/// after InitializeComponent, so the presentation manager's width and height replace any
		/// size set while the controls are built. The skin is applied after sizing, and component
		/// handlers are configured last, once every control exists.
		/// </summary>
		public  FrmFunilVendaEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) 
			: base(thread)
		{
			// Compound object pre-initialization 
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(Thread);
						
			//This call is required by the Windows Forms Designer.
			InitializeComponent();

            // Overriding form size with the size sent by presentation manager
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth,
                                                thread.Presentation.FormHeight);

            // Sets skin that came by .CONFIG 
			thread.Presentation.SetSkin(this);

			// Sets component handlers
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Releases the owned BrabevexEntryForm first and then lets the base class dispose itself
		/// with the disposing flag set.
		/// </summary>
		public  override void Dispose() 
		{
			// The null check lets repeated calls pass safely for this field: only the first call
			// disposes the entry form.
			if (componBrabevexFrm != null) 
			{
				componBrabevexFrm.Dispose();
				// Clearing the reference is what makes the null check above skip the entry form on
				// any later call.
				componBrabevexFrm = null;
			}
			// This runs on every call, including repeated ones, and always after the entry form
			// has been released. Passing true follows the standard Dispose(bool) pattern, where
			// true means managed resources are being released as well.
			base.Dispose(true);
		}

		/// <summary>
		/// A fixed identifier in GUID text form, stored as an instance field of this form class.
		/// </summary>
		private string FORM_VERSION = "b13c78ec-49d4-49bd-8227-6c8aef112df9";

		/// <summary>
		/// ResourceManager(Type) looks up resources by the type's full name in the type's assembly.
		/// Being a field initializer, it is created before the base constructor and before
		/// InitializeComponent runs.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmFunilVendaEmpreendimento));
	}
}
