/*
 * Collects the filters for generating a SINTEGRA file on two tabs, runs the framework's
 * processing, and writes the file the server returns into a folder the user picks. The constructor
 * builds the WinForms controls in InitializeComponent and then wraps each one in a Brabevex
 * component whose Container is componBrabevexFrm. That component drives validation, grid filling,
 * processing and closing. Prepare must then run to relabel the buttons, rebuild the two selection
 * grids' columns and seed the inventory choice. The warehouse and product selections, and the
 * generated file, travel through Thread.Session.CustomValue as XML strings that
 * UtilidadesGn.XMLParaDataSet turns into DataSets. Errors in the handlers are raised on
 * Thread.Exception only when none is pending, and are then shown through Thread.Presentation.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Resources;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Primitive;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio
{
	/// <summary>
	/// A report form whose Visualize action produces a file rather than an on-screen report.
	/// FormCompon, Thread and Resources expose the framework component, the typed thread context
	/// and the resource manager to callers of the interfaces.
	/// </summary>
	public class RptGeracaoArquivo : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{	
		#region Componentes

		/// <summary>
		/// Hosts the Filtros and Inventário tabs. It is the one control added to
		/// componBrabevexFrm.WithNextList, so framework navigation reaches the fields inside both
		/// tabs through it.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabsSintegra;
		private System.Windows.Forms.TabPage cpoTabFiltros;
		private System.Windows.Forms.Label lblPeriodo;
		private System.Windows.Forms.TextBox cpoPeriodo;
		private System.Windows.Forms.Button btnPeriodo;
		private System.Windows.Forms.Label lblPeriodoPF;
		private System.Windows.Forms.Label lblEntradaSaida;
		private System.Windows.Forms.ComboBox cpoEntradaSaida;
		private System.Windows.Forms.Label lblTipoOperacaoEntrada;
		private System.Windows.Forms.TextBox cpoTipoOperacaoEntrada;
		private System.Windows.Forms.Button btnTipoOperacaoEntrada;
		private System.Windows.Forms.Label lblTipoOperacaoEntradaPF;
		private System.Windows.Forms.Label lblTipoOperacaoSaida;
		private System.Windows.Forms.TextBox cpoTipoOperacaoSaida;
		private System.Windows.Forms.Button btnTipoOperacaoSaida;
		private System.Windows.Forms.Label lblTipoOperacaoSaidaPF;
		private System.Windows.Forms.Label lblEstado;
		private System.Windows.Forms.TextBox cpoEstado;
		private System.Windows.Forms.Button btnEstado;
		private System.Windows.Forms.Label lblEstadoPF;
		private System.Windows.Forms.Label lblCodigoIdentif;
		private System.Windows.Forms.TextBox cpoCodigoIdentif;
		private System.Windows.Forms.Button btnCodigoIdentif;
		private System.Windows.Forms.Label lblCodigoIdentifPF;
		private System.Windows.Forms.Label lblCodigoFinalidade;
		private System.Windows.Forms.TextBox cpoCodigoFinalidade;
		private System.Windows.Forms.Button btnCodigoFinalidade;
		private System.Windows.Forms.Label lblCodigoFinalidadePF;
		private System.Windows.Forms.Label lblConvenio;
		private System.Windows.Forms.TextBox cpoConvenio;
		private System.Windows.Forms.CheckBox cpoEnderecoOrigemNotaFiscal;
		private System.Windows.Forms.LinkLabel lblExcluirTipoOperacao;
		/// <summary>
		/// Displays the rows of componDgExcluirTipoOperacao. The Fill, MountColumns and MountRow
		/// handlers manage this grid through the framework, unlike the two inventory grids.
		/// </summary>
		private System.Windows.Forms.ListView dgExcluirTipoOperacao;
		private System.Windows.Forms.TabPage cpoTabInventario;
		private System.Windows.Forms.Label lblGerarInventario;
		private System.Windows.Forms.ComboBox cpoGerarInventario;
		private System.Windows.Forms.Label lblDataInventario;
		private System.Windows.Forms.TextBox cpoDataInventario;
		private System.Windows.Forms.LinkLabel lblAlmoxarifados;
		/// <summary>
		/// Its columns are replaced in MontarGrid, and its rows are written directly by PopularGrid
		/// from the session selection, not by the framework's Fill.
		/// </summary>
		private System.Windows.Forms.ListView dgAlmoxarifados;
		private System.Windows.Forms.LinkLabel lblProdutosInventario;
		private System.Windows.Forms.ListView dgProdutosInventario;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		/// <summary>
		/// Prepare relabels this link "Processar" and moves it left. Clicking it reaches
		/// btnBrabevexVisualize_LinkClicked through VisualizeHandler.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		/// <summary>
		/// Prepare hides this link, and its handler body is empty.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;

		/// <summary>
		/// Carries the form's own key. It is hidden, has no label or edit control and is never
		/// required.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPeriodo;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componEntradaSaida;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoOperacaoEntrada;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoOperacaoSaida;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componEstado;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCodigoIdentif;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCodigoFinalidade;
		private Brabevex.Client.Component.Atomics.BrabevexNum componConvenio;
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componEnderecoOrigemNotaFiscal;
		/// <summary>
		/// Column components take the grid component as their Container, not the form, so they
		/// belong to the ExcluirTipoOperacao rows.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgExcluirTipoOperacaoBrabevexPKey;
		private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgExcluirTipoOperacaoTipoOperacao;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgExcluirTipoOperacao;
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componGerarInventario;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataInventario;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgAlmoxarifados;
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgProdutosInventario;
		/// <summary>
		/// Owns every form-level component through their Container property. The constructor
		/// creates it before InitializeComponent runs, and Dispose releases it exactly once.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm componBrabevexFrm;

		/// <summary>
		/// Set in the constructor before ConfigureComponentHandler reads it for SetComplInfo.
		/// Changing the order would pass null.
		/// </summary>
		private string FORM_VERSION;
		/// <summary>
		/// Set to null in the constructor and then replaced inside InitializeComponent with a new
		/// Container. That is why Dispose finds it non-null.
		/// </summary>
		private System.ComponentModel.Container components;
		/// <summary>
		/// InitializeComponent declares a local of the same name. The Resources property returns
		/// this field, not that local.
		/// </summary>
		private System.Resources.ResourceManager resources;

		#endregion

		#region Construtor

		/// <summary>
		/// The construction order matters. componBrabevexFrm must exist before
		/// ConfigureComponentHandler sets it as the Container of every component.
		/// InitializeComponent must run first because the handlers reference the controls it
		/// creates.
		/// </summary>
		public RptGeracaoArquivo(BrabevexThreadContext thread) : base(thread)
		{
			// Must be assigned before ConfigureComponentHandler runs at the end of the
			// constructor, because SetComplInfo reads it there.
			FORM_VERSION = "8044afea-47be-40e8-b5c4-7df976b6d33b";
			// InitializeComponent overwrites this with a fresh Container a few lines later.
			components = null;
			// The manager is keyed to this form's type and is handed out through the Resources
			// property.
			resources = new System.Resources.ResourceManager(typeof(RptGeracaoArquivo));

			// Uses the Thread property, which casts base.Thread, so it relies on the base
			// constructor having already stored the context.
			componBrabevexFrm = new BrabevexReportForm(this.Thread);

			//
			// Required by Windows Form Designer
			//
			InitializeComponent();

			// The size comes from the presentation settings and overrides any designer size. The
			// skin is then applied over the designer colours and fonts.
			Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Runs after the size is set, so the skin is applied to a form that already has its
			// final dimensions.
			thread.Presentation.SetSkin(this);

			// After this call every component is bound and contained, but the form is not usable
			// until the framework calls Prepare.
			ConfigureComponentHandler();
		}
		#endregion

		#region Métodos da Janela

		#region Funcionalidades da Janela
		/// <summary>
		/// componBrabevexFrm is disposed and then set to null so a second Dispose call does not
		/// decrement the form instance counter again.
		/// </summary>
		public override void Dispose()
		{
			//
			// Essential to ensure that instance counter of this Form is decremented only once
			//
			if (componBrabevexFrm != null)
			{
				// Dispose on the framework component is what decrements the instance counter.
				// Setting the field to null afterwards makes a repeat call skip this block.
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			// Clean up any resources being used
			if (components != null)
			{
				// This Container was created in InitializeComponent, so disposing it releases
				// whatever the designer registered in it.
				components.Dispose();
			}
			// The base Dispose runs last, after the Brabevex component and the designer container are
			// released.
			base.Dispose();
		}
		#endregion

		#region Configurations

		/// <summary>
		/// Binds each Brabevex component to its WinForms controls, its validating and focus handlers,
		/// and its client, server and search providers. Name and SourceName must match the server
		/// object's fields, or the values are not exchanged.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Every component is instantiated before any is configured, because the column
			// components later set their Container to componDgExcluirTipoOperacao, which must
			// already exist.
			componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componPeriodo = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componEntradaSaida = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componTipoOperacaoEntrada = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componTipoOperacaoSaida = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componEstado = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componCodigoIdentif = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componCodigoFinalidade = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componConvenio = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componEnderecoOrigemNotaFiscal = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			componDgExcluirTipoOperacaoBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
			componDgExcluirTipoOperacaoTipoOperacao = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
			componDgExcluirTipoOperacao = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			componGerarInventario = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componDataInventario = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDgAlmoxarifados = new Brabevex.Client.Component.Compounds.BrabevexGrid();
			componDgProdutosInventario = new Brabevex.Client.Component.Compounds.BrabevexGrid();
		
			// 
			// componBrabevexPKey
			// 
			componBrabevexPKey.Name = "BrabevexPKey";
			// Name and SourceName are identical here and for every component below. The framework
			// matches both against the server object's field names.
			componBrabevexPKey.SourceName = "BrabevexPKey";
			// Setting Container registers the component with the form component that validates,
			// fills and processes it.
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			// The key is hidden and has no edit control, so it is carried only as data.
			componBrabevexPKey.Visible = false;
		
			// 
			// componPeriodo
			// 
			componPeriodo.Name = "Periodo";
			componPeriodo.SourceName = "Periodo";
			componPeriodo.Container = componBrabevexFrm;
			componPeriodo.LabelControl = lblPeriodo;
			// EKControl is the control whose text the Validating handler passes to Validate.
			componPeriodo.EKControl = cpoPeriodo;
			// The handlers wired here are the cpoPeriodo_* methods below. They forward to this
			// component rather than validating directly.
			componPeriodo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPeriodo_Validating);
			componPeriodo.GotFocusHandler = new System.EventHandler(cpoPeriodo_GotFocus);
			// The search button's designer Tag is "Periodo", the same string as this component's
			// Name. The other search buttons follow the same pattern.
			componPeriodo.SearchControl = btnPeriodo;
			// PFControl is the grey bordered label to the right of the search button, where the
			// looked-up description is displayed.
			componPeriodo.PFControl = lblPeriodoPF;
			// Required fields have their designer label in pure blue, while optional ones use
			// steel blue. The two should be changed together to keep the screen consistent.
			componPeriodo.Required = true;
			// Periodo accepts two key formats, matching the provider specs "v,10" and "v,9". The
			// server entity is PeriodoFiscal.
			componPeriodo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componPeriodo.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,9", "");
			// The server provider names the entity that validates the typed key on the server
			// side.
			componPeriodo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-EscritaFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade", "PeriodoFiscal", "", "");
			// The last argument is the caption of the search form, matching the label text
			// "Período".
			componPeriodo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPeriodoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelPeriodoFiscal", "", "Período");
		
			// 
			// componEntradaSaida
			// 
			componEntradaSaida.Name = "EntradaSaida";
			componEntradaSaida.SourceName = "EntradaSaida";
			componEntradaSaida.Container = componBrabevexFrm;
			componEntradaSaida.LabelControl = lblEntradaSaida;
			// A DropDownList combo, so no search button or description label is bound for this
			// field.
			componEntradaSaida.EKControl = cpoEntradaSaida;
			componEntradaSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoEntradaSaida_Validating);
			componEntradaSaida.GotFocusHandler = new System.EventHandler(cpoEntradaSaida_GotFocus);
			componEntradaSaida.Required = false;
			componEntradaSaida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			// The combo's entries come from the TipoEntradaSaida entity, not from items added in
			// code.
			componEntradaSaida.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoEntradaSaida", "", "");
		
			// 
			// componTipoOperacaoEntrada
			// 
			componTipoOperacaoEntrada.Name = "TipoOperacaoEntrada";
			componTipoOperacaoEntrada.SourceName = "TipoOperacaoEntrada";
			componTipoOperacaoEntrada.Container = componBrabevexFrm;
			componTipoOperacaoEntrada.LabelControl = lblTipoOperacaoEntrada;
			componTipoOperacaoEntrada.EKControl = cpoTipoOperacaoEntrada;
			componTipoOperacaoEntrada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoOperacaoEntrada_Validating);
			componTipoOperacaoEntrada.GotFocusHandler = new System.EventHandler(cpoTipoOperacaoEntrada_GotFocus);
			componTipoOperacaoEntrada.SearchControl = btnTipoOperacaoEntrada;
			componTipoOperacaoEntrada.PFControl = lblTipoOperacaoEntradaPF;
			componTipoOperacaoEntrada.Required = false;
			// Entrada, Saída and the ExcluirTipoOperacao grid column all use the same three client
			// providers in the same order.
			componTipoOperacaoEntrada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componTipoOperacaoEntrada.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componTipoOperacaoEntrada.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			// Entrada and Saída share the TipoOperacaoNF server entity and search form, and differ
			// only in the search caption.
			componTipoOperacaoEntrada.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoOperacaoNF", "", "");
			componTipoOperacaoEntrada.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelTipoOperacaoNF", "", "Tipo de Operação de Entrada");
		
			// 
			// componTipoOperacaoSaida
			// 
			componTipoOperacaoSaida.Name = "TipoOperacaoSaida";
			componTipoOperacaoSaida.SourceName = "TipoOperacaoSaida";
			componTipoOperacaoSaida.Container = componBrabevexFrm;
			componTipoOperacaoSaida.LabelControl = lblTipoOperacaoSaida;
			componTipoOperacaoSaida.EKControl = cpoTipoOperacaoSaida;
			componTipoOperacaoSaida.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTipoOperacaoSaida_Validating);
			componTipoOperacaoSaida.GotFocusHandler = new System.EventHandler(cpoTipoOperacaoSaida_GotFocus);
			componTipoOperacaoSaida.SearchControl = btnTipoOperacaoSaida;
			componTipoOperacaoSaida.PFControl = lblTipoOperacaoSaidaPF;
			componTipoOperacaoSaida.Required = false;
			componTipoOperacaoSaida.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componTipoOperacaoSaida.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componTipoOperacaoSaida.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componTipoOperacaoSaida.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoOperacaoNF", "", "");
			componTipoOperacaoSaida.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTipoOperacaoNF", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelTipoOperacaoNF", "", "Tipo de Operação de Saída");
		
			// 
			// componEstado
			// 
			componEstado.Name = "Estado";
			componEstado.SourceName = "Estado";
			componEstado.Container = componBrabevexFrm;
			componEstado.LabelControl = lblEstado;
			componEstado.EKControl = cpoEstado;
			componEstado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoEstado_Validating);
			componEstado.GotFocusHandler = new System.EventHandler(cpoEstado_GotFocus);
			componEstado.SearchControl = btnEstado;
			componEstado.PFControl = lblEstadoPF;
			componEstado.Required = false;
			// These specs use upper-case "V" while the other fields use lower-case "v".
			componEstado.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,10", "");
			componEstado.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,5", "");
			// Estado is validated against an entity in the OfficeManager library rather than in
			// SGE.
			componEstado.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Estado", "", "");
			componEstado.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmEstado", "PelsaZa.OfficeManager.Fronteira", "SelEstado", "", "Estado");
		
			// 
			// componCodigoIdentif
			// 
			componCodigoIdentif.Name = "CodigoIdentif";
			componCodigoIdentif.SourceName = "CodigoIdentif";
			componCodigoIdentif.Container = componBrabevexFrm;
			componCodigoIdentif.LabelControl = lblCodigoIdentif;
			componCodigoIdentif.EKControl = cpoCodigoIdentif;
			componCodigoIdentif.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCodigoIdentif_Validating);
			componCodigoIdentif.GotFocusHandler = new System.EventHandler(cpoCodigoIdentif_GotFocus);
			componCodigoIdentif.SearchControl = btnCodigoIdentif;
			componCodigoIdentif.PFControl = lblCodigoIdentifPF;
			// Required, with a default supplied by the server, so a new form starts with a value.
			componCodigoIdentif.Required = true;
			// DValueHandler supplies the default value from the server through
			// ObterCodigoIdentificacao.
			componCodigoIdentif.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoCodigoIdentif_GetDValue);
			// A single BrabevexString provider, unlike the Word and AlphaNum pairs used by the
			// other lookups.
			componCodigoIdentif.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componCodigoIdentif.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-EscritaFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade", "TabelaIdentNaturezaOperacoes", "", "");
			componCodigoIdentif.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTabelaIdentNaturezaOperacoes", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelTabelaIdentNaturezaOperacoes", "", "Código de Identificação");
		
			// 
			// componCodigoFinalidade
			// 
			componCodigoFinalidade.Name = "CodigoFinalidade";
			componCodigoFinalidade.SourceName = "CodigoFinalidade";
			componCodigoFinalidade.Container = componBrabevexFrm;
			componCodigoFinalidade.LabelControl = lblCodigoFinalidade;
			componCodigoFinalidade.EKControl = cpoCodigoFinalidade;
			componCodigoFinalidade.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCodigoFinalidade_Validating);
			componCodigoFinalidade.GotFocusHandler = new System.EventHandler(cpoCodigoFinalidade_GotFocus);
			componCodigoFinalidade.SearchControl = btnCodigoFinalidade;
			componCodigoFinalidade.PFControl = lblCodigoFinalidadePF;
			componCodigoFinalidade.Required = true;
			// cpoCodigoFinalidade_GetDValue returns the result of the server call
			// ObterCodigoFinalidade.
			componCodigoFinalidade.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoCodigoFinalidade_GetDValue);
			componCodigoFinalidade.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			componCodigoFinalidade.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-EscritaFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade", "TabelaFinalidadeApresentacao", "", "");
			componCodigoFinalidade.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmTabelaFinalidadeApresentacao", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelTabelaFinalidadeApresentacao", "", "Código de Finalidade");
		
			// 
			// componConvenio
			// 
			componConvenio.Name = "Convenio";
			componConvenio.SourceName = "Convenio";
			componConvenio.Container = componBrabevexFrm;
			componConvenio.LabelControl = lblConvenio;
			componConvenio.EKControl = cpoConvenio;
			componConvenio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoConvenio_Validating);
			componConvenio.GotFocusHandler = new System.EventHandler(cpoConvenio_GotFocus);
			// Required, but cpoConvenio_GetDValue supplies the fixed default "3", so the field
			// starts filled.
			componConvenio.Required = true;
			componConvenio.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoConvenio_GetDValue);
			// Only a client provider is set. No server or search provider exists, so the value is
			// a plain number with no lookup.
			componConvenio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNumber", "v,3", "");
		
			// 
			// componEnderecoOrigemNotaFiscal
			// 
			componEnderecoOrigemNotaFiscal.Name = "EnderecoOrigemNotaFiscal";
			componEnderecoOrigemNotaFiscal.SourceName = "EnderecoOrigemNotaFiscal";
			componEnderecoOrigemNotaFiscal.Container = componBrabevexFrm;
			// No LabelControl is bound, because the checkbox's own Text serves as its caption.
			componEnderecoOrigemNotaFiscal.EKControl = cpoEnderecoOrigemNotaFiscal;
			componEnderecoOrigemNotaFiscal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoEnderecoOrigemNotaFiscal_Validating);
			componEnderecoOrigemNotaFiscal.GotFocusHandler = new System.EventHandler(cpoEnderecoOrigemNotaFiscal_GotFocus);
			// Optional. The designer starts it unchecked.
			componEnderecoOrigemNotaFiscal.Required = false;
			// Custom = true marks this checkbox as a custom field. Its value is validated as a
			// bool from Checked, not from Text.
			componEnderecoOrigemNotaFiscal.Custom = true;
		
			// 
			// componDgExcluirTipoOperacaoBrabevexPKey
			// 
			componDgExcluirTipoOperacaoBrabevexPKey.Name = "BrabevexPKey";
			componDgExcluirTipoOperacaoBrabevexPKey.SourceName = "BrabevexPKey";
			// The Container is the grid component, so this column lives inside each
			// ExcluirTipoOperacao row.
			componDgExcluirTipoOperacaoBrabevexPKey.Container = componDgExcluirTipoOperacao;
			componDgExcluirTipoOperacaoBrabevexPKey.Label = "BrabevexPKey";
			componDgExcluirTipoOperacaoBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			// Both columns of this grid declare a DataLength of 9.
			componDgExcluirTipoOperacaoBrabevexPKey.DataLength = 9;
			// PfLength 0 gives this column no description part, unlike the TipoOperacao column,
			// which has 32.
			componDgExcluirTipoOperacaoBrabevexPKey.PfLength = 0;
			componDgExcluirTipoOperacaoBrabevexPKey.PfType = 0;
			componDgExcluirTipoOperacaoBrabevexPKey.Required = false;
			// The row key column is hidden in the grid.
			componDgExcluirTipoOperacaoBrabevexPKey.Visible = false;
		
			// 
			// componDgExcluirTipoOperacaoTipoOperacao
			// 
			componDgExcluirTipoOperacaoTipoOperacao.Name = "TipoOperacao";
			componDgExcluirTipoOperacaoTipoOperacao.SourceName = "TipoOperacao";
			componDgExcluirTipoOperacaoTipoOperacao.Container = componDgExcluirTipoOperacao;
			componDgExcluirTipoOperacaoTipoOperacao.Label = "Tipo de Operação";
			componDgExcluirTipoOperacaoTipoOperacao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgExcluirTipoOperacaoTipoOperacao.DataLength = 9;
			// PfLength 32 leaves room for the looked-up description of the operation type beside
			// the code.
			componDgExcluirTipoOperacaoTipoOperacao.PfLength = 32;
			componDgExcluirTipoOperacaoTipoOperacao.PfType = 0;
			// Each row must name an operation type.
			componDgExcluirTipoOperacaoTipoOperacao.Required = true;
			componDgExcluirTipoOperacaoTipoOperacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgExcluirTipoOperacaoTipoOperacao.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,5", "");
			componDgExcluirTipoOperacaoTipoOperacao.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			componDgExcluirTipoOperacaoTipoOperacao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoOperacaoNF", "", "");
		
			// 
			// componDgExcluirTipoOperacao
			// 
			componDgExcluirTipoOperacao.Name = "ExcluirTipoOperacao";
			// Grids use ObjectName rather than SourceName to name the server collection.
			componDgExcluirTipoOperacao.ObjectName = "ExcluirTipoOperacao";
			componDgExcluirTipoOperacao.Container = componBrabevexFrm;
			componDgExcluirTipoOperacao.LabelControl = lblExcluirTipoOperacao;
			componDgExcluirTipoOperacao.GridControl = dgExcluirTipoOperacao;
			// An updatable grid whose rows are expanded through the ParTipoOperacaoCriticaNFE
			// provider. The warehouse and product grids disable expand and are filled from the
			// session instead.
			componDgExcluirTipoOperacao.GridType = BrabevexGrid.GRID_TYPE.GRID_UPDATABLE;
			// The last argument is the caption shown for the expand form, matching the link label
			// text.
			componDgExcluirTipoOperacao.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParTipoOperacaoCriticaNFE", "PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio", "ParTipoOperacaoCriticaNFE", "", "Excluir Tipo Operação");
			// New, Expand and Undo each route to a handler that runs the framework's Pre, main and
			// Pos phases in order.
			componDgExcluirTipoOperacao.NewHandler = new System.EventHandler(dgExcluirTipoOperacao_New_Click);
			componDgExcluirTipoOperacao.ExpandHandler = new System.EventHandler(dgExcluirTipoOperacao_Expand_Click);
			componDgExcluirTipoOperacao.UndoHandler = new System.EventHandler(dgExcluirTipoOperacao_Undo_Click);
			// MountColumns, Fill and MountRow are called by the framework when it builds this
			// grid.
			componDgExcluirTipoOperacao.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgExcluirTipoOperacao_MountColumns);
			componDgExcluirTipoOperacao.FillHandler = new BrabevexGridFillHandler(dgExcluirTipoOperacao_Fill);
			componDgExcluirTipoOperacao.MountRowHandler = new BrabevexGridMountRowHandler(dgExcluirTipoOperacao_MountRow);
		
			// 
			// componGerarInventario
			// 
			componGerarInventario.Name = "GerarInventario";
			componGerarInventario.SourceName = "GerarInventario";
			componGerarInventario.Container = componBrabevexFrm;
			componGerarInventario.LabelControl = lblGerarInventario;
			componGerarInventario.EKControl = cpoGerarInventario;
			componGerarInventario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoGerarInventario_Validating);
			componGerarInventario.GotFocusHandler = new System.EventHandler(cpoGerarInventario_GotFocus);
			// Required, and Prepare seeds it with "Não", so the field is never blank on a prepared
			// form.
			componGerarInventario.Required = true;
			componGerarInventario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
			// Backed by the TipoSimNao entity. cpoGerarInventario_Validating compares its PKValue
			// with "S".
			componGerarInventario.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoSimNao", "", "");
		
			// 
			// componDataInventario
			// 
			componDataInventario.Name = "DataInventario";
			componDataInventario.SourceName = "DataInventario";
			componDataInventario.Container = componBrabevexFrm;
			componDataInventario.LabelControl = lblDataInventario;
			componDataInventario.EKControl = cpoDataInventario;
			componDataInventario.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataInventario_Validating);
			componDataInventario.GotFocusHandler = new System.EventHandler(cpoDataInventario_GotFocus);
			// Starts optional. Only cpoGerarInventario_Validating changes Required, and only when
			// the choice changes.
			componDataInventario.Required = false;
			// The provider spec is empty, unlike every other client provider in this form.
			componDataInventario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
		
			// 
			// componDgAlmoxarifados
			// 
			componDgAlmoxarifados.Name = "Almoxarifados";
			componDgAlmoxarifados.ObjectName = "Almoxarifados";
			componDgAlmoxarifados.Container = componBrabevexFrm;
			componDgAlmoxarifados.LabelControl = lblAlmoxarifados;
			componDgAlmoxarifados.GridControl = dgAlmoxarifados;
			// Updatable like the ExcluirTipoOperacao grid, but it has no ExpandProvider and no
			// Undo handler.
			componDgAlmoxarifados.GridType = BrabevexGrid.GRID_TYPE.GRID_UPDATABLE;
			// New opens the warehouse selection form and rebuilds the grid from its session
			// result.
			componDgAlmoxarifados.NewHandler = new System.EventHandler(dgAlmoxarifados_New_Click);
			// Expand is disabled because rows come only from the selection form.
			componDgAlmoxarifados.DisableExpand = true;
			componDgAlmoxarifados.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgAlmoxarifados_MountColumns);
			componDgAlmoxarifados.FillHandler = new BrabevexGridFillHandler(dgAlmoxarifados_Fill);
			componDgAlmoxarifados.MountRowHandler = new BrabevexGridMountRowHandler(dgAlmoxarifados_MountRow);
		
			// 
			// componDgProdutosInventario
			// 
			componDgProdutosInventario.Name = "ProdutosInventario";
			componDgProdutosInventario.ObjectName = "ProdutosInventario";
			componDgProdutosInventario.Container = componBrabevexFrm;
			componDgProdutosInventario.LabelControl = lblProdutosInventario;
			componDgProdutosInventario.GridControl = dgProdutosInventario;
			componDgProdutosInventario.GridType = BrabevexGrid.GRID_TYPE.GRID_UPDATABLE;
			// New opens the product selection form and rebuilds the grid from its session result.
			componDgProdutosInventario.NewHandler = new System.EventHandler(dgProdutosInventario_New_Click);
			componDgProdutosInventario.DisableExpand = true;
			componDgProdutosInventario.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgProdutosInventario_MountColumns);
			componDgProdutosInventario.FillHandler = new BrabevexGridFillHandler(dgProdutosInventario_Fill);
			componDgProdutosInventario.MountRowHandler = new BrabevexGridMountRowHandler(dgProdutosInventario_MountRow);
		
			// 
			// componBrabevexFrm
			// 
			componBrabevexFrm.Form = this;
			// The four bottom links are handed to the framework. Prepare later moves two of them
			// and hides the other two.
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
			componBrabevexFrm.PrintControl = btnBrabevexPrint;
			componBrabevexFrm.SaveControl = btnBrabevexRptSave;
			// SetComplInfo ties the form to its registration, using the id "2474" and
			// FORM_VERSION.
			componBrabevexFrm.SchType = 1;
			componBrabevexFrm.SetComplInfo("2474", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio.RptGeracaoArquivo", false);
			// The tab control is added to WithNextList so that framework navigation reaches the
			// controls inside the tabs.
			componBrabevexFrm.WithNextList.Add(cpoTabsSintegra);
			// brabevexObject_Fill runs the form-level fill phases with the shared error handling.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			// Closing goes through btnBrabevexClose_Click, which runs ClosePre, Close and ClosePos
			// in order.
			componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
			// Visualize is routed to btnBrabevexVisualize_LinkClicked, which wraps the framework call
			// and adds the local file save.
			componBrabevexFrm.VisualizeHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(btnBrabevexVisualize_LinkClicked);
		}
		#endregion

		#region Funcionalidades do Form do Sistema

		// Prepara Janela para ser mostrada
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// The framework Prepare must run before anything below it. It builds the form state
			// that the button moves, the grid columns and the default value rely on.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Shifts Clear and Visualize 30 px to the left of the Print and Save positions. Print
			// and Save are hidden just below, so these two links take over the freed space.
			btnBrabevexClearCtrls.Left = btnBrabevexPrint.Left - 30;
			// With the designer positions, Print at 656 and Save at 749, Clear moves from 450 to
			// 626 and Visualize from 550 to 719.
			btnBrabevexVisualize.Left = btnBrabevexRptSave.Left - 30;

			// The Visualize link triggers file generation, so it is relabelled "Processar". Print
			// and Save are hidden because the output is a file written by
			// btnBrabevexVisualize_LinkClicked, not a report.
			btnBrabevexVisualize.Text = "Processar";
			btnBrabevexPrint.Visible = false;
			btnBrabevexRptSave.Visible = false;

			// Must run after componBrabevexFrm.Prepare has mounted the default grid columns.
			MontarGrid();
			// Starts with "Não", so no inventory is generated by default and the inventory date
			// stays optional. This also runs the same validation path as user input.
			componGerarInventario.Validate("Não");
		}


		// Atualiza os objetos
		public virtual void RefreshObjects()
		{
			// Delegates to the framework component, which refreshes the bound objects.
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Returns null after Dispose, because Dispose clears componBrabevexFrm.
		/// </summary>
		public BrabevexReportForm FormCompon
		{ 
			get 
			{ 
				return componBrabevexFrm;
			}
		}

		/// <summary>
		/// Hides the base Thread with a typed view. InitializeComponent reads
		/// Thread.Presentation.ImageList through it while the controls are being built.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get
			{
				// The as cast yields null instead of throwing when the stored context is not a
				// BrabevexThreadContext.
				return base.Thread as BrabevexThreadContext;
			}
		}

		public System.Resources.ResourceManager Resources
		{
			get
			{
				// The manager created in the constructor, not the local one declared inside
				// InitializeComponent.
				return resources;
			}
		}
		#endregion
		#endregion

		#region Código gerado pelo Windows Form Designer
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptGeracaoArquivo));
			this.components = new System.ComponentModel.Container();
			this.cpoTabsSintegra = new System.Windows.Forms.TabControl();
			this.cpoTabFiltros = new System.Windows.Forms.TabPage();
			this.lblPeriodo = new System.Windows.Forms.Label();
			this.cpoPeriodo = new System.Windows.Forms.TextBox();
			this.btnPeriodo = new System.Windows.Forms.Button();
			this.lblPeriodoPF = new System.Windows.Forms.Label();
			this.lblEntradaSaida = new System.Windows.Forms.Label();
			this.cpoEntradaSaida = new System.Windows.Forms.ComboBox();
			this.lblTipoOperacaoEntrada = new System.Windows.Forms.Label();
			this.cpoTipoOperacaoEntrada = new System.Windows.Forms.TextBox();
			this.btnTipoOperacaoEntrada = new System.Windows.Forms.Button();
			this.lblTipoOperacaoEntradaPF = new System.Windows.Forms.Label();
			this.lblTipoOperacaoSaida = new System.Windows.Forms.Label();
			this.cpoTipoOperacaoSaida = new System.Windows.Forms.TextBox();
			this.btnTipoOperacaoSaida = new System.Windows.Forms.Button();
			this.lblTipoOperacaoSaidaPF = new System.Windows.Forms.Label();
			this.lblEstado = new System.Windows.Forms.Label();
			this.cpoEstado = new System.Windows.Forms.TextBox();
			this.btnEstado = new System.Windows.Forms.Button();
			this.lblEstadoPF = new System.Windows.Forms.Label();
			this.lblCodigoIdentif = new System.Windows.Forms.Label();
			this.cpoCodigoIdentif = new System.Windows.Forms.TextBox();
			this.btnCodigoIdentif = new System.Windows.Forms.Button();
			this.lblCodigoIdentifPF = new System.Windows.Forms.Label();
			this.lblCodigoFinalidade = new System.Windows.Forms.Label();
			this.cpoCodigoFinalidade = new System.Windows.Forms.TextBox();
			this.btnCodigoFinalidade = new System.Windows.Forms.Button();
			this.lblCodigoFinalidadePF = new System.Windows.Forms.Label();
			this.lblConvenio = new System.Windows.Forms.Label();
			this.cpoConvenio = new System.Windows.Forms.TextBox();
			this.cpoEnderecoOrigemNotaFiscal = new System.Windows.Forms.CheckBox();
			this.lblExcluirTipoOperacao = new System.Windows.Forms.LinkLabel();
			this.dgExcluirTipoOperacao = new System.Windows.Forms.ListView();
			this.cpoTabInventario = new System.Windows.Forms.TabPage();
			this.lblGerarInventario = new System.Windows.Forms.Label();
			this.cpoGerarInventario = new System.Windows.Forms.ComboBox();
			this.lblDataInventario = new System.Windows.Forms.Label();
			this.cpoDataInventario = new System.Windows.Forms.TextBox();
			this.lblAlmoxarifados = new System.Windows.Forms.LinkLabel();
			this.dgAlmoxarifados = new System.Windows.Forms.ListView();
			this.lblProdutosInventario = new System.Windows.Forms.LinkLabel();
			this.dgProdutosInventario = new System.Windows.Forms.ListView();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoTabsSintegra
			// 
			this.cpoTabsSintegra.Name = "cpoTabsSintegra";
			this.cpoTabsSintegra.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cpoTabsSintegra.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.cpoTabsSintegra.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabsSintegra.Location = new System.Drawing.Point(10, 122);
			this.cpoTabsSintegra.Size = new System.Drawing.Size(793, 473);
			this.cpoTabsSintegra.TabIndex = 1;
			this.cpoTabsSintegra.Text = "";
			this.cpoTabsSintegra.TabStop = true;
			this.cpoTabsSintegra.SelectedIndex = 0;
			// 
			// cpoTabFiltros
			// 
			this.cpoTabFiltros.Name = "cpoTabFiltros";
			this.cpoTabFiltros.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoTabFiltros.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabFiltros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabFiltros.Location = new System.Drawing.Point(0, 0);
			this.cpoTabFiltros.Size = new System.Drawing.Size(785, 445);
			this.cpoTabFiltros.TabIndex = 2;
			this.cpoTabFiltros.Text = "Filtros";
			this.cpoTabFiltros.TabStop = true;
			this.cpoTabFiltros.Tag = @"";
			// 
			// lblPeriodo
			// 
			this.lblPeriodo.Name = "lblPeriodo";
			this.lblPeriodo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPeriodo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPeriodo.Location = new System.Drawing.Point(10, 6);
			this.lblPeriodo.Size = new System.Drawing.Size(192, 17);
			this.lblPeriodo.TabIndex = 3;
			this.lblPeriodo.Text = @"Período";
			this.lblPeriodo.TabStop = false;
			this.lblPeriodo.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// cpoPeriodo
			// 
			this.cpoPeriodo.Name = "cpoPeriodo";
			this.cpoPeriodo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPeriodo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPeriodo.Location = new System.Drawing.Point(212, 6);
			this.cpoPeriodo.Size = new System.Drawing.Size(110, 17);
			this.cpoPeriodo.TabIndex = 4;
			this.cpoPeriodo.Text = @"";
			brabevexTip.SetToolTip(this.cpoPeriodo, "Período");
			this.cpoPeriodo.TabStop = true;
			this.cpoPeriodo.MaxLength = 20;
			this.cpoPeriodo.Multiline = false;
			this.cpoPeriodo.WordWrap = false;
			this.cpoPeriodo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnPeriodo
			// 
			this.btnPeriodo.Name = "btnPeriodo";
			this.btnPeriodo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPeriodo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPeriodo.Location = new System.Drawing.Point(332, 6);
			this.btnPeriodo.Size = new System.Drawing.Size(22, 22);
			this.btnPeriodo.TabIndex = 5;
			this.btnPeriodo.Text = "";
			this.btnPeriodo.TabStop = false;
			this.btnPeriodo.Tag = @"Periodo";
			this.btnPeriodo.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnPeriodo.ImageList = Thread.Presentation.ImageList;
			this.btnPeriodo.ImageIndex = 12;
			this.btnPeriodo.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnPeriodo.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblPeriodoPF
			// 
			this.lblPeriodoPF.Name = "lblPeriodoPF";
			this.lblPeriodoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPeriodoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblPeriodoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPeriodoPF.Location = new System.Drawing.Point(364, 6);
			this.lblPeriodoPF.Size = new System.Drawing.Size(351, 21);
			this.lblPeriodoPF.TabIndex = 6;
			this.lblPeriodoPF.Text = @"";
			this.lblPeriodoPF.TabStop = false;
			this.lblPeriodoPF.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft)));
			this.lblPeriodoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblEntradaSaida
			// 
			this.lblEntradaSaida.Name = "lblEntradaSaida";
			this.lblEntradaSaida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEntradaSaida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblEntradaSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEntradaSaida.Location = new System.Drawing.Point(10, 33);
			this.lblEntradaSaida.Size = new System.Drawing.Size(192, 17);
			this.lblEntradaSaida.TabIndex = 7;
			this.lblEntradaSaida.Text = @"Entrada/Saída";
			this.lblEntradaSaida.TabStop = false;
			this.lblEntradaSaida.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// cpoEntradaSaida
			// 
			this.cpoEntradaSaida.Name = "cpoEntradaSaida";
			this.cpoEntradaSaida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEntradaSaida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEntradaSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoEntradaSaida.Location = new System.Drawing.Point(212, 33);
			this.cpoEntradaSaida.Size = new System.Drawing.Size(110, 17);
			this.cpoEntradaSaida.TabIndex = 8;
			this.cpoEntradaSaida.Text = @"";
			brabevexTip.SetToolTip(this.cpoEntradaSaida, "Entrada/Saída");
			this.cpoEntradaSaida.TabStop = true;
			this.cpoEntradaSaida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoEntradaSaida.DropDownWidth = 121;
			this.cpoEntradaSaida.MaxDropDownItems = 10;
			this.cpoEntradaSaida.Sorted = true;
			// 
			// lblTipoOperacaoEntrada
			// 
			this.lblTipoOperacaoEntrada.Name = "lblTipoOperacaoEntrada";
			this.lblTipoOperacaoEntrada.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoOperacaoEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTipoOperacaoEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoOperacaoEntrada.Location = new System.Drawing.Point(10, 60);
			this.lblTipoOperacaoEntrada.Size = new System.Drawing.Size(192, 17);
			this.lblTipoOperacaoEntrada.TabIndex = 9;
			this.lblTipoOperacaoEntrada.Text = @"Tipo de Operação de Entrada";
			this.lblTipoOperacaoEntrada.TabStop = false;
			this.lblTipoOperacaoEntrada.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// cpoTipoOperacaoEntrada
			// 
			this.cpoTipoOperacaoEntrada.Name = "cpoTipoOperacaoEntrada";
			this.cpoTipoOperacaoEntrada.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoOperacaoEntrada.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoOperacaoEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoOperacaoEntrada.Location = new System.Drawing.Point(212, 60);
			this.cpoTipoOperacaoEntrada.Size = new System.Drawing.Size(55, 17);
			this.cpoTipoOperacaoEntrada.TabIndex = 10;
			this.cpoTipoOperacaoEntrada.Text = @"";
			brabevexTip.SetToolTip(this.cpoTipoOperacaoEntrada, "Tipo de Operação de Entrada");
			this.cpoTipoOperacaoEntrada.TabStop = true;
			this.cpoTipoOperacaoEntrada.MaxLength = 24;
			this.cpoTipoOperacaoEntrada.Multiline = false;
			this.cpoTipoOperacaoEntrada.WordWrap = false;
			this.cpoTipoOperacaoEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnTipoOperacaoEntrada
			// 
			this.btnTipoOperacaoEntrada.Name = "btnTipoOperacaoEntrada";
			this.btnTipoOperacaoEntrada.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoOperacaoEntrada.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoOperacaoEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTipoOperacaoEntrada.Location = new System.Drawing.Point(277, 60);
			this.btnTipoOperacaoEntrada.Size = new System.Drawing.Size(22, 22);
			this.btnTipoOperacaoEntrada.TabIndex = 11;
			this.btnTipoOperacaoEntrada.Text = "";
			this.btnTipoOperacaoEntrada.TabStop = false;
			this.btnTipoOperacaoEntrada.Tag = @"TipoOperacaoEntrada";
			this.btnTipoOperacaoEntrada.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnTipoOperacaoEntrada.ImageList = Thread.Presentation.ImageList;
			this.btnTipoOperacaoEntrada.ImageIndex = 12;
			this.btnTipoOperacaoEntrada.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnTipoOperacaoEntrada.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblTipoOperacaoEntradaPF
			// 
			this.lblTipoOperacaoEntradaPF.Name = "lblTipoOperacaoEntradaPF";
			this.lblTipoOperacaoEntradaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoOperacaoEntradaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblTipoOperacaoEntradaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoOperacaoEntradaPF.Location = new System.Drawing.Point(309, 60);
			this.lblTipoOperacaoEntradaPF.Size = new System.Drawing.Size(227, 21);
			this.lblTipoOperacaoEntradaPF.TabIndex = 12;
			this.lblTipoOperacaoEntradaPF.Text = @"";
			this.lblTipoOperacaoEntradaPF.TabStop = false;
			this.lblTipoOperacaoEntradaPF.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft)));
			this.lblTipoOperacaoEntradaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblTipoOperacaoSaida
			// 
			this.lblTipoOperacaoSaida.Name = "lblTipoOperacaoSaida";
			this.lblTipoOperacaoSaida.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoOperacaoSaida.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTipoOperacaoSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoOperacaoSaida.Location = new System.Drawing.Point(10, 87);
			this.lblTipoOperacaoSaida.Size = new System.Drawing.Size(192, 17);
			this.lblTipoOperacaoSaida.TabIndex = 13;
			this.lblTipoOperacaoSaida.Text = @"Tipo de Operação de Saída";
			this.lblTipoOperacaoSaida.TabStop = false;
			this.lblTipoOperacaoSaida.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// cpoTipoOperacaoSaida
			// 
			this.cpoTipoOperacaoSaida.Name = "cpoTipoOperacaoSaida";
			this.cpoTipoOperacaoSaida.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTipoOperacaoSaida.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTipoOperacaoSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoOperacaoSaida.Location = new System.Drawing.Point(212, 87);
			this.cpoTipoOperacaoSaida.Size = new System.Drawing.Size(55, 17);
			this.cpoTipoOperacaoSaida.TabIndex = 14;
			this.cpoTipoOperacaoSaida.Text = @"";
			brabevexTip.SetToolTip(this.cpoTipoOperacaoSaida, "Tipo de Operação de Saída");
			this.cpoTipoOperacaoSaida.TabStop = true;
			this.cpoTipoOperacaoSaida.MaxLength = 24;
			this.cpoTipoOperacaoSaida.Multiline = false;
			this.cpoTipoOperacaoSaida.WordWrap = false;
			this.cpoTipoOperacaoSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnTipoOperacaoSaida
			// 
			this.btnTipoOperacaoSaida.Name = "btnTipoOperacaoSaida";
			this.btnTipoOperacaoSaida.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoOperacaoSaida.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnTipoOperacaoSaida.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTipoOperacaoSaida.Location = new System.Drawing.Point(277, 87);
			this.btnTipoOperacaoSaida.Size = new System.Drawing.Size(22, 22);
			this.btnTipoOperacaoSaida.TabIndex = 15;
			this.btnTipoOperacaoSaida.Text = "";
			this.btnTipoOperacaoSaida.TabStop = false;
			this.btnTipoOperacaoSaida.Tag = @"TipoOperacaoSaida";
			this.btnTipoOperacaoSaida.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnTipoOperacaoSaida.ImageList = Thread.Presentation.ImageList;
			this.btnTipoOperacaoSaida.ImageIndex = 12;
			this.btnTipoOperacaoSaida.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnTipoOperacaoSaida.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblTipoOperacaoSaidaPF
			// 
			this.lblTipoOperacaoSaidaPF.Name = "lblTipoOperacaoSaidaPF";
			this.lblTipoOperacaoSaidaPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTipoOperacaoSaidaPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblTipoOperacaoSaidaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoOperacaoSaidaPF.Location = new System.Drawing.Point(309, 87);
			this.lblTipoOperacaoSaidaPF.Size = new System.Drawing.Size(227, 21);
			this.lblTipoOperacaoSaidaPF.TabIndex = 16;
			this.lblTipoOperacaoSaidaPF.Text = @"";
			this.lblTipoOperacaoSaidaPF.TabStop = false;
			this.lblTipoOperacaoSaidaPF.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft)));
			this.lblTipoOperacaoSaidaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblEstado
			// 
			this.lblEstado.Name = "lblEstado";
			this.lblEstado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEstado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEstado.Location = new System.Drawing.Point(10, 114);
			this.lblEstado.Size = new System.Drawing.Size(192, 17);
			this.lblEstado.TabIndex = 17;
			this.lblEstado.Text = @"Estado";
			this.lblEstado.TabStop = false;
			this.lblEstado.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// cpoEstado
			// 
			this.cpoEstado.Name = "cpoEstado";
			this.cpoEstado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoEstado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoEstado.Location = new System.Drawing.Point(212, 114);
			this.cpoEstado.Size = new System.Drawing.Size(55, 17);
			this.cpoEstado.TabIndex = 18;
			this.cpoEstado.Text = @"";
			brabevexTip.SetToolTip(this.cpoEstado, "Estado");
			this.cpoEstado.TabStop = true;
			this.cpoEstado.MaxLength = 16;
			this.cpoEstado.Multiline = false;
			this.cpoEstado.WordWrap = false;
			this.cpoEstado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnEstado
			// 
			this.btnEstado.Name = "btnEstado";
			this.btnEstado.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnEstado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnEstado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnEstado.Location = new System.Drawing.Point(277, 114);
			this.btnEstado.Size = new System.Drawing.Size(22, 22);
			this.btnEstado.TabIndex = 19;
			this.btnEstado.Text = "";
			this.btnEstado.TabStop = false;
			this.btnEstado.Tag = @"Estado";
			this.btnEstado.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnEstado.ImageList = Thread.Presentation.ImageList;
			this.btnEstado.ImageIndex = 12;
			this.btnEstado.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnEstado.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblEstadoPF
			// 
			this.lblEstadoPF.Name = "lblEstadoPF";
			this.lblEstadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblEstadoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblEstadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEstadoPF.Location = new System.Drawing.Point(309, 114);
			this.lblEstadoPF.Size = new System.Drawing.Size(446, 21);
			this.lblEstadoPF.TabIndex = 20;
			this.lblEstadoPF.Text = @"";
			this.lblEstadoPF.TabStop = false;
			this.lblEstadoPF.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft)));
			this.lblEstadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblCodigoIdentif
			// 
			this.lblCodigoIdentif.Name = "lblCodigoIdentif";
			this.lblCodigoIdentif.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCodigoIdentif.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblCodigoIdentif.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCodigoIdentif.Location = new System.Drawing.Point(10, 141);
			this.lblCodigoIdentif.Size = new System.Drawing.Size(192, 17);
			this.lblCodigoIdentif.TabIndex = 21;
			this.lblCodigoIdentif.Text = @"Código de Identificação";
			this.lblCodigoIdentif.TabStop = false;
			this.lblCodigoIdentif.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// cpoCodigoIdentif
			// 
			this.cpoCodigoIdentif.Name = "cpoCodigoIdentif";
			this.cpoCodigoIdentif.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCodigoIdentif.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCodigoIdentif.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCodigoIdentif.Location = new System.Drawing.Point(212, 141);
			this.cpoCodigoIdentif.Size = new System.Drawing.Size(55, 17);
			this.cpoCodigoIdentif.TabIndex = 22;
			this.cpoCodigoIdentif.Text = @"";
			brabevexTip.SetToolTip(this.cpoCodigoIdentif, "Código de Identificação");
			this.cpoCodigoIdentif.TabStop = true;
			this.cpoCodigoIdentif.MaxLength = 10;
			this.cpoCodigoIdentif.Multiline = false;
			this.cpoCodigoIdentif.WordWrap = false;
			this.cpoCodigoIdentif.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnCodigoIdentif
			// 
			this.btnCodigoIdentif.Name = "btnCodigoIdentif";
			this.btnCodigoIdentif.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCodigoIdentif.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCodigoIdentif.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCodigoIdentif.Location = new System.Drawing.Point(277, 141);
			this.btnCodigoIdentif.Size = new System.Drawing.Size(22, 22);
			this.btnCodigoIdentif.TabIndex = 23;
			this.btnCodigoIdentif.Text = "";
			this.btnCodigoIdentif.TabStop = false;
			this.btnCodigoIdentif.Tag = @"CodigoIdentif";
			this.btnCodigoIdentif.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnCodigoIdentif.ImageList = Thread.Presentation.ImageList;
			this.btnCodigoIdentif.ImageIndex = 12;
			this.btnCodigoIdentif.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnCodigoIdentif.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblCodigoIdentifPF
			// 
			this.lblCodigoIdentifPF.Name = "lblCodigoIdentifPF";
			this.lblCodigoIdentifPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCodigoIdentifPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCodigoIdentifPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCodigoIdentifPF.Location = new System.Drawing.Point(309, 141);
			this.lblCodigoIdentifPF.Size = new System.Drawing.Size(419, 21);
			this.lblCodigoIdentifPF.TabIndex = 24;
			this.lblCodigoIdentifPF.Text = @"";
			this.lblCodigoIdentifPF.TabStop = false;
			this.lblCodigoIdentifPF.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft)));
			this.lblCodigoIdentifPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblCodigoFinalidade
			// 
			this.lblCodigoFinalidade.Name = "lblCodigoFinalidade";
			this.lblCodigoFinalidade.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCodigoFinalidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblCodigoFinalidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCodigoFinalidade.Location = new System.Drawing.Point(10, 168);
			this.lblCodigoFinalidade.Size = new System.Drawing.Size(192, 17);
			this.lblCodigoFinalidade.TabIndex = 25;
			this.lblCodigoFinalidade.Text = @"Código de Finalidade";
			this.lblCodigoFinalidade.TabStop = false;
			this.lblCodigoFinalidade.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// cpoCodigoFinalidade
			// 
			this.cpoCodigoFinalidade.Name = "cpoCodigoFinalidade";
			this.cpoCodigoFinalidade.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoCodigoFinalidade.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoCodigoFinalidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCodigoFinalidade.Location = new System.Drawing.Point(212, 168);
			this.cpoCodigoFinalidade.Size = new System.Drawing.Size(55, 17);
			this.cpoCodigoFinalidade.TabIndex = 26;
			this.cpoCodigoFinalidade.Text = @"";
			brabevexTip.SetToolTip(this.cpoCodigoFinalidade, "Código de Finalidade");
			this.cpoCodigoFinalidade.TabStop = true;
			this.cpoCodigoFinalidade.MaxLength = 10;
			this.cpoCodigoFinalidade.Multiline = false;
			this.cpoCodigoFinalidade.WordWrap = false;
			this.cpoCodigoFinalidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnCodigoFinalidade
			// 
			this.btnCodigoFinalidade.Name = "btnCodigoFinalidade";
			this.btnCodigoFinalidade.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCodigoFinalidade.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnCodigoFinalidade.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCodigoFinalidade.Location = new System.Drawing.Point(277, 168);
			this.btnCodigoFinalidade.Size = new System.Drawing.Size(22, 22);
			this.btnCodigoFinalidade.TabIndex = 27;
			this.btnCodigoFinalidade.Text = "";
			this.btnCodigoFinalidade.TabStop = false;
			this.btnCodigoFinalidade.Tag = @"CodigoFinalidade";
			this.btnCodigoFinalidade.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnCodigoFinalidade.ImageList = Thread.Presentation.ImageList;
			this.btnCodigoFinalidade.ImageIndex = 12;
			this.btnCodigoFinalidade.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnCodigoFinalidade.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblCodigoFinalidadePF
			// 
			this.lblCodigoFinalidadePF.Name = "lblCodigoFinalidadePF";
			this.lblCodigoFinalidadePF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblCodigoFinalidadePF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblCodigoFinalidadePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCodigoFinalidadePF.Location = new System.Drawing.Point(309, 168);
			this.lblCodigoFinalidadePF.Size = new System.Drawing.Size(351, 21);
			this.lblCodigoFinalidadePF.TabIndex = 28;
			this.lblCodigoFinalidadePF.Text = @"";
			this.lblCodigoFinalidadePF.TabStop = false;
			this.lblCodigoFinalidadePF.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft)));
			this.lblCodigoFinalidadePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblConvenio
			// 
			this.lblConvenio.Name = "lblConvenio";
			this.lblConvenio.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblConvenio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblConvenio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblConvenio.Location = new System.Drawing.Point(10, 195);
			this.lblConvenio.Size = new System.Drawing.Size(192, 17);
			this.lblConvenio.TabIndex = 29;
			this.lblConvenio.Text = @"Convênio";
			this.lblConvenio.TabStop = false;
			this.lblConvenio.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// cpoConvenio
			// 
			this.cpoConvenio.Name = "cpoConvenio";
			this.cpoConvenio.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoConvenio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoConvenio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConvenio.Location = new System.Drawing.Point(212, 195);
			this.cpoConvenio.Size = new System.Drawing.Size(55, 17);
			this.cpoConvenio.TabIndex = 30;
			this.cpoConvenio.Text = @"";
			brabevexTip.SetToolTip(this.cpoConvenio, "Convênio");
			this.cpoConvenio.TabStop = true;
			this.cpoConvenio.MaxLength = 14;
			this.cpoConvenio.Multiline = false;
			this.cpoConvenio.WordWrap = false;
			this.cpoConvenio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cpoEnderecoOrigemNotaFiscal
			// 
			this.cpoEnderecoOrigemNotaFiscal.Name = "cpoEnderecoOrigemNotaFiscal";
			this.cpoEnderecoOrigemNotaFiscal.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoEnderecoOrigemNotaFiscal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoEnderecoOrigemNotaFiscal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoEnderecoOrigemNotaFiscal.Location = new System.Drawing.Point(10, 232);
			this.cpoEnderecoOrigemNotaFiscal.Size = new System.Drawing.Size(261, 17);
			this.cpoEnderecoOrigemNotaFiscal.TabIndex = 31;
			this.cpoEnderecoOrigemNotaFiscal.Text = @"Endereço de Origem da Nota Fiscal";
			brabevexTip.SetToolTip(this.cpoEnderecoOrigemNotaFiscal, "Endereço de Origem da Nota Fiscal");
			this.cpoEnderecoOrigemNotaFiscal.TabStop = true;
			this.cpoEnderecoOrigemNotaFiscal.Checked = false;
			this.cpoEnderecoOrigemNotaFiscal.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Popup)));
			this.cpoEnderecoOrigemNotaFiscal.CheckAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			this.cpoEnderecoOrigemNotaFiscal.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// lblExcluirTipoOperacao
			// 
			this.lblExcluirTipoOperacao.Name = "lblExcluirTipoOperacao";
			this.lblExcluirTipoOperacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblExcluirTipoOperacao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblExcluirTipoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblExcluirTipoOperacao.Location = new System.Drawing.Point(10, 259);
			this.lblExcluirTipoOperacao.Size = new System.Drawing.Size(151, 17);
			this.lblExcluirTipoOperacao.TabIndex = 32;
			this.lblExcluirTipoOperacao.Text = @"Excluir Tipo Operação";
			this.lblExcluirTipoOperacao.TabStop = true;
			this.lblExcluirTipoOperacao.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.lblExcluirTipoOperacao.UseMnemonic = true;
			this.lblExcluirTipoOperacao.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// dgExcluirTipoOperacao
			// 
			this.dgExcluirTipoOperacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgExcluirTipoOperacao.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.dgExcluirTipoOperacao.Location = new System.Drawing.Point(10, 276);
			this.dgExcluirTipoOperacao.Name = "dgExcluirTipoOperacao";
			this.dgExcluirTipoOperacao.Size = new System.Drawing.Size(765, 163);
			this.dgExcluirTipoOperacao.TabIndex = 33;
			this.dgExcluirTipoOperacao.TabStop = false;
			((System.Windows.Forms.Control)cpoTabFiltros).Controls.AddRange(new System.Windows.Forms.Control[] {
																			   this.lblPeriodo,
																			   this.cpoPeriodo,
																			   this.btnPeriodo,
																			   this.lblPeriodoPF,
																			   this.lblEntradaSaida,
																			   this.cpoEntradaSaida,
																			   this.lblTipoOperacaoEntrada,
																			   this.cpoTipoOperacaoEntrada,
																			   this.btnTipoOperacaoEntrada,
																			   this.lblTipoOperacaoEntradaPF,
																			   this.lblTipoOperacaoSaida,
																			   this.cpoTipoOperacaoSaida,
																			   this.btnTipoOperacaoSaida,
																			   this.lblTipoOperacaoSaidaPF,
																			   this.lblEstado,
																			   this.cpoEstado,
																			   this.btnEstado,
																			   this.lblEstadoPF,
																			   this.lblCodigoIdentif,
																			   this.cpoCodigoIdentif,
																			   this.btnCodigoIdentif,
																			   this.lblCodigoIdentifPF,
																			   this.lblCodigoFinalidade,
																			   this.cpoCodigoFinalidade,
																			   this.btnCodigoFinalidade,
																			   this.lblCodigoFinalidadePF,
																			   this.lblConvenio,
																			   this.cpoConvenio,
																			   this.cpoEnderecoOrigemNotaFiscal,
																			   this.lblExcluirTipoOperacao,
																			   this.dgExcluirTipoOperacao});
			// 
			// cpoTabInventario
			// 
			this.cpoTabInventario.Name = "cpoTabInventario";
			this.cpoTabInventario.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoTabInventario.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoTabInventario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTabInventario.Location = new System.Drawing.Point(0, 0);
			this.cpoTabInventario.Size = new System.Drawing.Size(785, 445);
			this.cpoTabInventario.TabIndex = 34;
			this.cpoTabInventario.Text = "Inventário";
			this.cpoTabInventario.TabStop = true;
			this.cpoTabInventario.Tag = @"";
			// 
			// lblGerarInventario
			// 
			this.lblGerarInventario.Name = "lblGerarInventario";
			this.lblGerarInventario.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblGerarInventario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblGerarInventario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGerarInventario.Location = new System.Drawing.Point(10, 6);
			this.lblGerarInventario.Size = new System.Drawing.Size(131, 17);
			this.lblGerarInventario.TabIndex = 35;
			this.lblGerarInventario.Text = @"Gerar Inventário";
			this.lblGerarInventario.TabStop = false;
			this.lblGerarInventario.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// cpoGerarInventario
			// 
			this.cpoGerarInventario.Name = "cpoGerarInventario";
			this.cpoGerarInventario.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoGerarInventario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoGerarInventario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoGerarInventario.Location = new System.Drawing.Point(151, 6);
			this.cpoGerarInventario.Size = new System.Drawing.Size(55, 17);
			this.cpoGerarInventario.TabIndex = 36;
			this.cpoGerarInventario.Text = @"";
			brabevexTip.SetToolTip(this.cpoGerarInventario, "Gerar Inventário");
			this.cpoGerarInventario.TabStop = true;
			this.cpoGerarInventario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoGerarInventario.DropDownWidth = 121;
			this.cpoGerarInventario.MaxDropDownItems = 10;
			this.cpoGerarInventario.Sorted = true;
			// 
			// lblDataInventario
			// 
			this.lblDataInventario.Name = "lblDataInventario";
			this.lblDataInventario.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataInventario.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataInventario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInventario.Location = new System.Drawing.Point(10, 33);
			this.lblDataInventario.Size = new System.Drawing.Size(131, 17);
			this.lblDataInventario.TabIndex = 37;
			this.lblDataInventario.Text = @"Data do Inventário";
			this.lblDataInventario.TabStop = false;
			this.lblDataInventario.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// cpoDataInventario
			// 
			this.cpoDataInventario.Name = "cpoDataInventario";
			this.cpoDataInventario.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataInventario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataInventario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInventario.Location = new System.Drawing.Point(151, 33);
			this.cpoDataInventario.Size = new System.Drawing.Size(110, 17);
			this.cpoDataInventario.TabIndex = 38;
			this.cpoDataInventario.Text = @"";
			brabevexTip.SetToolTip(this.cpoDataInventario, "Data do Inventário");
			this.cpoDataInventario.TabStop = true;
			this.cpoDataInventario.MaxLength = 10;
			this.cpoDataInventario.Multiline = false;
			this.cpoDataInventario.WordWrap = false;
			this.cpoDataInventario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblAlmoxarifados
			// 
			this.lblAlmoxarifados.Name = "lblAlmoxarifados";
			this.lblAlmoxarifados.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblAlmoxarifados.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblAlmoxarifados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAlmoxarifados.Location = new System.Drawing.Point(10, 60);
			this.lblAlmoxarifados.Size = new System.Drawing.Size(96, 17);
			this.lblAlmoxarifados.TabIndex = 39;
			this.lblAlmoxarifados.Text = @"Almoxarifados";
			this.lblAlmoxarifados.TabStop = true;
			this.lblAlmoxarifados.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.lblAlmoxarifados.UseMnemonic = true;
			this.lblAlmoxarifados.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// dgAlmoxarifados
			// 
			this.dgAlmoxarifados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgAlmoxarifados.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.dgAlmoxarifados.Location = new System.Drawing.Point(10, 77);
			this.dgAlmoxarifados.Name = "dgAlmoxarifados";
			this.dgAlmoxarifados.Size = new System.Drawing.Size(765, 168);
			this.dgAlmoxarifados.TabIndex = 40;
			this.dgAlmoxarifados.TabStop = false;
			// 
			// lblProdutosInventario
			// 
			this.lblProdutosInventario.Name = "lblProdutosInventario";
			this.lblProdutosInventario.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblProdutosInventario.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblProdutosInventario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProdutosInventario.Location = new System.Drawing.Point(10, 255);
			this.lblProdutosInventario.Size = new System.Drawing.Size(137, 17);
			this.lblProdutosInventario.TabIndex = 41;
			this.lblProdutosInventario.Text = @"Produtos Inventário";
			this.lblProdutosInventario.TabStop = true;
			this.lblProdutosInventario.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.lblProdutosInventario.UseMnemonic = true;
			this.lblProdutosInventario.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			// 
			// dgProdutosInventario
			// 
			this.dgProdutosInventario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgProdutosInventario.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.dgProdutosInventario.Location = new System.Drawing.Point(10, 272);
			this.dgProdutosInventario.Name = "dgProdutosInventario";
			this.dgProdutosInventario.Size = new System.Drawing.Size(765, 168);
			this.dgProdutosInventario.TabIndex = 42;
			this.dgProdutosInventario.TabStop = false;
			((System.Windows.Forms.Control)cpoTabInventario).Controls.AddRange(new System.Windows.Forms.Control[] {
																			   this.lblGerarInventario,
																			   this.cpoGerarInventario,
																			   this.lblDataInventario,
																			   this.cpoDataInventario,
																			   this.lblAlmoxarifados,
																			   this.dgAlmoxarifados,
																			   this.lblProdutosInventario,
																			   this.dgProdutosInventario});
			// 
			// cpoTabsSintegra
			// 
			((System.Windows.Forms.Control)cpoTabsSintegra).Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.cpoTabFiltros,
																					   this.cpoTabInventario});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 605);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 43;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			this.btnBrabevexClearCtrls.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleRight))));
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 605);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexVisualize.TabIndex = 44;
			this.btnBrabevexVisualize.Text = "Visualize ";
			brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
			this.btnBrabevexVisualize.TabStop = true;
			this.btnBrabevexVisualize.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			this.btnBrabevexVisualize.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleRight))));
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexPrint
			// 
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 605);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexPrint.TabIndex = 45;
			this.btnBrabevexPrint.Text = "Print   ";
			brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
			this.btnBrabevexPrint.TabStop = true;
			this.btnBrabevexPrint.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			this.btnBrabevexPrint.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleRight))));
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexRptSave
			// 
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 605);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
			this.btnBrabevexRptSave.TabIndex = 46;
			this.btnBrabevexRptSave.Text = "Save  ";
			brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
			this.btnBrabevexRptSave.TabStop = true;
			this.btnBrabevexRptSave.FlatStyle = (System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle)((System.Windows.Forms.FlatStyle.Standard)));
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleLeft))));
			this.btnBrabevexRptSave.TextAlign = ((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment)((System.Drawing.ContentAlignment.MiddleRight))));
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// RptGeracaoArquivo
			// 
			((System.Windows.Forms.Control)this) .Controls.AddRange(new System.Windows.Forms.Control[] {
																			   this.cpoTabsSintegra,
																			   this.btnBrabevexClearCtrls,
																			   this.btnBrabevexVisualize,
																			   this.btnBrabevexPrint,
																			   this.btnBrabevexRptSave});
			this.Name = "RptGeracaoArquivo";
			((System.Windows.Forms.Control)this) .Text = "Geração de Arquivo - SINTEGRA";
			((System.Windows.Forms.Label)lblBrabevexFormName).Text = "Geração de Arquivo - SINTEGRA";
			brabevexTip.SetToolTip(this, "Geração de Arquivo para Receita (Sintegra)");
			this.ShowInTaskbar = false;
			((System.Windows.Forms.Control)this) .ResumeLayout(false);	
		}				
		
		#region Actions
		public void btnCodigoFinalidade_Click(object sender, System.EventArgs e)
		{

		}


		public void btnCodigoIdentif_Click(object sender, System.EventArgs e)
		{

		}


		public void btnEstado_Click(object sender, System.EventArgs e)
		{

		}


		public void btnPeriodo_Click(object sender, System.EventArgs e)
		{

		}


		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

		}


		/// <summary>
		/// Close runs in three phases: ClosePre decides result and fGlobalEvent, Close applies
		/// them, and ClosePos finishes. The order must be kept.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			// ClosePre overwrites both locals through out parameters. These initial values only
			// matter if ClosePre throws first.
			DialogResult result = DialogResult.None;
			bool fGlobalEvent = false;

			try
			{
                componBrabevexFrm.ClosePre(out result, out fGlobalEvent);
                componBrabevexFrm.Close(result, fGlobalEvent);
                componBrabevexFrm.ClosePos();
			}
			catch (System.Exception ex)
			{
				// An error already raised by the framework keeps its number and message. Only
				// unhandled exceptions are wrapped as BrabevexCl 36. ShowException displays either
				// one.
				if (Thread.Exception.Number == 0)
				{
					// Raise records the error on the thread context, and ShowException below reads
					// that pending error.
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}

				// Runs for both the framework's own errors and the wrapped ones, so every failure
				// during close is displayed.
				Thread.Presentation.ShowException();
			}
		}


		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{

		}


		public void btnBrabevexPrint_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

		}


		public void btnBrabevexRptSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

		}


		/// <summary>
		/// Runs the framework's processing first. The server hands the generated file back through
		/// the session key "InfoArquivoRemessa" as XML, so the key is only present once a run has
		/// produced a file. Renaming the key on either side stops the file from ever being written.
		/// </summary>
		public void btnBrabevexVisualize_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// This call is what actually runs the processing, because VisualizeHandler points
			// here. No try block surrounds it, so an exception from it leaves this handler before
			// the session is checked.
			FormCompon.Visualize_Click(sender, e);

            // If the run produced no file, nothing further happens and no message is shown.
            if (Thread.Session.CustomValue.ContainsKey("InfoArquivoRemessa"))
            {
                // The value is cast to string, so the session entry must hold a string. The grid
                // handlers call ToString instead.
                DataSet arquivoRemessa = UtilidadesGn.XMLParaDataSet((string)Thread.Session.CustomValue["InfoArquivoRemessa"]);
                
                // The key is removed before the folder prompt, so a run yields at most one save
                // attempt. Cancelling the folder dialog or choosing a missing folder discards the
                // result, and the user has to process again to get the file back.
                Thread.Session.CustomValue.Remove("InfoArquivoRemessa");

                // ObterCaminhoMaquinaLocal returns an empty string when the dialog is cancelled.
                // Directory.Exists("") is false, so cancelling falls through to the error message
                // rather than writing relative to the working directory.
                string path = ObterCaminhoMaquinaLocal();
                // Only the first row of the first table is read. "Path" holds the file name
                // relative to the chosen folder and "Arquivo" holds the whole content. An empty
                // table throws here, outside any try block.
                string pathCompleto = Path.Combine(path, arquivoRemessa.Tables[0].Rows[0]["Path"].ToString());

                // The existence check is made on the chosen folder, not on pathCompleto. A "Path"
                // value that contains subfolders which do not exist will still make the
                // StreamWriter throw.
                if (Directory.Exists(path))
                {
                    // The StreamWriter overwrites any existing file of the same name. The using
                    // block flushes and closes the file before the method returns.
                    try
                    {
                        // The path overload of StreamWriter writes UTF-8 text and creates the file
                        // or replaces an existing one.
                        using (StreamWriter txtArquivo = new StreamWriter(pathCompleto))
                        {
                            // Write receives the cell as an object and writes its ToString. A
                            // DBNull cell therefore produces an empty file.
                            txtArquivo.Write(arquivoRemessa.Tables[0].Rows[0]["Arquivo"]);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // The exception text is appended to the fixed message, and the processed
                        // data is not kept anywhere else.
                        MessageBox.Show(String.Format("O arquivo remessa não foi criado na máquina LOCAL. {0}", ex.Message), "SINTEGRA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // When the dialog is cancelled, path is empty, so the user sees the folder
                    // shown as ''.
                    MessageBox.Show(String.Format("O arquivo remessa não foi criado na máquina LOCAL. O diretório '{0}' não foi criado.", path), "SINTEGRA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
		}


		public void btnTipoOperacaoEntrada_Click(object sender, System.EventArgs e)
		{

		}


		public void btnTipoOperacaoSaida_Click(object sender, System.EventArgs e)
		{

		}


		///<summary>
		///Gets the value for componCodigoFinalidade BrabevexUserObject
		///</summary>
		private object cpoCodigoFinalidade_GetDValue()
		{
			// The default comes from a server operation that runs each time the framework asks for
			// the default.
			return ObterCodigoFinalidade();
		}


		public void cpoCodigoFinalidade_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the framework component, which handles entry into the field.
			componCodigoFinalidade.GotFocus(sender, e);
		}


		/// <summary>
		/// Any exception from Validate is swallowed and cancels the event, which keeps focus in the
		/// field. The framework reports the error itself.
		/// </summary>
		public void cpoCodigoFinalidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCodigoFinalidade.Validate(cpoCodigoFinalidade.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		///<summary>
		///Gets the value for componCodigoIdentif BrabevexUserObject
		///</summary>
		private object cpoCodigoIdentif_GetDValue()
		{
			// Called when the framework asks for the default. Each call makes a server round trip
			// through ObterCodigoIdentificacao.
			return ObterCodigoIdentificacao();
		}


		public void cpoCodigoIdentif_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to componCodigoIdentif.
			componCodigoIdentif.GotFocus(sender, e);
		}


		public void cpoCodigoIdentif_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The raw text is passed as typed. The component's providers check it against
				// TabelaIdentNaturezaOperacoes, and a throw cancels the move so focus stays here.
				componCodigoIdentif.Validate(cpoCodigoIdentif.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		///<summary>
		///Gets the value for componConvenio BrabevexNumber
		///</summary>
		private object cpoConvenio_GetDValue()
		{
			// Default for Convenio is the fixed value "3". The client provider allows at most 3
			// digits.
			return "3";
		}


		public void cpoConvenio_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to componConvenio.
			componConvenio.GotFocus(sender, e);
		}


		public void cpoConvenio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The text is validated as a number. An empty field is checked against Required,
				// which is true for Convenio.
				componConvenio.Validate(cpoConvenio.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoDataInventario_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to componDataInventario.
			componDataInventario.GotFocus(sender, e);
		}


		public void cpoDataInventario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Whether an empty date passes depends on Required, which
				// cpoGerarInventario_Validating sets from the inventory choice.
				componDataInventario.Validate(cpoDataInventario.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEnderecoOrigemNotaFiscal_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to componEnderecoOrigemNotaFiscal.
			componEnderecoOrigemNotaFiscal.GotFocus(sender, e);
		}


		public void cpoEnderecoOrigemNotaFiscal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Passes the checkbox state as a bool, the one handler here that does not pass
				// Text.
				componEnderecoOrigemNotaFiscal.Validate(cpoEnderecoOrigemNotaFiscal.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEntradaSaida_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to componEntradaSaida.
			componEntradaSaida.GotFocus(sender, e);
		}


		public void cpoEntradaSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// For a DropDownList combo, Text is the selected item's display text, or empty
				// when nothing is selected.
				componEntradaSaida.Validate(cpoEntradaSaida.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoEstado_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to componEstado.
			componEstado.GotFocus(sender, e);
		}


		public void cpoEstado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Estado is optional, so an empty text is accepted and only a typed value is
				// looked up.
				componEstado.Validate(cpoEstado.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoGerarInventario_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to componGerarInventario.
			componGerarInventario.GotFocus(sender, e);
		}


		/// <summary>
		/// When the value changes, the inventory date becomes required only for "S". Any other key
		/// makes it optional again. An unchanged value leaves Required as it was.
		/// </summary>
		public void cpoGerarInventario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Prepare calls componGerarInventario.Validate directly, not this handler. The
				// seeded "Não" therefore never touches componDataInventario.Required, which keeps
				// its configured false.
				componGerarInventario.Validate(cpoGerarInventario.Text);

				// ValueChanged is checked so that validating again with the same value does not
				// reset Required.
				if (componGerarInventario.ValueChanged)
				{
					// The comparison uses the key, not the displayed text. Choosing the entry
					// keyed "S" makes the date required, and choosing any other entry clears the
					// requirement.
					if (componGerarInventario.PKValue.ToString() == "S")
						componDataInventario.Required = true;
					else
						componDataInventario.Required = false;
				}
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoPeriodo_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to componPeriodo.
			componPeriodo.GotFocus(sender, e);
		}


		public void cpoPeriodo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Período is required, so an empty text fails validation and keeps focus in the
				// field.
				componPeriodo.Validate(cpoPeriodo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoTipoOperacaoEntrada_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to componTipoOperacaoEntrada.
			componTipoOperacaoEntrada.GotFocus(sender, e);
		}


		public void cpoTipoOperacaoEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The same validation as the Saída field, because both use identical providers.
				componTipoOperacaoEntrada.Validate(cpoTipoOperacaoEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoTipoOperacaoSaida_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to componTipoOperacaoSaida.
			componTipoOperacaoSaida.GotFocus(sender, e);
		}


		public void cpoTipoOperacaoSaida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The text is checked against TipoOperacaoNF through the three client providers.
				componTipoOperacaoSaida.Validate(cpoTipoOperacaoSaida.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		/// <summary>
		/// Fill of the Grid: Almoxarifados
		///</summary>
		///<param name='refreshing'></param>
		///<param name='hasModifiedRows'></param>		
		public void dgAlmoxarifados_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// FillPre may replace gridColor, and Fill then uses that colour. Fill sets
			// hasModifiedRows through ref.
			Color gridColor = default(Color);
			try
			{
				componDgAlmoxarifados.FillPre(refreshing, out gridColor);
				componDgAlmoxarifados.Fill(refreshing, gridColor, ref hasModifiedRows);
				componDgAlmoxarifados.FillPos(refreshing);
			}
			catch (System.Exception e)
			{
				// A zero Number means no framework error is pending, so only then is the exception
				// wrapped. An existing error keeps its own details.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}

				// The error is displayed here and not rethrown, so the framework's fill carries on
				// after it.
				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// MountColumns of the grid: Almoxarifados
		/// </summary>
		/// <param name='hasAppCols'></param>
		public void dgAlmoxarifados_MountColumns(ref bool hasAppCols)
		{
			try
			{
				// The three column phases run in order. MountColumns reports through hasAppCols
				// whether application columns exist.
				componDgAlmoxarifados.MountColumnsPre();
				componDgAlmoxarifados.MountColumns(ref hasAppCols);
				componDgAlmoxarifados.MountColumnsPos();
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}

				// Failures are shown and swallowed, and MontarGrid in Prepare then edits whatever
				// columns exist at that point.
				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// MountRow of grid: Almoxarifados
		/// </summary>
		/// <param name='objRow'>DataRow with row information</param>
		/// <parama name='rowIndex'>Row index</param>
		/// <parama name='modified'></param>
		/// <returns>Item in the ListView</returns>
		public ListViewItem dgAlmoxarifados_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Stays null when any phase throws, and that null is what the framework receives.
			ListViewItem rowListItem = null;
			TELOSOBJECT_EVENT_TYPE eventType = default(TELOSOBJECT_EVENT_TYPE);
			BrabevexHashTable operTypeFiltered = null;
			try
			{
				// MountRowPre sets the event type, the filter and modified. MountRow returns null
				// if an exception occurs, and the null is returned to the caller.
				componDgAlmoxarifados.MountRowPre(objRow, out eventType, out operTypeFiltered, ref modified);
				rowListItem = componDgAlmoxarifados.MountRow(objRow, eventType, operTypeFiltered, rowIndex);
				componDgAlmoxarifados.MountRowPos(rowListItem);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}

				Thread.Presentation.ShowException();
			}
			// The item built by MountRow is returned only after MountRowPos has processed it.
			return rowListItem;
		}


		/// <summary>
		/// New of grid: Almoxarifados
		/// </summary>
		///<param name='sender'></param>
		///<param name='e'></param>		
		public void dgAlmoxarifados_New_Click(object sender, System.EventArgs e)
		{
			// An empty grid means the user cleared the selection. The stale session list is then
			// dropped so the selection form opens with nothing preselected. When rows exist, the
			// previous list stays in the session for the selection form to reuse.
			if (dgAlmoxarifados.Items.Count == 0 && Thread.Session.CustomValue.ContainsKey("AlmoxarifadosSelecionados"))
				Thread.Session.CustomValue.Remove("AlmoxarifadosSelecionados");

			// The selection form exchanges its result through the session key
			// "AlmoxarifadosSelecionados" as XML, not through a return value.
			BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("", "ActSelecionarAlmoxarifados",
																 "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira",
																 "ActSelecionarAlmoxarifados", "",
																 "Selecionar Almoxarifados"), null, componBrabevexFrm,
																 Thread);
			// The grid is always cleared and rebuilt from the session. A selection form that
			// removes the key therefore leaves the grid empty.
			dgAlmoxarifados.Items.Clear();
			// Checked after the selection form returns, so only what it left in the session is
			// shown.
			if (Thread.Session.CustomValue.ContainsKey("AlmoxarifadosSelecionados"))
			{
				// The entry is converted with ToString before being parsed as XML into a DataSet.
				DataSet dsResultado = UtilidadesGn.XMLParaDataSet(Thread.Session.CustomValue["AlmoxarifadosSelecionados"].ToString());
				// Rows from the first table are bound with the Código and Almoxarifado columns
				// that MontarGrid created.
				PopularGrid(dgAlmoxarifados, dsResultado);
			}
		}


		/// <summary>
		/// Fill of the Grid: Tipos de Operações Excluídas
		///</summary>
		///<param name='refreshing'></param>
		///<param name='hasModifiedRows'></param>		
		public void dgExcluirTipoOperacao_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			Color gridColor = default(Color);
			try
			{
				// The same three-phase fill as the inventory grids, but the rows here come from
				// the framework rather than from the session.
				componDgExcluirTipoOperacao.FillPre(refreshing, out gridColor);
				componDgExcluirTipoOperacao.Fill(refreshing, gridColor, ref hasModifiedRows);
				componDgExcluirTipoOperacao.FillPos(refreshing);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}

				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// MountColumns of the grid: Tipos de Operações Excluídas
		/// </summary>
		/// <param name='hasAppCols'></param>
		public void dgExcluirTipoOperacao_MountColumns(ref bool hasAppCols)
		{
			try
			{
				// The framework mounts this grid's columns from the two column components
				// configured in ConfigureComponentHandler.
				componDgExcluirTipoOperacao.MountColumnsPre();
				componDgExcluirTipoOperacao.MountColumns(ref hasAppCols);
				componDgExcluirTipoOperacao.MountColumnsPos();
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}

				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// MountRow of grid: Tipos de Operações Excluídas
		/// </summary>
		/// <param name='objRow'>DataRow with row information</param>
		/// <parama name='rowIndex'>Row index</param>
		/// <parama name='modified'></param>
		/// <returns>Item in the ListView</returns>
		public ListViewItem dgExcluirTipoOperacao_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem rowListItem = null;
			TELOSOBJECT_EVENT_TYPE eventType = default(TELOSOBJECT_EVENT_TYPE);
			BrabevexHashTable operTypeFiltered = null;
			try
			{
				// Each row's event type and filter come from MountRowPre and are passed straight
				// into MountRow.
				componDgExcluirTipoOperacao.MountRowPre(objRow, out eventType, out operTypeFiltered, ref modified);
				rowListItem = componDgExcluirTipoOperacao.MountRow(objRow, eventType, operTypeFiltered, rowIndex);
				componDgExcluirTipoOperacao.MountRowPos(rowListItem);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}

				Thread.Presentation.ShowException();
			}
			return rowListItem;
		}


		public void dgExcluirTipoOperacao_Expand_Click(object sender, System.EventArgs e)
		{
			// The finally block resets the wait cursor, including when expand fails.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// The expand runs through the ParTipoOperacaoCriticaNFE provider configured as
				// ExpandProvider.
				componDgExcluirTipoOperacao.ExpandObjectPre();
				componDgExcluirTipoOperacao.ExpandObject();
				componDgExcluirTipoOperacao.ExpandObjectPos();
			}
			catch (System.Exception e1)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
				}

				Thread.Presentation.ShowException();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}


		public void dgExcluirTipoOperacao_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The Pre, main and Pos phases create a new row object for the grid in that order.
				// An error in any phase skips the phases after it.
				componDgExcluirTipoOperacao.CreateNewObjectPre();
				componDgExcluirTipoOperacao.CreateNewObject();
				componDgExcluirTipoOperacao.CreateNewObjectPos();
			}
			catch (System.Exception e1)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
				}

				// The error is shown without rethrowing, so the grid stays as it was before the
				// failing phase.
				Thread.Presentation.ShowException();
			}
		}


		public void dgExcluirTipoOperacao_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The Pre phase runs before the undo and any error stops the sequence, as with the
				// other grid actions.
				componDgExcluirTipoOperacao.UndoObjectEventPre();
				// The value returned by UndoObjectEvent must be passed on to UndoObjectEventPos.
				int operation = componDgExcluirTipoOperacao.UndoObjectEvent();
				componDgExcluirTipoOperacao.UndoObjectEventPos(operation);
			}
			catch (System.Exception exc)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}

				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Fill of the Grid: Produtos do Inventário
		///</summary>
		///<param name='refreshing'></param>
		///<param name='hasModifiedRows'></param>		
		public void dgProdutosInventario_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			Color gridColor = default(Color);
			try
			{
				// Same fill sequence as the warehouse grid. The product rows themselves come from
				// the session in dgProdutosInventario_New_Click.
				componDgProdutosInventario.FillPre(refreshing, out gridColor);
				componDgProdutosInventario.Fill(refreshing, gridColor, ref hasModifiedRows);
				componDgProdutosInventario.FillPos(refreshing);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}

				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// MountColumns of the grid: Produtos do Inventário
		/// </summary>
		/// <param name='hasAppCols'></param>
		public void dgProdutosInventario_MountColumns(ref bool hasAppCols)
		{
			try
			{
				// The framework mounts the default columns here, and MontarGrid later replaces two
				// of them.
				componDgProdutosInventario.MountColumnsPre();
				componDgProdutosInventario.MountColumns(ref hasAppCols);
				componDgProdutosInventario.MountColumnsPos();
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}

				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// MountRow of grid: Produtos do Inventário
		/// </summary>
		/// <param name='objRow'>DataRow with row information</param>
		/// <parama name='rowIndex'>Row index</param>
		/// <parama name='modified'></param>
		/// <returns>Item in the ListView</returns>
		public ListViewItem dgProdutosInventario_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem rowListItem = null;
			TELOSOBJECT_EVENT_TYPE eventType = default(TELOSOBJECT_EVENT_TYPE);
			BrabevexHashTable operTypeFiltered = null;
			try
			{
				// MountRowPre updates modified through ref before the row is built.
				componDgProdutosInventario.MountRowPre(objRow, out eventType, out operTypeFiltered, ref modified);
				rowListItem = componDgProdutosInventario.MountRow(objRow, eventType, operTypeFiltered, rowIndex);
				componDgProdutosInventario.MountRowPos(rowListItem);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}

				Thread.Presentation.ShowException();
			}
			// Null is returned when an error occurred while building the row.
			return rowListItem;
		}


		/// <summary>
		/// New of grid: Produtos do Inventário
		/// </summary>
		///<param name='sender'></param>
		///<param name='e'></param>		
		public void dgProdutosInventario_New_Click(object sender, System.EventArgs e)
		{
			// Same rule as the warehouse grid: an empty grid drops the stale
			// "ProdutosSelecionados" list before the selection form opens.
			if (dgProdutosInventario.Items.Count == 0 && Thread.Session.CustomValue.ContainsKey("ProdutosSelecionados"))
				Thread.Session.CustomValue.Remove("ProdutosSelecionados");

			// The selection form receives componBrabevexFrm as its container and leaves its result
			// in the session key "ProdutosSelecionados".
			BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("", "ActSelecionarProdutos",
																 "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira",
																 "ActSelecionarProdutos", "",
																 "Selecionar Produtos"), null, componBrabevexFrm,
																 Thread);
			// Rebuilt entirely from the session list the selection form left behind. No key means
			// no rows.
			dgProdutosInventario.Items.Clear();
			// Read only after the selection form has closed, so its latest result is used.
			if (Thread.Session.CustomValue.ContainsKey("ProdutosSelecionados"))
			{
				DataSet dsResultado = UtilidadesGn.XMLParaDataSet(Thread.Session.CustomValue["ProdutosSelecionados"].ToString());
				// Binds the product rows under the Código and Produto columns set up in
				// MontarGrid.
				PopularGrid(dgProdutosInventario, dsResultado);
			}
		}


		/// <summary>
		/// Form-level fill in three phases, with the same error handling as the grids.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{										
				// FormCompon is the same object as componBrabevexFrm. The three phases run in
				// order, and an error skips the ones after it.
				FormCompon.FillObjectPre(refreshing);
				FormCompon.FillObject(refreshing);
				FormCompon.FillObjectPos(refreshing);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
				}

				// Shown rather than rethrown, matching the grid handlers.
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#endregion

		#region Busca DValue Campos

		/// <summary>
		/// Asks the server operation "ObterCodigoFinalidade1579" for the default purpose code, with
		/// no parameters. A null return becomes an empty string through Convert.ToString.
		/// </summary>
		private string ObterCodigoFinalidade()
		{
			// An empty table with capacity 1, because this operation takes no parameters.
			BrabevexHashTable parameterTable = new BrabevexHashTable(1);
			// Packs the empty parameter table into the DataSet format that ProcessOperation
			// expects.
			DataSet dsAtual = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameterTable);
			// Synchronous. The default value is not available until the server answers.
			DataSet result = FormCompon.ProcessOperation("ObterCodigoFinalidade1579", dsAtual);
			// A DBNull return also becomes an empty string, because Convert.ToString writes DBNull
			// as empty.
			string codigoFinalidade = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(result));

			// The parameter table and the request DataSet are disposed here. The result DataSet is
			// not.
			parameterTable.Dispose();
			parameterTable = null;

			dsAtual.Dispose();
			dsAtual = null;

			// The value becomes the default for componCodigoFinalidade through
			// cpoCodigoFinalidade_GetDValue.
			return codigoFinalidade;
		}

		/// <summary>
		/// Same pattern as ObterCodigoFinalidade, using the operation
		/// "ObterCodigoIdentificacao1578".
		/// </summary>
		private string ObterCodigoIdentificacao()
		{
			// No parameters are sent, as in ObterCodigoFinalidade.
			BrabevexHashTable parameterTable = new BrabevexHashTable(1);
			DataSet dsAtual = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameterTable);
			// The operation's name differs from the finality lookup only in its text.
			DataSet result = FormCompon.ProcessOperation("ObterCodigoIdentificacao1578", dsAtual);
			// An empty string comes back when the server returns null or DBNull.
			string codigoIdentificacao = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(result));

			parameterTable.Dispose();
			parameterTable = null;

			dsAtual.Dispose();
			dsAtual = null;

			// Used as the default of componCodigoIdentif through cpoCodigoIdentif_GetDValue.
			return codigoIdentificacao;
		}

		#endregion

		#region Processamento do Relatório

		/// <summary>
		/// Replaces the framework's default columns 1 and 2 with a code column and a name column
		/// that match what PopularGrid writes. Column 2 is removed before column 1 so the index of
		/// column 1 is still valid. This assumes at least three columns exist when Prepare runs,
		/// and an index out of range is thrown otherwise.
		/// </summary>
		private void MontarGrid()
		{
			// With columns A, B, C and D after Prepare, removing index 2 leaves A, B and D.
			// Removing index 1 then leaves A and D, and the two new columns are appended after D.
			dgAlmoxarifados.Columns.Remove(dgAlmoxarifados.Columns[2]);
			dgAlmoxarifados.Columns.Remove(dgAlmoxarifados.Columns[1]);
			// Widths are in pixels. Código gets 100 and the name column 400.
			dgAlmoxarifados.Columns.Add("Código", 100, HorizontalAlignment.Left);
			dgAlmoxarifados.Columns.Add("Almoxarifado", 400, HorizontalAlignment.Left);

			// The same column replacement for the product grid. Only the second header differs.
			dgProdutosInventario.Columns.Remove(dgProdutosInventario.Columns[2]);
			dgProdutosInventario.Columns.Remove(dgProdutosInventario.Columns[1]);
			dgProdutosInventario.Columns.Add("Código", 100, HorizontalAlignment.Left);
			dgProdutosInventario.Columns.Add("Produto", 400, HorizontalAlignment.Left);
		}

		/// <summary>
		/// Binds every row of the first table to the ListView and alternates the row colours. The
		/// rows must match the columns set up by MontarGrid.
		/// </summary>
		private void PopularGrid(ListView gride, DataSet resultado)
		{
			// The local variable shares its type's name. Only the first table is read, so a
			// DataSet with no tables throws here.
			ManipuladorListView ManipuladorListView = new ManipuladorListView(gride, resultado.Tables[0].Rows);
			// Binds the rows to the ListView through ManipuladorListView.
			ManipuladorListView.AssociarDados();
			// Applies alternating row colours after binding, so it runs on the rows just added.
			ManipuladorListView.AlternarCorLinhas();
		}

		#endregion

		#region Métodos do SINTEGRA

		/// <summary>
		/// Shows a modal folder picker owned by this form. It returns the selected folder, or
		/// String.Empty when the user does not confirm with OK.
		/// </summary>
		private string ObterCaminhoMaquinaLocal()
		{
			// The dialog is disposed when the block exits, and SelectedPath is read before that
			// happens.
			using (FolderBrowserDialog fd = new FolderBrowserDialog())
			{
				// Passing this form as the owner keeps the dialog modal over it.
				DialogResult result = fd.ShowDialog(this);

				// Cancel and any other non-OK result give String.Empty, which
				// btnBrabevexVisualize_LinkClicked treats as a missing folder.
				return (result == DialogResult.OK) ? fd.SelectedPath : String.Empty;
			}
		}

		#endregion
	}
}
