/*
 * Declares a data-entry form built on the Brabevex framework. One set of fields holds framework
 * data components: text, number, date, boolean, user-object and app-object values, plus two grids
 * with their columns. A second set holds the WinForms controls that show those values, spread over
 * tab pages. The constructor creates the entry-form object from the thread context, calls
 * InitializeComponent to build the controls, then resizes and skins the form from the presentation
 * settings, and only then calls ConfigureComponentHandler. Dispose releases the entry-form object
 * first and then runs Dispose(true).
 */
#region Código Fonte

using Brabevex.Client.Presentation.Forms;
using Brabevex;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	public partial class FrmAgendamentoMinuta :FrmBrabevexDataEntry
	{

		#region Variáveis privadas

		/// <summary>
		/// Fixed identifier text in GUID form, held in a private instance field and set by its
		/// initializer rather than declared as a const.
		/// </summary>
		private string FORM_VERSION = "cda7b5db-3c65-4f04-b485-69f3a3d7ca15";

		

		/// <summary>
		/// Data components of the Brabevex framework, one per bound field. Each pairs with a cpo/dg
		/// control declared further down, and the names match so the binding code can find its
		/// partner control.
		/// </summary>
		private BrabevexAutoNum componAutoId ;
		private BrabevexDate componDataRegistro ;
		private BrabevexNum componHoraRegistro ;
		private BrabevexText componNome ;
		private BrabevexText componNumeroAPF ;
		/// <summary>
		/// Columns of the componDgAgendamentoMinuta grid declared below it: an auto-number id, a
		/// date, a numeric hour, two boolean flags, two user-object columns and one app-object
		/// column.
		/// </summary>
		private BrabevexAutoNumColumn componDgAgendamentoMinutaAutoId ;
		private BrabevexDateColumn componDgAgendamentoMinutaDataAgendamento ;
		private BrabevexNumColumn componDgAgendamentoMinutaHoraAgendamento ;
		private BrabevexBooleanColumn componDgAgendamentoMinutaAgendamentoConfirmado ;
		private BrabevexBooleanColumn componDgAgendamentoMinutaVisitaConfirmada ;
		private BrabevexUserObjectColumn componDgAgendamentoMinutaCorretor ;
		private BrabevexUserObjectColumn componDgAgendamentoMinutaFunilVenda ;
		private BrabevexAppObjectColumn componDgAgendamentoMinutaTipoAgendamento ;
		private BrabevexGrid componDgAgendamentoMinuta;
		/// <summary>
		/// Second grid whose column set mirrors the first one name for name, from AutoId through
		/// TipoAgendamento, with each column held in its own field.
		/// </summary>
		private BrabevexAutoNumColumn componDgAssinaturaFormularioAutoId ;
		private BrabevexDateColumn componDgAssinaturaFormularioDataAgendamento ;
		private BrabevexNumColumn componDgAssinaturaFormularioHoraAgendamento ;
		private BrabevexBooleanColumn componDgAssinaturaFormularioAgendamentoConfirmado ;
		private BrabevexBooleanColumn componDgAssinaturaFormularioVisitaConfirmada ;
		private BrabevexUserObjectColumn componDgAssinaturaFormularioCorretor ;
		private BrabevexUserObjectColumn componDgAssinaturaFormularioFunilVenda ;
		private BrabevexAppObjectColumn componDgAssinaturaFormularioTipoAgendamento ;
		private BrabevexGrid componDgAssinaturaFormulario;
		/// <summary>
		/// The remaining scalar fields each pair with an input of a matching kind.
		/// BrabevexUserObject fields get a text box plus a button, BrabevexAppObject fields get a
		/// combo box and BrabevexBoolean fields get a check box. Text, number and date values get a
		/// plain text box.
		/// </summary>
		private BrabevexText componSumarioRelato ;
		private BrabevexText componInsercaoRelato ;
		private BrabevexUserObject componProposta ;
		private BrabevexUserObject componSituacao ;
		private BrabevexNum componContratoNumero ;
		private BrabevexDate componContratoData ;
		private BrabevexDate componDataConsultaFinanceira ;
		private BrabevexUserObject componResponsavelConsultaFinanceira ;
		private BrabevexAppObject componResultadoConsultaFinanceira ;
		private BrabevexUserObject componResponsavelLiberacaoAlcada ;
		private BrabevexAppObject componPassivelRenegociacao ;
		private BrabevexDate componDataRenegociacao ;
		private BrabevexUserObject componResponsavelRenegociacao ;
		private BrabevexBoolean componContratoAditivado ;
		private BrabevexBoolean componDistratar ;
		private BrabevexBoolean componEncaminharNovaAnalise ;
		private BrabevexDate componDataEnvioCEHOP ;
		private BrabevexDate componDataLiberacaoCEHOP ;
		private BrabevexDate componDataRegistroPortalCEF ;
		private BrabevexDate componDataAnaliseDefinitiva ;
		private BrabevexAppObject componResultadoAnaliseDefinitiva ;
		private BrabevexUserObject componResponsavelAnaliseDefinitiva ;
		private BrabevexDate componDataAnalise ;
		private BrabevexUserObject componResponsavelAnalise ;
		private BrabevexNum componValorAvaliacao ;
		private BrabevexNum componRendaComprovadaCEFCliente ;
		private BrabevexNum componRendaClienteApurada ;
		private BrabevexNum componSaldoFGTS ;
		private BrabevexNum componValorSubsidio ;
		private BrabevexNum componValorFinanciamento ;
		private BrabevexNum componValorParcela ;
		private BrabevexAppObject componResultadoAnalise ;
		private BrabevexBoolean componProcessoDiferenciado ;
		private BrabevexDate componDataAssinaturaFormulario ;
		private BrabevexNum componHoraAssinaturaFormulario ;
		private BrabevexBoolean componUtilizaFGTS ;
		private BrabevexBoolean componDocumentacaoDisponivelFGTS ;
		private BrabevexDate componDataDebitoFGTS ;
		private BrabevexDate componDataRessarcimentosFGTS ;
		private BrabevexUserObject componResponsavelConferencia ;
		private BrabevexDate componDataConferencia ;
		private BrabevexText componDocumentacaoConferida ;
		private BrabevexUserObject componProspeccaoFunil ;
		private BrabevexDate componDataCertidaoMatricula ;		
		/// <summary>
		/// Entry-form object created first in the constructor and released by Dispose, which also
		/// sets the field back to null.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;

		private IContainer components;
		private Panel cpoBrabevexRoot;
		private Label lblDataRegistro;
		private TextBox cpoDataRegistro;
		private Label lblHoraRegistro;
		private TextBox cpoHoraRegistro;
		private Label lblNome;
		private TextBox cpoNome;
		private Label lblNumeroAPF;
		private TextBox cpoNumeroAPF;
		/// <summary>
		/// Tab control whose pages are declared in order after it, with each page's labels and
		/// inputs listed right after that page.
		/// </summary>
		private TabControl cpoTabsDados;
		private TabPage cpoTabAgendamentos;
		/// <summary>
		/// Both grids are shown as ListView controls, and each is headed by a LinkLabel rather than
		/// a plain Label.
		/// </summary>
		private LinkLabel lblAgendamentoMinuta;
		private ListView dgAgendamentoMinuta;
		private LinkLabel lblAssinaturaFormulario;
		private ListView dgAssinaturaFormulario;
		private TabPage cpoTabRelato;
		private Label lblSumarioRelato;
		private TextBox cpoSumarioRelato;
		private Label lblInsercaoRelato;
		private TextBox cpoInsercaoRelato;
		private TabPage cpoTabProposta;
		private Label lblProposta;
		private TextBox cpoProposta;
		/// <summary>
		/// User-object fields get four controls: a label, a text box, a button, and a second label
		/// with the PF suffix. The pattern appears with Proposta here and repeats for Situacao,
		/// every Responsavel field and ProspeccaoFunil below.
		/// </summary>
		private Button btnProposta;
		private Label lblPropostaPF;
		private Label lblSituacao;
		private TextBox cpoSituacao;
		private Button btnSituacao;
		private Label lblSituacaoPF;
		private Label lblContratoNumero;
		private TextBox cpoContratoNumero;
		private Label lblContratoData;
		private TextBox cpoContratoData;
		private TabPage cpoTabLiberacaoFinanceira;
		private Label lblDataConsultaFinanceira;
		private TextBox cpoDataConsultaFinanceira;
		private Label lblResponsavelConsultaFinanceira;
		private TextBox cpoResponsavelConsultaFinanceira;
		private Button btnResponsavelConsultaFinanceira;
		private Label lblResponsavelConsultaFinanceiraPF;
		private Label lblResultadoConsultaFinanceira;
		private ComboBox cpoResultadoConsultaFinanceira;
		private Label lblResponsavelLiberacaoAlcada;
		private TextBox cpoResponsavelLiberacaoAlcada;
		private Button btnResponsavelLiberacaoAlcada;
		private Label lblResponsavelLiberacaoAlcadaPF;
		private Label lblPassivelRenegociacao;
		private ComboBox cpoPassivelRenegociacao;
		private Label lblDataRenegociacao;
		private TextBox cpoDataRenegociacao;
		private Label lblResponsavelRenegociacao;
		private TextBox cpoResponsavelRenegociacao;
		private Button btnResponsavelRenegociacao;
		private Label lblResponsavelRenegociacaoPF;
		/// <summary>
		/// Boolean fields are check boxes with no matching lbl field, unlike every other input kind
		/// on the form.
		/// </summary>
		private CheckBox cpoContratoAditivado;
		private CheckBox cpoDistratar;
		private CheckBox cpoEncaminharNovaAnalise;
		private TabPage cpoTabCEHOp;
		private Label lblDataEnvioCEHOP;
		private TextBox cpoDataEnvioCEHOP;
		private Label lblDataLiberacaoCEHOP;
		private TextBox cpoDataLiberacaoCEHOP;
		private TabPage cpoTabPortalCEF;
		private Label lblDataRegistroPortalCEF;
		private TextBox cpoDataRegistroPortalCEF;
		private Label lblDataAnaliseDefinitiva;
		private TextBox cpoDataAnaliseDefinitiva;
		private Label lblResultadoAnaliseDefinitiva;
		private ComboBox cpoResultadoAnaliseDefinitiva;
		private Label lblResponsavelAnaliseDefinitiva;
		private TextBox cpoResponsavelAnaliseDefinitiva;
		private Button btnResponsavelAnaliseDefinitiva;
		private Label lblResponsavelAnaliseDefinitivaPF;
		private TabPage cpoTabAnaliseCredito;
		private Label lblDataAnalise;
		private TextBox cpoDataAnalise;
		private Label lblResponsavelAnalise;
		private TextBox cpoResponsavelAnalise;
		private Button btnResponsavelAnalise;
		private Label lblResponsavelAnalisePF;
		private Label lblValorAvaliacao;
		private TextBox cpoValorAvaliacao;
		private Label lblRendaComprovadaCEFCliente;
		private TextBox cpoRendaComprovadaCEFCliente;
		private Label lblRendaClienteApurada;
		private TextBox cpoRendaClienteApurada;
		private Label lblSaldoFGTS;
		private TextBox cpoSaldoFGTS;
		private Label lblValorSubsidio;
		private TextBox cpoValorSubsidio;
		private Label lblValorFinanciamento;
		private TextBox cpoValorFinanciamento;
		private Label lblValorParcela;
		private TextBox cpoValorParcela;
		private Label lblResultadoAnalise;
		private ComboBox cpoResultadoAnalise;
		private CheckBox cpoProcessoDiferenciado;
		private TabPage cpoTabAssinaturaFormulario;
		private Label lblDataAssinaturaFormulario;
		private TextBox cpoDataAssinaturaFormulario;
		private Label lblHoraAssinaturaFormulario;
		private TextBox cpoHoraAssinaturaFormulario;
		private TabPage cpoTabAnaliseFGTS;
		private CheckBox cpoUtilizaFGTS;
		private CheckBox cpoDocumentacaoDisponivelFGTS;
		private Label lblDataDebitoFGTS;
		private TextBox cpoDataDebitoFGTS;
		private Label lblDataRessarcimentosFGTS;
		private TextBox cpoDataRessarcimentosFGTS;
		private TabPage cpoTabConferenciaDocumentacao;
		private Label lblResponsavelConferencia;
		private TextBox cpoResponsavelConferencia;
		private Button btnResponsavelConferencia;
		private Label lblResponsavelConferenciaPF;
		private Label lblDataConferencia;
		private TextBox cpoDataConferencia;
		private Label lblDocumentacaoConferida;
		private TextBox cpoDocumentacaoConferida;
		private Label lblProspeccaoFunil;
		private TextBox cpoProspeccaoFunil;
		private Button btnProspeccaoFunil;
		private Label lblProspeccaoFunilPF;
		private Label lblDataCertidaoMatricula;
		private TextBox cpoDataCertidaoMatricula;

		#endregion


		#region Construção e Finalização

		/// <summary>
		/// Resource manager keyed to this form's type. Field initializers run before the
		/// constructor body, so it already exists when InitializeComponent runs.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmAgendamentoMinuta));

		/// <summary>
		/// The thread context is passed to the base form first, because the body reads it back
		/// through Thread when it creates componBrabevexFrm.
		/// </summary>
		public FrmAgendamentoMinuta (BrabevexThreadContext thread): base(thread)
		{
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			
			InitializeComponent();
			// The size is set after InitializeComponent, so the presentation's width and height
			// replace whatever size that call applied.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Skinning runs after InitializeComponent, so the controls that call creates are
			// already in place when the skin is set.
			thread.Presentation.SetSkin(this);

			
			// Handler setup runs last, once componBrabevexFrm and every control are in place, so the
			// handlers it wires can reach both.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Releases the entry-form object before the form's own resources; Dispose(true) then runs
		/// the standard Form disposal for the controls.
		/// </summary>
		public override void Dispose()
		{
			// The null check, together with the reset to null below, lets Dispose be called more
			// than once without disposing the entry-form object a second time.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			Dispose(true);
		}

		#endregion

		
	}
}

#endregion
