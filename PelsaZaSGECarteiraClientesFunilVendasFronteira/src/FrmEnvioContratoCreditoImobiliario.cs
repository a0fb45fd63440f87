/*
 * A data-entry window built on FrmBrabevexDataEntry for one record of contract-dispatch and
 * credit-analysis data. Each data item has a Brabevex component (compon fields) and a matching
 * Windows Forms control (cpo fields), with captions and buttons spread over tab pages under a root
 * panel. Construction runs in a fixed order: it creates the entry form from the thread context,
 * builds the controls, sizes the window from the presentation settings, applies the skin and then
 * wires the event handlers. Dispose releases the entry form once and then hands off to the base
 * cleanup.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;

    using Brabevex;
    using Brabevex.Client;
    using Brabevex.Client.Context;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;

	
	/// <summary>
	/// Brabevex .NET Client for the class ControleEnvioContratoCreditoImobiliario.
	/// </summary>

	public partial class FrmEnvioContratoCreditoImobiliario : FrmBrabevexDataEntry
    {
	    #region Object Definitions

		/// <summary>
		/// The compon* fields hold the Brabevex components for the data items of
		/// ControleEnvioContratoCreditoImobiliario. The Windows Forms controls further down use
		/// matching cpo, lbl and btn names, so renaming one side means renaming its partner.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		private BrabevexDate componDataRegistro;
		/// <summary>
		/// Registration times such as HoraRegistro use numeric components rather than date
		/// components, so each time is held as a number next to its separate date field.
		/// </summary>
		private BrabevexNum componHoraRegistro;
		private BrabevexText componNome;
		private BrabevexDate componDataEnvioContratoBanco;
		private BrabevexText componNumeroProtocoloBanco;
		private BrabevexDate componDataEnvioContratoCliente;
		private BrabevexText componNumeroARCliente;
		private BrabevexText componSumarioRelato;
		private BrabevexText componInsercaoRelato;
		/// <summary>
		/// These column components, from AutoId to TipoAgendamento, make up the columns of the
		/// componDgAgendamentoMinuta grid declared after them, which is bound to the
		/// dgAgendamentoMinuta ListView.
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
		/// <summary>
		/// This group repeats the same seven column kinds, in the same order, for the
		/// componDgAssinaturaFormulario grid. A column added to one scheduling grid has no
		/// counterpart in the other unless it is added there too.
		/// </summary>
		private BrabevexAutoNumColumn componDgAssinaturaFormularioAutoId;
		private BrabevexDateColumn componDgAssinaturaFormularioDataAgendamento;
		private BrabevexNumColumn componDgAssinaturaFormularioHoraAgendamento;
		private BrabevexBooleanColumn componDgAssinaturaFormularioAgendamentoConfirmado;
		private BrabevexBooleanColumn componDgAssinaturaFormularioVisitaConfirmada;
		private BrabevexUserObjectColumn componDgAssinaturaFormularioCorretor;
		private BrabevexUserObjectColumn componDgAssinaturaFormularioFunilVenda;
		private BrabevexAppObjectColumn componDgAssinaturaFormularioTipoAgendamento;
		private BrabevexGrid componDgAssinaturaFormulario;
		private BrabevexDate componDataRegistroContratoCartor;
		/// <summary>
		/// Each BrabevexUserObject component, such as componCartorio, maps to three controls: a
		/// TextBox (cpoCartorio), a Button (btnCartorio) and an extra label with the PF suffix
		/// (lblCartorioPF). Renaming one of these means renaming all four.
		/// </summary>
		private BrabevexUserObject componResponsavelRegistroContrato;
		private BrabevexUserObject componCartorio;
		private BrabevexDate componDataAutorizacaoEnvio;
		private BrabevexDate componDataEntradaCartorio;
		private BrabevexDate componDataPrevistaEntregaCartorio;
		private BrabevexText componNumeroProtocoloCartorio;
		private BrabevexDate componDataPagamentoTaxasCartorio;
		private BrabevexNum componValorTaxasCartorio;
		private BrabevexText componRelatoPendenciaCartorio;
		private BrabevexDate componDataSolicitacaoGuiaITBI;
		private BrabevexDate componDataRetornoPrefeitura;
		private BrabevexDate componDataPagamentoGuiaITBI;
		private BrabevexNum componValorGuiaITBI;
		private BrabevexNum componValorPreCalculoRegistro;
		private BrabevexUserObject componProposta;
		private BrabevexUserObject componSituacao;
		private BrabevexNum componContratoNumero;
		private BrabevexDate componContratoData;
		private BrabevexDate componDataAssinatura;
		private BrabevexUserObject componRepresentanteAssinatura;
		private BrabevexBoolean componDemandaMinima;
		private BrabevexText componNumeroContratoBanco;
		private BrabevexDate componDataEmissaoContratoBanco;
		private BrabevexDate componDataConsultaFinanceira;
		private BrabevexUserObject componResponsavelConsultaFinanceira;
		/// <summary>
		/// Each BrabevexAppObject component, such as componResultadoConsultaFinanceira, is paired
		/// with a ComboBox rather than a TextBox. Each BrabevexBoolean component is paired with a
		/// CheckBox that has no separate caption label.
		/// </summary>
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
		private BrabevexText componDocumentacaoConferida;
        /// <summary>
        /// The constructor creates this entry form before the controls exist. Dispose sets the
        /// field to null after releasing it, so any other code that reads this field after disposal
        /// must allow for null.
        /// </summary>
        private BrabevexEntryForm componBrabevexFrm;
		/// <summary>
		/// The standard designer container through which controls that need disposing are tracked.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// The outer panel that holds the header fields (registration date, time and name) and the
		/// tab control.
		/// </summary>
		private Panel cpoBrabevexRoot;
		private Label lblDataRegistro;
		private TextBox cpoDataRegistro;
		private Label lblHoraRegistro;
		private TextBox cpoHoraRegistro;
		private Label lblNome;
		private TextBox cpoNome;
		/// <summary>
		/// This tab control holds every TabPage below, from cpoTabEnvioContrato through
		/// cpoTabConferenciaDocumentacao. Each page groups the fields declared after it up to the
		/// next TabPage.
		/// </summary>
		private TabControl cpoTabsDados;
		private TabPage cpoTabEnvioContrato;
		private Label lblDataEnvioContratoBanco;
		private TextBox cpoDataEnvioContratoBanco;
		private Label lblNumeroProtocoloBanco;
		private TextBox cpoNumeroProtocoloBanco;
		private Label lblDataEnvioContratoCliente;
		private TextBox cpoDataEnvioContratoCliente;
		private Label lblNumeroARCliente;
		private TextBox cpoNumeroARCliente;
		private TabPage cpoTabRelato;
		private Label lblSumarioRelato;
		private TextBox cpoSumarioRelato;
		private Label lblInsercaoRelato;
		private TextBox cpoInsercaoRelato;
		private TabPage cpoTabAgendamentos;
		/// <summary>
		/// The scheduling lists are captioned with LinkLabel controls rather than plain Labels,
		/// unlike the other fields in the window.
		/// </summary>
		private LinkLabel lblAgendamentoMinuta;
		/// <summary>
		/// Each scheduling list is a ListView with a link label above it, paired with the BrabevexGrid
		/// component of the same name.
		/// </summary>
		private ListView dgAgendamentoMinuta;
		private LinkLabel lblAssinaturaFormulario;
		private ListView dgAssinaturaFormulario;
		private TabPage cpoTabRegistroContrato;
		private Label lblDataRegistroContratoCartor;
		private TextBox cpoDataRegistroContratoCartor;
		private Label lblResponsavelRegistroContrato;
		private TextBox cpoResponsavelRegistroContrato;
		/// <summary>
		/// The button beside a user-object text box is one of the three controls that belong to
		/// that component.
		/// </summary>
		private Button btnResponsavelRegistroContrato;
		private Label lblResponsavelRegistroContratoPF;
		private Label lblCartorio;
		private TextBox cpoCartorio;
		private Button btnCartorio;
		private Label lblCartorioPF;
		private Label lblDataAutorizacaoEnvio;
		private TextBox cpoDataAutorizacaoEnvio;
		private TabPage cpoTabCartorio;
		private Label lblDataEntradaCartorio;
		private TextBox cpoDataEntradaCartorio;
		private Label lblDataPrevistaEntregaCartorio;
		private TextBox cpoDataPrevistaEntregaCartorio;
		private Label lblNumeroProtocoloCartorio;
		private TextBox cpoNumeroProtocoloCartorio;
		private Label lblDataPagamentoTaxasCartorio;
		private TextBox cpoDataPagamentoTaxasCartorio;
		private Label lblValorTaxasCartorio;
		private TextBox cpoValorTaxasCartorio;
		private Label lblRelatoPendenciaCartorio;
		private TextBox cpoRelatoPendenciaCartorio;
		private TabPage cpoTabPrefeitura;
		private Label lblDataSolicitacaoGuiaITBI;
		private TextBox cpoDataSolicitacaoGuiaITBI;
		private Label lblDataRetornoPrefeitura;
		private TextBox cpoDataRetornoPrefeitura;
		private Label lblDataPagamentoGuiaITBI;
		private TextBox cpoDataPagamentoGuiaITBI;
		private Label lblValorGuiaITBI;
		private TextBox cpoValorGuiaITBI;
		private Label lblValorPreCalculoRegistro;
		private TextBox cpoValorPreCalculoRegistro;
		private TabPage cpoTabProposta;
		private Label lblProposta;
		private TextBox cpoProposta;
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
		private TabPage cpoTabAssinaturaMinuta;
		private Label lblDataAssinatura;
		private TextBox cpoDataAssinatura;
		private Label lblRepresentanteAssinatura;
		private TextBox cpoRepresentanteAssinatura;
		private Button btnRepresentanteAssinatura;
		private Label lblRepresentanteAssinaturaPF;
		/// <summary>
		/// This checkbox stands for componDemandaMinima and needs no caption label of its own.
		/// </summary>
		private CheckBox cpoDemandaMinima;
		private Label lblNumeroContratoBanco;
		private TextBox cpoNumeroContratoBanco;
		private Label lblDataEmissaoContratoBanco;
		private TextBox cpoDataEmissaoContratoBanco;
		private TabPage cpoTabLiberacaoFinanceira;
		private Label lblDataConsultaFinanceira;
		private TextBox cpoDataConsultaFinanceira;
		private Label lblResponsavelConsultaFinanceira;
		private TextBox cpoResponsavelConsultaFinanceira;
		private Button btnResponsavelConsultaFinanceira;
		private Label lblResponsavelConsultaFinanceiraPF;
		private Label lblResultadoConsultaFinanceira;
		/// <summary>
		/// This ComboBox is the control for the componResultadoConsultaFinanceira app-object
		/// component.
		/// </summary>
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

		#endregion

        /// <summary>
        /// A fixed GUID-formatted string held by each instance of the form.
        /// </summary>
        private string FORM_VERSION = "ab742497-4572-415d-96a2-7315466ea9a1";
        /// <summary>
        /// ResourceManager, given a type, looks up resources by that type's full name in the type's
        /// assembly. This field is set when the instance is created, before the constructor body
        /// runs.
        /// </summary>
        private ResourceManager resources = new ResourceManager(typeof(FrmEnvioContratoCreditoImobiliario));
        
        /// <summary>
        /// The order of steps matters. The entry form is created first, so it exists by the time
        /// InitializeComponent runs. Size and skin come after InitializeComponent because they act
        /// on the window and its finished controls. ConfigureComponentHandler runs last, once every
        /// component and control it wires up is in place.
        /// </summary>
        public FrmEnvioContratoCreditoImobiliario(BrabevexThreadContext thread) : base(thread)
		{
			
			//
			// Construct form which represents the class ControleEnvioContratoCreditoImobiliario.
			//
			this.componBrabevexFrm = new BrabevexEntryForm(Thread);
			
			//
			// Required for Windows.Forms Class Composition Designer support.
			//
			InitializeComponent();

			//
			// Set the width and height of this window.
			//
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			//
			// Installs the skin into this form.
			//
			thread.Presentation.SetSkin(this);
				
			//
			// Configure the handler which capture the user events.
			//
			ConfigureComponentHandler();
		}
		
		/// <summary>
		/// Cleanup any resources being used.
		/// </summary>

		public override void Dispose()
		{
			// Dispose may be called more than once. After the first call the field is null, so
			// later calls skip straight to Dispose(true).
			if(this.componBrabevexFrm != null)
			{
				// The entry form is released before Dispose(true) runs the base cleanup. Other
				// code that still holds a reference to the old entry form should not use it after
				// this call.
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}

			//
			// Finalize super.
			//
			Dispose(true);
		}
    }
}
