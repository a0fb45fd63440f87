/*
 * Builds the filter screen for a report on RPA payments. The screen has two required dates,
 * optional prestador, tipo prestador and natureza lookups, four required drop-down choices and one
 * checkbox. The constructor lays out the WinForms controls, then ConfigureComponentHandler pairs
 * each control with a framework field component held in componBrabevexFrm, which also receives the
 * clear, visualize, print and save links. Prepare must run after construction, because it fills
 * the drop-downs of components created there and sets their defaults. The framework's fill and
 * close callbacks come back into this class, and any failure in them is reported through the
 * session's shared exception display.
 */
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Security;
using PelsaZa.OfficeManager.ControleCl;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace PelsaZa.SGE.Controladoria.RPA.Relatorio {
	/// <summary>
	/// The form takes its report frame from FrmBrabevexReport. It implements IFrmBrabevex and
	/// IFrmBrabevexNet explicitly at the end of the class, where each member passes straight to the
	/// inherited form.
	/// </summary>
	public class RptRelacaoPagtoRPATipoPrestador : FrmBrabevexReport, IFrmBrabevexReport, IFrmBrabevex, IDisposable, IFrmBrabevexNet  {

		#region "Variables Injected by Bridge"
		/// <summary>
		/// ConfigureComponentHandler passes this value, together with the form code, to
		/// SetComplInfo, so it must be assigned first.
		/// </summary>
		private string FORM_VERSION;
		#endregion

		#region "Variáveis Locais"

		/// <summary>
		/// The designer container is created in InitializeComponent and released by Dispose only
		/// when it is not null.
		/// </summary>
		private Container components = null;

		#region "Resources"
		/// <summary>
		/// This field is shared through the Resources property. InitializeComponent builds a local
		/// manager of the same type and does not read this field.
		/// </summary>
		ResourceManager resources;
		#endregion

		#region "Componentes"

		/// <summary>
		/// This panel holds every filter label and edit control, while the four action links are
		/// added directly to the form beside it.
		/// </summary>
		private Panel cpoBrabevexRoot;
		private Label lblDataInicio;
		private TextBox cpoDataInicio;

		private Label lblDataFinal;
		private TextBox cpoDataFinal;

		private Label lblPrestadorServico;
		private TextBox cpoPrestadorServico;
		private Button btnPrestadorServico;
		private Label lblPrestadorServicoPF;

		private Label lblTipoPrestador;
		private TextBox cpoTipoPrestador;
		private Button btnTipoPrestador;
		private Label lblTipoPrestadorPF;

		private Label lblReferencia;
		private TextBox cpoReferencia;
		private Button btnReferencia;
		private Label lblReferenciaPF;

		private Label lblDataBasePesquisa;
		private ComboBox cpoDataBasePesquisa;

		private Label lblTipoRelatorio;
		private ComboBox cpoTipoRelatorio;

		private Label lblQuebraRelatorio;
		private ComboBox cpoQuebraRelatorio;

		private Label lblConsolidacao;
		private ComboBox cpoConsolidacao;

		private CheckBox cpoDescricaoServico;

		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexVisualize;
		private LinkLabel btnBrabevexPrint;
		private LinkLabel btnBrabevexRptSave;

		/// <summary>
		/// These are the framework field components, one for each filter. Apart from the hidden
		/// key, each is paired in ConfigureComponentHandler with the control that has the same
		/// suffix.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		private BrabevexDate componDataInicio;
		private BrabevexDate componDataFinal;
		private BrabevexUserObject componPrestadorServico;
		private BrabevexUserObject componTipoPrestador;
		private BrabevexUserObject componReferencia;
		private BrabevexAppObject componDataBasePesquisa;
		private BrabevexAppObject componTipoRelatorio;
		private BrabevexAppObject componQuebraRelatorio;
		private BrabevexAppObject componConsolidacao;
		private BrabevexBoolean componDescricaoServico;

		#endregion
		#region "Forms"

		/// <summary>
		/// Because it is protected, derived forms can also reach it, and FormCompon exposes it
		/// publicly. Dispose sets it to null, so any use after Dispose gets a null reference.
		/// </summary>
		protected BrabevexReportForm componBrabevexFrm;
		#endregion
		/// <summary>
		/// Class constructor
		/// </summary>
		/// <param name="thread">{BrabevexThreadContext} Instance of BrabevexThreadContext class which manages the user session</param>
		public RptRelacaoPagtoRPATipoPrestador(BrabevexThreadContext thread) : base(thread) {
			// This assignment must come before ConfigureComponentHandler, which reads FORM_VERSION
			// when it calls SetComplInfo.
			FORM_VERSION = "7931ef2d-0518-4937-a44d-4cbab472be70";
			// The manager reads resources embedded under this form's type name, so renaming or
			// moving the class changes which resource set is found.
			resources = new ResourceManager (typeof (RptRelacaoPagtoRPATipoPrestador));
			
			// This must exist before ConfigureComponentHandler runs, because every component there
			// takes it as its Container.
			componBrabevexFrm = new BrabevexReportForm(Thread);
			
			//
			// Required by the Windows Form Designer
			//
			InitializeComponent();

			// Setting the size after InitializeComponent lets the session's presentation size
			// replace the designer layout.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// The skin is applied to the whole form after InitializeComponent has added all of its
			// controls.
			thread.Presentation.SetSkin(this);
			// The components are created only after the controls and the form component exist.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public override void Dispose() {
			// The form component is released before the designer container and the base form, and
			// set to null so a second Dispose call skips it.
			if (componBrabevexFrm != null) {
				// The form component owns the field components wired to it, so it is released
				// first, while the controls they point at still exist.
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			if(components != null) {
				components.Dispose();
			}
			base.Dispose();
		}
		
		#region "Support Methods"

		/// <summary>
		/// This binds each filter field to its label, edit control and handlers, and attaches them
		/// all to componBrabevexFrm. Name and SourceName are kept equal for every field.
		/// </summary>
		private void ConfigureComponentHandler() {

			// The eleven components created here match the eleven compon fields one for one, and
			// each is configured in its own block below.
			componBrabevexPKey = new BrabevexNum();
			componDataInicio = new BrabevexDate();
			componDataFinal = new BrabevexDate();
			componPrestadorServico = new BrabevexUserObject();
			componTipoPrestador = new BrabevexUserObject();
			componReferencia = new BrabevexUserObject();
			componDataBasePesquisa = new BrabevexAppObject();
			componTipoRelatorio = new BrabevexAppObject();
			componQuebraRelatorio = new BrabevexAppObject();
			componConsolidacao = new BrabevexAppObject();
			componDescricaoServico = new BrabevexBoolean();

			//
			// cpoBrabevexPKey
			//
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = componBrabevexFrm;
			// This hidden key takes no user input and is never required, so it cannot block a
			// fill.
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;

			//
			// cpoDataInicio
			//
			componDataInicio.Name = "DataInicio";
			componDataInicio.SourceName = "DataInicio";
			componDataInicio.Container = componBrabevexFrm;
			// LabelControl and EKControl link the component to the label and text box built in
			// InitializeComponent. The handlers are this class's cpoDataInicio methods, which
			// forward focus and the typed text to the component.
			componDataInicio.LabelControl = lblDataInicio;
			componDataInicio.EKControl = cpoDataInicio;
			componDataInicio.ValidatingHandler = new CancelEventHandler(cpoDataInicio_Validating);
			componDataInicio.GotFocusHandler = new EventHandler(cpoDataInicio_GotFocus);
			componDataInicio.Required = true;
			// Both dates are required and use the same date primitive, so a run cannot start with
			// an open-ended range.
			componDataInicio.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			//
			// cpoDataFinal
			//
			componDataFinal.Name = "DataFinal";
			componDataFinal.SourceName = "DataFinal";
			componDataFinal.Container = componBrabevexFrm;
			componDataFinal.LabelControl = lblDataFinal;
			componDataFinal.EKControl = cpoDataFinal;
			componDataFinal.ValidatingHandler = new CancelEventHandler(cpoDataFinal_Validating);
			componDataFinal.GotFocusHandler = new EventHandler(cpoDataFinal_GotFocus);
			// The final date is required like the start date, and the text box that feeds it also
			// allows at most 10 characters.
			componDataFinal.Required = true;
			componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			
			//
			// cpoPrestadorServico
			//
			componPrestadorServico.Name = "PrestadorServico";
			componPrestadorServico.SourceName = "PrestadorServico";
			componPrestadorServico.Container = componBrabevexFrm;
			componPrestadorServico.LabelControl = lblPrestadorServico;
			componPrestadorServico.EKControl = cpoPrestadorServico;
			componPrestadorServico.ValidatingHandler = new CancelEventHandler(cpoPrestadorServico_Validating);
			componPrestadorServico.GotFocusHandler = new EventHandler(cpoPrestadorServico_GotFocus);
			// SearchControl is the button beside the text box, and PFControl is the sunken label
			// to its right, which InitializeComponent leaves empty.
			componPrestadorServico.SearchControl = btnPrestadorServico;
			componPrestadorServico.PFControl = lblPrestadorServicoPF;
			// The field is optional, so an empty prestador does not block a fill.
			componPrestadorServico.Required = false;
			// The prestador code accepts two client formats, in slots 0 and 1. The server provider
			// resolves the code against Credor, and the search button opens the credor picker.
			componPrestadorServico.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componPrestadorServico.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componPrestadorServico.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			// The last argument repeats the label text "Prestador de Serviço".
			componPrestadorServico.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "Prestador de Serviço");
			
			//
			// cpoTipoPrestador
			//
			componTipoPrestador.Name = "TipoPrestador";
			componTipoPrestador.SourceName = "TipoPrestador";
			componTipoPrestador.Container = componBrabevexFrm;
			componTipoPrestador.LabelControl = lblTipoPrestador;
			componTipoPrestador.EKControl = cpoTipoPrestador;
			componTipoPrestador.ValidatingHandler = new CancelEventHandler(cpoTipoPrestador_Validating);
			componTipoPrestador.GotFocusHandler = new EventHandler(cpoTipoPrestador_GotFocus);
			componTipoPrestador.SearchControl = btnTipoPrestador;
			// This description label is 131 wide, against 351 for the prestador, so longer texts
			// in it have less room.
			componTipoPrestador.PFControl = lblTipoPrestadorPF;
			componTipoPrestador.Required = false;
			componTipoPrestador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Slot 1 here uses a word format, unlike the natural-number slot 1 of the prestador
			// field.
			componTipoPrestador.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,2", "");
			componTipoPrestador.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoPrestadorServico", "", "");
			// The picker comes from the RPA front-end namespace, while the prestador and natureza
			// pickers come from PelsaZa.SGE.Fronteira.
			componTipoPrestador.SearchProvider = new BrabevexProviderInfo("", "FrmTipoPrestadorServico", "PelsaZa.SGE.Controladoria.RPA.Fronteira", "SelTipoPrestadorServico", "", "Tipo Prestador");
			
			//
			// cpoReferencia
			//
			componReferencia.Name = "Referencia";
			componReferencia.SourceName = "Referencia";
			componReferencia.Container = componBrabevexFrm;
			componReferencia.LabelControl = lblReferencia;
			componReferencia.EKControl = cpoReferencia;
			componReferencia.ValidatingHandler = new CancelEventHandler(cpoReferencia_Validating);
			componReferencia.GotFocusHandler = new EventHandler(cpoReferencia_GotFocus);
			componReferencia.SearchControl = btnReferencia;
			componReferencia.PFControl = lblReferenciaPF;
			componReferencia.Required = false;
			// The "V,6" format matches the six-character MaxLength of cpoReferencia.
			componReferencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
			// Both the server provider and the picker use Natureza, which is also the text of
			// lblReferencia.
			componReferencia.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Natureza", "", "");
			componReferencia.SearchProvider = new BrabevexProviderInfo("", "FrmNatureza", "PelsaZa.SGE.Fronteira", "SelNatureza", "", "Natureza");
			
			//
			// cpoDataBasePesquisa
			//
			componDataBasePesquisa.Name = "DataBasePesquisa";
			componDataBasePesquisa.SourceName = "DataBasePesquisa";
			componDataBasePesquisa.Container = componBrabevexFrm;
			componDataBasePesquisa.LabelControl = lblDataBasePesquisa;
			// Here EKControl is a DropDownList combo, so its Validating handler passes the text of
			// the selected entry.
			componDataBasePesquisa.EKControl = cpoDataBasePesquisa;
			componDataBasePesquisa.ValidatingHandler = new CancelEventHandler(cpoDataBasePesquisa_Validating);
			componDataBasePesquisa.GotFocusHandler = new EventHandler(cpoDataBasePesquisa_GotFocus);
			// The four combo fields below are required and custom. Their lists are filled in
			// Prepare, not here.
			componDataBasePesquisa.Required = true;
			componDataBasePesquisa.Custom = true;
			
			//
			// cpoTipoRelatorio
			//
			componTipoRelatorio.Name = "TipoRelatorio";
			componTipoRelatorio.SourceName = "TipoRelatorio";
			componTipoRelatorio.Container = componBrabevexFrm;
			componTipoRelatorio.LabelControl = lblTipoRelatorio;
			componTipoRelatorio.EKControl = cpoTipoRelatorio;
			componTipoRelatorio.ValidatingHandler = new CancelEventHandler(cpoTipoRelatorio_Validating);
			componTipoRelatorio.GotFocusHandler = new EventHandler(cpoTipoRelatorio_GotFocus);
			componTipoRelatorio.Required = true;
			componTipoRelatorio.Custom = true;
			
			//
			// cpoQuebraRelatorio
			//
			componQuebraRelatorio.Name = "QuebraRelatorio";
			componQuebraRelatorio.SourceName = "QuebraRelatorio";
			componQuebraRelatorio.Container = componBrabevexFrm;
			componQuebraRelatorio.LabelControl = lblQuebraRelatorio;
			componQuebraRelatorio.EKControl = cpoQuebraRelatorio;
			componQuebraRelatorio.ValidatingHandler = new CancelEventHandler(cpoQuebraRelatorio_Validating);
			componQuebraRelatorio.GotFocusHandler = new EventHandler(cpoQuebraRelatorio_GotFocus);
			componQuebraRelatorio.Required = true;
			componQuebraRelatorio.Custom = true;
			
			//
			// cpoConsolidacao
			//
			componConsolidacao.Name = "Consolidacao";
			componConsolidacao.SourceName = "Consolidacao";
			componConsolidacao.Container = componBrabevexFrm;
			componConsolidacao.LabelControl = lblConsolidacao;
			componConsolidacao.EKControl = cpoConsolidacao;
			componConsolidacao.ValidatingHandler = new CancelEventHandler(cpoConsolidacao_Validating);
			componConsolidacao.GotFocusHandler = new EventHandler(cpoConsolidacao_GotFocus);
			componConsolidacao.Required = true;
			componConsolidacao.Custom = true;
			
			//
			// cpoDescricaoServico
			//
			componDescricaoServico.Name = "DescricaoServico";
			componDescricaoServico.SourceName = "DescricaoServico";
			componDescricaoServico.Container = componBrabevexFrm;
			// This field has no LabelControl because the checkbox carries its own text.
			componDescricaoServico.EKControl = cpoDescricaoServico;
			componDescricaoServico.ValidatingHandler = new CancelEventHandler(cpoDescricaoServico_Validating);
			componDescricaoServico.GotFocusHandler = new EventHandler(cpoDescricaoServico_GotFocus);
			// The box starts unchecked in InitializeComponent, and being optional it never blocks
			// a fill.
			componDescricaoServico.Required = false;

			//
			// CompoundHandlers
			//
			componBrabevexFrm.Form = this;
			// Each action link is assigned to the matching property of the form component.
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
			componBrabevexFrm.PrintControl = btnBrabevexPrint;
			componBrabevexFrm.SaveControl = btnBrabevexRptSave;
			// The number and the "2753" code are passed to the framework as given.
			componBrabevexFrm.SchType = 1;
			// The class's full name is passed as a string, so renaming or moving the class must be
			// matched here.
			componBrabevexFrm.SetComplInfo("2753", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Controladoria.RPA.Relatorio.RptRelacaoPagtoRPATipoPrestador", false);
			// Fill and close are routed through this class so that failures reach the shared
			// exception display.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);

		}

		#endregion
		#region "Interfaces"

		/// <summary>
		/// This exposes the same instance that ConfigureComponentHandler wired.
		/// </summary>
		public BrabevexReportForm FormCompon {
			// The cast is to the field's own type, so it returns the field unchanged, or null
			// after Dispose.
			get{ return componBrabevexFrm as BrabevexReportForm; }
		}

		public BrabevexThreadContext Thread {
			// This gives the inherited Thread value typed as BrabevexThreadContext, or null if it
			// has another type. The constructor, InitializeComponent and both error handlers read
			// the session through it.
			get { return base.Thread as BrabevexThreadContext; }
		}

		public ResourceManager Resources {
			// It returns the manager created in the constructor, not the local one in
			// InitializeComponent.
			get { return resources; }
		}

		/// <summary>
		/// Prepara as informações utilizadas pelo Form para seu efetivo funcionamento
		/// </summary>
		/// <param name="activationInfo">{BrabevexActivationInfo} Informações de ativação do form</param>
		/// <param name="container">{IBrabevexFormComponent} Container de ativação do form</param>
		/// <param name="returnedInfo">{BrabevexReturnedInfo} Informações de retorno do form</param>		
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			// The framework's own Prepare runs before the combos are filled and their defaults
			// chosen.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// This variable is reused for the three keyed lists, and each list gets a new table
			// sized to its number of entries: 2, 2 and 4.
			BrabevexHashTable types;
			
			// Data Base para Pesquisa
			types = new BrabevexHashTable(2);
			// The combos are Sorted, so the user sees the entries in alphabetical order of their
			// text, not in the order they are added.
			types.Add("RPA", "Data do RPA");
			types.Add("Pagto", "Data do Pagamento");
			// The last argument names the key selected by default, so "RPA" makes "Data do RPA"
			// the starting choice.
			Utilidades.MontarDropDownList(ref componDataBasePesquisa, types, "RPA");
			
			// Tipo Relatório
			types = new BrabevexHashTable(2);
			// A fresh table replaces the previous one, so entries from the first combo do not
			// carry over into this one.
			types.Add("A", "Analítico");
			types.Add("S", "Sintético");
			// The default is "A", the detailed output.
			Utilidades.MontarDropDownList(ref componTipoRelatorio, types, "A");
			
			// Quebra Relatório
			types = new BrabevexHashTable(4);
			types.Add("T", "Tipo de Prestador");
			types.Add("P", "Prestador");
			types.Add("N", "Natureza");
			types.Add("I", "Cod. Impostor");
			// The default grouping is "T", by provider type.
			Utilidades.MontarDropDownList(ref componQuebraRelatorio, types, "T");
			
			// Consolidação
			MontarComboConsolidacao();
		}
		
		/// <summary>
		/// Refresh the form to a consistent state
		/// </summary>
		public virtual void RefreshObjects() {
			// The refresh is left entirely to the form component, and nothing in this class is
			// refreshed separately.
			componBrabevexFrm.RefreshObjects();
		}
		#endregion
		#region "Eventos de Componentes"

		public void btnPrestadorServico_Click(object sender, EventArgs e) {
		}
		public void btnReferencia_Click(object sender, EventArgs e) {
		}
		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		}
		/// <summary>
		/// ConfigureComponentHandler sets this method as CloseHandler, so the framework's close
		/// action arrives here rather than in a designer event.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e) {
			// The result and the flag start empty and are filled in by ClosePre.
			DialogResult result = default(DialogResult);
			bool exception = false;
			
			try {
				// The three steps must run in order: ClosePre decides the result, Close acts on
				// it, and ClosePos finishes.
				componBrabevexFrm.ClosePre(out result, out exception);
				componBrabevexFrm.Close(result, exception);
				componBrabevexFrm.ClosePos();
			} catch (Exception exc) {
				// An exception is raised only when none is already recorded, so an earlier, more
				// specific error is not overwritten by this generic one. Either way the recorded
				// error is then shown.
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				// The exception is not rethrown. Once it has been shown, control returns to the
				// framework that called this handler.
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexHelp_Click(object sender, EventArgs e) {
		}
		public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		}
		public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		}
		public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		}
		public void btnTipoPrestador_Click(object sender, EventArgs e) {
		}
		/// <summary>
		/// Each GotFocus handler hands the original sender and arguments straight to its component.
		/// </summary>
		public void cpoConsolidacao_GotFocus(object sender, EventArgs e) {
			componConsolidacao.GotFocus(sender,e);
		}
		/// <summary>
		/// Each Validating handler cancels on any exception, which keeps focus in the field until
		/// the value passes validation.
		/// </summary>
		public void cpoConsolidacao_Validating(object sender, CancelEventArgs e) {
			try {
				// The displayed text of the combo is validated. MontarComboConsolidacao uses the
				// same kind of text to pick the default.
				componConsolidacao.Validate(cpoConsolidacao.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoDataBasePesquisa_GotFocus(object sender, EventArgs e) {
			componDataBasePesquisa.GotFocus(sender,e);
		}
		public void cpoDataBasePesquisa_Validating(object sender, CancelEventArgs e) {
			try {
				// For a DropDownList combo the text is either one of the listed entries or empty,
				// because typing is not allowed.
				componDataBasePesquisa.Validate(cpoDataBasePesquisa.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoDataFinal_GotFocus(object sender, EventArgs e) {
			componDataFinal.GotFocus(sender,e);
		}
		public void cpoDataFinal_Validating(object sender, CancelEventArgs e) {
			try {
				// The date arrives as raw text, limited to 10 characters by the text box's
				// MaxLength.
				componDataFinal.Validate(cpoDataFinal.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoDataInicio_GotFocus(object sender, EventArgs e) {
			componDataInicio.GotFocus(sender,e);
		}
		public void cpoDataInicio_Validating(object sender, CancelEventArgs e) {
			try {
				componDataInicio.Validate(cpoDataInicio.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoDescricaoServico_GotFocus(object sender, EventArgs e) {
			componDescricaoServico.GotFocus(sender,e);
		}
		public void cpoDescricaoServico_Validating(object sender, CancelEventArgs e) {
			try {
				// The checkbox is validated by its Checked state, not by its Text.
				componDescricaoServico.Validate(cpoDescricaoServico.Checked);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoPrestadorServico_GotFocus(object sender, EventArgs e) {
			componPrestadorServico.GotFocus(sender,e);
		}
		public void cpoPrestadorServico_Validating(object sender, CancelEventArgs e) {
			try {
				// The typed code goes to the component that holds the two client formats and the
				// Credor server provider set in ConfigureComponentHandler.
				componPrestadorServico.Validate(cpoPrestadorServico.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoQuebraRelatorio_GotFocus(object sender, EventArgs e) {
			componQuebraRelatorio.GotFocus(sender,e);
		}
		public void cpoQuebraRelatorio_Validating(object sender, CancelEventArgs e) {
			try {
				componQuebraRelatorio.Validate(cpoQuebraRelatorio.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoReferencia_GotFocus(object sender, EventArgs e) {
			componReferencia.GotFocus(sender,e);
		}
		public void cpoReferencia_Validating(object sender, CancelEventArgs e) {
			try {
				// The text is limited to six characters by MaxLength and is right-aligned in its
				// box.
				componReferencia.Validate(cpoReferencia.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoTipoPrestador_GotFocus(object sender, EventArgs e) {
			componTipoPrestador.GotFocus(sender,e);
		}
		public void cpoTipoPrestador_Validating(object sender, CancelEventArgs e) {
			try {
				// The text box accepts up to 13 characters, and slot 1 of this field's client
				// providers is a word format.
				componTipoPrestador.Validate(cpoTipoPrestador.Text);
			} catch {
				e.Cancel = true;
			}
		}
		public void cpoTipoRelatorio_GotFocus(object sender, EventArgs e) {
			componTipoRelatorio.GotFocus(sender,e);
		}
		public void cpoTipoRelatorio_Validating(object sender, CancelEventArgs e) {
			try {
				componTipoRelatorio.Validate(cpoTipoRelatorio.Text);
			} catch {
				e.Cancel = true;
			}
		}
		/// <summary>
		/// The refreshing flag is passed unchanged to the pre, main and post fill steps, which run
		/// in that order. Failures are reported the same way as in close.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) {
			// ConfigureComponentHandler sets this method as FillHandler, so the framework calls it
			// whenever the form must be filled.
			try {
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			} catch (Exception exc) {
				// This is the same guard as in the close handler: an exception number of zero
				// means no error has been recorded yet.
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}
				Thread.Presentation.ShowException();
			}
		}
		#endregion
		#region "Support Methods"

		/// <summary>
		/// Keys and texts are paired by position: "CF", "C" and "F" each go with the text at the
		/// same index.
		/// </summary>
		private void MontarComboConsolidacao() {
			// Unlike the other three combos, this call passes no default key, so the default is
			// set by the Validate call that follows.
			Utilidades.MontarDropDownList(ref componConsolidacao, new object[] {"CF","C","F"}, new object[] { "Empresa corrente e filiais","Apenas empresa corrente", "Apenas filiais" });
			// The default is chosen by display text, so this string must match the text of "CF"
			// exactly. If the wording changes in only one place, no default is set.
			componConsolidacao.Validate("Empresa corrente e filiais");
		}
		#endregion

		#endregion


		#region "Generated Code"

/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>

		private void InitializeComponent() {

			ResourceManager resources = new ResourceManager(typeof(RptRelacaoPagtoRPATipoPrestador));
				
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataInicio = new System.Windows.Forms.Label();
			this.cpoDataInicio = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblPrestadorServico = new System.Windows.Forms.Label();
			this.cpoPrestadorServico = new System.Windows.Forms.TextBox();
			this.btnPrestadorServico = new System.Windows.Forms.Button();
			this.lblPrestadorServicoPF = new System.Windows.Forms.Label();
			this.lblTipoPrestador = new System.Windows.Forms.Label();
			this.cpoTipoPrestador = new System.Windows.Forms.TextBox();
			this.btnTipoPrestador = new System.Windows.Forms.Button();
			this.lblTipoPrestadorPF = new System.Windows.Forms.Label();
			this.lblReferencia = new System.Windows.Forms.Label();
			this.cpoReferencia = new System.Windows.Forms.TextBox();
			this.btnReferencia = new System.Windows.Forms.Button();
			this.lblReferenciaPF = new System.Windows.Forms.Label();
			this.lblDataBasePesquisa = new System.Windows.Forms.Label();
			this.cpoDataBasePesquisa = new System.Windows.Forms.ComboBox();
			this.lblTipoRelatorio = new System.Windows.Forms.Label();
			this.cpoTipoRelatorio = new System.Windows.Forms.ComboBox();
			this.lblQuebraRelatorio = new System.Windows.Forms.Label();
			this.cpoQuebraRelatorio = new System.Windows.Forms.ComboBox();
			this.lblConsolidacao = new System.Windows.Forms.Label();
			this.cpoConsolidacao = new System.Windows.Forms.ComboBox();
			this.cpoDescricaoServico = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
  			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 298);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblDataInicio
			// 
  			this.lblDataInicio.Name = "lblDataInicio";
			this.lblDataInicio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataInicio.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicio.Location = new System.Drawing.Point(10, 12);
			this.lblDataInicio.Size = new System.Drawing.Size(144, 17);
			this.lblDataInicio.TabIndex = 2;
			this.lblDataInicio.Text = "Data Inicio";
			this.lblDataInicio.TabStop = false;
			this.lblDataInicio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataInicio
			// 
  			this.cpoDataInicio.Name = "cpoDataInicio";
			this.cpoDataInicio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicio.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicio.Location = new System.Drawing.Point(164, 12);
			this.cpoDataInicio.Size = new System.Drawing.Size(110, 17);
			this.cpoDataInicio.TabIndex = 3;
			this.cpoDataInicio.Text = "";
 			this.brabevexTip.SetToolTip(this.cpoDataInicio, "Data Inicio");
			this.cpoDataInicio.TabStop = true;
			this.cpoDataInicio.MaxLength = 10;
			this.cpoDataInicio.Multiline = false;
			this.cpoDataInicio.WordWrap = false;
			this.cpoDataInicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblDataFinal
			// 
  			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.Location = new System.Drawing.Point(10, 39);
			this.lblDataFinal.Size = new System.Drawing.Size(144, 17);
			this.lblDataFinal.TabIndex = 4;
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.TabStop = false;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataFinal
			// 
  			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(164, 39);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
			this.cpoDataFinal.TabIndex = 5;
			this.cpoDataFinal.Text = "";
 			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			this.cpoDataFinal.TabStop = true;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblPrestadorServico
			// 
  			this.lblPrestadorServico.Name = "lblPrestadorServico";
			this.lblPrestadorServico.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPrestadorServico.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblPrestadorServico.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrestadorServico.Location = new System.Drawing.Point(10, 66);
			this.lblPrestadorServico.Size = new System.Drawing.Size(144, 17);
			this.lblPrestadorServico.TabIndex = 6;
			this.lblPrestadorServico.Text = "Prestador de Serviço";
			this.lblPrestadorServico.TabStop = false;
			this.lblPrestadorServico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoPrestadorServico
			// 
  			this.cpoPrestadorServico.Name = "cpoPrestadorServico";
			this.cpoPrestadorServico.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPrestadorServico.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPrestadorServico.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPrestadorServico.Location = new System.Drawing.Point(164, 66);
			this.cpoPrestadorServico.Size = new System.Drawing.Size(131, 17);
			this.cpoPrestadorServico.TabIndex = 7;
			this.cpoPrestadorServico.Text = "";
 			this.brabevexTip.SetToolTip(this.cpoPrestadorServico, "Prestador de Serviço");
			this.cpoPrestadorServico.TabStop = true;
			this.cpoPrestadorServico.MaxLength = 17;
			this.cpoPrestadorServico.Multiline = false;
			this.cpoPrestadorServico.WordWrap = false;
			this.cpoPrestadorServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnPrestadorServico
			// 
  			this.btnPrestadorServico.Name = "btnPrestadorServico";
			this.btnPrestadorServico.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPrestadorServico.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPrestadorServico.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPrestadorServico.Location = new System.Drawing.Point(305, 66);
			this.btnPrestadorServico.Size = new System.Drawing.Size(22, 22);
			this.btnPrestadorServico.TabIndex = 8;
			this.btnPrestadorServico.Text = "";
			this.btnPrestadorServico.TabStop = false;
			this.btnPrestadorServico.Tag = "PrestadorServico";
			this.btnPrestadorServico.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPrestadorServico.ImageList = Thread.Presentation.ImageList;
			this.btnPrestadorServico.ImageIndex = 12;
			this.btnPrestadorServico.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPrestadorServico.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblPrestadorServicoPF
			// 
  			this.lblPrestadorServicoPF.Name = "lblPrestadorServicoPF";
			this.lblPrestadorServicoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPrestadorServicoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblPrestadorServicoPF.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrestadorServicoPF.Location = new System.Drawing.Point(337, 66);
			this.lblPrestadorServicoPF.Size = new System.Drawing.Size(351, 21);
			this.lblPrestadorServicoPF.TabIndex = 9;
			this.lblPrestadorServicoPF.Text = "";
			this.lblPrestadorServicoPF.TabStop = false;
			this.lblPrestadorServicoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPrestadorServicoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblTipoPrestador
			// 
  			this.lblTipoPrestador.Name = "lblTipoPrestador";
			this.lblTipoPrestador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoPrestador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTipoPrestador.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoPrestador.Location = new System.Drawing.Point(10, 93);
			this.lblTipoPrestador.Size = new System.Drawing.Size(144, 17);
			this.lblTipoPrestador.TabIndex = 10;
			this.lblTipoPrestador.Text = "Tipo Prestador";
			this.lblTipoPrestador.TabStop = false;
			this.lblTipoPrestador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTipoPrestador
			// 
  			this.cpoTipoPrestador.Name = "cpoTipoPrestador";
			this.cpoTipoPrestador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTipoPrestador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTipoPrestador.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoPrestador.Location = new System.Drawing.Point(164, 93);
			this.cpoTipoPrestador.Size = new System.Drawing.Size(103, 17);
			this.cpoTipoPrestador.TabIndex = 11;
			this.cpoTipoPrestador.Text = "";
 			this.brabevexTip.SetToolTip(this.cpoTipoPrestador, "Tipo Prestador");
			this.cpoTipoPrestador.TabStop = true;
			this.cpoTipoPrestador.MaxLength = 13;
			this.cpoTipoPrestador.Multiline = false;
			this.cpoTipoPrestador.WordWrap = false;
			this.cpoTipoPrestador.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnTipoPrestador
			// 
  			this.btnTipoPrestador.Name = "btnTipoPrestador";
			this.btnTipoPrestador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoPrestador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTipoPrestador.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTipoPrestador.Location = new System.Drawing.Point(277, 93);
			this.btnTipoPrestador.Size = new System.Drawing.Size(22, 22);
			this.btnTipoPrestador.TabIndex = 12;
			this.btnTipoPrestador.Text = "";
			this.btnTipoPrestador.TabStop = false;
			this.btnTipoPrestador.Tag = "TipoPrestador";
			this.btnTipoPrestador.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoPrestador.ImageList = Thread.Presentation.ImageList;
			this.btnTipoPrestador.ImageIndex = 12;
			this.btnTipoPrestador.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTipoPrestador.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblTipoPrestadorPF
			// 
  			this.lblTipoPrestadorPF.Name = "lblTipoPrestadorPF";
			this.lblTipoPrestadorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoPrestadorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblTipoPrestadorPF.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoPrestadorPF.Location = new System.Drawing.Point(309, 93);
			this.lblTipoPrestadorPF.Size = new System.Drawing.Size(131, 21);
			this.lblTipoPrestadorPF.TabIndex = 13;
			this.lblTipoPrestadorPF.Text = "";
			this.lblTipoPrestadorPF.TabStop = false;
			this.lblTipoPrestadorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTipoPrestadorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblReferencia
			// 
  			this.lblReferencia.Name = "lblReferencia";
			this.lblReferencia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblReferencia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblReferencia.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReferencia.Location = new System.Drawing.Point(10, 120);
			this.lblReferencia.Size = new System.Drawing.Size(144, 17);
			this.lblReferencia.TabIndex = 14;
			this.lblReferencia.Text = "Natureza";
			this.lblReferencia.TabStop = false;
			this.lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoReferencia
			// 
  			this.cpoReferencia.Name = "cpoReferencia";
			this.cpoReferencia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoReferencia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoReferencia.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoReferencia.Location = new System.Drawing.Point(164, 120);
			this.cpoReferencia.Size = new System.Drawing.Size(48, 17);
			this.cpoReferencia.TabIndex = 15;
			this.cpoReferencia.Text = "";
 			this.brabevexTip.SetToolTip(this.cpoReferencia, "Natureza, antes chamada de referência.");
			this.cpoReferencia.TabStop = true;
			this.cpoReferencia.MaxLength = 6;
			this.cpoReferencia.Multiline = false;
			this.cpoReferencia.WordWrap = false;
			this.cpoReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnReferencia
			// 
  			this.btnReferencia.Name = "btnReferencia";
			this.btnReferencia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnReferencia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnReferencia.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReferencia.Location = new System.Drawing.Point(222, 120);
			this.btnReferencia.Size = new System.Drawing.Size(22, 22);
			this.btnReferencia.TabIndex = 16;
			this.btnReferencia.Text = "";
			this.btnReferencia.TabStop = false;
			this.btnReferencia.Tag = "Referencia";
			this.btnReferencia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnReferencia.ImageList = Thread.Presentation.ImageList;
			this.btnReferencia.ImageIndex = 12;
			this.btnReferencia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnReferencia.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblReferenciaPF
			// 
  			this.lblReferenciaPF.Name = "lblReferenciaPF";
			this.lblReferenciaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblReferenciaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblReferenciaPF.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReferenciaPF.Location = new System.Drawing.Point(254, 120);
			this.lblReferenciaPF.Size = new System.Drawing.Size(509, 21);
			this.lblReferenciaPF.TabIndex = 17;
			this.lblReferenciaPF.Text = "";
			this.lblReferenciaPF.TabStop = false;
			this.lblReferenciaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblReferenciaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblDataBasePesquisa
			// 
  			this.lblDataBasePesquisa.Name = "lblDataBasePesquisa";
			this.lblDataBasePesquisa.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataBasePesquisa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataBasePesquisa.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataBasePesquisa.Location = new System.Drawing.Point(10, 147);
			this.lblDataBasePesquisa.Size = new System.Drawing.Size(144, 17);
			this.lblDataBasePesquisa.TabIndex = 18;
			this.lblDataBasePesquisa.Text = "Data Base para Pesquisa";
			this.lblDataBasePesquisa.TabStop = false;
			this.lblDataBasePesquisa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataBasePesquisa
			// 
  			this.cpoDataBasePesquisa.Name = "cpoDataBasePesquisa";
			this.cpoDataBasePesquisa.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataBasePesquisa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataBasePesquisa.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataBasePesquisa.Location = new System.Drawing.Point(164, 147);
			this.cpoDataBasePesquisa.Size = new System.Drawing.Size(172, 17);
			this.cpoDataBasePesquisa.TabIndex = 19;
			this.cpoDataBasePesquisa.Text = "";
 			this.brabevexTip.SetToolTip(this.cpoDataBasePesquisa, "Data Base para Pesquisa");
			this.cpoDataBasePesquisa.TabStop = true;
			this.cpoDataBasePesquisa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoDataBasePesquisa.DropDownWidth = 121;
			this.cpoDataBasePesquisa.MaxDropDownItems = 10;
			this.cpoDataBasePesquisa.Sorted = true;
			// 
			// lblTipoRelatorio
			// 
  			this.lblTipoRelatorio.Name = "lblTipoRelatorio";
			this.lblTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoRelatorio.Location = new System.Drawing.Point(10, 174);
			this.lblTipoRelatorio.Size = new System.Drawing.Size(144, 17);
			this.lblTipoRelatorio.TabIndex = 20;
			this.lblTipoRelatorio.Text = "Tipo Relatório";
			this.lblTipoRelatorio.TabStop = false;
			this.lblTipoRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTipoRelatorio
			// 
  			this.cpoTipoRelatorio.Name = "cpoTipoRelatorio";
			this.cpoTipoRelatorio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTipoRelatorio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTipoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoRelatorio.Location = new System.Drawing.Point(164, 174);
			this.cpoTipoRelatorio.Size = new System.Drawing.Size(117, 17);
			this.cpoTipoRelatorio.TabIndex = 21;
			this.cpoTipoRelatorio.Text = "";
 			this.brabevexTip.SetToolTip(this.cpoTipoRelatorio, "Tipo Relatório");
			this.cpoTipoRelatorio.TabStop = true;
			this.cpoTipoRelatorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoTipoRelatorio.DropDownWidth = 121;
			this.cpoTipoRelatorio.MaxDropDownItems = 10;
			this.cpoTipoRelatorio.Sorted = true;
			// 
			// lblQuebraRelatorio
			// 
  			this.lblQuebraRelatorio.Name = "lblQuebraRelatorio";
			this.lblQuebraRelatorio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblQuebraRelatorio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblQuebraRelatorio.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblQuebraRelatorio.Location = new System.Drawing.Point(10, 201);
			this.lblQuebraRelatorio.Size = new System.Drawing.Size(144, 17);
			this.lblQuebraRelatorio.TabIndex = 22;
			this.lblQuebraRelatorio.Text = "Quebra Relatório";
			this.lblQuebraRelatorio.TabStop = false;
			this.lblQuebraRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoQuebraRelatorio
			// 
  			this.cpoQuebraRelatorio.Name = "cpoQuebraRelatorio";
			this.cpoQuebraRelatorio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoQuebraRelatorio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoQuebraRelatorio.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoQuebraRelatorio.Location = new System.Drawing.Point(164, 201);
			this.cpoQuebraRelatorio.Size = new System.Drawing.Size(172, 17);
			this.cpoQuebraRelatorio.TabIndex = 23;
			this.cpoQuebraRelatorio.Text = "";
 			this.brabevexTip.SetToolTip(this.cpoQuebraRelatorio, "Quebra Relatório");
			this.cpoQuebraRelatorio.TabStop = true;
			this.cpoQuebraRelatorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoQuebraRelatorio.DropDownWidth = 121;
			this.cpoQuebraRelatorio.MaxDropDownItems = 10;
			this.cpoQuebraRelatorio.Sorted = true;
			// 
			// lblConsolidacao
			// 
  			this.lblConsolidacao.Name = "lblConsolidacao";
			this.lblConsolidacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblConsolidacao.Location = new System.Drawing.Point(10, 228);
			this.lblConsolidacao.Size = new System.Drawing.Size(144, 17);
			this.lblConsolidacao.TabIndex = 24;
			this.lblConsolidacao.Text = "Consolidação";
			this.lblConsolidacao.TabStop = false;
			this.lblConsolidacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoConsolidacao
			// 
  			this.cpoConsolidacao.Name = "cpoConsolidacao";
			this.cpoConsolidacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoConsolidacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoConsolidacao.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoConsolidacao.Location = new System.Drawing.Point(164, 228);
			this.cpoConsolidacao.Size = new System.Drawing.Size(186, 17);
			this.cpoConsolidacao.TabIndex = 25;
			this.cpoConsolidacao.Text = "";
 			this.brabevexTip.SetToolTip(this.cpoConsolidacao, "Consolidação");
			this.cpoConsolidacao.TabStop = true;
			this.cpoConsolidacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoConsolidacao.DropDownWidth = 121;
			this.cpoConsolidacao.MaxDropDownItems = 10;
			this.cpoConsolidacao.Sorted = true;
			// 
			// cpoDescricaoServico
			// 
  			this.cpoDescricaoServico.Name = "cpoDescricaoServico";
			this.cpoDescricaoServico.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoDescricaoServico.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoDescricaoServico.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDescricaoServico.Location = new System.Drawing.Point(10, 265);
			this.cpoDescricaoServico.Size = new System.Drawing.Size(275, 17);
			this.cpoDescricaoServico.TabIndex = 26;
			this.cpoDescricaoServico.Text = "Apresentar a descrição do serviço ?";
 			this.brabevexTip.SetToolTip(this.cpoDescricaoServico, "Apresentar a descrição do serviço ?");
			this.cpoDescricaoServico.TabStop = true;
			this.cpoDescricaoServico.Checked = false;
			this.cpoDescricaoServico.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoDescricaoServico.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoDescricaoServico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblDataInicio,
						this.cpoDataInicio,
						this.lblDataFinal,
						this.cpoDataFinal,
						this.lblPrestadorServico,
						this.cpoPrestadorServico,
						this.btnPrestadorServico,
						this.lblPrestadorServicoPF,
						this.lblTipoPrestador,
						this.cpoTipoPrestador,
						this.btnTipoPrestador,
						this.lblTipoPrestadorPF,
						this.lblReferencia,
						this.cpoReferencia,
						this.btnReferencia,
						this.lblReferenciaPF,
						this.lblDataBasePesquisa,
						this.cpoDataBasePesquisa,
						this.lblTipoRelatorio,
						this.cpoTipoRelatorio,
						this.lblQuebraRelatorio,
						this.cpoQuebraRelatorio,
						this.lblConsolidacao,
						this.cpoConsolidacao,
						this.cpoDescricaoServico});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 430);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 27;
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
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 430);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexVisualize.TabIndex = 28;
			this.btnBrabevexVisualize.Text = "Visualize ";
 			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualize the report result on  screen");
			this.btnBrabevexVisualize.TabStop = true;
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexPrint
			// 
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 430);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexPrint.TabIndex = 29;
			this.btnBrabevexPrint.Text = "Print   ";
 			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Print the report");
			this.btnBrabevexPrint.TabStop = true;
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexRptSave
			// 
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", ((System.Single)(8.25)), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 430);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
			this.btnBrabevexRptSave.TabIndex = 30;
			this.btnBrabevexRptSave.Text = "Save  ";
 			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Save the output report to file");
			this.btnBrabevexRptSave.TabStop = true;
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot,
						this.btnBrabevexClearCtrls,
						this.btnBrabevexVisualize,
						this.btnBrabevexPrint,
						this.btnBrabevexRptSave});
			// 
			// RptRelacaoPagtoRPATipoPrestador
			// 
  			this.Name = "RptRelacaoPagtoRPATipoPrestador";
			this.Text = "Relação dos Pagtos de RPA´s";
			this.lblBrabevexFormName.Text = "Relação dos Pagtos de RPA´s";
 			this.brabevexTip.SetToolTip(this, "Relação dos Pagtos de RPA´s");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Each member from here on forwards the framework interface to the inherited form
		/// implementation.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName {
			// The name is read from the base form and cannot be set through this interface.
			get { return base.BrabevexFormName; }
		}

		Label IFrmBrabevex.BrabevexFormLabelCtrl {
			get { return base.BrabevexFormLabelCtrl; }
		}

		Panel IFrmBrabevex.BrabevexActionsCtrl {
			get { return base.BrabevexActionsCtrl; }
		}

		Label IFrmBrabevex.BrabevexDescLineCtrl {
			get { return base.BrabevexDescLineCtrl; }
		}

		Button IFrmBrabevex.BrabevexStateCtrl {
			get { return base.BrabevexStateCtrl; }
		}

		/// <summary>
		/// The accept and cancel controls can also be set through the interface, and any value
		/// written goes to the base form.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
		}

		IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		}

		/// <summary>
		/// These calls go to the base Form methods, so the framework can show, hide or close the
		/// form through the interface alone.
		/// </summary>
		void IFrmBrabevexNet.Hide() { base.Hide(); }

		void IFrmBrabevexNet.Show() { base.Show(); }

		/// <summary>
		/// The dialog result from the base form is returned unchanged.
		/// </summary>
		DialogResult IFrmBrabevexNet.ShowDialog() { return base.ShowDialog(); }

		void IFrmBrabevexNet.Close() { base.Close(); }

		void IFrmBrabevexNet.SuspendLayout() { base.SuspendLayout(); }
		
		/// <summary>
		/// The bool is passed to ResumeLayout as given, in the same way InitializeComponent ends
		/// with ResumeLayout(false).
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(bool value) { base.ResumeLayout(value); }

		FormStartPosition IFrmBrabevexNet.StartPosition {
			get { return base.StartPosition; }
			set { base.StartPosition = value; }
		}

		FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
			get { return base.FormBorderStyle; }
			set { base.FormBorderStyle = value; }
		}

		System.Drawing.Point IFrmBrabevexNet.Location {
			get { return base.Location; }
			set { base.Location = value; }
		}

		/// <summary>
		/// MdiParent lets the framework place the form inside a parent window through the
		/// interface.
		/// </summary>
		Form IFrmBrabevexNet.MdiParent {
			get { return base.MdiParent; }
			set { base.MdiParent = value; }
		}

		/// <summary>
		/// This reads and writes the same value that ShowDialog returns when the dialog closes.
		/// </summary>
		DialogResult IFrmBrabevexNet.DialogResult {
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		}

		/// <summary>
		/// The tool panels, footer, close and help buttons all come from the base frame, and
		/// nothing in this class adds controls to them.
		/// </summary>
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
			get { return base.BrabevexTools1Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
			get { return base.BrabevexTools2Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
			get { return base.BrabevexTools3Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexFooterCtrl {
			get { return base.BrabevexFooterCtrl; }
		}

		Button IFrmBrabevexNet.BrabevexCloseCtrl {
			get { return base.BrabevexCloseCtrl; }
		}

		Button IFrmBrabevexNet.BrabevexHelpCtrl {
			get { return base.BrabevexHelpCtrl; }
		}

		ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
			get { return base.BrabevexTipCtrl; }
		}

		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get { return base.BrabevexFooterMsgCtrl; }
		}

		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get { return base.BrabevexFooterSignCtrl; }
		}

		Control.ControlCollection IFrmBrabevexNet.FormControls {
			get { return base.FormControls; }
		}

		/// <summary>
		/// This is the same Size property the constructor sets from the session's presentation
		/// width and height.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size {
			get { return base.Size; }
			set { base.Size = value; }
		}

		#endregion
	}
} 
