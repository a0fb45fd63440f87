/*
 * Sets up the data-entry form for a lot-export shipment record. The constructor here creates the
 * framework entry-form component, builds the controls, sizes the form to the presentation settings
 * and applies the skin. The fields below are shared with the other half of this partial class.
 * Each editable control (cpo…) is paired with a framework component (compon…) whose Validate call
 * receives the control's value. The grids (compon Dg…) sit behind ListViews. Event handlers in the
 * other half run each grid and form action as Pre, main and Pos steps. They also chain
 * recalculations: quantity or unit price feeds the foreign total, which with the rate feeds the
 * national total.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Brabevex;
using Brabevex.Event;
using Brabevex.Security;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Exportacao.Fronteira
{
    #region Brabevex.Browser.NetCodeGenerator
    #region FrmEmbarqueLoteExportacao
    
    public partial class FrmEmbarqueLoteExportacao : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
    {
        #region Class Header
        
        private string FORM_VERSION = "ea659644-01aa-4cf0-8486-0b43c6cf33c3";

        /// <summary>
        /// Assigned a new Container in InitializeComponent, and disposed by Dispose when non-null.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Returned by the Resources property. InitializeComponent declares its own local
        /// ResourceManager of the same name, so the property returns this instance rather than that
        /// one.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmEmbarqueLoteExportacao));
		
		#endregion
		
		/// <summary>
        /// Defines the behavior of the framework engine.
        /// </summary>
        private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
        
		/// <summary>
		/// The only control added to the form's own Controls; it holds cpoTabs, which holds the
		/// Geral and SPED pages.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoTabGeral;
		private System.Windows.Forms.Label lblCodigo;
		private System.Windows.Forms.TextBox cpoCodigo;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// cpoCodigo_Validating passes the text box contents here; any exception from Validate
		/// cancels the focus change without showing a message.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexText componCodigo;
		private System.Windows.Forms.Label lblPedidoVenda;
		private System.Windows.Forms.TextBox cpoPedidoVenda;
		private System.Windows.Forms.Button btnPedidoVenda;
		private System.Windows.Forms.Label lblPedidoVendaPF;
		/// <summary>
		/// On a validated change, ImportarDadosPedido fetches the order's data and fills porto,
		/// navio and unit price from the returned keys. On failure, the exception is shown, the
		/// component is cleared with LimparComponente and leaving the field is cancelled.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPedidoVenda;
		private System.Windows.Forms.Label lblData;
		private System.Windows.Forms.TextBox cpoData;
		private Brabevex.Client.Component.Atomics.BrabevexDate componData;
		private System.Windows.Forms.Label lblQuantidadeEntregue;
		private System.Windows.Forms.TextBox cpoQuantidadeEntregue;
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidadeEntregue;
		private System.Windows.Forms.CheckBox cpoProcessada;
		/// <summary>
		/// TratarHabilitacaoCampos reads this after New and Edit, in creation or edit mode. When it
		/// is checked, QuantidadeEntregue and the order field and button are disabled; when
		/// unchecked, they are enabled.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componProcessada;
		private System.Windows.Forms.TabControl cpoTabs2;
		private System.Windows.Forms.TabPage cpoTab1;
		private System.Windows.Forms.Label lblPortoEmbarque;
		private System.Windows.Forms.TextBox cpoPortoEmbarque;
		private System.Windows.Forms.Button btnPortoEmbarque;
		private System.Windows.Forms.Label lblPortoEmbarquePF;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPortoEmbarque;
		private System.Windows.Forms.Label lblNavio;
		private System.Windows.Forms.TextBox cpoNavio;
		private Brabevex.Client.Component.Atomics.BrabevexText componNavio;
		private System.Windows.Forms.Label lblQuantidadeEmbarcada;
		private System.Windows.Forms.TextBox cpoQuantidadeEmbarcada;
		/// <summary>
		/// Negative values are rejected. On change, the foreign total is recomputed as
		/// round(quantity * unit price, 2), e.g. 1000 * 2.345 = 2345.00, and the national total is
		/// then recomputed.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componQuantidadeEmbarcada;
		private System.Windows.Forms.Label lblValorUnitarioMoedaEstrangeira;
		private System.Windows.Forms.TextBox cpoValorUnitarioMoedaEstrangeira;
		/// <summary>
		/// Same rules as the shipped quantity: negatives are rejected and a change recomputes both
		/// totals. ImportarDadosPedido can also set it from "PrecoUnitarioMoedaEstrangeira".
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorUnitarioMoedaEstrangeira;
		private System.Windows.Forms.Label lblValorTotalMoedaEstrangeira;
		private System.Windows.Forms.TextBox cpoValorTotalMoedaEstrangeira;
		/// <summary>
		/// Written by AtualizarValorTotalMoedaEstrangeira. Its own Validating handler only
		/// validates the text, so typing here does not recompute the national total.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalMoedaEstrangeira;
		private System.Windows.Forms.Label lblCotacao;
		private System.Windows.Forms.TextBox cpoCotacao;
		/// <summary>
		/// Set by hand or by AtualizarCotacao, which rounds the looked-up rate to 4 decimals.
		/// Negatives are rejected. The national total uses it only when it is above zero, e.g.
		/// 2345.00 * 5.1234 = 12014.373, stored as 12014.37.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componCotacao;
		private System.Windows.Forms.Label lblValorTotalMoedaNacional;
		private System.Windows.Forms.TextBox cpoValorTotalMoedaNacional;
		/// <summary>
		/// Written only when the rate is greater than zero; with a zero rate, the previous value is
		/// left in place.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componValorTotalMoedaNacional;
        private System.Windows.Forms.TabPage cpoTabValoresComplementares;
        private System.Windows.Forms.LinkLabel lblValoresComplementares;
        private System.Windows.Forms.ListView dgValoresComplementares;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgValoresComplementaresAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgValoresComplementaresEmbarqueComplementado;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgValoresComplementaresTipoComplemento;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgValoresComplementaresValor;
        /// <summary>
        /// Each list handler runs Pre, main and Pos in that order. If an exception occurs, it is
        /// raised as Unexpected only when no error number is already set, and then shown. MountRow
        /// returns null if that happens before the item is built.
        /// </summary>
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgValoresComplementares;
        private System.Windows.Forms.TabPage cpoTabContratosCambio;
        private System.Windows.Forms.LinkLabel lblContratosCambio;
        private System.Windows.Forms.ListView dgContratosCambio;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgContratosCambioAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgContratosCambioContratoCambioLiquidado;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgContratosCambioEmbarqueLiquidante;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgContratosCambioValorLiquidado;
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgContratosCambio;
        private System.Windows.Forms.TabPage cpoTabItensNFS;
        private System.Windows.Forms.LinkLabel lblGridItensNotas;
        private System.Windows.Forms.ListView dgGridItensNotas;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgGridItensNotasAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgGridItensNotasEmbarque;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgGridItensNotasItemNFS;
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgGridItensNotasQuantidade;
        /// <summary>
        /// The other half only has Expand and Undo handlers for this grid; there are no New, Edit
        /// or Delete handlers.
        /// </summary>
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgGridItensNotas;
        private System.Windows.Forms.TabPage cpoTabItensComplementos;
        private System.Windows.Forms.LinkLabel lblItensComplementos;
        private System.Windows.Forms.ListView dgItensComplementos;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgItensComplementosAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgItensComplementosEmbarque;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgItensComplementosItemNFS;
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgItensComplementos;
        private System.Windows.Forms.TabPage cpoTabItensDevolucoes;
        private System.Windows.Forms.LinkLabel lblItensDevolucoes;
        private System.Windows.Forms.ListView dgItensDevolucoes;
		private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgItensDevolucoesAutoId;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgItensDevolucoesEmbarque;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgItensDevolucoesItemNFE;
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgItensDevolucoes;
        private System.Windows.Forms.TabPage cpoTabSPED;
        private System.Windows.Forms.Label lblTipoDocumentoExportacao;
        private System.Windows.Forms.ComboBox cpoTipoDocumentoExportacao;
		/// <summary>
		/// The combo is a sorted DropDownList, and its Text is what Validate receives.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoDocumentoExportacao;
        private System.Windows.Forms.Label lblNumeroDeclaracao;
        private System.Windows.Forms.TextBox cpoNumeroDeclaracao;
		private Brabevex.Client.Component.Atomics.BrabevexText componNumeroDeclaracao;
        private System.Windows.Forms.Label lblDataDeclaracaoExportacao;
        private System.Windows.Forms.TextBox cpoDataDeclaracaoExportacao;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataDeclaracaoExportacao;
        private System.Windows.Forms.Label lblNaturezaExportacao;
        private System.Windows.Forms.ComboBox cpoNaturezaExportacao;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componNaturezaExportacao;
        private System.Windows.Forms.Label lblRegistroExportacao;
        private System.Windows.Forms.TextBox cpoRegistroExportacao;
		private Brabevex.Client.Component.Atomics.BrabevexText componRegistroExportacao;
        private System.Windows.Forms.Label lblDataRegistroExportacao;
        private System.Windows.Forms.TextBox cpoDataRegistroExportacao;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataRegistroExportacao;
        private System.Windows.Forms.Label lblConhecimentoEmbarque;
        private System.Windows.Forms.TextBox cpoConhecimentoEmbarque;
		private Brabevex.Client.Component.Atomics.BrabevexText componConhecimentoEmbarque;
        private System.Windows.Forms.Label lblDataConhecimentoEmbarque;
        private System.Windows.Forms.TextBox cpoDataConhecimentoEmbarque;
		/// <summary>
		/// On a validated change, AtualizarCotacao reads this date. If it is after
		/// DateTime.MinValue, the rate comes from the "ObterCotacao2159" server operation and is
		/// written into componCotacao, which then drives the national total.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataConhecimentoEmbarque;
        private System.Windows.Forms.Label lblDataAverbacaoDeclaracaoEmbarqu;
        private System.Windows.Forms.TextBox cpoDataAverbacaoDeclaracaoEmbarqu;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataAverbacaoDeclaracaoEmbarqu;
        private System.Windows.Forms.Label lblTipoConhecimentoTransporte;
        private System.Windows.Forms.ComboBox cpoTipoConhecimentoTransporte;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoConhecimentoTransporte;
        private System.Windows.Forms.Label lblPaisDestinoExportacao;
        private System.Windows.Forms.TextBox cpoPaisDestinoExportacao;
        private System.Windows.Forms.Button btnPaisDestinoExportacao;
        private System.Windows.Forms.Label lblPaisDestinoExportacaoPF;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPaisDestinoExportacao;
		/// <summary>
		/// Has no control in InitializeComponent. cpoEmpresaExportadora_GetDValue supplies its
		/// default by casting the session's CustomValue to a Hashtable and reading
		/// "EmpresaCorrente".
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEmpresaExportadora;
    
        #region Class constructors
        
        /// <summary>
        /// Class constructor method.
        /// </summary>
        /// <param name="thread">Class that contains client execution context definition.</param>
        public FrmEmbarqueLoteExportacao(BrabevexThreadContext thread) : base(thread)
        {
            // Built from the thread context first. Prepare, RefreshObjects, FormCompon, the
            // toolbar handlers and ObterCotacao/ObterDadosPedido all go through it, and Dispose
            // releases it and sets it to null.
            this.componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(Thread);
            // Reads Thread.Presentation.ImageList for the lookup buttons, so the thread context
            // passed to the base constructor must already be available.
            InitializeComponent();
            
            // Now each of the forms does have a dinamically initialized
            // Size component. This is used to adjust the main form size according
            // to a new extended screen resolution. Could be set to others values too.

            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

            // Calls the presentation layer to allow Skin changes on us
            
            Thread.Presentation.SetSkin(this);
            // Runs last, after the controls exist, the size is set and the skin is applied.
            ConfigureComponentHandler();
        }

        #endregion
    }
    #endregion
    #endregion
}
