/*
 * Lets a user view and complete a chemical analysis bulletin that is stored as a TicketPA record,
 * with a main tab of header fields and a second tab listing the analysed chemical elements. The
 * constructor builds the Windows Forms controls, then ConfigureComponentHandler binds a Brabevex
 * component to each one, sets key, search and expansion providers, and registers the toolbar and
 * grid callbacks on the shared entry form componBrabevexFrm. Almost every callback runs a Pre,
 * main and Pos call on that entry form or on the grid inside one try block, recording and showing
 * any failure through the thread context. Editing a ticket also asks the server for its elements
 * through ObterElementos and, when the grid is still empty, creates them one by one in the grid's
 * expansion form before refilling the grid. The explicit interface members at the end forward to
 * the base form.
 */
namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Resources;
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using Brabevex;
	using Brabevex.Context;
	using Brabevex.Exceptions;
	using Brabevex.Reflection;
	using Brabevex.Collections;
	using Brabevex.Event;
	using Brabevex.Client;
	using Brabevex.Client.Context;
	using Brabevex.Client.Component;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation.Forms;
	using PelsaZa.OfficeManager.ControleCl;
	
	/// <summary>
	/// The class derives from FrmBrabevexDataEntry and also lists that form's interfaces by name,
	/// which lets it implement their members explicitly near the end of the class, each one
	/// forwarding to the base member of the same name.
	/// </summary>
	public class FrmBoletimAnaliseQuimica : FrmBrabevexDataEntry, IFrmBrabevexDataEntry, IFrmBrabevexData, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// Hidden, required primary key of the ticket, installed as PKCompons[0] and with no
		/// on-screen control. PreencherGridElementosOuNao reads it as an integer to decide whether
		/// the ticket exists and to pass its id to the server.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		/// <summary>
		/// Ticket number, shown in cpoNumero but disabled. It is the only component placed in
		/// DescLineCompons, so the description line is built from it alone.
		/// </summary>
		private BrabevexNum componNumero;
		/// <summary>
		/// The five BrabevexUserObject fields each combine a key text box, a search button and a PF
		/// label. Their values are resolved through the server, search and expand providers set in
		/// ConfigureComponentHandler.
		/// </summary>
		private BrabevexUserObject componCliente;
		private BrabevexUserObject componLote;
		private BrabevexUserObject componProduto;
		/// <summary>
		/// Analysis date; required, and given today's date by cpoDataAnaliseQuimica_GetDValue when
		/// defaults are filled.
		/// </summary>
		private BrabevexDate componDataAnaliseQuimica;
		private BrabevexText componEspecificacaoProdutoBoletim;
		/// <summary>
		/// Net weight; disabled, with a BrabevexNatural provider of up to 7 characters.
		/// </summary>
		private BrabevexNum componPesoLiquido;
		private BrabevexText componObservacaoAnaliseQuimica;
		/// <summary>
		/// Responsible person; required and disabled, defaulted to the session user id by
		/// cpoResponsavelAnaliseQuimica_GetDValue.
		/// </summary>
		private BrabevexUserObject componResponsavelAnaliseQuimica;
		/// <summary>
		/// Outgoing invoice; optional, with a six-part key whose last part is a date.
		/// </summary>
		private BrabevexUserObject componNFSaida;
		/// <summary>
		/// Column components of the element grid. Their Name strings double as field names when
		/// PreencherGridElementosOuNao writes values into the expansion form, so renaming a column
		/// changes which field is filled.
		/// </summary>
		private BrabevexAutoNumColumn componDgElementosQuimicosAutoId;
		private BrabevexAppObjectColumn componDgElementosQuimicosElementoQuimicoAnalisado;
		private BrabevexNumColumn componDgElementosQuimicosValorEncontrado;
		private BrabevexNumColumn componDgElementosQuimicosMinimoLote;
		private BrabevexNumColumn componDgElementosQuimicosMaximoLote;
		private BrabevexNumColumn componDgElementosQuimicosMediaLote;
		private BrabevexNumColumn componDgElementosQuimicosMinimoPedido;
		private BrabevexNumColumn componDgElementosQuimicosMaximoPedido;
		private BrabevexUserObjectColumn componDgElementosQuimicosTicket;
		/// <summary>
		/// Grid component over the ListView dgElementosQuimicos. Its Objects collection is what
		/// PreencherGridElementosOuNao counts to decide whether elements were already loaded.
		/// </summary>
		private BrabevexGrid componDgElementosQuimicos;
		/// <summary>
		/// Entry form component shared by every field, the grid and every toolbar handler. It is
		/// created first in the constructor and set to null in Dispose, after which FormCompon
		/// returns null.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;
		/// <summary>
		/// Container created in InitializeComponent and disposed by Dispose(bool) only when
		/// disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Root panel of the layout. InitializeComponent nests cpoTabs inside it and the two tab
		/// pages inside cpoTabs.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoTabPrincipal;
		/// <summary>
		/// Each field on the main tab uses a label and a text box, and the looked-up fields add a
		/// search button and a PF label. ConfigureComponentHandler hands these controls to the
		/// matching Brabevex component.
		/// </summary>
		private System.Windows.Forms.Label lblNumero;
		private System.Windows.Forms.TextBox cpoNumero;
		private System.Windows.Forms.Label lblCliente;
		private System.Windows.Forms.TextBox cpoCliente;
		private System.Windows.Forms.Button btnCliente;
		private System.Windows.Forms.Label lblClientePF;
		private System.Windows.Forms.Label lblLote;
		private System.Windows.Forms.TextBox cpoLote;
		private System.Windows.Forms.Button btnLote;
		private System.Windows.Forms.Label lblLotePF;
		private System.Windows.Forms.Label lblProduto;
		private System.Windows.Forms.TextBox cpoProduto;
		private System.Windows.Forms.Button btnProduto;
		private System.Windows.Forms.Label lblProdutoPF;
		private System.Windows.Forms.Label lblDataAnaliseQuimica;
		private System.Windows.Forms.TextBox cpoDataAnaliseQuimica;
		private System.Windows.Forms.Label lblEspecificacaoProdutoBoletim;
		private System.Windows.Forms.TextBox cpoEspecificacaoProdutoBoletim;
		private System.Windows.Forms.Label lblPesoLiquido;
		private System.Windows.Forms.TextBox cpoPesoLiquido;
		private System.Windows.Forms.Label lblObservacaoAnaliseQuimica;
		private System.Windows.Forms.TextBox cpoObservacaoAnaliseQuimica;
		private System.Windows.Forms.Label lblResponsavelAnaliseQuimica;
		private System.Windows.Forms.TextBox cpoResponsavelAnaliseQuimica;
		private System.Windows.Forms.Button btnResponsavelAnaliseQuimica;
		private System.Windows.Forms.Label lblResponsavelAnaliseQuimicaPF;
		private System.Windows.Forms.Label lblNFSaida;
		private System.Windows.Forms.TextBox cpoNFSaida;
		private System.Windows.Forms.Button btnNFSaida;
		private System.Windows.Forms.Label lblNFSaidaPF;
		private System.Windows.Forms.TabPage cpoTabAnalise;
		/// <summary>
		/// Link label that ConfigureComponentHandler assigns as the grid's LabelControl.
		/// </summary>
		private System.Windows.Forms.LinkLabel lblElementosQuimicos;
		/// <summary>
		/// ListView that displays the element rows. It is given to the grid component as
		/// GridControl, which builds its columns and rows through the dgElementosQuimicos_
		/// callbacks.
		/// </summary>
		private System.Windows.Forms.ListView dgElementosQuimicos;
		/// <summary>
		/// Passed to SetComplInfo together with form id 3540.
		/// </summary>
		private string FORM_VERSION = "04ec6082-8193-4918-91e2-3adc9fc0fd13";
		/// <summary>
		/// ResourceManager for this form type, returned by the Resources property.
		/// InitializeComponent declares a local variable with the same name, so inside that method
		/// the name refers to the local one.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(FrmBoletimAnaliseQuimica));

		// class constructor
		public FrmBoletimAnaliseQuimica(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// componBrabevexFrm must exist before ConfigureComponentHandler, which sets it as the
			// Container of every field and the grid.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			// InitializeComponent must run before ConfigureComponentHandler. The Brabevex components
			// are bound to the controls it creates, and the reverse order would bind null
			// controls.
			InitializeComponent();
			// The size from the presentation settings replaces the size set by the designer code.
			this.Size = new Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);
			// The skin is applied after the size from the presentation settings is set and before
			// ConfigureComponentHandler binds the Brabevex components.
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}
		
		// Dispose
		public override void Dispose()
		{
			// The null check and the reset make a second Dispose call skip componBrabevexFrm.
			if(componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// Dispose(true) runs on every call, a repeated one included; only the
			// componBrabevexFrm step is skipped the second time. It reaches the override below,
			// which disposes components and then calls the base.
			Dispose(true);
		}
		
		// Class constructor runtine per se
		private void ConfigureComponentHandler()
		{
			#region Instantiates BrabevexFields
			// All field components are created here and nowhere else, so before this method runs
			// every compon field except componBrabevexFrm is null.
			componAutoId = new BrabevexAutoNum();
			componNumero = new BrabevexNum();
			componCliente = new BrabevexUserObject();
			componLote = new BrabevexUserObject();
			componProduto = new BrabevexUserObject();
			componDataAnaliseQuimica = new BrabevexDate();
			componEspecificacaoProdutoBoletim = new BrabevexText();
			componPesoLiquido = new BrabevexNum();
			componObservacaoAnaliseQuimica = new BrabevexText();
			componResponsavelAnaliseQuimica = new BrabevexUserObject();
			componNFSaida = new BrabevexUserObject();
			#endregion

			#region Instantiates BrabevexColumns
			// The nine column components are created before the grid that holds them, but none is
			// configured until the grid exists.
			componDgElementosQuimicosAutoId = new BrabevexAutoNumColumn();
			componDgElementosQuimicosElementoQuimicoAnalisado = new BrabevexAppObjectColumn();
			componDgElementosQuimicosValorEncontrado = new BrabevexNumColumn();
			componDgElementosQuimicosMinimoLote = new BrabevexNumColumn();
			componDgElementosQuimicosMaximoLote = new BrabevexNumColumn();
			componDgElementosQuimicosMediaLote = new BrabevexNumColumn();
			componDgElementosQuimicosMinimoPedido = new BrabevexNumColumn();
			componDgElementosQuimicosMaximoPedido = new BrabevexNumColumn();
			componDgElementosQuimicosTicket = new BrabevexUserObjectColumn();
			// The grid must exist before the column blocks below set it as their Container.
			componDgElementosQuimicos = new BrabevexGrid();
			#endregion

			#region Configures BrabevexEditableComponent interfaces

			// cpoAutoId configuration
			componAutoId.Name = "AutoId";
			// Name and SourceName are the same string for every field and column configured in
			// this method.
			componAutoId.SourceName = "AutoId";
			// Each of the eleven field components gets componBrabevexFrm as its Container, while
			// grid columns get the grid instead.
			componAutoId.Container = componBrabevexFrm;
			// AutoId is required but, unlike the other fields, has no LabelControl or EKControl,
			// and it is hidden, so the user never enters it.
			componAutoId.Required = true;
			componAutoId.Visible = false;

			// cpoNumero configuration
			componNumero.Name = "Numero";
			componNumero.SourceName = "Numero";
			componNumero.Container = componBrabevexFrm;
			componNumero.LabelControl = lblNumero;
			// EKControl is the text box the component works with. The Validating and GotFocus
			// handlers set next are this form's own cpo methods, which call back into the same
			// component; every field with an EKControl repeats this wiring.
			componNumero.EKControl = cpoNumero;
			componNumero.ValidatingHandler = new CancelEventHandler(cpoNumero_Validating);
			componNumero.GotFocusHandler = new EventHandler(cpoNumero_GotFocus);
			componNumero.Required = true;
			// Of the ten fields with text boxes, only four are left without Enabled = false:
			// DataAnaliseQuimica, EspecificacaoProdutoBoletim, ObservacaoAnaliseQuimica and
			// NFSaida. Numero, Cliente, Lote, Produto, PesoLiquido and ResponsavelAnaliseQuimica
			// are all disabled.
			componNumero.Enabled = false;
			// "v,9" matches the MaxLength of 9 on cpoNumero. The field is required but disabled,
			// so the user cannot type it.
			componNumero.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNatural", @"v,9", @"");

			// cpoCliente configuration
			componCliente.Name = "Cliente";
			componCliente.SourceName = "Cliente";
			componCliente.Container = componBrabevexFrm;
			componCliente.LabelControl = lblCliente;
			componCliente.EKControl = cpoCliente;
			componCliente.ValidatingHandler = new CancelEventHandler(cpoCliente_Validating);
			componCliente.GotFocusHandler = new EventHandler(cpoCliente_GotFocus);
			// SearchControl and PFControl hand the search button and the PF label to the
			// component. InitializeComponent tags btnCliente with "Cliente", the component's Name,
			// and the other search buttons follow the same rule.
			componCliente.SearchControl = btnCliente;
			componCliente.PFControl = lblClientePF;
			// Cliente is optional and disabled, so the user cannot type it; Lote and Produto use
			// the same pair of settings.
			componCliente.Required = false;
			componCliente.Enabled = false;
			componCliente.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,10", @"");
			// The client key has two parts of 10 and 6 characters. The cpoCliente MaxLength of 17
			// is one more than their sum.
			componCliente.ClientProviders[1] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexInteger", @"v,6", @"");
			// The client key is resolved against the Cliente entity in PelsaZa.SGE.Entidade.
			componCliente.ServerProvider = new BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", @"Cliente", "", "");
			// SearchProvider and ExpandProvider share the FrmCliente assembly, the namespace and
			// frm:479 and differ only in class, SelCliente versus FrmCliente. Their last argument
			// equals the text of lblCliente; the other looked-up fields and the grid follow the
			// same rule with their own label text.
			componCliente.SearchProvider = new BrabevexProviderInfo("", @"FrmCliente", @"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", @"SelCliente", "", @"frm:479", "Cliente");
			componCliente.ExpandProvider = new BrabevexProviderInfo("", @"FrmCliente", @"PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", @"FrmCliente", "", @"frm:479", "Cliente");

			// cpoLote configuration
			componLote.Name = "Lote";
			componLote.SourceName = "Lote";
			componLote.Container = componBrabevexFrm;
			componLote.LabelControl = lblLote;
			componLote.EKControl = cpoLote;
			componLote.ValidatingHandler = new CancelEventHandler(cpoLote_Validating);
			componLote.GotFocusHandler = new EventHandler(cpoLote_GotFocus);
			componLote.SearchControl = btnLote;
			componLote.PFControl = lblLotePF;
			componLote.Required = false;
			componLote.Enabled = false;
			componLote.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,10", @"");
			// The lot key also has parts of 10 and 6 characters. The cpoLote MaxLength of 17 is
			// one more than their sum.
			componLote.ClientProviders[1] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,6", @"");
			// Unlike Cliente, whose second key part uses BrabevexInteger, both parts of the lot
			// key use BrabevexWord. The lot is resolved against the LoteProducao entity, and its
			// search and expand forms share frm:2094.
			componLote.ServerProvider = new BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", @"LoteProducao", "", "");
			componLote.SearchProvider = new BrabevexProviderInfo("", @"FrmLoteProducao", @"PelsaZa.SGE.Siderurgia.Producao.Fronteira", @"SelLoteProducao", "", @"frm:2094", "Lote");
			componLote.ExpandProvider = new BrabevexProviderInfo("", @"FrmLoteProducao", @"PelsaZa.SGE.Siderurgia.Producao.Fronteira", @"FrmLoteProducao", "", @"frm:2094", "Lote");

			// cpoProduto configuration
			componProduto.Name = "Produto";
			componProduto.SourceName = "Produto";
			componProduto.Container = componBrabevexFrm;
			componProduto.LabelControl = lblProduto;
			componProduto.EKControl = cpoProduto;
			componProduto.ValidatingHandler = new CancelEventHandler(cpoProduto_Validating);
			componProduto.GotFocusHandler = new EventHandler(cpoProduto_GotFocus);
			componProduto.SearchControl = btnProduto;
			componProduto.PFControl = lblProdutoPF;
			componProduto.Required = false;
			componProduto.Enabled = false;
			// The product key has one part of up to 8 characters, the same as the MaxLength of 8
			// on cpoProduto. It is resolved against the Material entity, with search and expand
			// forms under frm:1236.
			componProduto.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,8", @"");
			componProduto.ServerProvider = new BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", @"Material", "", "");
			componProduto.SearchProvider = new BrabevexProviderInfo("", @"FrmMaterial", @"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", @"SelMaterial", "", @"frm:1236", "Produto");
			componProduto.ExpandProvider = new BrabevexProviderInfo("", @"FrmMaterial", @"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", @"FrmMaterial", "", @"frm:1236", "Produto");

			// cpoDataAnaliseQuimica configuration
			componDataAnaliseQuimica.Name = "DataAnaliseQuimica";
			componDataAnaliseQuimica.SourceName = "DataAnaliseQuimica";
			componDataAnaliseQuimica.Container = componBrabevexFrm;
			componDataAnaliseQuimica.LabelControl = lblDataAnaliseQuimica;
			componDataAnaliseQuimica.EKControl = cpoDataAnaliseQuimica;
			componDataAnaliseQuimica.ValidatingHandler = new CancelEventHandler(cpoDataAnaliseQuimica_Validating);
			componDataAnaliseQuimica.GotFocusHandler = new EventHandler(cpoDataAnaliseQuimica_GotFocus);
			// Among the enabled fields, only this date and EspecificacaoProdutoBoletim are marked
			// Required; the other required fields with text boxes, Numero and
			// ResponsavelAnaliseQuimica, are disabled.
			componDataAnaliseQuimica.Required = true;
			// The date is required and has a default supplied by cpoDataAnaliseQuimica_GetDValue.
			componDataAnaliseQuimica.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDataAnaliseQuimica_GetDValue);
			// The date provider takes no length argument, so the 10-character limit comes only
			// from the MaxLength of cpoDataAnaliseQuimica.
			componDataAnaliseQuimica.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", "", "");

			// cpoEspecificacaoProdutoBoletim configuration
			componEspecificacaoProdutoBoletim.Name = "EspecificacaoProdutoBoletim";
			componEspecificacaoProdutoBoletim.SourceName = "EspecificacaoProdutoBoletim";
			componEspecificacaoProdutoBoletim.Container = componBrabevexFrm;
			componEspecificacaoProdutoBoletim.LabelControl = lblEspecificacaoProdutoBoletim;
			componEspecificacaoProdutoBoletim.EKControl = cpoEspecificacaoProdutoBoletim;
			componEspecificacaoProdutoBoletim.ValidatingHandler = new CancelEventHandler(cpoEspecificacaoProdutoBoletim_Validating);
			componEspecificacaoProdutoBoletim.GotFocusHandler = new EventHandler(cpoEspecificacaoProdutoBoletim_GotFocus);
			componEspecificacaoProdutoBoletim.Required = true;
			// The "v,255" length matches the MaxLength of 255 on cpoEspecificacaoProdutoBoletim.
			componEspecificacaoProdutoBoletim.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexString", @"v,255", @"");

			// cpoPesoLiquido configuration
			componPesoLiquido.Name = "PesoLiquido";
			componPesoLiquido.SourceName = "PesoLiquido";
			componPesoLiquido.Container = componBrabevexFrm;
			componPesoLiquido.LabelControl = lblPesoLiquido;
			componPesoLiquido.EKControl = cpoPesoLiquido;
			componPesoLiquido.ValidatingHandler = new CancelEventHandler(cpoPesoLiquido_Validating);
			componPesoLiquido.GotFocusHandler = new EventHandler(cpoPesoLiquido_GotFocus);
			componPesoLiquido.Required = false;
			componPesoLiquido.Enabled = false;
			// "v,7" matches the MaxLength of 7 on cpoPesoLiquido. The field is disabled.
			componPesoLiquido.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNatural", @"v,7", @"");

			// cpoObservacaoAnaliseQuimica configuration
			componObservacaoAnaliseQuimica.Name = "ObservacaoAnaliseQuimica";
			componObservacaoAnaliseQuimica.SourceName = "ObservacaoAnaliseQuimica";
			componObservacaoAnaliseQuimica.Container = componBrabevexFrm;
			componObservacaoAnaliseQuimica.LabelControl = lblObservacaoAnaliseQuimica;
			componObservacaoAnaliseQuimica.EKControl = cpoObservacaoAnaliseQuimica;
			componObservacaoAnaliseQuimica.ValidatingHandler = new CancelEventHandler(cpoObservacaoAnaliseQuimica_Validating);
			componObservacaoAnaliseQuimica.GotFocusHandler = new EventHandler(cpoObservacaoAnaliseQuimica_GotFocus);
			componObservacaoAnaliseQuimica.Required = false;
			// The BrabevexText provider takes no length, and cpoObservacaoAnaliseQuimica has
			// MaxLength 0, which in Windows Forms removes the text box's own character limit; the
			// box is multiline and accepts Enter.
			componObservacaoAnaliseQuimica.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexText", "", "");

			// cpoResponsavelAnaliseQuimica configuration
			componResponsavelAnaliseQuimica.Name = "ResponsavelAnaliseQuimica";
			componResponsavelAnaliseQuimica.SourceName = "ResponsavelAnaliseQuimica";
			componResponsavelAnaliseQuimica.Container = componBrabevexFrm;
			componResponsavelAnaliseQuimica.LabelControl = lblResponsavelAnaliseQuimica;
			componResponsavelAnaliseQuimica.EKControl = cpoResponsavelAnaliseQuimica;
			componResponsavelAnaliseQuimica.ValidatingHandler = new CancelEventHandler(cpoResponsavelAnaliseQuimica_Validating);
			componResponsavelAnaliseQuimica.GotFocusHandler = new EventHandler(cpoResponsavelAnaliseQuimica_GotFocus);
			componResponsavelAnaliseQuimica.SearchControl = btnResponsavelAnaliseQuimica;
			componResponsavelAnaliseQuimica.PFControl = lblResponsavelAnaliseQuimicaPF;
			// The responsible person is required yet disabled, so the user never types it. The
			// value comes from the default handler, which returns the session user.
			componResponsavelAnaliseQuimica.Required = true;
			componResponsavelAnaliseQuimica.Enabled = false;
			componResponsavelAnaliseQuimica.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoResponsavelAnaliseQuimica_GetDValue);
			componResponsavelAnaliseQuimica.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexString", @"v,15", @"");
			// The responsible person is resolved against the Responsavel entity, with search and
			// expand forms under frm:1582.
			componResponsavelAnaliseQuimica.ServerProvider = new BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", @"Responsavel", "", "");
			componResponsavelAnaliseQuimica.SearchProvider = new BrabevexProviderInfo("", @"FrmResponsavel", @"PelsaZa.SGE.Fronteira", @"SelResponsavel", "", @"frm:1582", "Responsável da Análise Química");
			componResponsavelAnaliseQuimica.ExpandProvider = new BrabevexProviderInfo("", @"FrmResponsavel", @"PelsaZa.SGE.Fronteira", @"FrmResponsavel", "", @"frm:1582", "Responsável da Análise Química");

			// cpoNFSaida configuration
			componNFSaida.Name = "NFSaida";
			componNFSaida.SourceName = "NFSaida";
			componNFSaida.Container = componBrabevexFrm;
			componNFSaida.LabelControl = lblNFSaida;
			componNFSaida.EKControl = cpoNFSaida;
			componNFSaida.ValidatingHandler = new CancelEventHandler(cpoNFSaida_Validating);
			componNFSaida.GotFocusHandler = new EventHandler(cpoNFSaida_GotFocus);
			componNFSaida.SearchControl = btnNFSaida;
			componNFSaida.PFControl = lblNFSaidaPF;
			componNFSaida.Required = false;
			// The outgoing invoice key is made of six parts, the last a date, all entered through
			// cpoNFSaida.
			componNFSaida.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,10", @"");
			// The first five key parts allow 10, 9, 10, 3 and 1 characters, 33 in all, before the
			// date part; cpoNFSaida itself allows 64 characters.
			componNFSaida.ClientProviders[1] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNatural", @"v,9", @"");
			componNFSaida.ClientProviders[2] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,10", @"");
			componNFSaida.ClientProviders[3] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,3", @"");
			componNFSaida.ClientProviders[4] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"f,1", @"");
			componNFSaida.ClientProviders[5] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexDate", "", "");
			// The invoice is resolved against the NotaFiscalSaida entity, with search and expand
			// forms under frm:1603.
			componNFSaida.ServerProvider = new BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", @"NotaFiscalSaida", "", "");
			componNFSaida.SearchProvider = new BrabevexProviderInfo("", @"FrmNotaFiscalSaida", @"PelsaZa.SGE.NotasFiscais.Fronteira", @"SelNotaFiscalSaida", "", @"frm:1603", "Nota Fiscal de Saída");
			componNFSaida.ExpandProvider = new BrabevexProviderInfo("", @"FrmNotaFiscalSaida", @"PelsaZa.SGE.NotasFiscais.Fronteira", @"FrmNotaFiscalSaida", "", @"frm:1603", "Nota Fiscal de Saída");
			#endregion

			#region Configures BrabevexColumn interfaces

			// cpoDgElementosQuimicosAutoId configuration
			componDgElementosQuimicosAutoId.Name = "AutoId";
			componDgElementosQuimicosAutoId.SourceName = "AutoId";
			// Columns take the grid, not the entry form, as Container, and receive a Label string
			// as header text instead of a label control.
			componDgElementosQuimicosAutoId.Container = componDgElementosQuimicos;
			componDgElementosQuimicosAutoId.Label = "AutoId";
			componDgElementosQuimicosAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			componDgElementosQuimicosAutoId.DataLength = 9;
			// The hidden AutoId column has PfLength 0; the looked-up element column below has 42.
			componDgElementosQuimicosAutoId.PfLength = 0;
			componDgElementosQuimicosAutoId.PfType = (byte)0;
			componDgElementosQuimicosAutoId.Required = true;
			componDgElementosQuimicosAutoId.Visible = false;

			// cpoDgElementosQuimicosElementoQuimicoAnalisado configuration
			componDgElementosQuimicosElementoQuimicoAnalisado.Name = "ElementoQuimicoAnalisado";
			componDgElementosQuimicosElementoQuimicoAnalisado.SourceName = "ElementoQuimicoAnalisado";
			componDgElementosQuimicosElementoQuimicoAnalisado.Container = componDgElementosQuimicos;
			componDgElementosQuimicosElementoQuimicoAnalisado.Label = "Elemento Químico";
			componDgElementosQuimicosElementoQuimicoAnalisado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			componDgElementosQuimicosElementoQuimicoAnalisado.DataLength = 9;
			componDgElementosQuimicosElementoQuimicoAnalisado.PfLength = 42;
			componDgElementosQuimicosElementoQuimicoAnalisado.PfType = (byte)0;
			componDgElementosQuimicosElementoQuimicoAnalisado.Required = true;
			// The element column is required but disabled, so it is not typed in the grid;
			// PreencherGridElementosOuNao fills it through the expansion form.
			componDgElementosQuimicosElementoQuimicoAnalisado.Enabled = false;
			componDgElementosQuimicosElementoQuimicoAnalisado.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", @"v,10", @"");
			// Elements are resolved against the ElementoQuimico entity by a single key part of up
			// to 10 characters.
			componDgElementosQuimicosElementoQuimicoAnalisado.ServerProvider = new BrabevexProviderInfo("", @"e-SGE", @"PelsaZa.SGE.Entidade", @"ElementoQuimico", "", "");

			// cpoDgElementosQuimicosValorEncontrado configuration
			componDgElementosQuimicosValorEncontrado.Name = "ValorEncontrado";
			componDgElementosQuimicosValorEncontrado.SourceName = "ValorEncontrado";
			componDgElementosQuimicosValorEncontrado.Container = componDgElementosQuimicos;
			componDgElementosQuimicosValorEncontrado.Label = "Valor Encontrado";
			componDgElementosQuimicosValorEncontrado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			componDgElementosQuimicosValorEncontrado.DataLength = 8;
			componDgElementosQuimicosValorEncontrado.PfLength = 16;
			componDgElementosQuimicosValorEncontrado.PfType = (byte)0;
			// ValorEncontrado is required and, together with the hidden AutoId and Ticket columns,
			// is one of the three columns that are not disabled.
			componDgElementosQuimicosValorEncontrado.Required = true;
			// Found value is the only editable numeric column. The lot and order limit columns
			// below are disabled.
			componDgElementosQuimicosValorEncontrado.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNumber", @"v,8,3", @"");

			// cpoDgElementosQuimicosMinimoLote configuration
			componDgElementosQuimicosMinimoLote.Name = "MinimoLote";
			componDgElementosQuimicosMinimoLote.SourceName = "MinimoLote";
			componDgElementosQuimicosMinimoLote.Container = componDgElementosQuimicos;
			componDgElementosQuimicosMinimoLote.Label = "Mín. Lote";
			componDgElementosQuimicosMinimoLote.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			componDgElementosQuimicosMinimoLote.DataLength = 8;
			componDgElementosQuimicosMinimoLote.PfLength = 9;
			componDgElementosQuimicosMinimoLote.PfType = (byte)0;
			componDgElementosQuimicosMinimoLote.Required = false;
			// The lot and order limit columns all have DataLength 8 and the "v,8,3" provider, and
			// PreencherGridElementosOuNao rounds their values to 3 decimals before writing them.
			componDgElementosQuimicosMinimoLote.Enabled = false;
			componDgElementosQuimicosMinimoLote.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNumber", @"v,8,3", @"");

			// cpoDgElementosQuimicosMaximoLote configuration
			componDgElementosQuimicosMaximoLote.Name = "MaximoLote";
			componDgElementosQuimicosMaximoLote.SourceName = "MaximoLote";
			componDgElementosQuimicosMaximoLote.Container = componDgElementosQuimicos;
			componDgElementosQuimicosMaximoLote.Label = "Máx. Lote";
			componDgElementosQuimicosMaximoLote.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			componDgElementosQuimicosMaximoLote.DataLength = 8;
			componDgElementosQuimicosMaximoLote.PfLength = 9;
			componDgElementosQuimicosMaximoLote.PfType = (byte)0;
			componDgElementosQuimicosMaximoLote.Required = false;
			componDgElementosQuimicosMaximoLote.Enabled = false;
			componDgElementosQuimicosMaximoLote.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNumber", @"v,8,3", @"");

			// cpoDgElementosQuimicosMediaLote configuration
			componDgElementosQuimicosMediaLote.Name = "MediaLote";
			componDgElementosQuimicosMediaLote.SourceName = "MediaLote";
			componDgElementosQuimicosMediaLote.Container = componDgElementosQuimicos;
			componDgElementosQuimicosMediaLote.Label = "Média Lote";
			componDgElementosQuimicosMediaLote.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			componDgElementosQuimicosMediaLote.DataLength = 8;
			componDgElementosQuimicosMediaLote.PfLength = 10;
			componDgElementosQuimicosMediaLote.PfType = (byte)0;
			componDgElementosQuimicosMediaLote.Required = false;
			componDgElementosQuimicosMediaLote.Enabled = false;
			componDgElementosQuimicosMediaLote.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNumber", @"v,8,3", @"");

			// cpoDgElementosQuimicosMinimoPedido configuration
			componDgElementosQuimicosMinimoPedido.Name = "MinimoPedido";
			componDgElementosQuimicosMinimoPedido.SourceName = "MinimoPedido";
			componDgElementosQuimicosMinimoPedido.Container = componDgElementosQuimicos;
			componDgElementosQuimicosMinimoPedido.Label = "Mín. Pedido";
			componDgElementosQuimicosMinimoPedido.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			componDgElementosQuimicosMinimoPedido.DataLength = 8;
			componDgElementosQuimicosMinimoPedido.PfLength = 11;
			componDgElementosQuimicosMinimoPedido.PfType = (byte)0;
			componDgElementosQuimicosMinimoPedido.Required = false;
			componDgElementosQuimicosMinimoPedido.Enabled = false;
			componDgElementosQuimicosMinimoPedido.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNumber", @"v,8,3", @"");

			// cpoDgElementosQuimicosMaximoPedido configuration
			componDgElementosQuimicosMaximoPedido.Name = "MaximoPedido";
			componDgElementosQuimicosMaximoPedido.SourceName = "MaximoPedido";
			componDgElementosQuimicosMaximoPedido.Container = componDgElementosQuimicos;
			componDgElementosQuimicosMaximoPedido.Label = "Máx. Pedido";
			componDgElementosQuimicosMaximoPedido.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			componDgElementosQuimicosMaximoPedido.DataLength = 8;
			componDgElementosQuimicosMaximoPedido.PfLength = 11;
			componDgElementosQuimicosMaximoPedido.PfType = (byte)0;
			componDgElementosQuimicosMaximoPedido.Required = false;
			componDgElementosQuimicosMaximoPedido.Enabled = false;
			componDgElementosQuimicosMaximoPedido.ClientProviders[0] = new BrabevexProviderInfo("", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNumber", @"v,8,3", @"");

			// cpoDgElementosQuimicosTicket configuration
			componDgElementosQuimicosTicket.Name = "Ticket";
			componDgElementosQuimicosTicket.SourceName = "Ticket";
			componDgElementosQuimicosTicket.Container = componDgElementosQuimicos;
			componDgElementosQuimicosTicket.Label = "Ticket de Produto Acabado";
			componDgElementosQuimicosTicket.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			componDgElementosQuimicosTicket.DataLength = 9;
			componDgElementosQuimicosTicket.PfLength = 25;
			componDgElementosQuimicosTicket.PfType = (byte)0;
			componDgElementosQuimicosTicket.Required = true;
			// The Ticket column is hidden but required, so every element row carries its TicketPA.
			componDgElementosQuimicosTicket.Visible = false;
			// The ticket column is resolved against the TicketPA entity of the e-Siderurgia
			// assembly, the same entity the whole form is bound to through SetComplInfo.
			componDgElementosQuimicosTicket.ServerProvider = new BrabevexProviderInfo("", @"e-Siderurgia", @"PelsaZa.SGE.Siderurgia.Entidade", @"TicketPA", "", "");
			#endregion

			#region Configures BrabevexGrid interface

			// cpoDgElementosQuimicos configuration
			componDgElementosQuimicos.Name = "ElementosQuimicos";
			// Name, ObjectName and SourceName are all "ElementosQuimicos".
			componDgElementosQuimicos.ObjectName = "ElementosQuimicos";
			componDgElementosQuimicos.SourceName = "ElementosQuimicos";
			componDgElementosQuimicos.Container = componBrabevexFrm;
			componDgElementosQuimicos.LabelControl = lblElementosQuimicos;
			componDgElementosQuimicos.GridControl = dgElementosQuimicos;
			// With GridType Expansion the grid has an ExpandProvider form, set next, which
			// PreencherGridElementosOuNao obtains through GetExpandEntryForm.
			componDgElementosQuimicos.GridType = BrabevexGrid.GRID_TYPE.Expansion;
			// frm:3536 names FrmElementoAnalisadoTicketPA in this same namespace.
			componDgElementosQuimicos.ExpandProvider = new BrabevexProviderInfo("", @"FrmElementoAnalisadoTicketPA", @"PelsaZa.SGE.Siderurgia.Fronteira", @"FrmElementoAnalisadoTicketPA", "", @"frm:3536", "Elementos Químicos");
			// The expansion form is filtered to elements whose Ticket equals the UID of the
			// current ticket.
			componDgElementosQuimicos.ExpandFiltersDef[0] = new BrabevexFilterDef("Ticket", "", "=", BrabevexFilterDef.VALUE_TYPE.FromMapFieldUID, (string)null);
			// Users cannot add or delete rows in this grid. Existing rows can only be edited,
			// expanded or undone.
			componDgElementosQuimicos.DisableNew = true;
			// Edit, Expand and Undo get handlers while New and Delete are disabled; each handler
			// wraps the grid's Pre, main and Pos calls.
			componDgElementosQuimicos.EditHandler = new EventHandler(dgElementosQuimicos_Edit_Click);
			componDgElementosQuimicos.DisableDelete = true;
			componDgElementosQuimicos.ExpandHandler = new EventHandler(dgElementosQuimicos_Expand_Click);
			componDgElementosQuimicos.UndoHandler = new EventHandler(dgElementosQuimicos_Undo_Click);
			// The grid calls back into these three methods to build its columns, fill its rows and
			// mount each row. FillHandler is also invoked directly at the end of
			// PreencherGridElementosOuNao.
			componDgElementosQuimicos.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgElementosQuimicos_MountColumns);
			componDgElementosQuimicos.FillHandler = new BrabevexGridFillHandler(dgElementosQuimicos_Fill);
			componDgElementosQuimicos.MountRowHandler = new BrabevexGridMountRowHandler(dgElementosQuimicos_MountRow);
			#endregion

			// The entry form is given its host form only after every field and the grid already
			// point at it as Container; the description line, the keys and the handlers are
			// installed after this.
			componBrabevexFrm.Form = this;

			#region Installs BrabevexEditableComponent interfaces

			// cpoNumero element
			((Hashtable)componBrabevexFrm.DescLineCompons)[((int)0)] = componNumero;
			#endregion

			#region Installs Keys

			// cpoAutoId element
			((Hashtable)componBrabevexFrm.PKCompons)[((int)0)] = componAutoId;
			#endregion

			#region Configures BrabevexEntryForm interface
			// Searching from this form uses the TicketPA selection form, id 3540, the same id
			// given to SetComplInfo.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", @"", @"PelsaZa.SGE.Siderurgia.Fronteira", @"SelTicketPA", "", @"frm:3540", "");
			// Binds the form to the TicketPA entity under form id 3540 and FORM_VERSION, so the
			// data entered here is read and saved as TicketPA.
			componBrabevexFrm.SetComplInfo("3540", FORM_VERSION, "TicketPA", "PelsaZa.SGE.Siderurgia.Entidade.TicketPA", false);
			#endregion

			#region Installs DataEntry Events
			// cpoTabs is the only control added to WithNextList.
			componBrabevexFrm.WithNextList.Add(cpoTabs);
			#endregion

			#region Instal DataForm Events
			// The handlers are stored as delegates on the entry form. PreencherGridElementosOuNao
			// invokes NewHandler and CloseHandler the same way, directly as delegates on the
			// expansion form's entry form, with a null sender and null args.
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler(btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler(btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler(btnBrabevexAdSearch_Click);
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			// The description line is rebuilt through brabevexDescLine_Refresh whenever the entry
			// form calls this handler.
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			// This FillHandler fills the whole ticket; the grid has its own FillHandler for the
			// element rows.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			#endregion
		}

		/// <summary>
		/// Hands the activation info, the container and the returned info to the entry form
		/// unchanged; this form adds no logic of its own here.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
		
		/// <summary>
		/// Forwards to the entry form with no extra step.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}
		
		/// <summary>
		/// Exposes the entry form. btnBrabevexEdit_Click uses it for FillDefaultValues, and
		/// PreencherGridElementosOuNao reads a property of the same name on the expansion form to
		/// reach that form's entry form.
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get
			{
				return componBrabevexFrm;
			}
		}
		
		/// <summary>
		/// Narrows base.Thread with "as", which gives null if the base context is of another type.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}
		
		/// <summary>
		/// Returns the ResourceManager created when this form was constructed.
		/// </summary>
		public ResourceManager Resources
		{
			get
			{
				return resources;
			}
		}
		
		public void btnCliente_Click(object sender, EventArgs e)
		{
		}
		
		public void btnLote_Click(object sender, EventArgs e)
		{
		}
		
		public void btnNFSaida_Click(object sender, EventArgs e)
		{
		}
		
		public void btnProduto_Click(object sender, EventArgs e)
		{
		}
		
		public void btnResponsavelAnaliseQuimica_Click(object sender, EventArgs e)
		{
		}
		
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// The cast to BrabevexForm gives access to Objects.CurrentEvent. Outside NAVIGATE
				// this prepares filtering; during NAVIGATE it recovers the objects instead.
				if(((Brabevex.Client.Component.Compounds.Forms.BrabevexForm) componBrabevexFrm).Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NAVIGATE)
				{
					componBrabevexFrm.AdPrepareFiltering();
				}
				else
				{
					componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch(Exception exc)
			{
				// The generic BrabevexCl 36 error is raised only when no exception is recorded yet.
				// An exception already raised by the framework is therefore the one shown. Every
				// handler below repeats this pattern.
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool cancel;
				// ClosePre decides the dialog result and whether closing is cancelled. Both values
				// are handed unchanged to Close.
				componBrabevexFrm.ClosePre(out result, out cancel);
				// Close receives both values from ClosePre, and ClosePos runs afterwards whatever
				// cancel held.
				componBrabevexFrm.Close(result, cancel);
				componBrabevexFrm.ClosePos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try
			{
				// If any of the three steps throws, the later ones are skipped and the catch below
				// records and shows the error; the same holds for every Pre, main and Pos sequence
				// in this class.
				componBrabevexFrm.DeleteObjectPre();
				this.componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Steps run in a fixed order: the form enters edit mode, defaults are applied, and only
		/// then is the element grid loaded. The grid is therefore populated when a ticket is
		/// edited, not when it is found or navigated to.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try
			{
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
				// Applies the DValueHandler defaults: today's date for the analysis date and the
				// session user for the responsible person.
				FormCompon.FillDefaultValues();
				// Reached only when every earlier step succeeded. Its own failures, from the
				// server operation or the XML parse, land in the catch below while the form is
				// already in edit mode.
				PreencherGridElementosOuNao();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		public void btnBrabevexFirst_Click(object sender, EventArgs e)
		{
		}
		
		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}
		
		public void btnBrabevexLast_Click(object sender, EventArgs e)
		{
		}
		
		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try
			{
				// Creating a ticket neither applies defaults here nor loads the element grid; only
				// the Edit handler does both.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		public void btnBrabevexNext_Click(object sender, EventArgs e)
		{
		}
		
		public void btnBrabevexPrevious_Click(object sender, EventArgs e)
		{
		}
		
		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE currentEvent;
				// The event type read before the server save is handed to SaveObjectPos.
				componBrabevexFrm.SaveObjectPre(out currentEvent);
				// SaveObjectOnServer is the step that reaches the server; if it throws,
				// SaveObjectPos is skipped.
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(currentEvent);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// Search is a single call with no Pre or Pos step; the entry form's SearchProvider
				// names SelTicketPA under frm:3540.
				componBrabevexFrm.SearchObject();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		public void btnBrabevexState_Click(object sender, EventArgs e)
		{
		}
		
		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try
			{
				TELOSOBJECT_EVENT_TYPE currentEvent;
				componBrabevexFrm.UndoObjectEventPre(out currentEvent);
				// UndoObjectEvent can change currentEvent, and UndoObjectEventPos receives the
				// updated value.
				componBrabevexFrm.UndoObjectEvent(ref currentEvent);
				componBrabevexFrm.UndoObjectEventPos(currentEvent);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}

		/// <summary>
		/// Each GotFocus handler passes sender and args unchanged to its component, which received
		/// this method as its GotFocusHandler.
		/// </summary>
		public void cpoCliente_GotFocus(object sender, EventArgs e)
		{
			componCliente.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate is swallowed and turned into e.Cancel, which keeps focus in
		/// the field until the value validates. Every *_Validating handler works the same way.
		/// </summary>
		public void cpoCliente_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Validate receives the raw text of the text box, not a parsed value.
				componCliente.Validate(cpoCliente.Text);
			}
			catch
			{
				// Nothing is raised on the thread context here, unlike in the toolbar and grid
				// handlers.
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// Returns today's date as text in the current culture's short format. With a dd/MM/yyyy
		/// culture that is 10 characters, the MaxLength of cpoDataAnaliseQuimica.
		/// </summary>
		private object cpoDataAnaliseQuimica_GetDValue()
		{
			object defaultValue = DateTime.Today.ToShortDateString();
			return defaultValue;
		}
		
		public void cpoDataAnaliseQuimica_GotFocus(object sender, EventArgs e)
		{
			componDataAnaliseQuimica.GotFocus(sender, e);
		}

		public void cpoDataAnaliseQuimica_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDataAnaliseQuimica.Validate(cpoDataAnaliseQuimica.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		public void cpoEspecificacaoProdutoBoletim_GotFocus(object sender, EventArgs e)
		{
			componEspecificacaoProdutoBoletim.GotFocus(sender, e);
		}

		public void cpoEspecificacaoProdutoBoletim_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componEspecificacaoProdutoBoletim.Validate(cpoEspecificacaoProdutoBoletim.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoLote_GotFocus(object sender, EventArgs e)
		{
			componLote.GotFocus(sender, e);
		}

		public void cpoLote_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componLote.Validate(cpoLote.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoNFSaida_GotFocus(object sender, EventArgs e)
		{
			componNFSaida.GotFocus(sender, e);
		}

		public void cpoNFSaida_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNFSaida.Validate(cpoNFSaida.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoNumero_GotFocus(object sender, EventArgs e)
		{
			componNumero.GotFocus(sender, e);
		}

		public void cpoNumero_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNumero.Validate(cpoNumero.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoObservacaoAnaliseQuimica_GotFocus(object sender, EventArgs e)
		{
			componObservacaoAnaliseQuimica.GotFocus(sender, e);
		}

		public void cpoObservacaoAnaliseQuimica_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componObservacaoAnaliseQuimica.Validate(cpoObservacaoAnaliseQuimica.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPesoLiquido_GotFocus(object sender, EventArgs e)
		{
			componPesoLiquido.GotFocus(sender, e);
		}

		public void cpoPesoLiquido_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componPesoLiquido.Validate(cpoPesoLiquido.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoProduto_GotFocus(object sender, EventArgs e)
		{
			componProduto.GotFocus(sender, e);
		}

		public void cpoProduto_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componProduto.Validate(cpoProduto.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private object cpoResponsavelAnaliseQuimica_GetDValue()
		{
			// The session user id goes into a field whose provider is "v,15", the same 15
			// characters as the text box MaxLength.
			object defaultValue = Thread.Session.UserId;
			return defaultValue;
		}

		public void cpoResponsavelAnaliseQuimica_GotFocus(object sender, EventArgs e)
		{
			componResponsavelAnaliseQuimica.GotFocus(sender, e);
		}

		public void cpoResponsavelAnaliseQuimica_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componResponsavelAnaliseQuimica.Validate(cpoResponsavelAnaliseQuimica.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// Refreshes the element rows. FillPre supplies the colour for modified rows, which Fill
		/// then applies, and hasModifiedRows is passed through by reference so the caller learns
		/// whether any row was modified. PreencherGridElementosOuNao calls this with refreshing set
		/// to true.
		/// </summary>
		public void dgElementosQuimicos_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color modifiedColor;
				componDgElementosQuimicos.FillPre(refreshing, out modifiedColor);
				componDgElementosQuimicos.Fill(refreshing, modifiedColor, ref hasModifiedRows);
				componDgElementosQuimicos.FillPos(refreshing);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// hasAppCols is passed by reference to MountColumns, so the caller sees whatever value the
		/// grid call leaves in it.
		/// </summary>
		public void dgElementosQuimicos_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgElementosQuimicos.MountColumnsPre();
				componDgElementosQuimicos.MountColumns(ref hasAppCols);
				componDgElementosQuimicos.MountColumnsPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		public ListViewItem dgElementosQuimicos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// lviRow stays null if mounting fails, so the caller receives null for this row after
			// the error is shown.
			ListViewItem lviRow = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE operationType;
				BrabevexHashTable currentObjinfo;
				// MountRowPre works out the operation type and the current object info of the row,
				// and MountRow uses both together with rowIndex to build the ListView item.
				componDgElementosQuimicos.MountRowPre(objRow, out operationType, out currentObjinfo, ref modified);
				lviRow = componDgElementosQuimicos.MountRow(objRow, operationType, currentObjinfo, rowIndex);
				// MountRowPos receives the finished item before it is returned.
				componDgElementosQuimicos.MountRowPos(lviRow);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
			return lviRow;
		}
		
		public void dgElementosQuimicos_Edit_Click(object sender, EventArgs e)
		{
			try
			{
				// Row editing goes through the grid component; New and Delete have no handlers
				// because the grid disables them.
				componDgElementosQuimicos.EditObjectPre();
				componDgElementosQuimicos.EditObject();
				componDgElementosQuimicos.EditObjectPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		public void dgElementosQuimicos_Expand_Click(object sender, EventArgs e)
		{
			// The wait cursor is reset in finally, so a failed expansion does not leave it on.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// ExpandObject works with the ExpandProvider and the Ticket filter set on the grid
				// in ConfigureComponentHandler.
				componDgElementosQuimicos.ExpandObjectPre();
				componDgElementosQuimicos.ExpandObject();
				componDgElementosQuimicos.ExpandObjectPos();
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		
		public void dgElementosQuimicos_Undo_Click(object sender, EventArgs e)
		{
			try
			{
				componDgElementosQuimicos.UndoObjectEventPre();
				// The row index returned by the undo is passed on to UndoObjectEventPos.
				int rowIndex = componDgElementosQuimicos.UndoObjectEvent();
				componDgElementosQuimicos.UndoObjectEventPos(rowIndex);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		public void brabevexDescLine_Refresh()
		{
			try
			{
				// The casts to BrabevexDataForm give access to the description line. DescLineCompons
				// holds only componNumero.
				String line = ((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm) componBrabevexFrm).GetDescLine();
				((Brabevex.Client.Component.Compounds.Forms.BrabevexDataForm) componBrabevexFrm).SetDescLine(line);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// FillObjectPre, FillObject and FillObjectPos each receive the same refreshing
				// flag.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception exc)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
			}
		}
		
		public void brabevexObject_LeaveExpansion()
		{
		}
		
		public void brabevexObject_UpdateTree()
		{
		}

		/// <summary>
		/// Runs the server operation ObterElementos1937 for one TicketPA and returns its single
		/// returned value as text. The caller parses that text as ElementoAnalisadoTicketPADataSet
		/// XML.
		/// </summary>
		internal string ObterElementos(int idTicketPA)
		{
            // There is no try block here: a failing server operation or data broker call
            // propagates to PreencherGridElementosOuNao and from there to the catch in
            // btnBrabevexEdit_Click. The table is created with room for the single parameter it
            // holds.
            BrabevexHashTable parametros = new BrabevexHashTable(1);
            // The parameter is passed by key name, so "idTicketPA" must stay the name the server
            // operation reads.
            parametros["idTicketPA"] = idTicketPA;
            // The data broker of the entry form's thread turns the parameter table into the
            // DataSet that ProcessOperation takes.
            DataSet dsParametros = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
            // The operation runs through the entry form by its name, ObterElementos1937, with the
            // parameter set built above.
            DataSet dsRetorno = this.componBrabevexFrm.ProcessOperation("ObterElementos1937", dsParametros);
            // Convert.ToString gives an empty string, never null, when the returned value is null.
            string retorno = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsRetorno));
            // The parameter table and parameter set are disposed only after the returned value has
            // been read into a string.
            parametros.Dispose();
            parametros = null;
            dsParametros.Dispose();
            dsParametros = null;

            return retorno;
		}

        /// <summary>
        /// Loads the ticket's analysed elements into the grid. It opens the expansion form and
        /// creates one element per returned row. It runs only for a saved ticket (AutoId above
        /// zero) whose grid is still empty. Calling it again once rows exist adds nothing, so
        /// elements are never duplicated.
        /// </summary>
        private void PreencherGridElementosOuNao()
        {
            // ObterValorCampoInteiro reads the hidden AutoId component as an integer.
            int idTicket = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componAutoId);

            // Both conditions matter. An id of zero or less means there is no ticket to query. A
            // grid that already has rows is left as it is.
            if (idTicket > 0 && this.componDgElementosQuimicos.Objects.Count < 1)
            {
                // Convert.ToString inside ObterElementos turns a null returned value into an empty
                // string. Either null or empty skips loading.
                string xmlElementos = this.ObterElementos(idTicket);
                if (xmlElementos != null && xmlElementos != string.Empty)
                {
                    // The XML is parsed into the typed ElementoAnalisadoTicketPADataSet; a parse
                    // failure here reaches the catch in btnBrabevexEdit_Click before any element
                    // is created.
                    PelsaZa.SGE.Siderurgia.DefinicoesGn.ElementoAnalisadoTicketPADataSet ds = 
                        (PelsaZa.SGE.Siderurgia.DefinicoesGn.ElementoAnalisadoTicketPADataSet)PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(typeof(PelsaZa.SGE.Siderurgia.DefinicoesGn.ElementoAnalisadoTicketPADataSet), xmlElementos, true);
                    // When the data set has zero rows, the expansion form is never opened and no
                    // blank element is created.
                    if (ds.ElementoAnalisadoTicketPA.Count > 0)
                    {
                        // This is the FrmElementoAnalisadoTicketPA form set as the grid's
                        // ExpandProvider. Fields are filled by the grid column Name, so the
                        // expansion form's field names must match these columns.
                        BrabevexEntryForm formulario = this.componDgElementosQuimicos.GetExpandEntryForm().FormCompon;
                        // Each row starts a new element through NewHandler, then fills the element
                        // and the six numeric values. A null value is written as 0. Every number
                        // is rounded to 3 decimals to fit the "v,8,3" providers of the columns, so
                        // 1.23456 is stored as 1.235. Math.Round uses round-half-to-even by
                        // default.
                        foreach (PelsaZa.SGE.Siderurgia.DefinicoesGn.ElementoAnalisadoTicketPADataSet.ElementoAnalisadoTicketPARow dr in ds.ElementoAnalisadoTicketPA)
                        {
                            // Novo elemento
                            formulario.NewHandler(null, null);

                            // Elemento Químico
                            PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formulario, this.componDgElementosQuimicosElementoQuimicoAnalisado.Name, dr.ElementoQuimicoAnalisado);

                            // Valor Encontrado
                            PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formulario, this.componDgElementosQuimicosValorEncontrado.Name, (dr.IsValorEncontradoNull() ? 0 : Math.Round(dr.ValorEncontrado,3)));

                            // Media Lote
                            PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formulario, this.componDgElementosQuimicosMediaLote.Name, (dr.IsMediaLoteNull() ? 0 : Math.Round(dr.MediaLote,3)));

                            // Minimo Lote
                            PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formulario, this.componDgElementosQuimicosMinimoLote.Name, (dr.IsMinimoLoteNull() ? 0 : Math.Round(dr.MinimoLote,3)));

                            // Maximo Lote
                            PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formulario, this.componDgElementosQuimicosMaximoLote.Name, (dr.IsMaximoLoteNull() ? 0 : Math.Round(dr.MaximoLote,3)));

                            // Minimo Pedido
                            PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formulario, this.componDgElementosQuimicosMinimoPedido.Name, (dr.IsMinimoPedidoNull() ? 0 : Math.Round(dr.MinimoPedido,3)));

                            // Maximo Pedido
                            PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formulario, this.componDgElementosQuimicosMaximoPedido.Name, (dr.IsMaximoPedidoNull() ? 0 : Math.Round(dr.MaximoPedido,3)));
                        }
                        // The expansion form is closed once, after the last row, so every element
                        // is created in the same open form.
                        formulario.CloseHandler(null,null);
                        // FillHandler takes hasModifiedRows by reference, so a local variable is
                        // needed. Refreshing is true so the grid is rebuilt with the rows just
                        // created.
                        bool b = true;
                        this.componDgElementosQuimicos.FillHandler(true, ref b);
                    }
                }
            }
        }
	
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// base.Dispose runs whether or not disposing is true.
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates every control and sets its position, size, colours and tab order between
		/// SuspendLayout and ResumeLayout(false). Fields go into cpoTabPrincipal, the label and
		/// ListView into cpoTabAnalise, both pages into cpoTabs, cpoTabs into cpoBrabevexRoot, and
		/// the root into the form. The search buttons take their image list from
		/// Thread.Presentation, so the thread context must already be in place when this runs.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = 
				new System.Resources.ResourceManager(typeof(FrmBoletimAnaliseQuimica));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTabPrincipal = new System.Windows.Forms.TabPage();
			this.lblNumero = new System.Windows.Forms.Label();
			this.cpoNumero = new System.Windows.Forms.TextBox();
			this.lblCliente = new System.Windows.Forms.Label();
			this.cpoCliente = new System.Windows.Forms.TextBox();
			this.btnCliente = new System.Windows.Forms.Button();
			this.lblClientePF = new System.Windows.Forms.Label();
			this.lblLote = new System.Windows.Forms.Label();
			this.cpoLote = new System.Windows.Forms.TextBox();
			this.btnLote = new System.Windows.Forms.Button();
			this.lblLotePF = new System.Windows.Forms.Label();
			this.lblProduto = new System.Windows.Forms.Label();
			this.cpoProduto = new System.Windows.Forms.TextBox();
			this.btnProduto = new System.Windows.Forms.Button();
			this.lblProdutoPF = new System.Windows.Forms.Label();
			this.lblDataAnaliseQuimica = new System.Windows.Forms.Label();
			this.cpoDataAnaliseQuimica = new System.Windows.Forms.TextBox();
			this.lblEspecificacaoProdutoBoletim = new System.Windows.Forms.Label();
			this.cpoEspecificacaoProdutoBoletim = new System.Windows.Forms.TextBox();
			this.lblPesoLiquido = new System.Windows.Forms.Label();
			this.cpoPesoLiquido = new System.Windows.Forms.TextBox();
			this.lblObservacaoAnaliseQuimica = new System.Windows.Forms.Label();
			this.cpoObservacaoAnaliseQuimica = new System.Windows.Forms.TextBox();
			this.lblResponsavelAnaliseQuimica = new System.Windows.Forms.Label();
			this.cpoResponsavelAnaliseQuimica = new System.Windows.Forms.TextBox();
			this.btnResponsavelAnaliseQuimica = new System.Windows.Forms.Button();
			this.lblResponsavelAnaliseQuimicaPF = new System.Windows.Forms.Label();
			this.lblNFSaida = new System.Windows.Forms.Label();
			this.cpoNFSaida = new System.Windows.Forms.TextBox();
			this.btnNFSaida = new System.Windows.Forms.Button();
			this.lblNFSaidaPF = new System.Windows.Forms.Label();
			this.cpoTabAnalise = new System.Windows.Forms.TabPage();
			this.lblElementosQuimicos = new System.Windows.Forms.LinkLabel();
			this.dgElementosQuimicos = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247,243,233);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70,130,180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// cpoTabs
			// 
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(0, 0,0,0);
			this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,255);
			this.cpoTabs.Location = new System.Drawing.Point(10, 10);
			this.cpoTabs.Size = new System.Drawing.Size(773, 508);
			this.cpoTabs.TabIndex = 2;
			this.cpoTabs.SelectedIndex = 0;
			this.cpoTabs.TabStop = true;
			// 
			// cpoTabPrincipal
			// 
			this.cpoTabPrincipal.Name = "cpoTabPrincipal";
			this.cpoTabPrincipal.Text = "Principal";
			this.cpoTabPrincipal.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabPrincipal.BackColor = System.Drawing.Color.FromArgb(255, 247,243,233);
			this.cpoTabPrincipal.ForeColor = System.Drawing.Color.FromArgb(255, 70,130,180);
			this.cpoTabPrincipal.Location = new System.Drawing.Point(0, 0);
			this.cpoTabPrincipal.Size = new System.Drawing.Size(765, 479);
			this.cpoTabPrincipal.TabIndex = 3;
			this.cpoTabPrincipal.TabStop = true;
			this.cpoTabPrincipal.Tag = "";
			// 
			// lblNumero
			// 
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Text = "Número";
			this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,255);
			this.lblNumero.Location = new System.Drawing.Point(10, 10);
			this.lblNumero.Size = new System.Drawing.Size(57, 17);
			this.lblNumero.TabIndex = 4;
			this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumero.TabStop = false;
			// 
			// cpoNumero
			// 
			this.cpoNumero.Name = "cpoNumero";
			this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255,255,255);
			this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,0);
			this.cpoNumero.Location = new System.Drawing.Point(10, 27);
			this.cpoNumero.Size = new System.Drawing.Size(76, 21);
			this.cpoNumero.TabIndex = 5;
			this.cpoNumero.MaxLength = 9;
			this.cpoNumero.Multiline = false;
			this.cpoNumero.WordWrap = false;
			this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoNumero, "Número do ticket");
			this.cpoNumero.TabStop = true;
			// 
			// lblCliente
			// 
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Text = "Cliente";
			this.lblCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCliente.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(255, 70,130,180);
			this.lblCliente.Location = new System.Drawing.Point(10, 53);
			this.lblCliente.Size = new System.Drawing.Size(53, 17);
			this.lblCliente.TabIndex = 6;
			this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCliente.TabStop = false;
			// 
			// cpoCliente
			// 
			this.cpoCliente.Name = "cpoCliente";
			this.cpoCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoCliente.BackColor = System.Drawing.Color.FromArgb(255, 255,255,255);
			this.cpoCliente.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,0);
			this.cpoCliente.Location = new System.Drawing.Point(10, 70);
			this.cpoCliente.Size = new System.Drawing.Size(131, 21);
			this.cpoCliente.TabIndex = 7;
			this.cpoCliente.MaxLength = 17;
			this.cpoCliente.Multiline = false;
			this.cpoCliente.WordWrap = false;
			this.cpoCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCliente, "Cliente");
			this.cpoCliente.TabStop = true;
			// 
			// btnCliente
			// 
			this.btnCliente.Name = "btnCliente";
			this.btnCliente.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCliente.BackColor = System.Drawing.Color.FromArgb(0, 0,0,0);
			this.btnCliente.ForeColor = System.Drawing.Color.FromArgb(0, 0,0,0);
			this.btnCliente.Location = new System.Drawing.Point(141, 70);
			this.btnCliente.Size = new System.Drawing.Size(21, 21);
			this.btnCliente.TabIndex = 8;
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.ImageList = Thread.Presentation.ImageList;
			this.btnCliente.ImageIndex = 12;
			this.btnCliente.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCliente.BackColor = System.Drawing.Color.Transparent;
			this.btnCliente.TabStop = false;
			this.btnCliente.Tag = "Cliente";
			// 
			// lblClientePF
			// 
			this.lblClientePF.Name = "lblClientePF";
			this.lblClientePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblClientePF.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblClientePF.ForeColor = System.Drawing.Color.FromArgb(255, 128,128,128);
			this.lblClientePF.Location = new System.Drawing.Point(162, 70);
			this.lblClientePF.Size = new System.Drawing.Size(289, 21);
			this.lblClientePF.TabIndex = 9;
			this.lblClientePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblClientePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClientePF.TabStop = false;
			// 
			// lblLote
			// 
			this.lblLote.Name = "lblLote";
			this.lblLote.Text = "Lote";
			this.lblLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLote.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblLote.ForeColor = System.Drawing.Color.FromArgb(255, 70,130,180);
			this.lblLote.Location = new System.Drawing.Point(10, 96);
			this.lblLote.Size = new System.Drawing.Size(39, 17);
			this.lblLote.TabIndex = 10;
			this.lblLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLote.TabStop = false;
			// 
			// cpoLote
			// 
			this.cpoLote.Name = "cpoLote";
			this.cpoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoLote.BackColor = System.Drawing.Color.FromArgb(255, 255,255,255);
			this.cpoLote.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,0);
			this.cpoLote.Location = new System.Drawing.Point(10, 113);
			this.cpoLote.Size = new System.Drawing.Size(131, 21);
			this.cpoLote.TabIndex = 11;
			this.cpoLote.MaxLength = 17;
			this.cpoLote.Multiline = false;
			this.cpoLote.WordWrap = false;
			this.cpoLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoLote, "Lote");
			this.cpoLote.TabStop = true;
			// 
			// btnLote
			// 
			this.btnLote.Name = "btnLote";
			this.btnLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLote.BackColor = System.Drawing.Color.FromArgb(0, 0,0,0);
			this.btnLote.ForeColor = System.Drawing.Color.FromArgb(0, 0,0,0);
			this.btnLote.Location = new System.Drawing.Point(141, 113);
			this.btnLote.Size = new System.Drawing.Size(21, 21);
			this.btnLote.TabIndex = 12;
			this.btnLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnLote.ImageList = Thread.Presentation.ImageList;
			this.btnLote.ImageIndex = 12;
			this.btnLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnLote.BackColor = System.Drawing.Color.Transparent;
			this.btnLote.TabStop = false;
			this.btnLote.Tag = "Lote";
			// 
			// lblLotePF
			// 
			this.lblLotePF.Name = "lblLotePF";
			this.lblLotePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLotePF.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblLotePF.ForeColor = System.Drawing.Color.FromArgb(255, 128,128,128);
			this.lblLotePF.Location = new System.Drawing.Point(162, 113);
			this.lblLotePF.Size = new System.Drawing.Size(564, 21);
			this.lblLotePF.TabIndex = 13;
			this.lblLotePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLotePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLotePF.TabStop = false;
			// 
			// lblProduto
			// 
			this.lblProduto.Name = "lblProduto";
			this.lblProduto.Text = "Produto";
			this.lblProduto.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProduto.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblProduto.ForeColor = System.Drawing.Color.FromArgb(255, 70,130,180);
			this.lblProduto.Location = new System.Drawing.Point(10, 139);
			this.lblProduto.Size = new System.Drawing.Size(56, 17);
			this.lblProduto.TabIndex = 14;
			this.lblProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProduto.TabStop = false;
			// 
			// cpoProduto
			// 
			this.cpoProduto.Name = "cpoProduto";
			this.cpoProduto.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoProduto.BackColor = System.Drawing.Color.FromArgb(255, 255,255,255);
			this.cpoProduto.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,0);
			this.cpoProduto.Location = new System.Drawing.Point(10, 156);
			this.cpoProduto.Size = new System.Drawing.Size(69, 21);
			this.cpoProduto.TabIndex = 15;
			this.cpoProduto.MaxLength = 8;
			this.cpoProduto.Multiline = false;
			this.cpoProduto.WordWrap = false;
			this.cpoProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoProduto, "Produto");
			this.cpoProduto.TabStop = true;
			// 
			// btnProduto
			// 
			this.btnProduto.Name = "btnProduto";
			this.btnProduto.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnProduto.BackColor = System.Drawing.Color.FromArgb(0, 0,0,0);
			this.btnProduto.ForeColor = System.Drawing.Color.FromArgb(0, 0,0,0);
			this.btnProduto.Location = new System.Drawing.Point(79, 156);
			this.btnProduto.Size = new System.Drawing.Size(21, 21);
			this.btnProduto.TabIndex = 16;
			this.btnProduto.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProduto.ImageList = Thread.Presentation.ImageList;
			this.btnProduto.ImageIndex = 12;
			this.btnProduto.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProduto.BackColor = System.Drawing.Color.Transparent;
			this.btnProduto.TabStop = false;
			this.btnProduto.Tag = "Produto";
			// 
			// lblProdutoPF
			// 
			this.lblProdutoPF.Name = "lblProdutoPF";
			this.lblProdutoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProdutoPF.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblProdutoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128,128,128);
			this.lblProdutoPF.Location = new System.Drawing.Point(100, 156);
			this.lblProdutoPF.Size = new System.Drawing.Size(454, 21);
			this.lblProdutoPF.TabIndex = 17;
			this.lblProdutoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProdutoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblProdutoPF.TabStop = false;
			// 
			// lblDataAnaliseQuimica
			// 
			this.lblDataAnaliseQuimica.Name = "lblDataAnaliseQuimica";
			this.lblDataAnaliseQuimica.Text = "Data da Análise Química";
			this.lblDataAnaliseQuimica.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataAnaliseQuimica.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblDataAnaliseQuimica.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,255);
			this.lblDataAnaliseQuimica.Location = new System.Drawing.Point(10, 182);
			this.lblDataAnaliseQuimica.Size = new System.Drawing.Size(144, 17);
			this.lblDataAnaliseQuimica.TabIndex = 18;
			this.lblDataAnaliseQuimica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataAnaliseQuimica.TabStop = false;
			// 
			// cpoDataAnaliseQuimica
			// 
			this.cpoDataAnaliseQuimica.Name = "cpoDataAnaliseQuimica";
			this.cpoDataAnaliseQuimica.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataAnaliseQuimica.BackColor = System.Drawing.Color.FromArgb(255, 255,255,255);
			this.cpoDataAnaliseQuimica.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,0);
			this.cpoDataAnaliseQuimica.Location = new System.Drawing.Point(10, 199);
			this.cpoDataAnaliseQuimica.Size = new System.Drawing.Size(110, 21);
			this.cpoDataAnaliseQuimica.TabIndex = 19;
			this.cpoDataAnaliseQuimica.MaxLength = 10;
			this.cpoDataAnaliseQuimica.Multiline = false;
			this.cpoDataAnaliseQuimica.WordWrap = false;
			this.cpoDataAnaliseQuimica.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataAnaliseQuimica, "Data pertinente ao boletim de análise química.");
			this.cpoDataAnaliseQuimica.TabStop = true;
			// 
			// lblEspecificacaoProdutoBoletim
			// 
			this.lblEspecificacaoProdutoBoletim.Name = "lblEspecificacaoProdutoBoletim";
			this.lblEspecificacaoProdutoBoletim.Text = "Especificação do Produto";
			this.lblEspecificacaoProdutoBoletim.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEspecificacaoProdutoBoletim.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblEspecificacaoProdutoBoletim.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,255);
			this.lblEspecificacaoProdutoBoletim.Location = new System.Drawing.Point(10, 225);
			this.lblEspecificacaoProdutoBoletim.Size = new System.Drawing.Size(148, 17);
			this.lblEspecificacaoProdutoBoletim.TabIndex = 20;
			this.lblEspecificacaoProdutoBoletim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEspecificacaoProdutoBoletim.TabStop = false;
			// 
			// cpoEspecificacaoProdutoBoletim
			// 
			this.cpoEspecificacaoProdutoBoletim.Name = "cpoEspecificacaoProdutoBoletim";
			this.cpoEspecificacaoProdutoBoletim.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoEspecificacaoProdutoBoletim.BackColor = System.Drawing.Color.FromArgb(255, 255,255,255);
			this.cpoEspecificacaoProdutoBoletim.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,0);
			this.cpoEspecificacaoProdutoBoletim.Location = new System.Drawing.Point(10, 242);
			this.cpoEspecificacaoProdutoBoletim.Size = new System.Drawing.Size(745, 21);
			this.cpoEspecificacaoProdutoBoletim.TabIndex = 21;
			this.cpoEspecificacaoProdutoBoletim.MaxLength = 255;
			this.cpoEspecificacaoProdutoBoletim.Multiline = false;
			this.cpoEspecificacaoProdutoBoletim.WordWrap = false;
			this.cpoEspecificacaoProdutoBoletim.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoEspecificacaoProdutoBoletim, "Especificação do produto, livre, pertinente ao boletim de análise química.");
			this.cpoEspecificacaoProdutoBoletim.TabStop = true;
			// 
			// lblPesoLiquido
			// 
			this.lblPesoLiquido.Name = "lblPesoLiquido";
			this.lblPesoLiquido.Text = "Peso Líquido";
			this.lblPesoLiquido.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPesoLiquido.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblPesoLiquido.ForeColor = System.Drawing.Color.FromArgb(255, 70,130,180);
			this.lblPesoLiquido.Location = new System.Drawing.Point(10, 268);
			this.lblPesoLiquido.Size = new System.Drawing.Size(81, 17);
			this.lblPesoLiquido.TabIndex = 22;
			this.lblPesoLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPesoLiquido.TabStop = false;
			// 
			// cpoPesoLiquido
			// 
			this.cpoPesoLiquido.Name = "cpoPesoLiquido";
			this.cpoPesoLiquido.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoPesoLiquido.BackColor = System.Drawing.Color.FromArgb(255, 255,255,255);
			this.cpoPesoLiquido.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,0);
			this.cpoPesoLiquido.Location = new System.Drawing.Point(10, 285);
			this.cpoPesoLiquido.Size = new System.Drawing.Size(62, 21);
			this.cpoPesoLiquido.TabIndex = 23;
			this.cpoPesoLiquido.MaxLength = 7;
			this.cpoPesoLiquido.Multiline = false;
			this.cpoPesoLiquido.WordWrap = false;
			this.cpoPesoLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPesoLiquido, "Peso líquido");
			this.cpoPesoLiquido.TabStop = true;
			// 
			// lblObservacaoAnaliseQuimica
			// 
			this.lblObservacaoAnaliseQuimica.Name = "lblObservacaoAnaliseQuimica";
			this.lblObservacaoAnaliseQuimica.Text = "Observação da Análise Química";
			this.lblObservacaoAnaliseQuimica.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblObservacaoAnaliseQuimica.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblObservacaoAnaliseQuimica.ForeColor = System.Drawing.Color.FromArgb(255, 70,130,180);
			this.lblObservacaoAnaliseQuimica.Location = new System.Drawing.Point(10, 311);
			this.lblObservacaoAnaliseQuimica.Size = new System.Drawing.Size(181, 17);
			this.lblObservacaoAnaliseQuimica.TabIndex = 24;
			this.lblObservacaoAnaliseQuimica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblObservacaoAnaliseQuimica.TabStop = false;
			// 
			// cpoObservacaoAnaliseQuimica
			// 
			this.cpoObservacaoAnaliseQuimica.Name = "cpoObservacaoAnaliseQuimica";
			this.cpoObservacaoAnaliseQuimica.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoObservacaoAnaliseQuimica.BackColor = System.Drawing.Color.FromArgb(255, 255,255,255);
			this.cpoObservacaoAnaliseQuimica.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,0);
			this.cpoObservacaoAnaliseQuimica.Location = new System.Drawing.Point(10, 328);
			this.cpoObservacaoAnaliseQuimica.Size = new System.Drawing.Size(745, 52);
			this.cpoObservacaoAnaliseQuimica.TabIndex = 25;
			this.cpoObservacaoAnaliseQuimica.MaxLength = 0;
			this.cpoObservacaoAnaliseQuimica.Multiline = true;
			this.cpoObservacaoAnaliseQuimica.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cpoObservacaoAnaliseQuimica.WordWrap = true;
			this.cpoObservacaoAnaliseQuimica.AcceptsReturn = true;
			this.cpoObservacaoAnaliseQuimica.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoObservacaoAnaliseQuimica, "Observação pertinente ao boletim de análise química.");
			this.cpoObservacaoAnaliseQuimica.TabStop = true;
			// 
			// lblResponsavelAnaliseQuimica
			// 
			this.lblResponsavelAnaliseQuimica.Name = "lblResponsavelAnaliseQuimica";
			this.lblResponsavelAnaliseQuimica.Text = "Responsável da Análise Química";
			this.lblResponsavelAnaliseQuimica.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResponsavelAnaliseQuimica.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblResponsavelAnaliseQuimica.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,255);
			this.lblResponsavelAnaliseQuimica.Location = new System.Drawing.Point(10, 385);
			this.lblResponsavelAnaliseQuimica.Size = new System.Drawing.Size(182, 17);
			this.lblResponsavelAnaliseQuimica.TabIndex = 26;
			this.lblResponsavelAnaliseQuimica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelAnaliseQuimica.TabStop = false;
			// 
			// cpoResponsavelAnaliseQuimica
			// 
			this.cpoResponsavelAnaliseQuimica.Name = "cpoResponsavelAnaliseQuimica";
			this.cpoResponsavelAnaliseQuimica.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoResponsavelAnaliseQuimica.BackColor = System.Drawing.Color.FromArgb(255, 255,255,255);
			this.cpoResponsavelAnaliseQuimica.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,0);
			this.cpoResponsavelAnaliseQuimica.Location = new System.Drawing.Point(10, 402);
			this.cpoResponsavelAnaliseQuimica.Size = new System.Drawing.Size(117, 21);
			this.cpoResponsavelAnaliseQuimica.TabIndex = 27;
			this.cpoResponsavelAnaliseQuimica.MaxLength = 15;
			this.cpoResponsavelAnaliseQuimica.Multiline = false;
			this.cpoResponsavelAnaliseQuimica.WordWrap = false;
			this.cpoResponsavelAnaliseQuimica.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoResponsavelAnaliseQuimica, "Responsável pela análise química, ou seja, quem cadastrou o boletim de análise qu" +
"ímica.");
			this.cpoResponsavelAnaliseQuimica.TabStop = true;
			// 
			// btnResponsavelAnaliseQuimica
			// 
			this.btnResponsavelAnaliseQuimica.Name = "btnResponsavelAnaliseQuimica";
			this.btnResponsavelAnaliseQuimica.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnResponsavelAnaliseQuimica.BackColor = System.Drawing.Color.FromArgb(0, 0,0,0);
			this.btnResponsavelAnaliseQuimica.ForeColor = System.Drawing.Color.FromArgb(0, 0,0,0);
			this.btnResponsavelAnaliseQuimica.Location = new System.Drawing.Point(127, 402);
			this.btnResponsavelAnaliseQuimica.Size = new System.Drawing.Size(21, 21);
			this.btnResponsavelAnaliseQuimica.TabIndex = 28;
			this.btnResponsavelAnaliseQuimica.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelAnaliseQuimica.ImageList = Thread.Presentation.ImageList;
			this.btnResponsavelAnaliseQuimica.ImageIndex = 12;
			this.btnResponsavelAnaliseQuimica.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnResponsavelAnaliseQuimica.BackColor = System.Drawing.Color.Transparent;
			this.btnResponsavelAnaliseQuimica.TabStop = false;
			this.btnResponsavelAnaliseQuimica.Tag = "ResponsavelAnaliseQuimica";
			// 
			// lblResponsavelAnaliseQuimicaPF
			// 
			this.lblResponsavelAnaliseQuimicaPF.Name = "lblResponsavelAnaliseQuimicaPF";
			this.lblResponsavelAnaliseQuimicaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResponsavelAnaliseQuimicaPF.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblResponsavelAnaliseQuimicaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128,128,128);
			this.lblResponsavelAnaliseQuimicaPF.Location = new System.Drawing.Point(148, 402);
			this.lblResponsavelAnaliseQuimicaPF.Size = new System.Drawing.Size(255, 21);
			this.lblResponsavelAnaliseQuimicaPF.TabIndex = 29;
			this.lblResponsavelAnaliseQuimicaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResponsavelAnaliseQuimicaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblResponsavelAnaliseQuimicaPF.TabStop = false;
			// 
			// lblNFSaida
			// 
			this.lblNFSaida.Name = "lblNFSaida";
			this.lblNFSaida.Text = "Nota Fiscal de Saída";
			this.lblNFSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNFSaida.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblNFSaida.ForeColor = System.Drawing.Color.FromArgb(255, 70,130,180);
			this.lblNFSaida.Location = new System.Drawing.Point(410, 385);
			this.lblNFSaida.Size = new System.Drawing.Size(123, 17);
			this.lblNFSaida.TabIndex = 30;
			this.lblNFSaida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNFSaida.TabStop = false;
			// 
			// cpoNFSaida
			// 
			this.cpoNFSaida.Name = "cpoNFSaida";
			this.cpoNFSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoNFSaida.BackColor = System.Drawing.Color.FromArgb(255, 255,255,255);
			this.cpoNFSaida.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,0);
			this.cpoNFSaida.Location = new System.Drawing.Point(410, 402);
			this.cpoNFSaida.Size = new System.Drawing.Size(151, 21);
			this.cpoNFSaida.TabIndex = 31;
			this.cpoNFSaida.MaxLength = 64;
			this.cpoNFSaida.Multiline = false;
			this.cpoNFSaida.WordWrap = false;
			this.cpoNFSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoNFSaida, "Nota Fiscal de Saída");
			this.cpoNFSaida.TabStop = true;
			// 
			// btnNFSaida
			// 
			this.btnNFSaida.Name = "btnNFSaida";
			this.btnNFSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNFSaida.BackColor = System.Drawing.Color.FromArgb(0, 0,0,0);
			this.btnNFSaida.ForeColor = System.Drawing.Color.FromArgb(0, 0,0,0);
			this.btnNFSaida.Location = new System.Drawing.Point(561, 402);
			this.btnNFSaida.Size = new System.Drawing.Size(21, 21);
			this.btnNFSaida.TabIndex = 32;
			this.btnNFSaida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNFSaida.ImageList = Thread.Presentation.ImageList;
			this.btnNFSaida.ImageIndex = 12;
			this.btnNFSaida.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNFSaida.BackColor = System.Drawing.Color.Transparent;
			this.btnNFSaida.TabStop = false;
			this.btnNFSaida.Tag = "NFSaida";
			// 
			// lblNFSaidaPF
			// 
			this.lblNFSaidaPF.Name = "lblNFSaidaPF";
			this.lblNFSaidaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNFSaidaPF.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblNFSaidaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128,128,128);
			this.lblNFSaidaPF.Location = new System.Drawing.Point(582, 402);
			this.lblNFSaidaPF.Size = new System.Drawing.Size(76, 21);
			this.lblNFSaidaPF.TabIndex = 33;
			this.lblNFSaidaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNFSaidaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNFSaidaPF.TabStop = false;
			this.cpoTabPrincipal.Controls.AddRange(new Control[] {
			    this.lblNumero,
			    this.cpoNumero,
			    this.lblCliente,
			    this.cpoCliente,
			    this.btnCliente,
			    this.lblClientePF,
			    this.lblLote,
			    this.cpoLote,
			    this.btnLote,
			    this.lblLotePF,
			    this.lblProduto,
			    this.cpoProduto,
			    this.btnProduto,
			    this.lblProdutoPF,
			    this.lblDataAnaliseQuimica,
			    this.cpoDataAnaliseQuimica,
			    this.lblEspecificacaoProdutoBoletim,
			    this.cpoEspecificacaoProdutoBoletim,
			    this.lblPesoLiquido,
			    this.cpoPesoLiquido,
			    this.lblObservacaoAnaliseQuimica,
			    this.cpoObservacaoAnaliseQuimica,
			    this.lblResponsavelAnaliseQuimica,
			    this.cpoResponsavelAnaliseQuimica,
			    this.btnResponsavelAnaliseQuimica,
			    this.lblResponsavelAnaliseQuimicaPF,
			    this.lblNFSaida,
			    this.cpoNFSaida,
			    this.btnNFSaida,
			    this.lblNFSaidaPF});
			// 
			// cpoTabAnalise
			// 
			this.cpoTabAnalise.Name = "cpoTabAnalise";
			this.cpoTabAnalise.Text = "Análise de Elementos Químicos";
			this.cpoTabAnalise.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoTabAnalise.BackColor = System.Drawing.Color.FromArgb(255, 247,243,233);
			this.cpoTabAnalise.ForeColor = System.Drawing.Color.FromArgb(255, 70,130,180);
			this.cpoTabAnalise.Location = new System.Drawing.Point(0, 0);
			this.cpoTabAnalise.Size = new System.Drawing.Size(765, 479);
			this.cpoTabAnalise.TabIndex = 34;
			this.cpoTabAnalise.TabStop = true;
			this.cpoTabAnalise.Tag = "";
			// 
			// lblElementosQuimicos
			// 
			this.lblElementosQuimicos.Name = "lblElementosQuimicos";
			this.lblElementosQuimicos.Text = "Elementos Químicos";
			this.lblElementosQuimicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblElementosQuimicos.BackColor = System.Drawing.Color.FromArgb(0, 255,255,255);
			this.lblElementosQuimicos.ForeColor = System.Drawing.Color.FromArgb(255, 70,130,180);
			this.lblElementosQuimicos.Location = new System.Drawing.Point(10, 10);
			this.lblElementosQuimicos.Size = new System.Drawing.Size(138, 17);
			this.lblElementosQuimicos.TabIndex = 35;
			this.lblElementosQuimicos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblElementosQuimicos.UseMnemonic = true;
			this.lblElementosQuimicos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblElementosQuimicos.TabStop = true;
			// 
			// dgElementosQuimicos
			// 
			this.dgElementosQuimicos.Name = "dgElementosQuimicos";
			this.dgElementosQuimicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgElementosQuimicos.BackColor = System.Drawing.Color.FromArgb(255, 245,245,245);
			this.dgElementosQuimicos.ForeColor = System.Drawing.Color.FromArgb(255, 0,0,255);
			this.dgElementosQuimicos.Location = new System.Drawing.Point(10, 27);
			this.dgElementosQuimicos.Size = new System.Drawing.Size(745, 442);
			this.dgElementosQuimicos.TabIndex = 36;
			this.dgElementosQuimicos.TabStop = false;
			this.cpoTabAnalise.Controls.AddRange(new Control[] {
			    this.lblElementosQuimicos,
			    this.dgElementosQuimicos});
			this.cpoTabs.Controls.AddRange(new Control[] {
			    this.cpoTabPrincipal,
			    this.cpoTabAnalise});
			this.cpoBrabevexRoot.Controls.AddRange(new Control[] {
			    this.cpoTabs});
			this.Controls.AddRange(new Control[] {
			    this.cpoBrabevexRoot});
			// 
			// FrmBoletimAnaliseQuimica
			// 
			this.Name = "FrmBoletimAnaliseQuimica";
			this.Text = "Boletim de Análise Química";
			// brabevexFormLabel
			// 
			this.lblBrabevexFormLabel.Text = "Boletim de Análise Química";
			this.brabevexTip.SetToolTip(this, "Boletim de análise química (complemento do ticket de produto acabado).");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		
		// Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			// These explicit interface members only forward to the FrmBrabevexDataEntry base. The
			// framework reaches the standard buttons and panels through these interfaces.
			get
			{
				return base.BrabevexSearchCtrl;
			}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get
			{
				return base.BrabevexAdSearchCtrl;
			}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get
			{
				return base.BrabevexDeleteCtrl;
			}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get
			{
				return base.BrabevexSaveCtrl;
			}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get
			{
				return base.BrabevexEditCtrl;
			}
		}
		
		// Brabevex.Client.Presentation.Forms.IFrmBrabevexData
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl
		{
			get
			{
				return base.BrabevexNewCtrl;
			}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl
		{
			get
			{
				return base.BrabevexUndoCtrl;
			}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl
		{
			get
			{
				return base.BrabevexLastCtrl;
			}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get
			{
				return base.BrabevexPreviousCtrl;
			}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl
		{
			get
			{
				return base.BrabevexNextCtrl;
			}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl
		{
			get
			{
				return base.BrabevexFirstCtrl;
			}
		}
		/// <summary>
		/// The navigation label and panel come from the base form as well; InitializeComponent
		/// creates no navigation controls of its own.
		/// </summary>
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get
			{
				return base.BrabevexNavLabelCtrl;
			}
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl
		{
			get
			{
				return base.BrabevexNavCtrl;
			}
		}
		
		// Brabevex.Client.Presentation.Forms.IFrmBrabevex
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
		{
			get
			{
				return base.BrabevexFormName;
			}
		}
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get
			{
				return base.BrabevexFormLabelCtrl;
			}
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
		{
			get
			{
				return base.BrabevexActionsCtrl;
			}
		}
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
		{
			get
			{
				return base.BrabevexDescLineCtrl;
			}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
		{
			get
			{
				return base.BrabevexStateCtrl;
			}
		}
		/// <summary>
		/// Accept and cancel are the only IFrmBrabevex members with setters; both write straight
		/// through to the base form.
		/// </summary>
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
		{
			get
			{
				return base.BrabevexAcceptCtrl;
			}
			set
			{
				base.BrabevexAcceptCtrl = value;
			}
		}
		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
		{
			get
			{
				return base.BrabevexCancelCtrl;
			}
			set
			{
				base.BrabevexCancelCtrl = value;
			}
		}
		
		// Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			// The IFrmBrabevexNet members forward straight to the matching Form members.
			this.Hide();
		}
		/// <summary>
		/// Inside an explicit interface implementation, this.Show() binds to the Form member rather
		/// than back to this method, so these forwards do not recurse.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			this.Show();
		}
		/// <summary>
		/// Returns the result of the modal Form.ShowDialog call unchanged.
		/// </summary>
		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			return this.ShowDialog();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			this.Close();
		}
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			this.SuspendLayout();
		}
		/// <summary>
		/// The flag is passed to Form.ResumeLayout as it is.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
		{
			this.ResumeLayout(a);
		}
		FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
		{
			get
			{
				return base.StartPosition;
			}
			set
			{
				base.StartPosition = value;
			}
		}
		FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
		{
			get
			{
				return base.FormBorderStyle;
			}
			set
			{
				base.FormBorderStyle = value;
			}
		}
		Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
		{
			get
			{
				return base.Location;
			}
			set
			{
				base.Location = value;
			}
		}
		/// <summary>
		/// MdiParent is read and written on the base form, so setting it through the interface has
		/// the same effect as setting it on the Form.
		/// </summary>
		Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
		{
			get
			{
				return base.MdiParent;
			}
			set
			{
				base.MdiParent = value;
			}
		}
		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
		{
			get
			{
				return base.DialogResult;
			}
			set
			{
				base.DialogResult = value;
			}
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				return base.BrabevexTools1Ctrl;
			}
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return base.BrabevexTools2Ctrl;
			}
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return base.BrabevexTools3Ctrl;
			}
		}
		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return base.BrabevexFooterCtrl;
			}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return base.BrabevexCloseCtrl;
			}
		}
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return base.BrabevexHelpCtrl;
			}
		}
		ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return base.BrabevexTipCtrl;
			}
		}
		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return base.BrabevexFooterMsgCtrl;
			}
		}
		PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return base.BrabevexFooterSignCtrl;
			}
		}
		Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get
			{
				return base.FormControls;
			}
		}
		/// <summary>
		/// Setting Size through the interface changes the same size the constructor set from the
		/// presentation settings.
		/// </summary>
		Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
		{
			get
			{
				return base.Size;
			}
			set
			{
				base.Size = value;
			}
		}
	}
}
