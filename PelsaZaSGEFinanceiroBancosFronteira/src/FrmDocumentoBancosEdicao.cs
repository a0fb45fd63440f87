/*
 * Declares the controls and Brabevex components of the bank document entry form, builds them in
 * the constructor and releases them on disposal, while the same class's grid handlers and
 * allocation rules work on these fields. The constructor creates the entry form component, then
 * the controls, then applies size and skin, and wires the component handlers last. The allocation
 * tab, the counter-entry totals panel, the two allocation grids and their value labels are what
 * the allocation logic shows, hides and fills; interfaceApuracaoAtiva and cacheTipoGeraApuracao
 * hold the state that decides whether that logic applies.
 */
#region Importing

using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Collections;

using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex;

using PelsaZa.SGE.ControleCl;

#endregion

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira {
	public partial class FrmDocumentoBancosEdicao : FrmBrabevexDataEntry {

		#region Attributes

		// Core

		private System.ComponentModel.IContainer components;

		// View

		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// The allocation logic reads SelectedTab here and adds or removes cpoTabApuracao from its
		/// TabPages; cpoTabsDocumento_SelectedIndexChanged recomputes the allocation totals
		/// whenever the allocation or operation tab becomes selected.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabsDocumento;
		private System.Windows.Forms.TabPage cpoTabDadosBasicos;
		private System.Windows.Forms.Panel cpoPnlDadosBasicos;
		private System.Windows.Forms.Label lblContaCaixaDocumento;
		private System.Windows.Forms.TextBox cpoContaCaixaDocumento;
		private System.Windows.Forms.Button btnContaCaixaDocumento;
		private System.Windows.Forms.Label lblContaCaixaDocumentoPF;
		private System.Windows.Forms.Label lblTipo;
		private System.Windows.Forms.TextBox cpoTipo;
		private System.Windows.Forms.Button btnTipo;
		private System.Windows.Forms.Label lblTipoPF;
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblNatureza;
		private System.Windows.Forms.TextBox cpoNatureza;
		private System.Windows.Forms.Button btnNatureza;
		private System.Windows.Forms.Label lblNaturezaPF;
		private System.Windows.Forms.Label lblDocumentoOrigem;
		private System.Windows.Forms.TextBox cpoDocumentoOrigem;
		private System.Windows.Forms.Button btnDocumentoOrigem;
		private System.Windows.Forms.Label lblDocumentoOrigemPF;
		private System.Windows.Forms.Label lblData;
		private System.Windows.Forms.TextBox cpoData;
		private System.Windows.Forms.Label lblDataLancamento;
		private System.Windows.Forms.TextBox cpoDataLancamento;
		private System.Windows.Forms.Label lblValor;
		private System.Windows.Forms.TextBox cpoValor;
		private System.Windows.Forms.Label lblHistorico;
		private System.Windows.Forms.TextBox cpoHistorico;
		private System.Windows.Forms.Label lblSituacao;
		private System.Windows.Forms.ComboBox cpoSituacao;
		private System.Windows.Forms.TabPage cpoTabOperacao;
		private System.Windows.Forms.Panel cpoPnlOperacao;
		private System.Windows.Forms.Label lblOperacao;
		private System.Windows.Forms.ComboBox cpoOperacao;
		private System.Windows.Forms.TabControl cpoTabsOperacao;
		private System.Windows.Forms.TabPage cpoTabDACliente;
		private LinkLabel lblDocumentosReceber;
		/// <summary>
		/// Rows shown here are the ListViewItems returned by dgDocumentosReceber_MountRow; when any
		/// mount step throws, that handler reports the error and returns null for the row.
		/// </summary>
		private ListView dgDocumentosReceber;
		private System.Windows.Forms.TabPage cpoTabDACredor;
		private LinkLabel lblCompromissos;
		private ListView dgCompromissos;
		private System.Windows.Forms.TabPage cpoTabPagamento;
		private LinkLabel lblPagamentos;
		private ListView dgPagamentos;
		private System.Windows.Forms.TabPage cpoTabContrapartida;
		private System.Windows.Forms.Label lblContaCaixaLancar;
		private System.Windows.Forms.TextBox cpoContaCaixaLancar;
		private System.Windows.Forms.Button btnContaCaixaLancar;
		private System.Windows.Forms.Label lblContaCaixaLancarPF;
		private System.Windows.Forms.Label lblTipoDocumentoContrapartida;
		private System.Windows.Forms.TextBox cpoTipoDocumentoContrapartida;
		private System.Windows.Forms.Button btnTipoDocumentoContrapartida;
		private System.Windows.Forms.Label lblTipoDocumentoContrapartidaPF;
		private System.Windows.Forms.Label lblNumeroDocumentoContrapartida;
		private System.Windows.Forms.TextBox cpoNumeroDocumentoContrapartida;
		private System.Windows.Forms.Label lblNaturezaContrapartida;
		private System.Windows.Forms.TextBox cpoNaturezaContrapartida;
		private System.Windows.Forms.Button btnNaturezaContrapartida;
		private System.Windows.Forms.Label lblNaturezaContrapartidaPF;
		/// <summary>
		/// Totals for the counter-entry allocation grid. It holds the same three caption-and-value
		/// label pairs as the totals on the allocation tab.
		/// </summary>
		private System.Windows.Forms.Panel cpoPainelApuracao;
		/// <summary>
		/// Of these six labels, the three btnValor*CPartida ones receive figures from
		/// AtualizarTotaisApuracao for componDgApuracaoContraPartida; the panel holding them is
		/// made visible only for a counter-entry operation.
		/// </summary>
		private System.Windows.Forms.Label btnTotalDocumentoCPartida;
		private System.Windows.Forms.Label btnValorTotalDocumentoCPartida;
		private System.Windows.Forms.Label btnTotalLancadoCPartida;
		private System.Windows.Forms.Label btnValorTotalLancadoCPartida;
		private System.Windows.Forms.Label btnPendenteCPartida;
		private System.Windows.Forms.Label btnValorTotalPendenteCPartida;
		private LinkLabel lblApuracaoContraPartida;
		private ListView dgApuracaoContraPartida;
		private System.Windows.Forms.TabPage cpoTabRecebimento;
		private System.Windows.Forms.Label lblDocBaixaRecebimento;
		private System.Windows.Forms.TextBox cpoDocBaixaRecebimento;
		private System.Windows.Forms.Button btnDocBaixaRecebimento;
		private System.Windows.Forms.Label lblDocBaixaRecebimentoPF;
		private System.Windows.Forms.TabPage cpoTabEstornoRecebimento;
		private System.Windows.Forms.Label lblDocRecebimento;
		private System.Windows.Forms.TextBox cpoDocRecebimento;
		private System.Windows.Forms.Button btnDocRecebimento;
		private System.Windows.Forms.Label lblDocRecebimentoPF;
		private System.Windows.Forms.TabPage cpoTabReapresentacao;
		private System.Windows.Forms.Label lblAdiantamentoReapresentado;
		private System.Windows.Forms.TextBox cpoAdiantamentoReapresentado;
		private System.Windows.Forms.Button btnAdiantamentoReapresentado;
		private System.Windows.Forms.Label lblAdiantamentoReapresentadoPF;
		private System.Windows.Forms.Label lblValorReapresentado;
		private System.Windows.Forms.TextBox cpoValorReapresentado;
		private System.Windows.Forms.TabPage cpoTabEstornoPagamento;
		private LinkLabel lblPagamentosEstornados;
		private ListView dgPagamentosEstornados;
		/// <summary>
		/// Not permanently in cpoTabsDocumento.TabPages: OcultarApuracao removes it and clears
		/// componDgApuracao when the form is creating or editing, and ExibirApuracao appends it
		/// again at the end. Both save and restore SelectedTab around the change, so a user on the
		/// basic-data tab stays there when an operation change hides the allocation tab.
		/// </summary>
		private System.Windows.Forms.TabPage cpoTabApuracao;
		/// <summary>
		/// btnValorTotalDocumento, btnValorTotalLancado and btnValorTotalPendente are passed to
		/// ctrlApuracao.AtualizarTotais, whose argument order is document, pending, launched,
		/// unlike the document, launched, pending order of AtualizarTotaisApuracao's parameters.
		/// They are refreshed only when allocation is required and the form's current event is not
		/// NONE.
		/// </summary>
		private System.Windows.Forms.Label btnTotalDocumento;
		private System.Windows.Forms.Label btnValorTotalDocumento;
		private System.Windows.Forms.Label btnTotalLancado;
		private System.Windows.Forms.Label btnValorTotalLancado;
		private System.Windows.Forms.Label btnPendente;
		private System.Windows.Forms.Label btnValorTotalPendente;
		private LinkLabel lblApuracao;
		private ListView dgApuracao;

		// Component

		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Components for the basic-data fields, in the same order as the controls on the first
		/// tab, followed by the operation selector.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaCaixaDocumento;
		/// <summary>
		/// TipoGeraApuracao reads this field's integer; an id of 0 or less counts as generating
		/// allocation. For a positive id such as 12, the first call asks the server for the type's
		/// information, loads it into a BrabevexHashTable, reads GeraApuracao and caches it, so
		/// later calls for 12 skip the server.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipo;
		private Brabevex.Client.Component.Atomics.BrabevexText componNumero;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNatureza;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoOrigem;
		private Brabevex.Client.Component.Atomics.BrabevexDate componData;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataLancamento;
		/// <summary>
		/// Its decimal value is the document total that both allocation grid sums are checked
		/// against in ValidarTotalLancadoApuracao and that the totals labels are computed from.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componValor;
		private Brabevex.Client.Component.Atomics.BrabevexText componHistorico;
		/// <summary>
		/// EstaCancelado treats the document as cancelled when this component's key value is "C".
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componSituacao;
		/// <summary>
		/// Its integer value is compared with OperationType codes. Payment or receipt makes
		/// ExigirApuracao false, so the allocation tab and counter-entry panel are hidden; a
		/// counter-entry operation, with the interface active and a type that generates allocation,
		/// shows both and also validates componDgApuracaoContraPartida against the document value.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componOperacao;

		/// <summary>
		/// Each grid's column components are declared just ahead of the BrabevexGrid that holds them.
		/// The groups follow the same order as the tabs declared above: receivables, payables,
		/// payments, counter-entry, receipt, receipt reversal, re-presentation, payment reversal,
		/// then allocation.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgDocumentosReceberAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgDocumentosReceberDocumento;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgDocumentosReceberDocumentoReceberAdiantamento;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgDocumentosReceberValorDevolucao;
		/// <summary>
		/// Each BrabevexGrid with handlers in this class is driven in Pre, main, Pos order; any
		/// exception is raised under ErrorCode.Unexpected only if Thread.Exception holds no error
		/// number yet, then shown.
		/// </summary>
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgDocumentosReceber;

		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgCompromissosAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgCompromissosDocumento;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgCompromissosCompromissoAdiantamento;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgCompromissosValorDevolucao;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgCompromissos;

		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPagamentosCompromissoPagamento;
		private Brabevex.Client.Component.Atomics.BrabevexDateColumn componDgPagamentosData;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgPagamentosValorAPagar;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgPagamentosAutoID;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPagamentosDocumentoBC;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgPagamentosValorOriginal;
		private Brabevex.Client.Component.Atomics.BrabevexBooleanColumn componDgPagamentosCancelado;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgPagamentosFiltroEmpresa;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgPagamentos;

		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaCaixaLancar;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoDocumentoContrapartida;
		private Brabevex.Client.Component.Atomics.BrabevexText componNumeroDocumentoContrapartida;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNaturezaContrapartida;

		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgApuracaoContraPartidaContaApuracao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgApuracaoContraPartidaCentroApuracao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgApuracaoContraPartidaDocumentoApuracao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgApuracaoContraPartidaProjeto;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgApuracaoContraPartidaValor;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgApuracaoContraPartidaHistorico;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgApuracaoContraPartidaAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgApuracaoContraPartidaValidadorContrapartida;
		/// <summary>
		/// Summed by ctrlApuracao.totalLancadoGridApuracao and checked against componValor only for
		/// a counter-entry operation; a failed check is replaced by a message that points to the
		/// counter-entry allocation total and rethrown.
		/// </summary>
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgApuracaoContraPartida;

		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocBaixaRecebimento;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocRecebimento;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componAdiantamentoReapresentado;
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorReapresentado;

		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgPagamentosEstornadosAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPagamentosEstornadosDocumentoEstorno;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgPagamentosEstornadosPagamentoEstornado;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgPagamentosEstornadosValorPagamento;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgPagamentosEstornados;

		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgApuracaoContaApuracao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgApuracaoCentroApuracao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgApuracaoDocumentoApuracao;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgApuracaoProjeto;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgApuracaoValor;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgApuracaoHistorico;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgApuracaoAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexTextColumn componDgApuracaoValidadorContrapartida;
		/// <summary>
		/// Main allocation grid, summed and checked against componValor whenever allocation is
		/// required; it is the only grid cleared when the allocation tab is hidden.
		/// </summary>
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgApuracao;

		private Brabevex.Client.Component.Atomics.BrabevexText componFiltroEmpresa;

		// Control/Presentation Component

		private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;

		#endregion

		#region Constructors

		/// <summary>
		/// The base constructor stores the thread context before this body runs, so this.Thread can
		/// already be passed to the entry form component. The size is set after InitializeComponent
		/// so the presentation's form width and height replace whatever size the designer code
		/// assigns. The skin and the component handlers come last, once the controls exist.
		/// </summary>
		public FrmDocumentoBancosEdicao(BrabevexThreadContext thread) : base(thread) {

			// Compounds

			this.componBrabevexFrm = new BrabevexEntryForm(this.Thread);

			// Core

			this.InitializeComponent();

			// Dimension

			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// Appeareance

			thread.Presentation.SetSkin(this);

			// Content

			this.ConfigureComponentHandler();
		}

		#endregion

		#region Destructors

		/// <summary>
		/// Disposes the entry form component only once: the field is nulled afterwards, so a second
		/// call skips it and only Dispose(true) runs again. Dispose(true) then runs the standard
		/// form disposal.
		/// </summary>
		public override void Dispose() {
			if (this.componBrabevexFrm != null) {
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}

			// Dispatches to the Dispose(bool) override of this class, which disposes the
			// components container when it is not null before the base form disposal runs.
			this.Dispose(true);
		}

		#endregion

		#region Attributes

		private string FORM_VERSION = "71303e17-f8c5-4dde-9dc0-780dbdf111f4";

		/// <summary>
		/// Each form instance gets its own controller.
		/// </summary>
		private PelsaZa.SGE.ControleCl.ControleIApuracaoCl ctrlApuracao = new PelsaZa.SGE.ControleCl.ControleIApuracaoCl();
		/// <summary>
		/// A bool field defaults to false, so this stays false until something sets it.
		/// </summary>
		private bool interfaceApuracaoAtiva;

		/// <summary>
		/// Per-form cache that is empty when the form opens, so entries never carry over between
		/// instances. Hashtable returns null for a missing key instead of throwing, and values come
		/// back as object and need a cast.
		/// </summary>
		private Hashtable cacheTipoGeraApuracao = new Hashtable();

		/// <summary>
		/// Created per instance as a field initializer, before the constructor body runs; a
		/// ResourceManager built from a type looks up resources named after that type's full name
		/// in the type's assembly.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmDocumentoBancosEdicao));
		#endregion
	}
}
