/*
 * Builds a Windows Forms action screen that collects the parameters for generating receivable
 * documents from a set of contracts, then hands them to the framework's execution pipeline. The
 * constructor creates the controls, applies the presentation size and skin, and then binds each
 * text box, search button and PF label to a framework field component that owns its lookup and
 * validation. Contracts enter through btnSelecionarContratos_Click, which opens a selection screen
 * and then loads the chosen rows from the thread's CustomValue table into dtContratos and the
 * ListView. The finish link serializes dtContratos into the session's CustomValue table under
 * "ProcessarContratos", runs Execute, and afterwards shows any "ListaDocumentosGerados" list that
 * processing left in the session. The grid, fill, close and finish handlers catch their errors,
 * record them on the thread's exception object and show them through the presentation layer
 * instead of letting them escape.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Brabevex.Context;
using Brabevex.Reflection;
using Brabevex.Event;
using Brabevex.Collections;
using Brabevex.Client;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using System.Data;
using System.Windows.Forms;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	///<summary>
	///Tipo de classe do tipo FrmAction (acoplada ao expert)
	///</summary>
	/// <Brabevex>BrabevexAction</Brabevex>
	/// <ApplicationId>3557</ApplicationId>
	/// <FormVersion>89f672a0-9119-4dd9-9f0e-202db63aa687</FormVersion>
	public class ActGerarDocumentosReceberContratos : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		#region Construtores
		/// <summary>
		/// Construtor para instanciar a classe ActGerarDocumentosReceberContratos.
		/// </summary>
		/// <param name="thread">BrabevexThreadContext associado com a instância da classe.</param>
		public ActGerarDocumentosReceberContratos(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Required for Windows Form Designer support
			this.components = null;
			// This ResourceManager is keyed by this class's type and is the instance that the
			// Resources property returns. InitializeComponent declares its own local
			// ResourceManager, and that local shadows this field inside that method.
			this.resources = new ResourceManager(typeof(ActGerarDocumentosReceberContratos));
			// componBrabevexFrm is created before InitializeComponent and ConfigureComponentHandler,
			// because every field component's Container points at it.
			componBrabevexFrm = new BrabevexActionForm(Thread);

			// InitializeComponent must run before ConfigureComponentHandler, which binds the Brabevex
			// components to the controls created here.
			InitializeComponent();
			// The form size comes from the presentation settings, not from the designer layout.
			this.Size= new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// SetSkin receives the finished form only after InitializeComponent has added every
			// control and the presentation size has been applied.
			thread.Presentation.SetSkin(this);
			// Once this call returns, every field component holds its Validating and GotFocus
			// handlers, its label and input controls, and its providers. The form component also
			// holds its clear link, its finish link, and its fill, close and finish handlers.
			this.ConfigureComponentHandler();
		}
		#endregion

		#region Atributos
		/// <summary>
		/// Número da versão da tela
		/// </summary>
		private string FORM_VERSION = "89f672a0-9119-4dd9-9f0e-202db63aa687";
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		/// <summary>
		/// The resource
		/// </summary>
		private ResourceManager resources = null;
		#endregion

		#region Métodos
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			// componBrabevexFrm is set to null after disposal, so a repeated Dispose call does not
			// dispose it twice.
			if (this.componBrabevexFrm != null)
			{
				// The form component is released first, before the designer container and before
				// base.Dispose.
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			// components is replaced by a new Container at the start of InitializeComponent. The
			// null check covers a form whose construction stopped before that point.
			if (components != null) 
			{
				components.Dispose();
			}
			// base.Dispose runs last, so the inherited form cleans up only after this class has
			// released its own components.
			base.Dispose();
		}
		/// <summary>
		/// Configura os componentes de apresentação com as respectivos objetos de contrução
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Every framework component is created before any is configured, so each block below
			// can refer to any of them. componBrabevexPKey is a numeric field that is hidden,
			// optional, and has no label or input control. The ten field components and the grid
			// all receive componBrabevexFrm as their Container.
			this.componBrabevexPKey = new BrabevexNum();
			// Eight lookup fields use BrabevexUserObject. Each one is bound below to a text box
			// (EKControl), a search button (SearchControl), a PF label, one or two client
			// providers, a ServerProvider and a SearchProvider.
			this.componTipoDocumento = new BrabevexUserObject();
			this.componCondicaoPagamento = new BrabevexUserObject();
			this.componAgenteRecebedor = new BrabevexUserObject();
			this.componTipoRecebimento = new BrabevexUserObject();
			this.componContaApuracao = new BrabevexUserObject();
			this.componNatureza = new BrabevexUserObject();
			this.componContaCredito = new BrabevexUserObject();
			this.componHistorico = new BrabevexUserObject();
			// Complemento is the only BrabevexText field. It has no search button, no PF label and
			// no server provider, and its single client provider is a text type with an empty size
			// argument.
			this.componComplemento = new BrabevexText();
			// componDgContratos wraps the dgContratos ListView. Its column, fill and row callbacks
			// are the dgContratos_* methods further down.
			this.componDgContratos = new BrabevexGrid();
			// 
			// componBrabevexPKey
			// 
			((BrabevexField)(this.componBrabevexPKey)).Name = "BrabevexPKey";
			((BrabevexEditableComponent)(this.componBrabevexPKey)).SourceName = "BrabevexPKey";
			((BrabevexField)(this.componBrabevexPKey)).Container = this.componBrabevexFrm;
			((BrabevexEditableComponent)(this.componBrabevexPKey)).Required = false;
			((BrabevexEditableComponent)(this.componBrabevexPKey)).Visible = false;
			// 
			// componTipoDocumento
			// 
			((BrabevexField)(this.componTipoDocumento)).Name = "TipoDocumento";
			((BrabevexEditableComponent)(this.componTipoDocumento)).SourceName = "TipoDocumento";
			((BrabevexField)(this.componTipoDocumento)).Container = this.componBrabevexFrm;
			((BrabevexField)(this.componTipoDocumento)).LabelControl = this.lblTipoDocumento;
			// EKControl is the text box whose Text is passed to Validate in
			// cpoTipoDocumento_Validating.
			this.componTipoDocumento.EKControl = this.cpoTipoDocumento;
			((BrabevexField)(this.componTipoDocumento)).ValidatingHandler = new CancelEventHandler(this.cpoTipoDocumento_Validating);
			((BrabevexField)(this.componTipoDocumento)).GotFocusHandler = new System.EventHandler(this.cpoTipoDocumento_GotFocus);
			// In InitializeComponent, the search button's Tag equals this field's Name,
			// "TipoDocumento". Every lookup field on this screen keeps the same Name-to-Tag
			// pairing.
			this.componTipoDocumento.SearchControl = this.btnTipoDocumento;
			// The PF label starts with empty text and a Fixed3D border. Its x position is 247,
			// which is the button's 215 plus its width of 22 plus a 10-pixel gap.
			this.componTipoDocumento.PFControl = this.lblTipoDocumentoPF;
			((BrabevexEditableComponent)(this.componTipoDocumento)).Required = true;
			((BrabevexEditableComponent)(this.componTipoDocumento)).ClientProviders[0] =  new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			// Each lookup field pairs a ServerProvider, the entity resolved from the typed key,
			// with a SearchProvider, the selection screen behind the search button. The same
			// pattern holds for the other lookup fields below.
			this.componTipoDocumento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");			this.componTipoDocumento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "Tipo de Documento");
			// 
			// componCondicaoPagamento
			// 
			((BrabevexField)(this.componCondicaoPagamento)).Name = "CondicaoPagamento";
			((BrabevexEditableComponent)(this.componCondicaoPagamento)).SourceName = "CondicaoPagamento";
			((BrabevexField)(this.componCondicaoPagamento)).Container = this.componBrabevexFrm;
			((BrabevexField)(this.componCondicaoPagamento)).LabelControl = this.lblCondicaoPagamento;
			// The key provider size of 15 equals the text box MaxLength of 15, just as
			// TipoDocumento's size of 3 equals its MaxLength of 3.
			this.componCondicaoPagamento.EKControl = this.cpoCondicaoPagamento;
			((BrabevexField)(this.componCondicaoPagamento)).ValidatingHandler = new CancelEventHandler(this.cpoCondicaoPagamento_Validating);
			((BrabevexField)(this.componCondicaoPagamento)).GotFocusHandler = new System.EventHandler(this.cpoCondicaoPagamento_GotFocus);
			// Each lookup row places the button 10 pixels to the right of its text box. Here that
			// gives 171 + 55 + 10 = 236.
			this.componCondicaoPagamento.SearchControl = this.btnCondicaoPagamento;
			// The PF label follows the same gap rule: 236 + 22 + 10 = 268. Rows are 27 pixels
			// apart, at y = 12, 39, 66 and so on down to Complemento at 228.
			this.componCondicaoPagamento.PFControl = this.lblCondicaoPagamentoPF;
			((BrabevexEditableComponent)(this.componCondicaoPagamento)).Required = true;
			((BrabevexEditableComponent)(this.componCondicaoPagamento)).ClientProviders[0] =  new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");
			// In every lookup field, the last SearchProvider argument repeats that field's label
			// text, here "Condição de Pagamento".
			this.componCondicaoPagamento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CondicaoPagamento", "", "");			this.componCondicaoPagamento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCondicaoPagamento", "PelsaZa.SGE.Fronteira", "SelCondicaoPagamento", "", "Condição de Pagamento");
			// 
			// componAgenteRecebedor
			// 
			((BrabevexField)(this.componAgenteRecebedor)).Name = "AgenteRecebedor";
			((BrabevexEditableComponent)(this.componAgenteRecebedor)).SourceName = "AgenteRecebedor";
			((BrabevexField)(this.componAgenteRecebedor)).Container = this.componBrabevexFrm;
			((BrabevexField)(this.componAgenteRecebedor)).LabelControl = this.lblAgenteRecebedor;
			// The AgenteRecebedor box is 62 pixels wide, and its entered text is split across the
			// two client providers declared below.
			this.componAgenteRecebedor.EKControl = this.cpoAgenteRecebedor;
			((BrabevexField)(this.componAgenteRecebedor)).ValidatingHandler = new CancelEventHandler(this.cpoAgenteRecebedor_Validating);
			((BrabevexField)(this.componAgenteRecebedor)).GotFocusHandler = new System.EventHandler(this.cpoAgenteRecebedor_GotFocus);
			// The button sits at 171 + 62 + 10 = 243, and the PF label at 243 + 22 + 10 = 275.
			this.componAgenteRecebedor.SearchControl = this.btnAgenteRecebedor;
			this.componAgenteRecebedor.PFControl = this.lblAgenteRecebedorPF;
			((BrabevexEditableComponent)(this.componAgenteRecebedor)).Required = true;
			((BrabevexEditableComponent)(this.componAgenteRecebedor)).ClientProviders[0] =  new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			((BrabevexEditableComponent)(this.componAgenteRecebedor)).ClientProviders[1] =  new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			// AgenteRecebedor has two client providers, of sizes 10 and 6. The text box MaxLength
			// is 17, which matches both parts plus one separator.
			this.componAgenteRecebedor.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteRecebedor", "", "");			this.componAgenteRecebedor.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmAgenteRecebedor", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor", "", "Agente Recebedor");
			// 
			// componTipoRecebimento
			// 
			((BrabevexField)(this.componTipoRecebimento)).Name = "TipoRecebimento";
			((BrabevexEditableComponent)(this.componTipoRecebimento)).SourceName = "TipoRecebimento";
			((BrabevexField)(this.componTipoRecebimento)).Container = this.componBrabevexFrm;
			((BrabevexField)(this.componTipoRecebimento)).LabelControl = this.lblTipoRecebimento;
			// TipoRecebimento has one client provider of size 6, which matches its text box
			// MaxLength of 6.
			this.componTipoRecebimento.EKControl = this.cpoTipoRecebimento;
			((BrabevexField)(this.componTipoRecebimento)).ValidatingHandler = new CancelEventHandler(this.cpoTipoRecebimento_Validating);
			((BrabevexField)(this.componTipoRecebimento)).GotFocusHandler = new System.EventHandler(this.cpoTipoRecebimento_GotFocus);
			// The button is at 171 + 48 + 10 = 229. Natureza uses the same box width, so its
			// button lands at the same x.
			this.componTipoRecebimento.SearchControl = this.btnTipoRecebimento;
			this.componTipoRecebimento.PFControl = this.lblTipoRecebimentoPF;
			((BrabevexEditableComponent)(this.componTipoRecebimento)).Required = true;
			((BrabevexEditableComponent)(this.componTipoRecebimento)).ClientProviders[0] =  new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
			// AgenteRecebedor and TipoRecebimento take their search screens from the same
			// receivables namespace, while their server entities come from the shared entity
			// namespace.
			this.componTipoRecebimento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoRecebimento", "", "");			this.componTipoRecebimento.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoRecebimento", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelTipoRecebimento", "", "Tipo Recebimento");
			// 
			// componContaApuracao
			// 
			((BrabevexField)(this.componContaApuracao)).Name = "ContaApuracao";
			((BrabevexEditableComponent)(this.componContaApuracao)).SourceName = "ContaApuracao";
			((BrabevexField)(this.componContaApuracao)).Container = this.componBrabevexFrm;
			((BrabevexField)(this.componContaApuracao)).LabelControl = this.lblContaApuracao;
			// cpoContaApuracao is only 76 pixels wide even though its MaxLength is 39, so longer
			// keys scroll inside the box.
			this.componContaApuracao.EKControl = this.cpoContaApuracao;
			((BrabevexField)(this.componContaApuracao)).ValidatingHandler = new CancelEventHandler(this.cpoContaApuracao_Validating);
			((BrabevexField)(this.componContaApuracao)).GotFocusHandler = new System.EventHandler(this.cpoContaApuracao_GotFocus);
			// The button is at 171 + 76 + 10 = 257, and the PF label at 289.
			this.componContaApuracao.SearchControl = this.btnContaApuracao;
			this.componContaApuracao.PFControl = this.lblContaApuracaoPF;
			((BrabevexEditableComponent)(this.componContaApuracao)).Required = true;
			((BrabevexEditableComponent)(this.componContaApuracao)).ClientProviders[0] =  new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,32", "");
			((BrabevexEditableComponent)(this.componContaApuracao)).ClientProviders[1] =  new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
			// ContaApuracao and ContaCredito both combine a 32-character string and a 6-digit
			// natural. MaxLength 39 is 32 + 6 plus one separator.
			this.componContaApuracao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaDeApuracao", "", "");			this.componContaApuracao.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmContaDeApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "SelContaDeApuracao", "", "Conta de Apuração");
			// 
			// componNatureza
			// 
			((BrabevexField)(this.componNatureza)).Name = "Natureza";
			((BrabevexEditableComponent)(this.componNatureza)).SourceName = "Natureza";
			((BrabevexField)(this.componNatureza)).Container = this.componBrabevexFrm;
			((BrabevexField)(this.componNatureza)).LabelControl = this.lblNatureza;
			// cpoNatureza is the only lookup box with right-aligned text. Its key is a single
			// BrabevexNatural part of size 6, with MaxLength 6.
			this.componNatureza.EKControl = this.cpoNatureza;
			((BrabevexField)(this.componNatureza)).ValidatingHandler = new CancelEventHandler(this.cpoNatureza_Validating);
			((BrabevexField)(this.componNatureza)).GotFocusHandler = new System.EventHandler(this.cpoNatureza_GotFocus);
			// The button is at 171 + 48 + 10 = 229.
			this.componNatureza.SearchControl = this.btnNatureza;
			// The PF label starts at 261 and is 502 wide, so it ends at 763.
			this.componNatureza.PFControl = this.lblNaturezaPF;
			((BrabevexEditableComponent)(this.componNatureza)).Required = true;
			((BrabevexEditableComponent)(this.componNatureza)).ClientProviders[0] =  new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
			// Natureza's search screen comes from the general front-end namespace, the same
			// namespace used for TipoDocumento, CondicaoPagamento and ContaCredito.
			this.componNatureza.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");			this.componNatureza.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "Natureza");
			// 
			// componContaCredito
			// 
			((BrabevexField)(this.componContaCredito)).Name = "ContaCredito";
			((BrabevexEditableComponent)(this.componContaCredito)).SourceName = "ContaCredito";
			((BrabevexField)(this.componContaCredito)).Container = this.componBrabevexFrm;
			((BrabevexField)(this.componContaCredito)).LabelControl = this.lblContaCredito;
			// cpoContaCredito has the same MaxLength of 39 as cpoContaApuracao, but its box is 254
			// pixels wide.
			this.componContaCredito.EKControl = this.cpoContaCredito;
			((BrabevexField)(this.componContaCredito)).ValidatingHandler = new CancelEventHandler(this.cpoContaCredito_Validating);
			((BrabevexField)(this.componContaCredito)).GotFocusHandler = new System.EventHandler(this.cpoContaCredito_GotFocus);
			// The button is at 171 + 254 + 10 = 435, and the PF label at 467. The label is 296
			// wide and so also ends at 763.
			this.componContaCredito.SearchControl = this.btnContaCredito;
			this.componContaCredito.PFControl = this.lblContaCreditoPF;
			((BrabevexEditableComponent)(this.componContaCredito)).Required = true;
			((BrabevexEditableComponent)(this.componContaCredito)).ClientProviders[0] =  new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,32", "");
			((BrabevexEditableComponent)(this.componContaCredito)).ClientProviders[1] =  new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
			// Server entity names do not always match field Names. ContaApuracao resolves to
			// ContaDeApuracao, ContaCredito to Conta, and Historico to HistoricoPadronizado.
			this.componContaCredito.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Conta", "", "");			this.componContaCredito.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmConta", "PelsaZa.SGE.Fronteira", "SelConta", "", "Conta Crédito");
			// 
			// componHistorico
			// 
			((BrabevexField)(this.componHistorico)).Name = "Historico";
			((BrabevexEditableComponent)(this.componHistorico)).SourceName = "Historico";
			((BrabevexField)(this.componHistorico)).Container = this.componBrabevexFrm;
			((BrabevexField)(this.componHistorico)).LabelControl = this.lblHistorico;
			// Historico's key is a single BrabevexString part of size 10, which matches its
			// MaxLength of 10.
			this.componHistorico.EKControl = this.cpoHistorico;
			((BrabevexField)(this.componHistorico)).ValidatingHandler = new CancelEventHandler(this.cpoHistorico_Validating);
			((BrabevexField)(this.componHistorico)).GotFocusHandler = new System.EventHandler(this.cpoHistorico_GotFocus);
			// The button is at 171 + 83 + 10 = 264, and the PF label at 296.
			this.componHistorico.SearchControl = this.btnHistorico;
			this.componHistorico.PFControl = this.lblHistoricoPF;
			((BrabevexEditableComponent)(this.componHistorico)).Required = true;
			((BrabevexEditableComponent)(this.componHistorico)).ClientProviders[0] =  new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,10", "");
			// Historico's search screen comes from the accounting namespace, unlike the other
			// lookups.
			this.componHistorico.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "HistoricoPadronizado", "", "");			this.componHistorico.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmHistoricoPadronizado", "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "SelHistoricoPadronizado", "", "Histórico");
			// 
			// componComplemento
			// 
			((BrabevexField)(this.componComplemento)).Name = "Complemento";
			((BrabevexEditableComponent)(this.componComplemento)).SourceName = "Complemento";
			((BrabevexField)(this.componComplemento)).Container = this.componBrabevexFrm;
			((BrabevexField)(this.componComplemento)).LabelControl = this.lblComplemento;
			// cpoComplemento is multiline with AcceptsReturn, so Enter inserts a line break in the
			// box. Its MaxLength is 0, unlike the fixed limits on the lookup boxes.
			this.componComplemento.EKControl = this.cpoComplemento;
			((BrabevexField)(this.componComplemento)).ValidatingHandler = new CancelEventHandler(this.cpoComplemento_Validating);
			((BrabevexField)(this.componComplemento)).GotFocusHandler = new System.EventHandler(this.cpoComplemento_GotFocus);
			((BrabevexEditableComponent)(this.componComplemento)).Required = true;
			((BrabevexEditableComponent)(this.componComplemento)).ClientProviders[0] =  new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexText", "", "");
			// 
			// btnSelecionarContratos
			// 
			this.btnSelecionarContratos.Click += new System.EventHandler(this.btnSelecionarContratos_Click);
			// 
			// componDgContratos
			// 
			this.componDgContratos.Name = "Contratos";
			// ObjectName is set only on the grid. The field components identify their data through
			// SourceName instead.
			this.componDgContratos.ObjectName = "Contratos";
			// Because the grid shares componBrabevexFrm as its Container, it belongs to the same
			// form component as the input fields.
			this.componDgContratos.Container = this.componBrabevexFrm;
			// lblContratos is a LinkLabel that takes a tab stop, unlike the plain Label captions
			// of the fields.
			this.componDgContratos.LabelControl = this.lblContratos;
			// GridControl is the ListView that Iniciar reshapes and CarregarContratosSelecionadas
			// fills.
			this.componDgContratos.GridControl = this.dgContratos;
			// The contracts grid is a switch grid with new rows and expansion disabled. Its rows
			// come only from the selection screen, through CarregarContratosSelecionadas.
			this.componDgContratos.GridType = BrabevexGrid.GRID_TYPE.ST_GRID_SWITCH;
			// DisableNew and DisableExpand are the only restrictions set on the grid here.
			this.componDgContratos.DisableNew = true;
			this.componDgContratos.DisableExpand = true;
			// The grid component calls these three handlers. Each one wraps the matching Pre, main
			// and Pos calls on the component inside its own error handling.
			this.componDgContratos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgContratos_MountColumns);
			this.componDgContratos.FillHandler = new BrabevexGridFillHandler(this.dgContratos_Fill);
			this.componDgContratos.MountRowHandler = new BrabevexGridMountRowHandler(this.dgContratos_MountRow);
			// 
			// componBrabevexFrm
			// 
			this.componBrabevexFrm.Form = this;
			((BrabevexForm)(this.componBrabevexFrm)).ClearControl = this.btnBrabevexClearCtrls;
			// SetComplInfo, which follows, passes "3557", the value of FORM_VERSION and the
			// class's full name. These match the ApplicationId and FormVersion tags in the class
			// documentation.
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			((BrabevexSchForm)(this.componBrabevexFrm)).SchType = BrabevexSchForm.TYPE.ST_ACTIONFORM;
			((BrabevexForm)(this.componBrabevexFrm)).SetComplInfo("3557", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.ActGerarDocumentosReceberContratos", false);
			((BrabevexForm)(this.componBrabevexFrm)).FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			((BrabevexForm)(this.componBrabevexFrm)).CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			// FinishHandler points at btnBrabevexFinish_LinkClicked, the method that stores the
			// contract list in the session and runs Execute.
			this.componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
		}

		/// <summary>
		/// Prepara a tela para ser exibida.
		/// </summary>
		/// <param name="activationInfo">Informações de ativação da tela.</param>
		/// <param name="container">Formulário associado a classe criada dinâmicamente.</param>
		/// <param name="returnedInfo">Informações a serem retornadas da execução desta tela.</param>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			((BrabevexForm)(this.componBrabevexFrm)).Prepare(activationInfo, container, returnedInfo);
			// Iniciar runs only after the framework Prepare, because it expects the grid to
			// already hold the columns it removes.
			this.Iniciar();
		}

		/// <summary>
		/// Obtem e exibe novamente os dados na tela
		/// </summary>
		public virtual void RefreshObjects()
		{
			((BrabevexForm)(this.componBrabevexFrm)).RefreshObjects();
		}
		/// <summary>
		/// Propriedade que retorna o compon de manipulação da tela
		/// </summary>
		public BrabevexActionForm FormCompon 
		{
			// This getter returns null after Dispose, because Dispose clears componBrabevexFrm.
			get
			{
				// Callers receive the same form component that every field and the grid use as
				// their Container.
				return this.componBrabevexFrm;
			}
		}
		/// <summary>
		/// Retorna o Thread da tela
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			// InitializeComponent reads Thread.Presentation.ImageList for the buttons, so this
			// property must already work before InitializeComponent runs. The base(thread)
			// constructor call provides that.
			get
			{
				// The as cast returns null when the inherited Thread is not a
				// BrabevexThreadContext, instead of throwing.
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}
		/// <summary>
		/// Retorna o ResourceManager associado a tela
		/// </summary>
		public ResourceManager Resources
		{
			// This property exposes the ResourceManager created in the constructor.
			get
			{
				// The local ResourceManager inside InitializeComponent is not returned here,
				// because it never leaves that method.
				return this.resources;
			}
		}
		/// <summary>
		/// Required method for FrmBrabevexAct1 designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(ActGerarDocumentosReceberContratos));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblTipoDocumento = new System.Windows.Forms.Label();
			this.cpoTipoDocumento = new System.Windows.Forms.TextBox();
			this.btnTipoDocumento = new System.Windows.Forms.Button();
			this.lblTipoDocumentoPF = new System.Windows.Forms.Label();
			this.lblCondicaoPagamento = new System.Windows.Forms.Label();
			this.cpoCondicaoPagamento = new System.Windows.Forms.TextBox();
			this.btnCondicaoPagamento = new System.Windows.Forms.Button();
			this.lblCondicaoPagamentoPF = new System.Windows.Forms.Label();
			this.lblAgenteRecebedor = new System.Windows.Forms.Label();
			this.cpoAgenteRecebedor = new System.Windows.Forms.TextBox();
			this.btnAgenteRecebedor = new System.Windows.Forms.Button();
			this.lblAgenteRecebedorPF = new System.Windows.Forms.Label();
			this.lblTipoRecebimento = new System.Windows.Forms.Label();
			this.cpoTipoRecebimento = new System.Windows.Forms.TextBox();
			this.btnTipoRecebimento = new System.Windows.Forms.Button();
			this.lblTipoRecebimentoPF = new System.Windows.Forms.Label();
			this.lblContaApuracao = new System.Windows.Forms.Label();
			this.cpoContaApuracao = new System.Windows.Forms.TextBox();
			this.btnContaApuracao = new System.Windows.Forms.Button();
			this.lblContaApuracaoPF = new System.Windows.Forms.Label();
			this.lblNatureza = new System.Windows.Forms.Label();
			this.cpoNatureza = new System.Windows.Forms.TextBox();
			this.btnNatureza = new System.Windows.Forms.Button();
			this.lblNaturezaPF = new System.Windows.Forms.Label();
			this.lblContaCredito = new System.Windows.Forms.Label();
			this.cpoContaCredito = new System.Windows.Forms.TextBox();
			this.btnContaCredito = new System.Windows.Forms.Button();
			this.lblContaCreditoPF = new System.Windows.Forms.Label();
			this.lblHistorico = new System.Windows.Forms.Label();
			this.cpoHistorico = new System.Windows.Forms.TextBox();
			this.btnHistorico = new System.Windows.Forms.Button();
			this.lblHistoricoPF = new System.Windows.Forms.Label();
			this.lblComplemento = new System.Windows.Forms.Label();
			this.cpoComplemento = new System.Windows.Forms.TextBox();
			this.btnSelecionarContratos = new System.Windows.Forms.Button();
			this.lblContratos = new System.Windows.Forms.LinkLabel();
			this.dgContratos = new System.Windows.Forms.ListView();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 444);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblTipoDocumento
			// 
			this.lblTipoDocumento.Name = "lblTipoDocumento";
			this.lblTipoDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblTipoDocumento.Location = new System.Drawing.Point(10, 12);
			this.lblTipoDocumento.Size = new System.Drawing.Size(151, 17);
			this.lblTipoDocumento.TabIndex = 2;
			this.lblTipoDocumento.Text = "Tipo de Documento";
			this.lblTipoDocumento.TabStop = false;
			this.lblTipoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTipoDocumento
			// 
			this.cpoTipoDocumento.Name = "cpoTipoDocumento";
			this.cpoTipoDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoTipoDocumento.Location = new System.Drawing.Point(171, 12);
			this.cpoTipoDocumento.Size = new System.Drawing.Size(34, 17);
			this.cpoTipoDocumento.TabIndex = 3;
			this.cpoTipoDocumento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTipoDocumento, "Tipo de Documento");
			this.cpoTipoDocumento.TabStop = true;
			this.cpoTipoDocumento.MaxLength = 3;
			this.cpoTipoDocumento.Multiline = false;
			this.cpoTipoDocumento.WordWrap = false;
			this.cpoTipoDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnTipoDocumento
			// 
			this.btnTipoDocumento.Name = "btnTipoDocumento";
			this.btnTipoDocumento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoDocumento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoDocumento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnTipoDocumento.Location = new System.Drawing.Point(215, 12);
			this.btnTipoDocumento.Size = new System.Drawing.Size(22, 22);
			this.btnTipoDocumento.TabIndex = 4;
			this.btnTipoDocumento.Text = "";
			this.btnTipoDocumento.TabStop = false;
			this.btnTipoDocumento.Tag = "TipoDocumento";
			this.btnTipoDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoDocumento.ImageList = Thread.Presentation.ImageList;
			this.btnTipoDocumento.ImageIndex = 12;
			this.btnTipoDocumento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoDocumento.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblTipoDocumentoPF
			// 
			this.lblTipoDocumentoPF.Name = "lblTipoDocumentoPF";
			this.lblTipoDocumentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoDocumentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblTipoDocumentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblTipoDocumentoPF.Location = new System.Drawing.Point(247, 12);
			this.lblTipoDocumentoPF.Size = new System.Drawing.Size(110, 21);
			this.lblTipoDocumentoPF.TabIndex = 5;
			this.lblTipoDocumentoPF.Text = "";
			this.lblTipoDocumentoPF.TabStop = false;
			this.lblTipoDocumentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoDocumentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblCondicaoPagamento
			// 
			this.lblCondicaoPagamento.Name = "lblCondicaoPagamento";
			this.lblCondicaoPagamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCondicaoPagamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblCondicaoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblCondicaoPagamento.Location = new System.Drawing.Point(10, 39);
			this.lblCondicaoPagamento.Size = new System.Drawing.Size(151, 17);
			this.lblCondicaoPagamento.TabIndex = 6;
			this.lblCondicaoPagamento.Text = "Condição de Pagamento";
			this.lblCondicaoPagamento.TabStop = false;
			this.lblCondicaoPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCondicaoPagamento
			// 
			this.cpoCondicaoPagamento.Name = "cpoCondicaoPagamento";
			this.cpoCondicaoPagamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCondicaoPagamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCondicaoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoCondicaoPagamento.Location = new System.Drawing.Point(171, 39);
			this.cpoCondicaoPagamento.Size = new System.Drawing.Size(55, 17);
			this.cpoCondicaoPagamento.TabIndex = 7;
			this.cpoCondicaoPagamento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCondicaoPagamento, "Condição de Pagamento");
			this.cpoCondicaoPagamento.TabStop = true;
			this.cpoCondicaoPagamento.MaxLength = 15;
			this.cpoCondicaoPagamento.Multiline = false;
			this.cpoCondicaoPagamento.WordWrap = false;
			this.cpoCondicaoPagamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnCondicaoPagamento
			// 
			this.btnCondicaoPagamento.Name = "btnCondicaoPagamento";
			this.btnCondicaoPagamento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCondicaoPagamento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCondicaoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnCondicaoPagamento.Location = new System.Drawing.Point(236, 39);
			this.btnCondicaoPagamento.Size = new System.Drawing.Size(22, 22);
			this.btnCondicaoPagamento.TabIndex = 8;
			this.btnCondicaoPagamento.Text = "";
			this.btnCondicaoPagamento.TabStop = false;
			this.btnCondicaoPagamento.Tag = "CondicaoPagamento";
			this.btnCondicaoPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCondicaoPagamento.ImageList = Thread.Presentation.ImageList;
			this.btnCondicaoPagamento.ImageIndex = 12;
			this.btnCondicaoPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCondicaoPagamento.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblCondicaoPagamentoPF
			// 
			this.lblCondicaoPagamentoPF.Name = "lblCondicaoPagamentoPF";
			this.lblCondicaoPagamentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCondicaoPagamentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblCondicaoPagamentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblCondicaoPagamentoPF.Location = new System.Drawing.Point(268, 39);
			this.lblCondicaoPagamentoPF.Size = new System.Drawing.Size(227, 21);
			this.lblCondicaoPagamentoPF.TabIndex = 9;
			this.lblCondicaoPagamentoPF.Text = "";
			this.lblCondicaoPagamentoPF.TabStop = false;
			this.lblCondicaoPagamentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCondicaoPagamentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblAgenteRecebedor
			// 
			this.lblAgenteRecebedor.Name = "lblAgenteRecebedor";
			this.lblAgenteRecebedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAgenteRecebedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblAgenteRecebedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblAgenteRecebedor.Location = new System.Drawing.Point(10, 66);
			this.lblAgenteRecebedor.Size = new System.Drawing.Size(151, 17);
			this.lblAgenteRecebedor.TabIndex = 10;
			this.lblAgenteRecebedor.Text = "Agente Recebedor";
			this.lblAgenteRecebedor.TabStop = false;
			this.lblAgenteRecebedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoAgenteRecebedor
			// 
			this.cpoAgenteRecebedor.Name = "cpoAgenteRecebedor";
			this.cpoAgenteRecebedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAgenteRecebedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAgenteRecebedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoAgenteRecebedor.Location = new System.Drawing.Point(171, 66);
			this.cpoAgenteRecebedor.Size = new System.Drawing.Size(62, 17);
			this.cpoAgenteRecebedor.TabIndex = 11;
			this.cpoAgenteRecebedor.Text = "";
			this.brabevexTip.SetToolTip(this.cpoAgenteRecebedor, "Agente Recebedor");
			this.cpoAgenteRecebedor.TabStop = true;
			this.cpoAgenteRecebedor.MaxLength = 17;
			this.cpoAgenteRecebedor.Multiline = false;
			this.cpoAgenteRecebedor.WordWrap = false;
			this.cpoAgenteRecebedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnAgenteRecebedor
			// 
			this.btnAgenteRecebedor.Name = "btnAgenteRecebedor";
			this.btnAgenteRecebedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAgenteRecebedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAgenteRecebedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnAgenteRecebedor.Location = new System.Drawing.Point(243, 66);
			this.btnAgenteRecebedor.Size = new System.Drawing.Size(22, 22);
			this.btnAgenteRecebedor.TabIndex = 12;
			this.btnAgenteRecebedor.Text = "";
			this.btnAgenteRecebedor.TabStop = false;
			this.btnAgenteRecebedor.Tag = "AgenteRecebedor";
			this.btnAgenteRecebedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAgenteRecebedor.ImageList = Thread.Presentation.ImageList;
			this.btnAgenteRecebedor.ImageIndex = 12;
			this.btnAgenteRecebedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAgenteRecebedor.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblAgenteRecebedorPF
			// 
			this.lblAgenteRecebedorPF.Name = "lblAgenteRecebedorPF";
			this.lblAgenteRecebedorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAgenteRecebedorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblAgenteRecebedorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblAgenteRecebedorPF.Location = new System.Drawing.Point(275, 66);
			this.lblAgenteRecebedorPF.Size = new System.Drawing.Size(199, 21);
			this.lblAgenteRecebedorPF.TabIndex = 13;
			this.lblAgenteRecebedorPF.Text = "";
			this.lblAgenteRecebedorPF.TabStop = false;
			this.lblAgenteRecebedorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgenteRecebedorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblTipoRecebimento
			// 
			this.lblTipoRecebimento.Name = "lblTipoRecebimento";
			this.lblTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblTipoRecebimento.Location = new System.Drawing.Point(10, 93);
			this.lblTipoRecebimento.Size = new System.Drawing.Size(151, 17);
			this.lblTipoRecebimento.TabIndex = 14;
			this.lblTipoRecebimento.Text = "Tipo Recebimento";
			this.lblTipoRecebimento.TabStop = false;
			this.lblTipoRecebimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTipoRecebimento
			// 
			this.cpoTipoRecebimento.Name = "cpoTipoRecebimento";
			this.cpoTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoTipoRecebimento.Location = new System.Drawing.Point(171, 93);
			this.cpoTipoRecebimento.Size = new System.Drawing.Size(48, 17);
			this.cpoTipoRecebimento.TabIndex = 15;
			this.cpoTipoRecebimento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTipoRecebimento, "Tipo Recebimento");
			this.cpoTipoRecebimento.TabStop = true;
			this.cpoTipoRecebimento.MaxLength = 6;
			this.cpoTipoRecebimento.Multiline = false;
			this.cpoTipoRecebimento.WordWrap = false;
			this.cpoTipoRecebimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnTipoRecebimento
			// 
			this.btnTipoRecebimento.Name = "btnTipoRecebimento";
			this.btnTipoRecebimento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoRecebimento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoRecebimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnTipoRecebimento.Location = new System.Drawing.Point(229, 93);
			this.btnTipoRecebimento.Size = new System.Drawing.Size(22, 22);
			this.btnTipoRecebimento.TabIndex = 16;
			this.btnTipoRecebimento.Text = "";
			this.btnTipoRecebimento.TabStop = false;
			this.btnTipoRecebimento.Tag = "TipoRecebimento";
			this.btnTipoRecebimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoRecebimento.ImageList = Thread.Presentation.ImageList;
			this.btnTipoRecebimento.ImageIndex = 12;
			this.btnTipoRecebimento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoRecebimento.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblTipoRecebimentoPF
			// 
			this.lblTipoRecebimentoPF.Name = "lblTipoRecebimentoPF";
			this.lblTipoRecebimentoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoRecebimentoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblTipoRecebimentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblTipoRecebimentoPF.Location = new System.Drawing.Point(261, 93);
			this.lblTipoRecebimentoPF.Size = new System.Drawing.Size(199, 21);
			this.lblTipoRecebimentoPF.TabIndex = 17;
			this.lblTipoRecebimentoPF.Text = "";
			this.lblTipoRecebimentoPF.TabStop = false;
			this.lblTipoRecebimentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoRecebimentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblContaApuracao
			// 
			this.lblContaApuracao.Name = "lblContaApuracao";
			this.lblContaApuracao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblContaApuracao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblContaApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblContaApuracao.Location = new System.Drawing.Point(10, 120);
			this.lblContaApuracao.Size = new System.Drawing.Size(151, 17);
			this.lblContaApuracao.TabIndex = 18;
			this.lblContaApuracao.Text = "Conta de Apuração";
			this.lblContaApuracao.TabStop = false;
			this.lblContaApuracao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoContaApuracao
			// 
			this.cpoContaApuracao.Name = "cpoContaApuracao";
			this.cpoContaApuracao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoContaApuracao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoContaApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoContaApuracao.Location = new System.Drawing.Point(171, 120);
			this.cpoContaApuracao.Size = new System.Drawing.Size(76, 17);
			this.cpoContaApuracao.TabIndex = 19;
			this.cpoContaApuracao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoContaApuracao, "Conta de Apuração");
			this.cpoContaApuracao.TabStop = true;
			this.cpoContaApuracao.MaxLength = 39;
			this.cpoContaApuracao.Multiline = false;
			this.cpoContaApuracao.WordWrap = false;
			this.cpoContaApuracao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnContaApuracao
			// 
			this.btnContaApuracao.Name = "btnContaApuracao";
			this.btnContaApuracao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnContaApuracao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnContaApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnContaApuracao.Location = new System.Drawing.Point(257, 120);
			this.btnContaApuracao.Size = new System.Drawing.Size(22, 22);
			this.btnContaApuracao.TabIndex = 20;
			this.btnContaApuracao.Text = "";
			this.btnContaApuracao.TabStop = false;
			this.btnContaApuracao.Tag = "ContaApuracao";
			this.btnContaApuracao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnContaApuracao.ImageList = Thread.Presentation.ImageList;
			this.btnContaApuracao.ImageIndex = 12;
			this.btnContaApuracao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnContaApuracao.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblContaApuracaoPF
			// 
			this.lblContaApuracaoPF.Name = "lblContaApuracaoPF";
			this.lblContaApuracaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblContaApuracaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblContaApuracaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblContaApuracaoPF.Location = new System.Drawing.Point(289, 120);
			this.lblContaApuracaoPF.Size = new System.Drawing.Size(213, 21);
			this.lblContaApuracaoPF.TabIndex = 21;
			this.lblContaApuracaoPF.Text = "";
			this.lblContaApuracaoPF.TabStop = false;
			this.lblContaApuracaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContaApuracaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblNatureza
			// 
			this.lblNatureza.Name = "lblNatureza";
			this.lblNatureza.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNatureza.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblNatureza.Location = new System.Drawing.Point(10, 147);
			this.lblNatureza.Size = new System.Drawing.Size(151, 17);
			this.lblNatureza.TabIndex = 22;
			this.lblNatureza.Text = "Natureza";
			this.lblNatureza.TabStop = false;
			this.lblNatureza.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoNatureza
			// 
			this.cpoNatureza.Name = "cpoNatureza";
			this.cpoNatureza.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNatureza.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoNatureza.Location = new System.Drawing.Point(171, 147);
			this.cpoNatureza.Size = new System.Drawing.Size(48, 17);
			this.cpoNatureza.TabIndex = 23;
			this.cpoNatureza.Text = "";
			this.brabevexTip.SetToolTip(this.cpoNatureza, "Natureza");
			this.cpoNatureza.TabStop = true;
			this.cpoNatureza.MaxLength = 6;
			this.cpoNatureza.Multiline = false;
			this.cpoNatureza.WordWrap = false;
			this.cpoNatureza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnNatureza
			// 
			this.btnNatureza.Name = "btnNatureza";
			this.btnNatureza.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnNatureza.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnNatureza.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnNatureza.Location = new System.Drawing.Point(229, 147);
			this.btnNatureza.Size = new System.Drawing.Size(22, 22);
			this.btnNatureza.TabIndex = 24;
			this.btnNatureza.Text = "";
			this.btnNatureza.TabStop = false;
			this.btnNatureza.Tag = "Natureza";
			this.btnNatureza.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNatureza.ImageList = Thread.Presentation.ImageList;
			this.btnNatureza.ImageIndex = 12;
			this.btnNatureza.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNatureza.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblNaturezaPF
			// 
			this.lblNaturezaPF.Name = "lblNaturezaPF";
			this.lblNaturezaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNaturezaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblNaturezaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblNaturezaPF.Location = new System.Drawing.Point(261, 147);
			this.lblNaturezaPF.Size = new System.Drawing.Size(502, 21);
			this.lblNaturezaPF.TabIndex = 25;
			this.lblNaturezaPF.Text = "";
			this.lblNaturezaPF.TabStop = false;
			this.lblNaturezaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNaturezaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblContaCredito
			// 
			this.lblContaCredito.Name = "lblContaCredito";
			this.lblContaCredito.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblContaCredito.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblContaCredito.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblContaCredito.Location = new System.Drawing.Point(10, 174);
			this.lblContaCredito.Size = new System.Drawing.Size(151, 17);
			this.lblContaCredito.TabIndex = 26;
			this.lblContaCredito.Text = "Conta Crédito";
			this.lblContaCredito.TabStop = false;
			this.lblContaCredito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoContaCredito
			// 
			this.cpoContaCredito.Name = "cpoContaCredito";
			this.cpoContaCredito.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoContaCredito.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoContaCredito.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoContaCredito.Location = new System.Drawing.Point(171, 174);
			this.cpoContaCredito.Size = new System.Drawing.Size(254, 17);
			this.cpoContaCredito.TabIndex = 27;
			this.cpoContaCredito.Text = "";
			this.brabevexTip.SetToolTip(this.cpoContaCredito, "Conta Crédito");
			this.cpoContaCredito.TabStop = true;
			this.cpoContaCredito.MaxLength = 39;
			this.cpoContaCredito.Multiline = false;
			this.cpoContaCredito.WordWrap = false;
			this.cpoContaCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnContaCredito
			// 
			this.btnContaCredito.Name = "btnContaCredito";
			this.btnContaCredito.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnContaCredito.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnContaCredito.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnContaCredito.Location = new System.Drawing.Point(435, 174);
			this.btnContaCredito.Size = new System.Drawing.Size(22, 22);
			this.btnContaCredito.TabIndex = 28;
			this.btnContaCredito.Text = "";
			this.btnContaCredito.TabStop = false;
			this.btnContaCredito.Tag = "ContaCredito";
			this.btnContaCredito.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnContaCredito.ImageList = Thread.Presentation.ImageList;
			this.btnContaCredito.ImageIndex = 12;
			this.btnContaCredito.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnContaCredito.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblContaCreditoPF
			// 
			this.lblContaCreditoPF.Name = "lblContaCreditoPF";
			this.lblContaCreditoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblContaCreditoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblContaCreditoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblContaCreditoPF.Location = new System.Drawing.Point(467, 174);
			this.lblContaCreditoPF.Size = new System.Drawing.Size(296, 21);
			this.lblContaCreditoPF.TabIndex = 29;
			this.lblContaCreditoPF.Text = "";
			this.lblContaCreditoPF.TabStop = false;
			this.lblContaCreditoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContaCreditoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblHistorico
			// 
			this.lblHistorico.Name = "lblHistorico";
			this.lblHistorico.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblHistorico.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblHistorico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblHistorico.Location = new System.Drawing.Point(10, 201);
			this.lblHistorico.Size = new System.Drawing.Size(151, 17);
			this.lblHistorico.TabIndex = 30;
			this.lblHistorico.Text = "Histórico";
			this.lblHistorico.TabStop = false;
			this.lblHistorico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoHistorico
			// 
			this.cpoHistorico.Name = "cpoHistorico";
			this.cpoHistorico.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoHistorico.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoHistorico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoHistorico.Location = new System.Drawing.Point(171, 201);
			this.cpoHistorico.Size = new System.Drawing.Size(83, 17);
			this.cpoHistorico.TabIndex = 31;
			this.cpoHistorico.Text = "";
			this.brabevexTip.SetToolTip(this.cpoHistorico, "Histórico");
			this.cpoHistorico.TabStop = true;
			this.cpoHistorico.MaxLength = 10;
			this.cpoHistorico.Multiline = false;
			this.cpoHistorico.WordWrap = false;
			this.cpoHistorico.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnHistorico
			// 
			this.btnHistorico.Name = "btnHistorico";
			this.btnHistorico.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnHistorico.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnHistorico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnHistorico.Location = new System.Drawing.Point(264, 201);
			this.btnHistorico.Size = new System.Drawing.Size(22, 22);
			this.btnHistorico.TabIndex = 32;
			this.btnHistorico.Text = "";
			this.btnHistorico.TabStop = false;
			this.btnHistorico.Tag = "Historico";
			this.btnHistorico.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnHistorico.ImageList = Thread.Presentation.ImageList;
			this.btnHistorico.ImageIndex = 12;
			this.btnHistorico.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnHistorico.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblHistoricoPF
			// 
			this.lblHistoricoPF.Name = "lblHistoricoPF";
			this.lblHistoricoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblHistoricoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblHistoricoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblHistoricoPF.Location = new System.Drawing.Point(296, 201);
			this.lblHistoricoPF.Size = new System.Drawing.Size(467, 21);
			this.lblHistoricoPF.TabIndex = 33;
			this.lblHistoricoPF.Text = "";
			this.lblHistoricoPF.TabStop = false;
			this.lblHistoricoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHistoricoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblComplemento
			// 
			this.lblComplemento.Name = "lblComplemento";
			this.lblComplemento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblComplemento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblComplemento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblComplemento.Location = new System.Drawing.Point(10, 228);
			this.lblComplemento.Size = new System.Drawing.Size(151, 17);
			this.lblComplemento.TabIndex = 34;
			this.lblComplemento.Text = "Complemento";
			this.lblComplemento.TabStop = false;
			this.lblComplemento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoComplemento
			// 
			this.cpoComplemento.Name = "cpoComplemento";
			this.cpoComplemento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoComplemento.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoComplemento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.cpoComplemento.Location = new System.Drawing.Point(171, 228);
			this.cpoComplemento.Size = new System.Drawing.Size(254, 52);
			this.cpoComplemento.TabIndex = 35;
			this.cpoComplemento.Text = "";
			this.brabevexTip.SetToolTip(this.cpoComplemento, "Complemento");
			this.cpoComplemento.TabStop = true;
			this.cpoComplemento.MaxLength = 0;
			this.cpoComplemento.Multiline = true;
			this.cpoComplemento.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoComplemento.WordWrap = true;
			this.cpoComplemento.AcceptsReturn = true;
			this.cpoComplemento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnSelecionarContratos
			// 
			this.btnSelecionarContratos.Name = "btnSelecionarContratos";
			this.btnSelecionarContratos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnSelecionarContratos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnSelecionarContratos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnSelecionarContratos.Location = new System.Drawing.Point(594, 255);
			this.btnSelecionarContratos.Size = new System.Drawing.Size(172, 30);
			this.btnSelecionarContratos.TabIndex = 36;
			this.btnSelecionarContratos.Text = "Selecionar Contratos";
			this.brabevexTip.SetToolTip(this.btnSelecionarContratos, "Selecionar Contratos");
			this.btnSelecionarContratos.TabStop = true;
			this.btnSelecionarContratos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			// 
			// lblContratos
			// 
			this.lblContratos.Name = "lblContratos";
			this.lblContratos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblContratos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblContratos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.lblContratos.Location = new System.Drawing.Point(10, 295);
			this.lblContratos.Size = new System.Drawing.Size(69, 17);
			this.lblContratos.TabIndex = 37;
			this.lblContratos.Text = "Contratos";
			this.lblContratos.TabStop = true;
			this.lblContratos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblContratos.UseMnemonic = true;
			this.lblContratos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgContratos
			// 
			this.dgContratos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.dgContratos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgContratos.Location = new System.Drawing.Point(10, 312);
			this.dgContratos.Name = "dgContratos";
			this.dgContratos.Size = new System.Drawing.Size(773, 116);
			this.dgContratos.TabIndex = 38;
			this.dgContratos.TabStop = false;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.lblTipoDocumento,
																					   this.cpoTipoDocumento,
																					   this.btnTipoDocumento,
																					   this.lblTipoDocumentoPF,
																					   this.lblCondicaoPagamento,
																					   this.cpoCondicaoPagamento,
																					   this.btnCondicaoPagamento,
																					   this.lblCondicaoPagamentoPF,
																					   this.lblAgenteRecebedor,
																					   this.cpoAgenteRecebedor,
																					   this.btnAgenteRecebedor,
																					   this.lblAgenteRecebedorPF,
																					   this.lblTipoRecebimento,
																					   this.cpoTipoRecebimento,
																					   this.btnTipoRecebimento,
																					   this.lblTipoRecebimentoPF,
																					   this.lblContaApuracao,
																					   this.cpoContaApuracao,
																					   this.btnContaApuracao,
																					   this.lblContaApuracaoPF,
																					   this.lblNatureza,
																					   this.cpoNatureza,
																					   this.btnNatureza,
																					   this.lblNaturezaPF,
																					   this.lblContaCredito,
																					   this.cpoContaCredito,
																					   this.btnContaCredito,
																					   this.lblContaCreditoPF,
																					   this.lblHistorico,
																					   this.cpoHistorico,
																					   this.btnHistorico,
																					   this.lblHistoricoPF,
																					   this.lblComplemento,
																					   this.cpoComplemento,
																					   this.btnSelecionarContratos,
																					   this.lblContratos,
																					   this.dgContratos
																				   });
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 576);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 39;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexFinish
			// 
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, ((System.Drawing.FontStyle)(FontStyle.Regular)), ((System.Drawing.GraphicsUnit)(GraphicsUnit.Point)), ((System.Byte)(0)));
			this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 576);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexFinish.TabIndex = 40;
			this.btnBrabevexFinish.Text = "Process  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
			this.btnBrabevexFinish.TabStop = true;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cpoBrabevexRoot,
																		  this.btnBrabevexClearCtrls,
																		  this.btnBrabevexFinish
																	  });
			this.Name = "ActGerarDocumentosReceberContratos";
			this.Text = "Gerar Documentos a Receber por Contrato";
			this.lblBrabevexFormName.Text = "Gerar Documentos a Receber por Contrato";
			this.brabevexTip.SetToolTip(this, "Gerar Documentos a Receber por Contrato");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}
		#region Handlers
		#region Componentes e Controles 
		/// <summary>
		/// Gets or sets the cpoBrabevexRoot compon.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		/// <summary>
		/// Gets or sets the lblTipoDocumento compon.
		/// </summary>
		private System.Windows.Forms.Label lblTipoDocumento;
		/// <summary>
		/// Gets or sets the cpoTipoDocumento compon.
		/// </summary>
		private System.Windows.Forms.TextBox cpoTipoDocumento;
		/// <summary>
		/// Gets or sets the btnTipoDocumento compon.
		/// </summary>
		private System.Windows.Forms.Button btnTipoDocumento;
		/// <summary>
		/// Gets or sets the lblTipoDocumentoPF compon.
		/// </summary>
		private System.Windows.Forms.Label lblTipoDocumentoPF;
		/// <summary>
		/// Gets or sets the lblCondicaoPagamento compon.
		/// </summary>
		private System.Windows.Forms.Label lblCondicaoPagamento;
		/// <summary>
		/// Gets or sets the cpoCondicaoPagamento compon.
		/// </summary>
		private System.Windows.Forms.TextBox cpoCondicaoPagamento;
		/// <summary>
		/// Gets or sets the btnCondicaoPagamento compon.
		/// </summary>
		private System.Windows.Forms.Button btnCondicaoPagamento;
		/// <summary>
		/// Gets or sets the lblCondicaoPagamentoPF compon.
		/// </summary>
		private System.Windows.Forms.Label lblCondicaoPagamentoPF;
		/// <summary>
		/// Gets or sets the lblAgenteRecebedor compon.
		/// </summary>
		private System.Windows.Forms.Label lblAgenteRecebedor;
		/// <summary>
		/// Gets or sets the cpoAgenteRecebedor compon.
		/// </summary>
		private System.Windows.Forms.TextBox cpoAgenteRecebedor;
		/// <summary>
		/// Gets or sets the btnAgenteRecebedor compon.
		/// </summary>
		private System.Windows.Forms.Button btnAgenteRecebedor;
		/// <summary>
		/// Gets or sets the lblAgenteRecebedorPF compon.
		/// </summary>
		private System.Windows.Forms.Label lblAgenteRecebedorPF;
		/// <summary>
		/// Gets or sets the lblTipoRecebimento compon.
		/// </summary>
		private System.Windows.Forms.Label lblTipoRecebimento;
		/// <summary>
		/// Gets or sets the cpoTipoRecebimento compon.
		/// </summary>
		private System.Windows.Forms.TextBox cpoTipoRecebimento;
		/// <summary>
		/// Gets or sets the btnTipoRecebimento compon.
		/// </summary>
		private System.Windows.Forms.Button btnTipoRecebimento;
		/// <summary>
		/// Gets or sets the lblTipoRecebimentoPF compon.
		/// </summary>
		private System.Windows.Forms.Label lblTipoRecebimentoPF;
		/// <summary>
		/// Gets or sets the lblContaApuracao compon.
		/// </summary>
		private System.Windows.Forms.Label lblContaApuracao;
		/// <summary>
		/// Gets or sets the cpoContaApuracao compon.
		/// </summary>
		private System.Windows.Forms.TextBox cpoContaApuracao;
		/// <summary>
		/// Gets or sets the btnContaApuracao compon.
		/// </summary>
		private System.Windows.Forms.Button btnContaApuracao;
		/// <summary>
		/// Gets or sets the lblContaApuracaoPF compon.
		/// </summary>
		private System.Windows.Forms.Label lblContaApuracaoPF;
		/// <summary>
		/// Gets or sets the lblNatureza compon.
		/// </summary>
		private System.Windows.Forms.Label lblNatureza;
		/// <summary>
		/// Gets or sets the cpoNatureza compon.
		/// </summary>
		private System.Windows.Forms.TextBox cpoNatureza;
		/// <summary>
		/// Gets or sets the btnNatureza compon.
		/// </summary>
		private System.Windows.Forms.Button btnNatureza;
		/// <summary>
		/// Gets or sets the lblNaturezaPF compon.
		/// </summary>
		private System.Windows.Forms.Label lblNaturezaPF;
		/// <summary>
		/// Gets or sets the lblContaCredito compon.
		/// </summary>
		private System.Windows.Forms.Label lblContaCredito;
		/// <summary>
		/// Gets or sets the cpoContaCredito compon.
		/// </summary>
		private System.Windows.Forms.TextBox cpoContaCredito;
		/// <summary>
		/// Gets or sets the btnContaCredito compon.
		/// </summary>
		private System.Windows.Forms.Button btnContaCredito;
		/// <summary>
		/// Gets or sets the lblContaCreditoPF compon.
		/// </summary>
		private System.Windows.Forms.Label lblContaCreditoPF;
		/// <summary>
		/// Gets or sets the lblHistorico compon.
		/// </summary>
		private System.Windows.Forms.Label lblHistorico;
		/// <summary>
		/// Gets or sets the cpoHistorico compon.
		/// </summary>
		private System.Windows.Forms.TextBox cpoHistorico;
		/// <summary>
		/// Gets or sets the btnHistorico compon.
		/// </summary>
		private System.Windows.Forms.Button btnHistorico;
		/// <summary>
		/// Gets or sets the lblHistoricoPF compon.
		/// </summary>
		private System.Windows.Forms.Label lblHistoricoPF;
		/// <summary>
		/// Gets or sets the lblComplemento compon.
		/// </summary>
		private System.Windows.Forms.Label lblComplemento;
		/// <summary>
		/// Gets or sets the cpoComplemento compon.
		/// </summary>
		private System.Windows.Forms.TextBox cpoComplemento;
		/// <summary>
		/// Gets or sets the btnSelecionarContratos compon.
		/// </summary>
		private System.Windows.Forms.Button btnSelecionarContratos;
		/// <summary>
		/// Gets or sets the lblContratos compon.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblContratos;
		/// <summary>
		/// Gets or sets the dgContratos compon.
		/// </summary>
		private System.Windows.Forms.ListView dgContratos;
		/// <summary>
		/// Gets or sets the btnBrabevexClearCtrls control.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		/// <summary>
		/// Gets or sets the btnBrabevexFinish control.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;
		#endregion

		#region Brabevex Components
		/// <summary>
		/// BrabevexPKey Component
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
		/// <summary>
		/// TipoDocumento Component
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoDocumento;
		/// <summary>
		/// CondicaoPagamento Component
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCondicaoPagamento;
		/// <summary>
		/// AgenteRecebedor Component
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componAgenteRecebedor;
		/// <summary>
		/// TipoRecebimento Component
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoRecebimento;
		/// <summary>
		/// ContaApuracao Component
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaApuracao;
		/// <summary>
		/// Natureza Component
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componNatureza;
		/// <summary>
		/// ContaCredito Component
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componContaCredito;
		/// <summary>
		/// Historico Component
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componHistorico;
		/// <summary>
		/// Complemento Component
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexText componComplemento;
		/// <summary>
		/// Contratos Component
		/// </summary>
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgContratos;
		/// <summary>
		/// BrabevexActionForm Component
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm;
		#endregion

		#region Proprieties
		#region IFrmBrabevex Proprieties
		/// <summary>
		/// Property FrmName of Interface IFrmBrabevex
		/// </summary>
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
		{
			// Each IFrmBrabevex member here is an explicit interface implementation that forwards
			// to the inherited member of the same name. Being explicit keeps these members off the
			// class's own public surface.
			get
			{
				// this.BrabevexFormName resolves to the inherited member and not to this explicit
				// implementation, because an explicit member can be reached only through the
				// interface. So this call does not recurse.
				return this.BrabevexFormName;
			}
		}
		/// <summary>
		/// Property BrabevexFormLabel of Interface IFrmBrabevex
		/// </summary>
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get
			{
				return this.BrabevexFormLabelCtrl;
			}
		}
		/// <summary>
		/// Property BrabevexActionsPanelFrame of Interface IFrmBrabevex
		/// </summary>
		Panel  Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
		{
			get
			{
				return this.BrabevexActionsCtrl;
			}
		}
		/// <summary>
		/// Property BrabevexDescLineCtrl of Interface IFrmBrabevex
		/// </summary>
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
		{
			get
			{
				return this.BrabevexDescLineCtrl;
			}
		}
		/// <summary>
		/// Property BrabevexStateCtrl of Interface IFrmBrabevex
		/// </summary>
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
		{
			get
			{
				return this.BrabevexStateCtrl;
			}
		}
		/// <summary>
		/// Property BrabevexAcceptCtrl of Interface IFrmBrabevex
		/// </summary>
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
		{
			set
			{
				// The setter writes the inherited BrabevexAcceptCtrl, so the interface and the
				// base class share one stored value.
				this.BrabevexAcceptCtrl = value;
			}
			get
			{
				return this.BrabevexAcceptCtrl;
			}
		}
		/// <summary>
		/// Property BrabevexCancelCtrl of Interface IFrmBrabevex
		/// </summary>
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
		{
			set
			{
				// Like the accept control, the cancel control is stored only once, in the
				// inherited member.
				this.BrabevexCancelCtrl = value;
			}
			get
			{
				return this.BrabevexCancelCtrl;
			}
		}
		#endregion

		#region IFrmBrabevexNet Proprieties
		/// <summary>
		/// Method Hide of Interface IFrmBrabevexNet
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			// The base. prefix calls the inherited Hide directly.
			base.Hide();
		}
		/// <summary>
		/// Method Show of Interface IFrmBrabevexNet
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			// Show displays the form without blocking, whereas ShowDialog below returns only after
			// the form closes.
			base.Show();
		}
		/// <summary>
		/// Method ShowDialog of Interface IFrmBrabevexNet
		/// </summary>
		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			// ShowDialog returns the DialogResult that is in effect when the modal form closes.
			return base.ShowDialog();
		}
		/// <summary>
		/// Method Close of Interface IFrmBrabevexNet
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			// Close goes straight to the inherited Form.Close.
			base.Close();
		}
		/// <summary>
		/// Method SuspendLayout of Interface IFrmBrabevexNet
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			// SuspendLayout and ResumeLayout are meant to be called in pairs around batches of
			// control changes, as InitializeComponent does.
			base.SuspendLayout();
		}
		/// <summary>
		/// Method ResumeLayout of Interface IFrmBrabevexNet
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			// When performLayout is true, pending layout is applied at once.
			base.ResumeLayout(performLayout);
		}
		/// <summary>
		/// Property FormControls of Interface IFrmBrabevexNet
		/// </summary>
		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get
			{
				// FormControls exposes the inherited control collection.
				return base.FormControls;
			}
		}
		/// <summary>
		/// Property StartPosition of Interface IFrmBrabevexNet
		/// </summary>
		FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
		{
			set
			{
				// On a Windows Forms form, StartPosition affects placement only if it is set
				// before the form is first shown.
				base.StartPosition = value;
			}
			get
			{
				return base.StartPosition;
			}
		}
		/// <summary>
		/// Property Location of Interface IFrmBrabevexNet
		/// </summary>
		System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
		{
			get
			{
				return base.Location;
			}
			set
			{
				// Location writes go directly to the inherited form position.
				base.Location = value;
			}
		}
		/// <summary>
		/// Property MdiParent of Interface IFrmBrabevexNet
		/// </summary>
		Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
		{
			get
			{
				return base.MdiParent;
			}
			set
			{
				// Setting MdiParent turns the form into a child window of that parent.
				base.MdiParent = value;
			}
		}
		/// <summary>
		/// Property DialogResult of Interface IFrmBrabevexNet
		/// </summary>
		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
		{
			set
			{
				// On a form shown with ShowDialog, assigning a DialogResult other than None closes
				// the form.
				base.DialogResult = value;
			}
			get
			{
				return base.DialogResult;
			}
		}
		/// <summary>
		/// Property FormBorderStyle of Interface IFrmBrabevexNet
		/// </summary>
		FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
		{
			set
			{
				// FormBorderStyle is forwarded unchanged to the inherited form.
				base.FormBorderStyle = value;
			}
			get
			{
				return base.FormBorderStyle;
			}
		}
		/// <summary>
		/// Property BrabevexTools1Frame of Interface IFrmBrabevexNet
		/// </summary>
		Panel  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				// The three tool panels, the footer panel and the footer controls below all come
				// from the inherited form. This class only forwards them.
				return base.BrabevexTools1Ctrl;
			}
		}
		/// <summary>
		/// Property BrabevexTools2Frame of Interface IFrmBrabevexNet
		/// </summary>
		Panel  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return base.BrabevexTools2Ctrl;
			}
		}
		/// <summary>
		/// Property BrabevexTools3Frame of Interface IFrmBrabevexNet
		/// </summary>
		Panel  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return base.BrabevexTools3Ctrl;
			}
		}
		/// <summary>
		/// Property BrabevexFooterFrame of Interface IFrmBrabevexNet
		/// </summary>
		Panel  Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return base.BrabevexFooterCtrl;
			}
		}
		/// <summary>
		/// Property BrabevexCloseCtrl of Interface IFrmBrabevexNet
		/// </summary>
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return base.BrabevexCloseCtrl;
			}
		}
		/// <summary>
		/// Property BrabevexHelpCtrl of Interface IFrmBrabevexNet
		/// </summary>
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return base.BrabevexHelpCtrl;
			}
		}
		/// <summary>
		/// Property BrabevexTipCtrl of Interface IFrmBrabevexNet
		/// </summary>
		ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return base.BrabevexTipCtrl;
			}
		}
		/// <summary>
		/// Property BrabevexFooterMsgCtrl of Interface IFrmBrabevexNet
		/// </summary>
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return base.BrabevexFooterMsgCtrl;
			}
		}
		/// <summary>
		/// Property BrabevexFooterSignCtrl of Interface IFrmBrabevexNet
		/// </summary>
		PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return base.BrabevexFooterSignCtrl;
			}
		}
		/// <summary>
		/// Property Size of Interface IFrmBrabevexNet
		/// </summary>
		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
		{
			get
			{
				return base.Size;
			}
			set
			{
				// The explicit interface Size and the public new Size both read and write
				// base.Size, so they always agree.
				base.Size = value;
			}
		}
		/// <summary>
		/// Size Property
		/// </summary>
		public new System.Drawing.Size Size
		{
			// The new modifier hides the inherited Size. The constructor's this.Size assignment
			// goes through this property to base.Size.
			get
			{
				return base.Size;
			}
			set
			{
				base.Size = value;
			}
		}
		#endregion
		#endregion

		#region Events of Brabevex Components
		/// <summary>
		/// TipoDocumento.GotFocus
		/// </summary>
		public void cpoTipoDocumento_GotFocus(object sender, System.EventArgs e)
		{
			// The original sender and event arguments are passed unchanged to the field component.
			this.componTipoDocumento.GotFocus(sender, e);
		}
		/// <summary>
		/// TipoDocumento.Validating
		/// </summary>
		public void cpoTipoDocumento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Validate receives the box's current Text as an object and decides whether that text
			// is accepted.
			try
			{
				// Any exception from Validate cancels the Validating event, so focus stays on the
				// field until its value is accepted. The other Validating handlers below follow
				// the same rule.
				this.componTipoDocumento.Validate((object)this.cpoTipoDocumento.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// TipoDocumento.SearchProvider.btnTipoDocumento_Click
		/// </summary>
		public void btnTipoDocumento_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// CondicaoPagamento.GotFocus
		/// </summary>
		public void cpoCondicaoPagamento_GotFocus(object sender, System.EventArgs e)
		{
			// Every GotFocus handler here follows the same pattern: it forwards the event to its
			// own field component.
			this.componCondicaoPagamento.GotFocus(sender, e);
		}
		/// <summary>
		/// CondicaoPagamento.Validating
		/// </summary>
		public void cpoCondicaoPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The raw Text is passed, including any separator typed between key parts.
				this.componCondicaoPagamento.Validate((object)this.cpoCondicaoPagamento.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// CondicaoPagamento.SearchProvider.btnCondicaoPagamento_Click
		/// </summary>
		public void btnCondicaoPagamento_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// AgenteRecebedor.GotFocus
		/// </summary>
		public void cpoAgenteRecebedor_GotFocus(object sender, System.EventArgs e)
		{
			// The component, not this handler, splits the text across the two client providers.
			this.componAgenteRecebedor.GotFocus(sender, e);
		}
		/// <summary>
		/// AgenteRecebedor.Validating
		/// </summary>
		public void cpoAgenteRecebedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// A failed lookup throws from Validate and lands in the catch, which cancels the
				// focus change.
				this.componAgenteRecebedor.Validate((object)this.cpoAgenteRecebedor.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// AgenteRecebedor.SearchProvider.btnAgenteRecebedor_Click
		/// </summary>
		public void btnAgenteRecebedor_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// TipoRecebimento.GotFocus
		/// </summary>
		public void cpoTipoRecebimento_GotFocus(object sender, System.EventArgs e)
		{
			this.componTipoRecebimento.GotFocus(sender, e);
		}
		/// <summary>
		/// TipoRecebimento.Validating
		/// </summary>
		public void cpoTipoRecebimento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The same cancel-on-exception rule applies to the single-part key.
				this.componTipoRecebimento.Validate((object)this.cpoTipoRecebimento.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// TipoRecebimento.SearchProvider.btnTipoRecebimento_Click
		/// </summary>
		public void btnTipoRecebimento_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// ContaApuracao.GotFocus
		/// </summary>
		public void cpoContaApuracao_GotFocus(object sender, System.EventArgs e)
		{
			this.componContaApuracao.GotFocus(sender, e);
		}
		/// <summary>
		/// ContaApuracao.Validating
		/// </summary>
		public void cpoContaApuracao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The two-part key is passed as one string, and the component handles both parts.
				this.componContaApuracao.Validate((object)this.cpoContaApuracao.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// ContaApuracao.SearchProvider.btnContaApuracao_Click
		/// </summary>
		public void btnContaApuracao_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Natureza.GotFocus
		/// </summary>
		public void cpoNatureza_GotFocus(object sender, System.EventArgs e)
		{
			this.componNatureza.GotFocus(sender, e);
		}
		/// <summary>
		/// Natureza.Validating
		/// </summary>
		public void cpoNatureza_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Natureza validation follows the same rule as the other lookup fields.
				this.componNatureza.Validate((object)this.cpoNatureza.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Natureza.SearchProvider.btnNatureza_Click
		/// </summary>
		public void btnNatureza_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// ContaCredito.GotFocus
		/// </summary>
		public void cpoContaCredito_GotFocus(object sender, System.EventArgs e)
		{
			this.componContaCredito.GotFocus(sender, e);
		}
		/// <summary>
		/// ContaCredito.Validating
		/// </summary>
		public void cpoContaCredito_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// ContaCredito validation follows the same rule as ContaApuracao.
				this.componContaCredito.Validate((object)this.cpoContaCredito.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// ContaCredito.SearchProvider.btnContaCredito_Click
		/// </summary>
		public void btnContaCredito_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Historico.GotFocus
		/// </summary>
		public void cpoHistorico_GotFocus(object sender, System.EventArgs e)
		{
			this.componHistorico.GotFocus(sender, e);
		}
		/// <summary>
		/// Historico.Validating
		/// </summary>
		public void cpoHistorico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Historico validation follows the same rule as the other lookup fields.
				this.componHistorico.Validate((object)this.cpoHistorico.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Historico.SearchProvider.btnHistorico_Click
		/// </summary>
		public void btnHistorico_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Complemento.GotFocus
		/// </summary>
		public void cpoComplemento_GotFocus(object sender, System.EventArgs e)
		{
			this.componComplemento.GotFocus(sender, e);
		}
		/// <summary>
		/// Complemento.Validating
		/// </summary>
		public void cpoComplemento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Complemento has no server lookup, so Validate checks the text against its single
				// text client provider.
				this.componComplemento.Validate((object)this.cpoComplemento.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Contratos.MountColumns
		/// </summary>
		public void dgContratos_MountColumns(ref bool hasAppCols)
		{
			// A failure in any of the three steps skips the steps after it.
			try
			{
				this.componDgContratos.MountColumnsPre();
				// hasAppCols is passed through by reference, so the component's result reaches the
				// grid caller.
				this.componDgContratos.MountColumns(ref hasAppCols);
				this.componDgContratos.MountColumnsPos();
			}
			catch(Exception exception)
			{
				// The generic exception is raised only when the thread has no pending error. This
				// keeps a more specific error that the component already raised.
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				// ShowException runs in every failure, whether or not this handler raised the
				// error itself.
				this.Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Contratos.Fill
		/// </summary>
		public void dgContratos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// backColor starts unassigned. The out parameter of FillPre must assign it before Fill
			// reads it.
			System.Drawing.Color backColor;
			try
			{
				this.componDgContratos.FillPre(refreshing, out backColor);
				// hasModifiedRows is shared with the grid by reference, and Fill updates it.
				this.componDgContratos.Fill(refreshing, backColor, ref hasModifiedRows);
				// FillPos receives the same refreshing flag, so all three steps see the same mode.
				this.componDgContratos.FillPos(refreshing);
			}
			catch(Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				this.Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Contratos.MountRow
		/// </summary>
		public ListViewItem dgContratos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// vitem stays null unless MountRow completes.
			ListViewItem vitem = null;
			// eType and properties are produced by MountRowPre and consumed by MountRow, so the
			// Pre step must run first.
			TELOSOBJECT_EVENT_TYPE eType;
			BrabevexHashTable properties;
			try
			{
				// modified is passed by reference through MountRowPre and returned to the grid
				// caller.
				this.componDgContratos.MountRowPre(objRow, out eType, out properties, ref modified);
				vitem = this.componDgContratos.MountRow(objRow, eType, properties, rowIndex);
				// MountRowPos receives the item that was just built and runs only if MountRow did
				// not throw.
				this.componDgContratos.MountRowPos(vitem);
			}
			catch(Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				this.Thread.Presentation.ShowException();
			}
			// If mounting fails, null is returned to the grid after the error is shown.
			return vitem;

		}
		/// <summary>
		/// btnSelecionarContratos.Click
		/// </summary>
		public void btnSelecionarContratos_Click(object sender, System.EventArgs e)
		{
			// processo and expert name the same action. pacote is this class's own namespace, so
			// the selection screen sits alongside this one.
			string processo = "ActSelecionarContratos";
			string pacote = "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira";
			// CarregarContratosSelecionadas runs as soon as CallActionForm returns. If
			// "ListaContratos" is not present at that moment, the grid and dtContratos stay as
			// they were.
			string expert = "ActSelecionarContratos";
			// The final argument "3" is passed unchanged to the provider of the selection screen.
			Brabevex.Reflection.BrabevexProviderInfo providerInfo = new Brabevex.Reflection.BrabevexProviderInfo(processo, pacote, expert, "3");
			
			//Chamada da tela
			BrabevexActionForm.CallActionForm(providerInfo, null, this.componBrabevexFrm, this.Thread);
			
			//Chamar a function que carrega os valores para a List
			this.CarregarContratosSelecionadas();
		}
		/// <summary>
		/// btnBrabevexClose.Click
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			// This method is the form component's CloseHandler, set in ConfigureComponentHandler.
			try
			{
                // ClosePre produces the dialogResult and stateChanged values that Close then
                // consumes.
                DialogResult dialogResult; bool stateChanged;
                this.componBrabevexFrm.ClosePre(out dialogResult, out stateChanged);
                this.componBrabevexFrm.Close(dialogResult, stateChanged);
                // ClosePos is skipped if Close throws.
                this.componBrabevexFrm.ClosePos();
            }
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				this.Thread.Presentation.ShowException();
			}

		}
		/// <summary>
		/// btnBrabevexClearCtrls.LinkClicked
		/// </summary>
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		/// <summary>
		/// btnBrabevexFinish.LinkClicked
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// exceptionsDataSet is declared outside the try so that the finally block can release
			// it.
			DataSet exceptionsDataSet = null;
			// startExecution becomes false only when Execute reports a state change.
			bool startExecution = true;
			try
			{
                // Any earlier "ProcessarContratos" entry is removed first because Hashtable.Add
                // throws on a duplicate key, which would stop a second run from the same session.
                if (((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey("ProcessarContratos"))
                {
                    ((System.Collections.Hashtable)Thread.Session.CustomValue).Remove("ProcessarContratos");
                }
                // The contract table is copied into a new DataSet because a DataTable can belong
                // to only one DataSet at a time. If nothing has been selected yet, dtContratos is
                // null and Copy throws, so nothing is processed and the exception path shows the
                // error instead.
                System.Data.DataSet dsLista = new System.Data.DataSet();
                dsLista.Tables.Add(dtContratos.Copy());

                ((System.Collections.Hashtable)Thread.Session.CustomValue).Add("ProcessarContratos", UtilidadesGn.DataSetParaXML(dsLista));

                // The session entry must be in place before ExecutePre and Execute run, so the
                // processing side can read the serialized contract list.
                this.componBrabevexFrm.ExecutePre();
                // Both out values come from Execute and feed ShowExecutionResult.
                bool dialogResult; bool stateChange;
                // exceptionsDataSet receives whatever exception data Execute returns, and the
                // finally block disposes it.
                componBrabevexFrm.Execute(out dialogResult, out stateChange, out exceptionsDataSet);
				// When Execute reports a state change, the execution result is not shown here.
				// ExecutePos still runs in both cases.
				if (stateChange)
				{
					// For example, if stateChange is true, startExecution becomes false, the
					// result is not shown, and ExecutePos still runs.
					startExecution = false;
				}
				if(startExecution)
				{
					// This branch runs only when stateChange is false, so ShowExecutionResult
					// always receives stateChange as false.
					this.componBrabevexFrm.ShowExecutionResult(dialogResult, stateChange, exceptionsDataSet);
				}
				// ExecutePos runs before the generated-document list is read from the session.
				this.componBrabevexFrm.ExecutePos();

                // The generated-document list is read back from the session after execution. The
                // key is removed once read, so the same list is not shown again on the next run.
                if (((System.Collections.Hashtable)Thread.Session.CustomValue).ContainsKey("ListaDocumentosGerados"))
                {
                    System.Data.DataSet dsDocumentos = UtilidadesGn.XMLParaDataSet(((System.Collections.Hashtable)Thread.Session.CustomValue)["ListaDocumentosGerados"].ToString());
                    ((System.Collections.Hashtable)Thread.Session.CustomValue).Remove("ListaDocumentosGerados");
                    // Only the first table is read. Each row must carry "Mensagem" and "Numero"
                    // columns, or the indexer throws and the error is reported through the catch
                    // below.
                    System.Data.DataTable dtLista = dsDocumentos.Tables[0];

                    // The dialog is opened only when the result key exists. If the list is empty,
                    // the dialog still opens, with no messages.
                    ListaMensagens frmLista = new ListaMensagens("Documentos a Receber Gerados", "Lista Documentos a Receber gerados!");
                    // The rows are added in the order they appear in the first table.
                    foreach (System.Data.DataRow row in dtLista.Rows)
                    {
                        // Each entry pairs the row's Mensagem text with a fixed sentence. For
                        // example, a Numero of 1234 gives "Documento Contas Receber
                        // gerado/regerado com sucesso. Número 1234". The final false argument is
                        // passed for every row.
                        frmLista.AdicionarMensagem(row["Mensagem"].ToString(), "Documento Contas Receber gerado/regerado com sucesso. Número " + row["Numero"].ToString(), false);
                    }
                    // ShowDialog blocks until the user closes the list.
                    frmLista.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed explicitly here.
                    frmLista.Dispose();
                }
            }
			catch (Exception exception)
			{
				// A failure anywhere in the try, including the session access or Execute, ends up
				// here.
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				// After an error, the exceptions DataSet is still released by the finally block
				// below.
				this.Thread.Presentation.ShowException();
			}
			finally
			{
				// This runs even when Execute throws, so an exceptions DataSet that was already
				// received is always released.
				if (exceptionsDataSet != null)
				{
					// The DataSet is released whether the method succeeded or failed.
					exceptionsDataSet.Dispose();
					// Setting the local to null has no effect outside this method.
					exceptionsDataSet = null;
				}
			}
		}
		/// <summary>
		/// btnBrabevexHelp.Click
		/// </summary>
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// BrabevexObject Fill
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			// This method is the form component's FillHandler. The refreshing flag is passed to
			// all three steps.
			try
			{
				this.componBrabevexFrm.FillObjectPre(refreshing);
				// FillObject runs only after FillObjectPre completes without error.
				this.componBrabevexFrm.FillObject(refreshing);
				// FillObjectPos is skipped if either earlier step throws.
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception exception)
			{
				if (this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion
		#endregion
		///<summary>
		///Inicializa as colunas do grid de contratos
		///</summary>
		private void Iniciar()
		{
			// Remover colunas do grid de contratos
			dgContratos.Columns.Remove(dgContratos.Columns[2]);
			// Column 2 is removed before column 1 because removing a lower index first would shift
			// the later column down and the wrong one would be removed. At least three columns
			// must already exist when Iniciar runs, or the indexer throws.
			dgContratos.Columns.Remove(dgContratos.Columns[1]);
			// The header order set here is the order in which ManipuladorListView fills the cells
			// from the contract rows. Keep the two in step when adding or moving a column.
			dgContratos.Columns.Add("Codigo", 80, HorizontalAlignment.Left);
			// The new headers are added after the columns that remain from the two removals, so
			// Codigo is never at index 0.
			dgContratos.Columns.Add("Cliente", 280, HorizontalAlignment.Left);
			// The eight new widths total 80 + 280 + 250 + 230 + 4 × 110 = 1280 pixels, wider than
			// the 773-pixel ListView.
			dgContratos.Columns.Add("Tipo Contrato", 250, HorizontalAlignment.Left);
			dgContratos.Columns.Add("Centro Resultado", 230, HorizontalAlignment.Left);
			// The four date columns all share a width of 110.
			dgContratos.Columns.Add("Data Início Contrato", 110, HorizontalAlignment.Left);
			dgContratos.Columns.Add("Data Termino Contrato", 110, HorizontalAlignment.Left);
			dgContratos.Columns.Add("Data Início Faturamento", 110, HorizontalAlignment.Left);
			dgContratos.Columns.Add("Data Término Faturamento", 110, HorizontalAlignment.Left);
        }

        /// <summary>
        /// mlv holds the helper from the most recent non-empty selection and is replaced on each
        /// one.
        /// </summary>
        private PelsaZa.OfficeManager.ControleCl.ManipuladorListView mlv;
        /// <summary>
        /// dtContratos is null until the first non-empty selection arrives.
        /// btnBrabevexFinish_LinkClicked copies this table into the session.
        /// </summary>
        private System.Data.DataTable dtContratos;

        /// <summary>
        /// This method is called only from btnSelecionarContratos_Click, after the selection screen
        /// returns.
        /// </summary>
        private void CarregarContratosSelecionadas()
        {
            // A failure while reading or parsing the list leaves the earlier selection in place.
            try
            {
                // This reads Thread.CustomValue, not Thread.Session.CustomValue, which is where
                // the processing keys are stored. The selection screen opened by
                // btnSelecionarContratos_Click is expected to leave "ListaContratos" here.
                if (((System.Collections.Hashtable)Thread.CustomValue).ContainsKey("ListaContratos"))
                {
                    System.Data.DataSet dsLista = UtilidadesGn.XMLParaDataSet(((System.Collections.Hashtable)Thread.CustomValue)["ListaContratos"].ToString());
                    ((System.Collections.Hashtable)Thread.CustomValue).Remove("ListaContratos");
                    // dtContratos and the grid are replaced only when the list holds rows, so an
                    // empty list keeps the earlier selection both on screen and for processing.
                    if (dsLista.Tables[0].Rows.Count > 0)
                    {
                        // dtContratos now refers to the first table of the newly parsed DataSet,
                        // not to a copy.
                        this.dtContratos = dsLista.Tables[0];
                        // The grid is rebuilt from the new rows instead of appended to, so each
                        // selection replaces the previous one.
                        this.dgContratos.Items.Clear();
                        // The helper receives the ListView and the new rows, after the old items
                        // have been cleared.
                        this.mlv = new PelsaZa.OfficeManager.ControleCl.ManipuladorListView(this.dgContratos, dtContratos.Rows);
                        // AssociarDados is called before AlternarCorLinhas on the same helper.
                        this.mlv.AssociarDados();
                        this.mlv.AlternarCorLinhas();
                    }
                }
            }
            catch (Exception exception)
            {
                // Unlike the other handlers, this raises the error without first checking
                // Thread.Exception.Number.
                this.Thread.Exception.Raise("f-ControleServicos", 6, exception.Message);
                // Unlike the other handlers, the raise here passes only the message and not the
                // exception object. The error number 6 is passed as given.
                this.Thread.Presentation.ShowException();
            }
        }
		#endregion

	}
}
