/*
 * Declares the fields, constructor and cleanup of a data-entry form derived from
 * FrmBrabevexDataEntry. The fields come in parallel sets: Brabevex data components (compon
 * prefix), WinForms inputs (cpo), caption labels (lbl) and lookup buttons (btn), matched by shared
 * name suffixes. The inputs are spread over tab pages of cpoTabsDados, and two ListView controls
 * share suffixes with the two BrabevexGrid components. The constructor builds the entry-form
 * object, runs InitializeComponent, sizes and skins the window from the thread's presentation
 * settings, and then calls ConfigureComponentHandler. Dispose releases the entry-form object
 * before deferring to the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>
	/// <para>FrmAssinaturaBanco</para>
	/// </summary>
	public partial class FrmAssinaturaBanco : FrmBrabevexDataEntry
	{
		#region Components Variables
		
		/// <summary>
		/// Brabevex data components. Most share a suffix with a cpo control declared further down,
		/// such as componNome with cpoNome. componAutoId has no matching cpo control.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		/// <summary>
		/// Registration date and hour are two separate components: a BrabevexDate and a BrabevexNum
		/// for the hour. The same split of a date plus a numeric hour recurs for the form signature
		/// and in both grids' scheduling columns.
		/// </summary>
		private BrabevexDate componDataRegistro;
		private BrabevexNum componHoraRegistro;
		private BrabevexText componNome;
		private BrabevexText componNumeroAPF;
		private BrabevexDate componDataAssinatura;
		/// <summary>
		/// Object reference whose on-screen set is the label, text box, lookup button and PF label
		/// for RepresentanteAssinatura declared further down.
		/// </summary>
		private BrabevexUserObject componRepresentanteAssinatura;
		/// <summary>
		/// Boolean components pair with CheckBox inputs, not text boxes, so a CheckBox with the
		/// same suffix appears among the controls below.
		/// </summary>
		private BrabevexBoolean componDemandaMinima;
		private BrabevexText componNumeroContratoBanco;
		private BrabevexDate componDataEmissaoContratoBanco;
		private BrabevexText componSumarioRelato;
		private BrabevexText componInsercaoRelato;
		/// <summary>
		/// Grid columns come in two groups of eight with identical suffixes, one for
		/// DgAgendamentoMinuta and one for DgAssinaturaFormulario. Each group is followed by its
		/// BrabevexGrid. A column added to one grid has no counterpart in the other unless it is added
		/// there too.
		/// </summary>
		private BrabevexAutoNumColumn componDgAgendamentoMinutaAutoId;
		private BrabevexDateColumn componDgAgendamentoMinutaDataAgendamento;
		private BrabevexNumColumn componDgAgendamentoMinutaHoraAgendamento;
		private BrabevexBooleanColumn componDgAgendamentoMinutaAgendamentoConfirmado;
		private BrabevexBooleanColumn componDgAgendamentoMinutaVisitaConfirmada;
		private BrabevexUserObjectColumn componDgAgendamentoMinutaCorretor;
		private BrabevexUserObjectColumn componDgAgendamentoMinutaFunilVenda;
		private BrabevexAppObjectColumn componDgAgendamentoMinutaTipoAgendamento;
		private BrabevexGrid componDgAgendamentoMinuta;
		private BrabevexAutoNumColumn componDgAssinaturaFormularioAutoId;
		private BrabevexDateColumn componDgAssinaturaFormularioDataAgendamento;
		private BrabevexNumColumn componDgAssinaturaFormularioHoraAgendamento;
		private BrabevexBooleanColumn componDgAssinaturaFormularioAgendamentoConfirmado;
		private BrabevexBooleanColumn componDgAssinaturaFormularioVisitaConfirmada;
		private BrabevexUserObjectColumn componDgAssinaturaFormularioCorretor;
		private BrabevexUserObjectColumn componDgAssinaturaFormularioFunilVenda;
		private BrabevexAppObjectColumn componDgAssinaturaFormularioTipoAgendamento;
		private BrabevexGrid componDgAssinaturaFormulario;
		/// <summary>
		/// From here on, components are declared in the same order as the tab pages and their
		/// controls below: Proposta, then financial release, CEHOP, CEF portal, credit analysis,
		/// form signature, FGTS and document check.
		/// </summary>
		private BrabevexUserObject componProposta;
		private BrabevexUserObject componSituacao;
		private BrabevexNum componContratoNumero;
		private BrabevexDate componContratoData;
		private BrabevexDate componDataConsultaFinanceira;
		private BrabevexUserObject componResponsavelConsultaFinanceira;
		private BrabevexAppObject componResultadoConsultaFinanceira;
		private BrabevexUserObject componResponsavelLiberacaoAlcada;
		private BrabevexAppObject componPassivelRenegociacao;
		private BrabevexDate componDataRenegociacao;
		private BrabevexUserObject componResponsavelRenegociacao;
		private BrabevexBoolean componContratoAditivado;
		private BrabevexBoolean componDistratar;
		private BrabevexBoolean componEncaminharNovaAnalise;
		private BrabevexDate componDataEnvioCEHOP;
		private BrabevexDate componDataLiberacaoCEHOP;
		private BrabevexDate componDataRegistroPortalCEF;
		private BrabevexDate componDataAnaliseDefinitiva;
		private BrabevexAppObject componResultadoAnaliseDefinitiva;
		private BrabevexUserObject componResponsavelAnaliseDefinitiva;
		private BrabevexDate componDataAnalise;
		private BrabevexUserObject componResponsavelAnalise;
		/// <summary>
		/// Money and income amounts are BrabevexNum components entered through plain TextBox
		/// controls of the same suffix, not through numeric-specific controls.
		/// </summary>
		private BrabevexNum componValorAvaliacao;
		private BrabevexNum componRendaComprovadaCEFCliente;
		private BrabevexNum componRendaClienteApurada;
		private BrabevexNum componSaldoFGTS;
		private BrabevexNum componValorSubsidio;
		private BrabevexNum componValorFinanciamento;
		private BrabevexNum componValorParcela;
		private BrabevexAppObject componResultadoAnalise;
		private BrabevexBoolean componProcessoDiferenciado;
		private BrabevexDate componDataAssinaturaFormulario;
		private BrabevexNum componHoraAssinaturaFormulario;
		private BrabevexBoolean componUtilizaFGTS;
		private BrabevexBoolean componDocumentacaoDisponivelFGTS;
		private BrabevexDate componDataDebitoFGTS;
		private BrabevexDate componDataRessarcimentosFGTS;
		private BrabevexUserObject componResponsavelConferencia;
		private BrabevexDate componDataConferencia;
		/// <summary>
		/// Free-text component, unlike the user-object responsible and the date on the same tab.
		/// </summary>
		private BrabevexText componDocumentacaoConferida;
		private BrabevexUserObject componProspeccaoFunil;
		private BrabevexDate componDataCertidaoMatricula;
		/// <summary>
		/// Owned by this form: it is created in the constructor before any control exists and is
		/// disposed and set to null in Dispose.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;
		/// <summary>
		/// Designer-pattern container for components that need disposal along with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Panel named as the root container for the entry controls declared after it.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblDataRegistro;
		private System.Windows.Forms.TextBox cpoDataRegistro;
		private System.Windows.Forms.Label lblHoraRegistro;
		private System.Windows.Forms.TextBox cpoHoraRegistro;
		private System.Windows.Forms.Label lblNome;
		private System.Windows.Forms.TextBox cpoNome;
		private System.Windows.Forms.Label lblNumeroAPF;
		private System.Windows.Forms.TextBox cpoNumeroAPF;
		/// <summary>
		/// Holds eleven tab pages, each declared just before its own controls: AssinaturaMinuta,
		/// Relato, Agendamentos, Proposta, LiberacaoFinanceira, CEHOp, PortalCEF, AnaliseCredito,
		/// AssinaturaFormulario, AnaliseFGTS and ConferenciaDocumentacao. The page is spelled
		/// cpoTabCEHOp while its fields use CEHOP, so a search on one spelling misses the other.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabsDados;
		private System.Windows.Forms.TabPage cpoTabAssinaturaMinuta;
		private System.Windows.Forms.Label lblDataAssinatura;
		private System.Windows.Forms.TextBox cpoDataAssinatura;
		private System.Windows.Forms.Label lblRepresentanteAssinatura;
		private System.Windows.Forms.TextBox cpoRepresentanteAssinatura;
		/// <summary>
		/// Object-reference fields follow a fixed pattern: a label, a text box, a lookup button,
		/// and a second label with the PF suffix. The same pattern repeats for every
		/// BrabevexUserObject component.
		/// </summary>
		private System.Windows.Forms.Button btnRepresentanteAssinatura;
		private System.Windows.Forms.Label lblRepresentanteAssinaturaPF;
		private System.Windows.Forms.CheckBox cpoDemandaMinima;
		private System.Windows.Forms.Label lblNumeroContratoBanco;
		private System.Windows.Forms.TextBox cpoNumeroContratoBanco;
		private System.Windows.Forms.Label lblDataEmissaoContratoBanco;
		private System.Windows.Forms.TextBox cpoDataEmissaoContratoBanco;
		private System.Windows.Forms.TabPage cpoTabRelato;
		private System.Windows.Forms.Label lblSumarioRelato;
		private System.Windows.Forms.TextBox cpoSumarioRelato;
		private System.Windows.Forms.Label lblInsercaoRelato;
		private System.Windows.Forms.TextBox cpoInsercaoRelato;
		private System.Windows.Forms.TabPage cpoTabAgendamentos;
		/// <summary>
		/// The two grid captions are LinkLabel controls rather than plain Labels. Each is followed
		/// by a ListView whose suffix matches a BrabevexGrid component, such as dgAgendamentoMinuta
		/// with componDgAgendamentoMinuta.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblAgendamentoMinuta;
		private System.Windows.Forms.ListView dgAgendamentoMinuta;
		private System.Windows.Forms.LinkLabel lblAssinaturaFormulario;
		private System.Windows.Forms.ListView dgAssinaturaFormulario;
		private System.Windows.Forms.TabPage cpoTabProposta;
		private System.Windows.Forms.Label lblProposta;
		private System.Windows.Forms.TextBox cpoProposta;
		private System.Windows.Forms.Button btnProposta;
		private System.Windows.Forms.Label lblPropostaPF;
		private System.Windows.Forms.Label lblSituacao;
		private System.Windows.Forms.TextBox cpoSituacao;
		private System.Windows.Forms.Button btnSituacao;
		private System.Windows.Forms.Label lblSituacaoPF;
		private System.Windows.Forms.Label lblContratoNumero;
		private System.Windows.Forms.TextBox cpoContratoNumero;
		private System.Windows.Forms.Label lblContratoData;
		private System.Windows.Forms.TextBox cpoContratoData;
		private System.Windows.Forms.TabPage cpoTabLiberacaoFinanceira;
		private System.Windows.Forms.Label lblDataConsultaFinanceira;
		private System.Windows.Forms.TextBox cpoDataConsultaFinanceira;
		private System.Windows.Forms.Label lblResponsavelConsultaFinanceira;
		private System.Windows.Forms.TextBox cpoResponsavelConsultaFinanceira;
		private System.Windows.Forms.Button btnResponsavelConsultaFinanceira;
		private System.Windows.Forms.Label lblResponsavelConsultaFinanceiraPF;
		private System.Windows.Forms.Label lblResultadoConsultaFinanceira;
		/// <summary>
		/// The ComboBox inputs pair with BrabevexAppObject components of the same suffix, while the
		/// checkboxes pair with BrabevexBoolean ones.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoResultadoConsultaFinanceira;
		private System.Windows.Forms.Label lblResponsavelLiberacaoAlcada;
		private System.Windows.Forms.TextBox cpoResponsavelLiberacaoAlcada;
		private System.Windows.Forms.Button btnResponsavelLiberacaoAlcada;
		private System.Windows.Forms.Label lblResponsavelLiberacaoAlcadaPF;
		private System.Windows.Forms.Label lblPassivelRenegociacao;
		private System.Windows.Forms.ComboBox cpoPassivelRenegociacao;
		private System.Windows.Forms.Label lblDataRenegociacao;
		private System.Windows.Forms.TextBox cpoDataRenegociacao;
		private System.Windows.Forms.Label lblResponsavelRenegociacao;
		private System.Windows.Forms.TextBox cpoResponsavelRenegociacao;
		private System.Windows.Forms.Button btnResponsavelRenegociacao;
		private System.Windows.Forms.Label lblResponsavelRenegociacaoPF;
		private System.Windows.Forms.CheckBox cpoContratoAditivado;
		private System.Windows.Forms.CheckBox cpoDistratar;
		private System.Windows.Forms.CheckBox cpoEncaminharNovaAnalise;
		private System.Windows.Forms.TabPage cpoTabCEHOp;
		private System.Windows.Forms.Label lblDataEnvioCEHOP;
		private System.Windows.Forms.TextBox cpoDataEnvioCEHOP;
		private System.Windows.Forms.Label lblDataLiberacaoCEHOP;
		private System.Windows.Forms.TextBox cpoDataLiberacaoCEHOP;
		private System.Windows.Forms.TabPage cpoTabPortalCEF;
		private System.Windows.Forms.Label lblDataRegistroPortalCEF;
		private System.Windows.Forms.TextBox cpoDataRegistroPortalCEF;
		private System.Windows.Forms.Label lblDataAnaliseDefinitiva;
		private System.Windows.Forms.TextBox cpoDataAnaliseDefinitiva;
		private System.Windows.Forms.Label lblResultadoAnaliseDefinitiva;
		private System.Windows.Forms.ComboBox cpoResultadoAnaliseDefinitiva;
		private System.Windows.Forms.Label lblResponsavelAnaliseDefinitiva;
		private System.Windows.Forms.TextBox cpoResponsavelAnaliseDefinitiva;
		private System.Windows.Forms.Button btnResponsavelAnaliseDefinitiva;
		private System.Windows.Forms.Label lblResponsavelAnaliseDefinitivaPF;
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
		private System.Windows.Forms.TabPage cpoTabAssinaturaFormulario;
		private System.Windows.Forms.Label lblDataAssinaturaFormulario;
		private System.Windows.Forms.TextBox cpoDataAssinaturaFormulario;
		private System.Windows.Forms.Label lblHoraAssinaturaFormulario;
		private System.Windows.Forms.TextBox cpoHoraAssinaturaFormulario;
		private System.Windows.Forms.TabPage cpoTabAnaliseFGTS;
		private System.Windows.Forms.CheckBox cpoUtilizaFGTS;
		private System.Windows.Forms.CheckBox cpoDocumentacaoDisponivelFGTS;
		private System.Windows.Forms.Label lblDataDebitoFGTS;
		private System.Windows.Forms.TextBox cpoDataDebitoFGTS;
		private System.Windows.Forms.Label lblDataRessarcimentosFGTS;
		private System.Windows.Forms.TextBox cpoDataRessarcimentosFGTS;
		private System.Windows.Forms.TabPage cpoTabConferenciaDocumentacao;
		private System.Windows.Forms.Label lblResponsavelConferencia;
		private System.Windows.Forms.TextBox cpoResponsavelConferencia;
		private System.Windows.Forms.Button btnResponsavelConferencia;
		private System.Windows.Forms.Label lblResponsavelConferenciaPF;
		private System.Windows.Forms.Label lblDataConferencia;
		private System.Windows.Forms.TextBox cpoDataConferencia;
		private System.Windows.Forms.Label lblDocumentacaoConferida;
		private System.Windows.Forms.TextBox cpoDocumentacaoConferida;
		private System.Windows.Forms.Label lblProspeccaoFunil;
		private System.Windows.Forms.TextBox cpoProspeccaoFunil;
		private System.Windows.Forms.Button btnProspeccaoFunil;
		private System.Windows.Forms.Label lblProspeccaoFunilPF;
		private System.Windows.Forms.Label lblDataCertidaoMatricula;
		private System.Windows.Forms.TextBox cpoDataCertidaoMatricula;
		#endregion
		#region FrmAssinaturaBanco Designer Generated Code
		/// <summary>
		/// Creates componBrabevexFrm before InitializeComponent, so anything that reads it during
		/// component setup sees a live instance rather than null. The order of the following steps
		/// matters as well.
		/// </summary>
		public FrmAssinaturaBanco(BrabevexThreadContext thread) : base(thread)
		{
			// Passes the inherited Thread property rather than the parameter. By this point the
			// base constructor has already run with thread.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			//Required by the Windows Form Designer
			InitializeComponent();

			// Runs after InitializeComponent, so these presentation values replace any size the
			// designer set. For example, a FormWidth of 800 and a FormHeight of 600 give an 800 by
			// 600 window whatever size the designer stored.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Applied after InitializeComponent and the resize, so the controls the skin may
			// restyle already exist and have their final form size.
			thread.Presentation.SetSkin(this);

			// Called last, once the controls, size and skin are in place, so it works on the fully
			// built form.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Fixed identifier text. As an instance field initializer, it is assigned before the base
		/// constructor and before the constructor body run.
		/// </summary>
		private string FORM_VERSION = "09e5a2f0-e020-4560-8f30-0fced34db44f";

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			// The null check and the reset below let Dispose run more than once. A second call
			// finds null and goes straight to the base cleanup instead of disposing the entry form
			// again.
			if (componBrabevexFrm != null) 
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// Required by the Windows Form Designer
			base.Dispose();
		}
		
		/// <summary>
		/// ResourceManager built from the form's type looks up resources named after the type's
		/// full name in its assembly. As a field initializer it exists before the constructor body,
		/// so it is already set when InitializeComponent runs.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmAssinaturaBanco));
		#endregion
	}
}
