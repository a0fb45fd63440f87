/*
 * Holds the fields, constructor and disposal of a data-entry window built on FrmBrabevexDataEntry.
 * It declares a root panel, a tab control with four pages, a second tab control with four pages,
 * and for each data item a caption label and an input control. Lookup items also get a button and
 * a second label. Each input control is paired by name suffix with a Brabevex component field
 * whose type matches the kind of value. The constructor creates the shared BrabevexEntryForm, runs
 * InitializeComponent, resizes and skins the window from the thread's presentation settings and
 * then calls ConfigureComponentHandler, in that order. Dispose releases the BrabevexEntryForm and
 * then hands off to the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.Siderurgia.Carvao.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira {
	public partial class FrmAlteracaoTicket : FrmBrabevexDataEntry {
		private const string PACOTE_MENSAGENS_ERRO = "TicketCl";
		/// <summary>
		/// Unlike PACOTE_MENSAGENS_ERRO this is an instance field that is neither const nor
		/// readonly, so each instance carries its own copy and code in the class can reassign it.
		/// </summary>
		private string FORM_VERSION = "0f7db99d-1f3f-4d0b-ae11-d03584dfb293";
		private BrabevexAction brabevexAction;
		/// <summary>
		/// Built per instance from the form's own type: ResourceManager(Type) looks up resources
		/// named after the type's full name in that type's assembly, and the Resources property
		/// hands out this same instance.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(FrmAlteracaoTicket));
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Top-level page set; the control fields that follow are declared in groups, each group
		/// led by the TabPage field (cpoTab2, cpoTab3, cpoTab4, cpoTab1) it is declared after.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoTab2;
		/// <summary>
		/// Naming used throughout: lbl is a caption Label, cpo the input control, btn a Button
		/// beside a lookup field and lbl...PF a second Label for that same field; every TextBox
		/// here whose compon counterpart is a BrabevexUserObject has both a btn and a PF label.
		/// </summary>
		private System.Windows.Forms.Label lblFornecedorCarvao;
		private System.Windows.Forms.TextBox cpoFornecedorCarvao;
		private System.Windows.Forms.Button btnFornecedorCarvao;
		private System.Windows.Forms.Label lblFornecedorCarvaoPF;
		private System.Windows.Forms.Label lblTransportadorCarvao;
		private System.Windows.Forms.TextBox cpoTransportadorCarvao;
		private System.Windows.Forms.Button btnTransportadorCarvao;
		private System.Windows.Forms.Label lblTransportadorCarvaoPF;
		private System.Windows.Forms.TabPage cpoTab3;
		/// <summary>
		/// Seven lookup items follow, each repeating the four-control pattern of caption, text box,
		/// button and PF label.
		/// </summary>
		private System.Windows.Forms.Label lblNFEComplementarPreco;
		private System.Windows.Forms.TextBox cpoNFEComplementarPreco;
		private System.Windows.Forms.Button btnNFEComplementarPreco;
		private System.Windows.Forms.Label lblNFEComplementarPrecoPF;
		private System.Windows.Forms.Label lblNFEComplementarVolume;
		private System.Windows.Forms.TextBox cpoNFEComplementarVolume;
		private System.Windows.Forms.Button btnNFEComplementarVolume;
		private System.Windows.Forms.Label lblNFEComplementarVolumePF;
		private System.Windows.Forms.Label lblDocumentoReembolsoICMS;
		private System.Windows.Forms.TextBox cpoDocumentoReembolsoICMS;
		private System.Windows.Forms.Button btnDocumentoReembolsoICMS;
		private System.Windows.Forms.Label lblDocumentoReembolsoICMSPF;
		private System.Windows.Forms.Label lblDocumentoOutrosReembolsos;
		private System.Windows.Forms.TextBox cpoDocumentoOutrosReembolsos;
		private System.Windows.Forms.Button btnDocumentoOutrosReembolsos;
		private System.Windows.Forms.Label lblDocumentoOutrosReembolsosPF;
		private System.Windows.Forms.Label lblNFSDevolucaoPreco;
		private System.Windows.Forms.TextBox cpoNFSDevolucaoPreco;
		private System.Windows.Forms.Button btnNFSDevolucaoPreco;
		private System.Windows.Forms.Label lblNFSDevolucaoPrecoPF;
		private System.Windows.Forms.Label lblNFSDevolucaoVolume;
		private System.Windows.Forms.TextBox cpoNFSDevolucaoVolume;
		private System.Windows.Forms.Button btnNFSDevolucaoVolume;
		private System.Windows.Forms.Label lblNFSDevolucaoVolumePF;
		private System.Windows.Forms.Label lblNFEComplementarAvulsa;
		private System.Windows.Forms.TextBox cpoNFEComplementarAvulsa;
		private System.Windows.Forms.Button btnNFEComplementarAvulsa;
		private System.Windows.Forms.Label lblNFEComplementarAvulsaPF;
		private System.Windows.Forms.TabPage cpoTab4;
		/// <summary>
		/// The phone is split in two inputs: componDDDCelularMotorista is a BrabevexNum while
		/// componCelularMotorista is a BrabevexText, so only the area code is typed as numeric.
		/// </summary>
		private System.Windows.Forms.Label lblDDDCelularMotorista;
		private System.Windows.Forms.TextBox cpoDDDCelularMotorista;
		private System.Windows.Forms.Label lblCelularMotorista;
		private System.Windows.Forms.TextBox cpoCelularMotorista;
		private System.Windows.Forms.Label lblMunicipioDesmate;
		private System.Windows.Forms.TextBox cpoMunicipioDesmate;
		private System.Windows.Forms.Button btnMunicipioDesmate;
		private System.Windows.Forms.Label lblMunicipioDesmatePF;
		private System.Windows.Forms.Label lblTipoVeiculoPresente;
		private System.Windows.Forms.TextBox cpoTipoVeiculoPresente;
		private System.Windows.Forms.Button btnTipoVeiculoPresente;
		private System.Windows.Forms.Label lblTipoVeiculoPresentePF;
		private System.Windows.Forms.Label lblObservacaoPortaria;
		private System.Windows.Forms.TextBox cpoObservacaoPortaria;
		/// <summary>
		/// Second tab control; its four page fields follow (crachas, chegada, descarga, saida),
		/// each followed by the labels and inputs declared for it.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabsSubPortaria;
		private System.Windows.Forms.TabPage cpoTabPortariaCrachas;
		/// <summary>
		/// lblCrachas is a LinkLabel rather than a plain Label, and dgCrachas is a ListView whose
		/// column components are the componDgCrachas fields declared further down.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblCrachas;
		private System.Windows.Forms.ListView dgCrachas;
		private System.Windows.Forms.TabPage cpoTabPortariaChegada;
		/// <summary>
		/// Date and time are separate inputs: each date pairs with a BrabevexDate component and
		/// each hour with a BrabevexNum component, the same pattern used again for chamada de
		/// descarga and saida.
		/// </summary>
		private System.Windows.Forms.Label lblDataEntrada;
		private System.Windows.Forms.TextBox cpoDataEntrada;
		private System.Windows.Forms.Label lblHoraEntrada;
		private System.Windows.Forms.TextBox cpoHoraEntrada;
		private System.Windows.Forms.Label lblPorteiroEntrada;
		private System.Windows.Forms.TextBox cpoPorteiroEntrada;
		private System.Windows.Forms.Button btnPorteiroEntrada;
		private System.Windows.Forms.Label lblPorteiroEntradaPF;
		private System.Windows.Forms.TabPage cpoTabPortariaDescarga;
		private System.Windows.Forms.Label lblDataChamadaDescarga;
		private System.Windows.Forms.TextBox cpoDataChamadaDescarga;
		private System.Windows.Forms.Label lblHoraChamadaDescarga;
		private System.Windows.Forms.TextBox cpoHoraChamadaDescarga;
		private System.Windows.Forms.Label lblResponsavelChamadoDescarga;
		private System.Windows.Forms.TextBox cpoResponsavelChamadoDescarga;
		private System.Windows.Forms.Button btnResponsavelChamadoDescarga;
		private System.Windows.Forms.Label lblResponsavelChamadoDescargaPF;
		private System.Windows.Forms.TabPage cpoTabPortariaSaida;
		private System.Windows.Forms.Label lblDataSaidaPortaria;
		private System.Windows.Forms.TextBox cpoDataSaidaPortaria;
		private System.Windows.Forms.Label lblHoraSaidaPortaria;
		private System.Windows.Forms.TextBox cpoHoraSaidaPortaria;
		private System.Windows.Forms.Label lblPorteiroSaida;
		private System.Windows.Forms.TextBox cpoPorteiroSaida;
		private System.Windows.Forms.Button btnPorteiroSaida;
		private System.Windows.Forms.Label lblPorteiroSaidaPF;
		private System.Windows.Forms.TabPage cpoTab1;
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblSituacao;
		/// <summary>
		/// Situacao, ProprioTerceiros and TipoPlantio are the only ComboBoxes; each pairs with a
		/// BrabevexAppObject component instead of a BrabevexUserObject and has no lookup button or
		/// PF label.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoSituacao;
		private System.Windows.Forms.Label lblPlacaVeiculo;
		private System.Windows.Forms.TextBox cpoPlacaVeiculo;
		private System.Windows.Forms.Button btnPlacaVeiculo;
		private System.Windows.Forms.Label lblPlacaVeiculoPF;
		private System.Windows.Forms.Label lblInscricaoProdutorRural;
		private System.Windows.Forms.TextBox cpoInscricaoProdutorRural;
		private System.Windows.Forms.Label lblEnderecoOrigem;
		private System.Windows.Forms.TextBox cpoEnderecoOrigem;
		private System.Windows.Forms.Button btnEnderecoOrigem;
		private System.Windows.Forms.Label lblEnderecoOrigemPF;
		private System.Windows.Forms.Label lblMotoristaVeiculo;
		private System.Windows.Forms.TextBox cpoMotoristaVeiculo;
		private System.Windows.Forms.Button btnMotoristaVeiculo;
		private System.Windows.Forms.Label lblMotoristaVeiculoPF;
		private System.Windows.Forms.Label lblClasseCarvaoRecebido;
		private System.Windows.Forms.TextBox cpoClasseCarvaoRecebido;
		private System.Windows.Forms.Button btnClasseCarvaoRecebido;
		private System.Windows.Forms.Label lblClasseCarvaoRecebidoPF;
		private System.Windows.Forms.Label lblProprioTerceiros;
		private System.Windows.Forms.ComboBox cpoProprioTerceiros;
		private System.Windows.Forms.Label lblTipoPlantio;
		private System.Windows.Forms.ComboBox cpoTipoPlantio;
		private System.Windows.Forms.Label lblContrato;
		private System.Windows.Forms.TextBox cpoContrato;
		private System.Windows.Forms.Button btnContrato;
		private System.Windows.Forms.Label lblContratoPF;
		/// <summary>
		/// Contrato and Contrato2, like Guia and SegundaGuia below, are separate lookups, each with
		/// its own component, button and PF label.
		/// </summary>
		private System.Windows.Forms.Label lblContrato2;
		private System.Windows.Forms.TextBox cpoContrato2;
		private System.Windows.Forms.Button btnContrato2;
		private System.Windows.Forms.Label lblContrato2PF;
		private System.Windows.Forms.Label lblGuia;
		private System.Windows.Forms.TextBox cpoGuia;
		private System.Windows.Forms.Button btnGuia;
		private System.Windows.Forms.Label lblGuiaPF;
		private System.Windows.Forms.Label lblSegundaGuia;
		private System.Windows.Forms.TextBox cpoSegundaGuia;
		private System.Windows.Forms.Button btnSegundaGuia;
		private System.Windows.Forms.Label lblSegundaGuiaPF;
		/// <summary>
		/// Plain text inputs with no lookup button; the APEF expiry among them pairs with a
		/// BrabevexDate component.
		/// </summary>
		private System.Windows.Forms.Label lblSeloIEF;
		private System.Windows.Forms.TextBox cpoSeloIEF;
		private System.Windows.Forms.Label lblProcessoDesmate;
		private System.Windows.Forms.TextBox cpoProcessoDesmate;
		private System.Windows.Forms.Label lblNumeroAPEF;
		private System.Windows.Forms.TextBox cpoNumeroAPEF;
		private System.Windows.Forms.Label lblDataVencimentoAPEF;
		private System.Windows.Forms.TextBox cpoDataVencimentoAPEF;
		private System.Windows.Forms.Label lblFazendaOrigem;
		private System.Windows.Forms.TextBox cpoFazendaOrigem;
		private System.Windows.Forms.Button btnFazendaOrigem;
		private System.Windows.Forms.Label lblFazendaOrigemPF;
		private System.Windows.Forms.Label lblCotista;
		private System.Windows.Forms.TextBox cpoCotista;
		private System.Windows.Forms.Button btnCotista;
		private System.Windows.Forms.Label lblCotistaPF;
		private System.Windows.Forms.Label lblNFFornecedor;
		private System.Windows.Forms.TextBox cpoNFFornecedor;
		private System.Windows.Forms.Button btnNFFornecedor;
		private System.Windows.Forms.Label lblNFFornecedorPF;
		/// <summary>
		/// Checkbox paired with componPermitirAlteracoesAvancadas, a BrabevexBoolean.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoPermitirAlteracoesAvancadas;
		/// <summary>
		/// Brabevex component fields, one per data item, with types following their controls:
		/// BrabevexNum, BrabevexText and BrabevexDate for plain text boxes, BrabevexAppObject for
		/// combo boxes, BrabevexUserObject for lookup text boxes and BrabevexBoolean for
		/// checkboxes.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componNumero;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componSituacao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPlacaVeiculo;
		private Brabevex.Client.Component.Atomics.BrabevexText componInscricaoProdutorRural;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEnderecoOrigem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMotoristaVeiculo;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componClasseCarvaoRecebido;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componProprioTerceiros;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoPlantio;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContrato;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContrato2;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componGuia;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componSegundaGuia;
		private Brabevex.Client.Component.Atomics.BrabevexText componSeloIEF;
		private Brabevex.Client.Component.Atomics.BrabevexText componProcessoDesmate;
		private Brabevex.Client.Component.Atomics.BrabevexText componNumeroAPEF;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataVencimentoAPEF;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componFazendaOrigem;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCotista;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFFornecedor;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componFornecedorCarvao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTransportadorCarvao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFEComplementarPreco;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFEComplementarVolume;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoReembolsoICMS;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoOutrosReembolsos;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFSDevolucaoPreco;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFSDevolucaoVolume;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFEComplementarAvulsa;
		private Brabevex.Client.Component.Atomics.BrabevexNum componDDDCelularMotorista;
		private Brabevex.Client.Component.Atomics.BrabevexText componCelularMotorista;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componMunicipioDesmate;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoVeiculoPresente;
		private Brabevex.Client.Component.Atomics.BrabevexText componObservacaoPortaria;
		/// <summary>
		/// Column components for the dgCrachas list: an auto-number id, a BrabevexUserObjectColumn
		/// named for the ticket and a text column for the badge number, declared next to the
		/// BrabevexGrid field below.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgCrachasAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgCrachasTicketCarvao;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgCrachasNumeroCracha;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgCrachas;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataEntrada;
		private Brabevex.Client.Component.Atomics.BrabevexNum componHoraEntrada;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPorteiroEntrada;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataChamadaDescarga;
		private Brabevex.Client.Component.Atomics.BrabevexNum componHoraChamadaDescarga;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componResponsavelChamadoDescarga;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataSaidaPortaria;
		private Brabevex.Client.Component.Atomics.BrabevexNum componHoraSaidaPortaria;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPorteiroSaida;
		/// <summary>
		/// componEmpresaTicket, componNFEGerada and componAutoId have no matching cpo control among
		/// these fields.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaTicket;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componPermitirAlteracoesAvancadas;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNFEGerada;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componPrecisaNFETerceirosComplPreco;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componPrecisaNFETerceirosComplVolume;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componPrecisaNFSDevolucaoPreco;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componPrecisaNFSDevolucaoVolume;
		/// <summary>
		/// Checkboxes for the four componPrecisa BrabevexBoolean fields declared just above.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoPrecisaNFETerceirosComplPreco;
		private System.Windows.Forms.CheckBox cpoPrecisaNFETerceirosComplVolume;
		private System.Windows.Forms.CheckBox cpoPrecisaNFSDevolucaoPreco;
		private System.Windows.Forms.CheckBox cpoPrecisaNFSDevolucaoVolume;
		/// <summary>
		/// Shared entry-form component; created in the constructor and released in Dispose.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
		private PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ControleTicket ctrlTicket;
		/// <summary>
		/// Hides the base Thread with a typed view: each read casts base.Thread to
		/// BrabevexThreadContext, so the read throws InvalidCastException if the base holds another
		/// kind of context.
		/// </summary>
		public new BrabevexThreadContext Thread {
			get { return (BrabevexThreadContext) base.Thread; }
		}
		/// <summary>
		/// Hides the inherited Resources member and returns the resources field instead, so callers
		/// get the manager built from this form's type.
		/// </summary>
		public new global::System.Resources.ResourceManager Resources {
			get { return resources; }
		}
		/// <summary>
		/// base(thread) runs before the body; the body's steps then depend on their order, with
		/// sizing and skinning after InitializeComponent and ConfigureComponentHandler after both.
		/// </summary>
		public FrmAlteracaoTicket(BrabevexThreadContext thread) : base(thread) {
			// Created before InitializeComponent and built from the Thread property rather than
			// the thread argument, so it goes through the BrabevexThreadContext cast of
			// base.Thread.
			componBrabevexFrm = new BrabevexEntryForm(Thread);

			// Runs before the size and skin steps below, so the Size assigned afterwards replaces
			// whatever size the initialization left on the window.
			InitializeComponent();
			/*
				Aplica as alterações no tamanho padrão dos forms
			*/
			Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			/*
				Aplica as alterações de skin
			*/
			thread.Presentation.SetSkin((IFrmBrabevexNet) this);

			// Called last, once the window has been initialized, resized and skinned.
			ConfigureComponentHandler();
		}
		
		#region Initialize the form and Dispose
		/// <summary>
		/// Overrides a parameterless Dispose and always ends with base.Dispose(true).
		/// </summary>
		public override void Dispose() {
			// The null check, together with setting the field to null after disposing, makes a
			// repeated call skip the entry form instead of disposing it twice.
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// Runs on every call, including repeats where the entry form was already released.
			base.Dispose(true);
		}
		#endregion
	}
}
