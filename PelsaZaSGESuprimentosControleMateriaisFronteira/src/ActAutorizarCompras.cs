using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using Brabevex.Context;
using Brabevex.Client;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	public class ActAutorizarCompras : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// Message package name; RecuperarOrdensCompras raises message 1 from it, and the field
		/// validators pass it with message 2 for dates and 3 for numbers.
		/// </summary>
		private const String PACOTE_MENSAGENS_ERRO = "ActAutorizarComprasCl";
		/// <summary>
		/// This hides the base Thread with the client thread type. The "as" cast gives null if the
		/// base thread is of another type.
		/// </summary>
		new public Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}
		
		/// <summary>
		/// Hidden key component. It is not bound to any designer control and is neither visible nor
		/// required, so it never asks the user for input.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		/// <summary>
		/// The framework components are null until ConfigureComponentHandler creates them, so
		/// nothing that runs during InitializeComponent may touch them.
		/// </summary>
		private BrabevexDate componDataInicial;
		private BrabevexDate componDataFinal;
		private BrabevexNum componNumeroInicial;
		private BrabevexNum componNumeroFinal;
		private BrabevexUserObject componProcesso;
		private BrabevexUserObject componSetor;
		private BrabevexUserObject componComprador;
		/// <summary>
		/// Wraps dgOrdensEncontradas and routes its expand, undo, column, fill and row callbacks to
		/// the dgOrdensEncontradas_ handlers below.
		/// </summary>
		private BrabevexGrid componDgOrdensEncontradas;
		private BrabevexUserObject componAutorizante;
		/// <summary>
		/// Owns every component above as their Container. It is created in the constructor and
		/// released and nulled in Dispose.
		/// </summary>
		private BrabevexActionForm componBrabevexFrm;

		/// <summary>
		/// Designer controls created in InitializeComponent. The cpo text boxes hold raw text:
		/// retrieval checks that text to decide whether a filter is in use, but sends the
		/// component's value.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblNumeroInicial;
		private System.Windows.Forms.TextBox cpoNumeroInicial;
		private System.Windows.Forms.Label lblNumeroFinal;
		private System.Windows.Forms.TextBox cpoNumeroFinal;
		private System.Windows.Forms.Label lblProcesso;
		private System.Windows.Forms.TextBox cpoProcesso;
		private System.Windows.Forms.Button btnProcesso;
		private System.Windows.Forms.Label lblProcessoPF;
		private System.Windows.Forms.Label lblSetor;
		private System.Windows.Forms.TextBox cpoSetor;
		private System.Windows.Forms.Button btnSetor;
		private System.Windows.Forms.Label lblSetorPF;
		private System.Windows.Forms.Label lblComprador;
		private System.Windows.Forms.TextBox cpoComprador;
		private System.Windows.Forms.Button btnComprador;
		private System.Windows.Forms.Label lblCompradorPF;
		private System.Windows.Forms.Button btnRecuperar;
		private System.Windows.Forms.LinkLabel lblOrdensEncontradas;
		/// <summary>
		/// Each item's Tag is read back as the DataRow the item came from, both when expanding an
		/// order and when passing the checked orders.
		/// </summary>
		private System.Windows.Forms.ListView dgOrdensEncontradas;
		private System.Windows.Forms.CheckBox cpoMarcarTodos;
		private System.Windows.Forms.Label lblAutorizante;
		private System.Windows.Forms.TextBox cpoAutorizante;
		private System.Windows.Forms.Button btnAutorizante;
		private System.Windows.Forms.Label lblAutorizantePF;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;
	
		/// <summary>
		/// Prepare reads the caller's ActivationInfo through this property.
		/// </summary>
		public BrabevexActionForm FormCompon
		{
			get
			{
				return(componBrabevexFrm);
			}
		}

		/// <summary>
		/// Passed to SetComplInfo together with this form's identifier and its full type name.
		/// </summary>
		private String FORM_VERSION = "e5393245-b756-41ee-b26c-114f1a809a74";
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActAutorizarCompras));

		public System.Resources.ResourceManager Resources
		{
			get
			{
				return(this.resources);
			}
		}
		
		/// <summary>
		/// The framework form is created before InitializeComponent, and ConfigureComponentHandler
		/// runs after it. ConfigureComponentHandler binds both the framework form and the designer
		/// controls, so both must exist by then.
		/// </summary>
		public ActAutorizarCompras(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// this.Thread is the cast of the base thread, which base(thread) has already set. So
			// the framework form gets the client thread context.
			this.componBrabevexFrm = new BrabevexActionForm(this.Thread);

			// Several buttons take their ImageList from Thread.Presentation here. This works only
			// because the base constructor has already stored the thread.
			this.InitializeComponent();

			// The size comes from the presentation settings and is applied after
			// InitializeComponent, so it overrides any size set by the designer.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);

			// Must come after InitializeComponent. Run earlier, it would assign null controls to
			// every LabelControl, EKControl and SearchControl.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// The framework form is released and set to null before the base disposal, so a second
		/// call skips it.
		/// </summary>
		public override void Dispose()
		{
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}

			base.Dispose();
		}

		/// <summary>
		/// This binds each designer control to its framework component. It also hooks up
		/// validation, focus, search and grid handlers.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Each call builds new component instances, and the assignments below replace any set
			// up before.
			this.componBrabevexPKey = new BrabevexNum();
			this.componDataInicial = new BrabevexDate();
			this.componDataFinal = new BrabevexDate();
			this.componNumeroInicial = new BrabevexNum();
			this.componNumeroFinal = new BrabevexNum();
			this.componProcesso = new BrabevexUserObject();
			this.componSetor = new BrabevexUserObject();
			this.componComprador = new BrabevexUserObject();
			this.componDgOrdensEncontradas = new BrabevexGrid();
			this.componAutorizante = new BrabevexUserObject();
		
			//
			// BrabevexPKey
			//
			this.componBrabevexPKey.Name = "BrabevexPKey";
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			// Every component uses the same framework form as its Container. This is how the form
			// later reaches all fields for filling, clearing and execution.
			this.componBrabevexPKey.Container = this.componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;

		
			//
			// DataInicial
			//
			this.componDataInicial.Name = "DataInicial";
			this.componDataInicial.SourceName = "DataInicial";
			this.componDataInicial.Container = this.componBrabevexFrm;
			this.componDataInicial.LabelControl = this.lblDataInicial;
			this.componDataInicial.EKControl = this.cpoDataInicial;
			// The date and number fields validate through Utilidades.ValidacaoClassica. The lookup
			// fields call Validate and cancel leaving the field when it throws.
			this.componDataInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataInicial_Validating);
			this.componDataInicial.GotFocusHandler = new EventHandler(this.cpoDataInicial_GotFocus);
			this.componDataInicial.Required = false;
			// Slot 0 of ClientProviders is given a provider whose type name is BrabevexDate. The
			// final date field below gets the same provider.
			this.componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

		
			//
			// DataFinal
			//
			this.componDataFinal.Name = "DataFinal";
			this.componDataFinal.SourceName = "DataFinal";
			this.componDataFinal.Container = this.componBrabevexFrm;
			this.componDataFinal.LabelControl = this.lblDataFinal;
			this.componDataFinal.EKControl = this.cpoDataFinal;
			this.componDataFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataFinal_Validating);
			this.componDataFinal.GotFocusHandler = new EventHandler(this.cpoDataFinal_GotFocus);
			this.componDataFinal.Required = false;
			this.componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

		
			//
			// NumeroInicial
			//
			this.componNumeroInicial.Name = "NumeroInicial";
			this.componNumeroInicial.SourceName = "NumeroInicial";
			this.componNumeroInicial.Container = this.componBrabevexFrm;
			this.componNumeroInicial.LabelControl = this.lblNumeroInicial;
			this.componNumeroInicial.EKControl = this.cpoNumeroInicial;
			this.componNumeroInicial.ValidatingHandler = new CancelEventHandler(this.cpoNumeroInicial_Validating);
			this.componNumeroInicial.GotFocusHandler = new EventHandler(this.cpoNumeroInicial_GotFocus);
			this.componNumeroInicial.Required = false;
			// Both ends of the number range use the same BrabevexNatural provider with the "v,8"
			// argument, so they accept the same input.
			this.componNumeroInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,8", "");

		
			//
			// NumeroFinal
			//
			this.componNumeroFinal.Name = "NumeroFinal";
			this.componNumeroFinal.SourceName = "NumeroFinal";
			this.componNumeroFinal.Container = this.componBrabevexFrm;
			this.componNumeroFinal.LabelControl = this.lblNumeroFinal;
			this.componNumeroFinal.EKControl = this.cpoNumeroFinal;
			this.componNumeroFinal.ValidatingHandler = new CancelEventHandler(this.cpoNumeroFinal_Validating);
			this.componNumeroFinal.GotFocusHandler = new EventHandler(this.cpoNumeroFinal_GotFocus);
			this.componNumeroFinal.Required = false;
			this.componNumeroFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,8", "");

			
			//
			// Processo
			//
			this.componProcesso.Name = "Processo";
			this.componProcesso.SourceName = "Processo";
			this.componProcesso.Container = this.componBrabevexFrm;
			this.componProcesso.LabelControl = this.lblProcesso;
			this.componProcesso.EKControl = this.cpoProcesso;
			this.componProcesso.ValidatingHandler = new CancelEventHandler(this.cpoProcesso_Validating);
			this.componProcesso.GotFocusHandler = new EventHandler(this.cpoProcesso_GotFocus);
			this.componProcesso.SearchControl = this.btnProcesso;
			this.componProcesso.PFControl = this.lblProcessoPF;
			this.componProcesso.Required = false;
			// Processo has two client providers, in slots 0 and 1. Its ServerProvider points to
			// the ProcessoCompra class in PelsaZa.SGE.Entidade.
			this.componProcesso.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componProcesso.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,10", "");
			this.componProcesso.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ProcessoCompra", "", "");
			// The search button btnProcesso opens the SelProcessoCompra form from this namespace,
			// with the caption "Processo de Compra". The result appears in lblProcessoPF.
			this.componProcesso.SearchProvider = new BrabevexProviderInfo("", "FrmProcessoCompra", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelProcessoCompra", "", "frm:3054", "Processo de Compra");

			
			//
			// Setor
			//
			this.componSetor.Name = "Setor";
			this.componSetor.SourceName = "Setor";
			this.componSetor.Container = this.componBrabevexFrm;
			this.componSetor.LabelControl = this.lblSetor;
			this.componSetor.EKControl = this.cpoSetor;
			this.componSetor.ValidatingHandler = new CancelEventHandler(this.cpoSetor_Validating);
			this.componSetor.GotFocusHandler = new EventHandler(this.cpoSetor_GotFocus);
			this.componSetor.SearchControl = this.btnSetor;
			this.componSetor.PFControl = this.lblSetorPF;
			this.componSetor.Required = false;
			this.componSetor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Setor also fills two client slots, both of type BrabevexWord but with different
			// arguments.
			this.componSetor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,5", "");
			this.componSetor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Setor", "", "");
			this.componSetor.SearchProvider = new BrabevexProviderInfo("", "FrmSetor", "PelsaZa.SGE.Fronteira", "SelSetor", "", "frm:1510", "Setor");

			
			//
			// Comprador
			//
			this.componComprador.Name = "Comprador";
			this.componComprador.SourceName = "Comprador";
			this.componComprador.Container = this.componBrabevexFrm;
			this.componComprador.LabelControl = this.lblComprador;
			this.componComprador.EKControl = this.cpoComprador;
			this.componComprador.ValidatingHandler = new CancelEventHandler(this.cpoComprador_Validating);
			this.componComprador.GotFocusHandler = new EventHandler(this.cpoComprador_GotFocus);
			this.componComprador.SearchControl = this.btnComprador;
			this.componComprador.PFControl = this.lblCompradorPF;
			this.componComprador.Required = false;
			this.componComprador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			// Comprador and Autorizante share the Responsavel entity and the SelResponsavel
			// search. Only their captions differ.
			this.componComprador.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componComprador.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Comprador");
			// The Recuperar button has no framework component, so its Click event is wired
			// directly.
			this.btnRecuperar.Click += new EventHandler(this.btnRecuperar_Click);

			
			//
			// OrdensEncontradas
			//
			this.componDgOrdensEncontradas.Name = "OrdensEncontradas";
			// The grid is identified by ObjectName rather than SourceName, unlike the field
			// components.
			this.componDgOrdensEncontradas.ObjectName = "OrdensEncontradas";
			this.componDgOrdensEncontradas.Container = this.componBrabevexFrm;
			this.componDgOrdensEncontradas.LabelControl = this.lblOrdensEncontradas;
			this.componDgOrdensEncontradas.GridControl = this.dgOrdensEncontradas;
			// LIST_VIEW matches the ListView control given as GridControl just above.
			this.componDgOrdensEncontradas.GridType = BrabevexGrid.GRID_TYPE.LIST_VIEW;
			this.componDgOrdensEncontradas.DisableNew = true;
			// Each grid handler wraps a framework Pre, main and Pos step sequence. Each one
			// catches its own exceptions and shows them.
			this.componDgOrdensEncontradas.ExpandHandler = new EventHandler(this.dgOrdensEncontradas_Expand_Click);
			this.componDgOrdensEncontradas.UndoHandler = new EventHandler(this.dgOrdensEncontradas_Undo_Click);
			this.componDgOrdensEncontradas.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgOrdensEncontradas_MountColumns);
			this.componDgOrdensEncontradas.FillHandler = new BrabevexGridFillHandler(this.dgOrdensEncontradas_Fill);
			this.componDgOrdensEncontradas.MountRowHandler = new BrabevexGridMountRowHandler(this.dgOrdensEncontradas_MountRow);
		
			//
			// Autorizante
			//
			this.componAutorizante.Name = "Autorizante";
			this.componAutorizante.SourceName = "Autorizante";
			this.componAutorizante.Container = this.componBrabevexFrm;
			this.componAutorizante.LabelControl = this.lblAutorizante;
			this.componAutorizante.EKControl = this.cpoAutorizante;
			this.componAutorizante.ValidatingHandler = new CancelEventHandler(this.cpoAutorizante_Validating);
			this.componAutorizante.GotFocusHandler = new EventHandler(this.cpoAutorizante_GotFocus);
			this.componAutorizante.SearchControl = this.btnAutorizante;
			this.componAutorizante.PFControl = this.lblAutorizantePF;
			// Autorizante is the only required field. Its default value comes from
			// cpoAutorizante_GetDValue.
			this.componAutorizante.Required = true;
			// The framework calls this handler for the field's default value. It returns the
			// session's UserId.
			this.componAutorizante.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoAutorizante_GetDValue);
			this.componAutorizante.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,15", "");
			this.componAutorizante.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Responsavel", "", "");
			this.componAutorizante.SearchProvider = new BrabevexProviderInfo("", "FrmResponsavel", "PelsaZa.SGE.Fronteira", "SelResponsavel", "", "frm:1582", "Autorizante");

			//
			// FormCompon
			//
			this.componBrabevexFrm.Form = this;
			// The framework form takes the Clear and Finish link labels. A click on Finish comes
			// back through FinishHandler to btnBrabevexFinish_LinkClicked.
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			// SchType is set to 1 for this form.
			this.componBrabevexFrm.SchType = 1;
			// Registers this form with the "2645" identifier, FORM_VERSION and the full type name
			// of this class.
			this.componBrabevexFrm.SetComplInfo("2645", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira.ActAutorizarCompras", false);
			// Fill and Close for the whole form are routed to brabevexObject_Fill and
			// btnBrabevexClose_Click.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			this.componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
			
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// Runs first, because the checks below read FormCompon.ActivationInfo, which this call
			// prepares from activationInfo.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// The columns are rebuilt before any retrieval, including the automatic one below, so
			// rows are added under the final column layout.
			MontarGridOrdensComprasEncontradas();
			// Wired here, after the columns are set. Each call to Prepare attaches the handler
			// once more.
			this.cpoMarcarTodos.Click += new EventHandler(this.cpoMarcarTodos_Click);

			// When the caller passes a purchase process, the screen opens already filtered by it.
			// That field is locked, the orders are retrieved and every row is marked, so the user
			// only has to confirm.
			if (this.FormCompon.ActivationInfo.CustomValue.ContainsKey("ProcessoCompra")) {
				// The process comes in through the component's Validate, the same call its
				// Validating handler makes with typed text.
				this.componProcesso.Validate(this.FormCompon.ActivationInfo.CustomValue["ProcessoCompra"]);
				// The component, its text box and its search button are all disabled, so the user
				// cannot change this filter.
				this.componProcesso.Enabled = false;
				this.cpoProcesso.Enabled = false;
				this.btnProcesso.Enabled = false;
				// The retrieval must run before the marking, because marking only touches rows
				// already in the list.
				btnRecuperar_Click(null, null);
				// Setting Checked in code does not raise Click, so the handler is called directly.
				// It reads Checked, which is why the value is set first.
				cpoMarcarTodos.Checked = true;
				// With Checked already true, the loop in cpoMarcarTodos_Click checks every row
				// that the retrieval just loaded.
				cpoMarcarTodos_Click(null, null);
			}

			// Pressing Enter anywhere on the form runs the retrieval.
			this.AcceptButton = this.btnRecuperar;
			
			((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)FormCompon).ActivationInfo.CustomValue["ActAutorizarCompras"] = "ActAutorizarCompras";
		}

		public virtual void RefreshObjects()
		{
			// Delegates to the framework form, which refreshes the components attached to it.
			this.componBrabevexFrm.RefreshObjects();
		}
	
		public void btnAutorizante_Click(Object sender, EventArgs e)
		{
		}


		public void btnComprador_Click(Object sender, EventArgs e)
		{
		}


		public void btnProcesso_Click(Object sender, EventArgs e)
		{
		}


		/// <summary>
		/// The list is emptied before every retrieval, so a search with no results leaves it empty
		/// instead of showing the previous orders.
		/// </summary>
		public void btnRecuperar_Click(Object sender, EventArgs e)
		{
			this.dgOrdensEncontradas.Items.Clear();

			// Runs after the clear. If retrieval finds nothing or fails, the list therefore stays
			// empty.
			RecuperarOrdensCompras();
		}


		public void btnSetor_Click(Object sender, EventArgs e)
		{
		}


		public void btnBrabevexClearCtrls_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
		{
		}


		public void btnBrabevexClose_Click(Object sender, EventArgs e)
		{
			try
			{
				DialogResult dialogResult;
				Boolean processSuceeded;
				// ClosePre works out the dialog result and a success flag. Close and ClosePos then
				// run in that order with those values.
				this.componBrabevexFrm.ClosePre(out dialogResult, out processSuceeded);
				this.componBrabevexFrm.Close(dialogResult, processSuceeded);
				this.componBrabevexFrm.ClosePos();
			}
			catch(Exception exception)
			{
				// A new exception is raised only when none is pending, so an error already
				// recorded by the framework keeps its own number and text.
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				// Shows whichever exception is pending: one the framework raised before, or the
				// generic one raised just above.
				Thread.Presentation.ShowException();
			}

		}		

		/// <summary>
		/// This runs the authorization and shows the per-order outcome. The framework's generic
		/// result is shown only when the transactional run did not succeed.
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Declared outside the try so the finally block can dispose it even when Execute or a
			// later step throws.
			DataSet formDataSet = null;
			// Starts true and is cleared only on a successful transactional run.
			Boolean mostrarResultado = true;

			try
			{
				// Antes de tudo, atribui os números das ordens escolhidas para disparar o processamento da autorização
				PassarOrdensComprasSelecionadas();
				
				// ExecutePre, Execute and ExecutePos run in this order. ExecutePos runs after the
				// result is shown.
				componBrabevexFrm.ExecutePre();
				// Execute fills result, processSuceeded and formDataSet. The last two decide which
				// result display is used.
				Boolean processSuceeded;
				Boolean result;
				componBrabevexFrm.Execute(out result, out processSuceeded, out formDataSet);

				// Se teve execução transacional bem sucedida
				if (processSuceeded)
				{
					// Retorna a mensagem com o resultado do processamento
					mostrarResultado = false;
					
					// Verifica se foi alguma mensagem especifica, e se retornou
					if (Thread.Session.CustomValue.Contains("PelsaZa.SGE.Suprimentos.ControleMateriais.ResultadoAutorizacaoCompras"))
					{
						// This session key holds the summary text left after processing. It is
						// removed below once shown.
						string retorno = Thread.Session.CustomValue["PelsaZa.SGE.Suprimentos.ControleMateriais.ResultadoAutorizacaoCompras"].ToString();
						// The summary holds one order per line. Each line splits on the 'þ'
						// character into a first part and an optional second part.
						string[] mensagens = retorno.Split('\n');
						// Collects one entry per order under the title "Resultado do
						// processamento:" and the caption "Autorização de Compras".
						ListaMensagens lista = new ListaMensagens("Resultado do processamento:", "Autorização de Compras");
                        foreach (string mensagem in mensagens)
                        {
                            String[] texto;
                            // Example: "Ordem 10þNÃO AUTORIZADA" gives "Ordem 10" and "NÃO
                            // AUTORIZADA", flagged as not authorized. "Ordem 11" with no þ gives
                            // one part, so the second text is empty and the flag is false.
                            texto = mensagem.Split('þ');

							// Lines with an empty first part, such as the blank piece after a
							// trailing newline, are skipped. A line is flagged as not authorized
							// when it contains "NÃO AUTORIZADA".
							if (!texto[0].Equals("")) lista.AdicionarMensagem(texto[0], texto.Length > 1 ? texto[1] : "", mensagem.IndexOf("NÃO AUTORIZADA") >= 0);
                        }

						// Modal with this form as owner. The session key is removed only after the
						// dialog closes.
						lista.ShowDialog(this);

						// The summary is removed once it has been shown, so a later run that
						// leaves no summary does not show this one again.
						Thread.Session.CustomValue.Remove("PelsaZa.SGE.Suprimentos.ControleMateriais.ResultadoAutorizacaoCompras");
					}

				}
					
				// This stays true only when processSuceeded is false. A successful run with no
				// summary in the session shows no message at all.
				if (mostrarResultado)
				{	
					// Receives the same three outputs that Execute produced.
					componBrabevexFrm.ShowExecutionResult(result, processSuceeded, formDataSet);
				}
				// Runs on both branches above, but is skipped when any earlier step throws,
				// because control jumps to the catch.
				componBrabevexFrm.ExecutePos();
			}
			catch(Exception exception)
			{
				// Same rule as in close: a generic error is raised only when the thread holds
				// none.
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
			finally
			{
				// The DataSet returned by Execute is disposed on every path, including after an
				// exception.
				if (formDataSet != null)
				{
					formDataSet.Dispose();
					formDataSet = null;
				}
			}
		}

		public void btnBrabevexHelp_Click(Object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The approver defaults to the user logged into the session.
		/// </summary>
		private object cpoAutorizante_GetDValue()
		{
			object defaultValue;
			// Read each time the framework asks for a default, so it reflects the current
			// session's user.
			defaultValue = this.Thread.Session.UserId;

			return(defaultValue);
		}
		
		public void cpoAutorizante_GotFocus(Object sender, EventArgs e)
		{
			// Each GotFocus handler forwards to its own component so the framework can react to
			// the focus change.
			componAutorizante.GotFocus(sender, e);
		}

	
		public void cpoAutorizante_Validating(Object sender, CancelEventArgs e)
		{
			try
			{
				// If Validate throws, the field is kept focused until the value is accepted or
				// changed.
				componAutorizante.Validate(cpoAutorizante.Text);
			}
			catch
			{
				// Cancela a saída do campo
				e.Cancel = true;
			}
		}

	
		public void cpoComprador_GotFocus(Object sender, EventArgs e)
		{
			componComprador.GotFocus(sender, e);
		}

	
		public void cpoComprador_Validating(Object sender, CancelEventArgs e)
		{
			try
			{
				// Same pattern as Autorizante: an exception from Validate keeps the focus in the
				// field.
				componComprador.Validate(cpoComprador.Text);
			}
			catch
			{
				// Cancela a saída do campo
				e.Cancel = true;
			}
		}

	
		public void cpoDataFinal_GotFocus(Object sender, EventArgs e)
		{
			componDataFinal.GotFocus(sender, e);
		}

	
		public void cpoDataFinal_Validating(Object sender, CancelEventArgs e)
		{
			// Both date fields use message number 2 of this form's package, and the number fields
			// use number 3.
			Utilidades.ValidacaoClassica(e, componDataFinal, cpoDataFinal, PACOTE_MENSAGENS_ERRO, 2, false, Thread);
		}

	
		public void cpoDataInicial_GotFocus(Object sender, EventArgs e)
		{
			componDataInicial.GotFocus(sender, e);
		}

	
		public void cpoDataInicial_Validating(Object sender, CancelEventArgs e)
		{
			// The initial date uses the same message number as the final date. Only the component
			// and text box differ.
			Utilidades.ValidacaoClassica(e, componDataInicial, cpoDataInicial, PACOTE_MENSAGENS_ERRO, 2, false, Thread);
		}

	
		public void cpoNumeroFinal_GotFocus(Object sender, EventArgs e)
		{
			componNumeroFinal.GotFocus(sender, e);
		}

	
		public void cpoNumeroFinal_Validating(Object sender, CancelEventArgs e)
		{
			// The number fields use message 3 of this form's package.
			Utilidades.ValidacaoClassica(e, componNumeroFinal, cpoNumeroFinal, PACOTE_MENSAGENS_ERRO, 3, false, Thread);
		}

	
		public void cpoNumeroInicial_GotFocus(Object sender, EventArgs e)
		{
			componNumeroInicial.GotFocus(sender, e);
		}

	
		public void cpoNumeroInicial_Validating(Object sender, CancelEventArgs e)
		{
			// Same call as the final number, with the initial number's component and text box.
			Utilidades.ValidacaoClassica(e, componNumeroInicial, cpoNumeroInicial, PACOTE_MENSAGENS_ERRO, 3, false, Thread);
		}

	
		public void cpoProcesso_GotFocus(Object sender, EventArgs e)
		{
			componProcesso.GotFocus(sender, e);
		}

	
		public void cpoProcesso_Validating(Object sender, CancelEventArgs e)
		{
			try
			{
				// If the process is not accepted, the exception cancels leaving the field.
				componProcesso.Validate(cpoProcesso.Text);
			}
			catch
			{
				// Cancela a saída do campo
				e.Cancel = true;
			}
		}

	
		public void cpoSetor_GotFocus(Object sender, EventArgs e)
		{
			componSetor.GotFocus(sender, e);
		}

	
		public void cpoSetor_Validating(Object sender, CancelEventArgs e)
		{
			try
			{
				// Same pattern for Setor: a failed Validate cancels leaving the field.
				componSetor.Validate(cpoSetor.Text);
			}
			catch
			{
				// Cancela a saída do campo
				e.Cancel = true;
			}
		}

        /// <summary>
        /// The framework fill runs as Pre, Fill and Pos. Errors are shown but never leave the
        /// handler.
        /// </summary>
        public void dgOrdensEncontradas_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				System.Drawing.Color tableColor;

				// FillPre supplies the table colour that Fill then uses.
				this.componDgOrdensEncontradas.FillPre(refreshing, out tableColor);
				// hasModifiedRows is passed by reference, so the caller sees whatever Fill sets.
				this.componDgOrdensEncontradas.Fill(refreshing, tableColor, ref hasModifiedRows);
				this.componDgOrdensEncontradas.FillPos(refreshing);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}

		public void dgOrdensEncontradas_MountColumns(ref bool hasAppCols)
		{
			try
			{
				this.componDgOrdensEncontradas.MountColumnsPre();
				// hasAppCols is passed by reference to MountColumns, so its result reaches the
				// framework caller.
				this.componDgOrdensEncontradas.MountColumns(ref hasAppCols);
				this.componDgOrdensEncontradas.MountColumnsPos();
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// If mounting fails, the error is shown and null is returned for that row.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgOrdensEncontradas_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
        	System.Windows.Forms.ListViewItem lvi = null;
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE state;
				Brabevex.Collections.BrabevexHashTable relatedOIDs;

				 // MountRowPre supplies the row's event state and related OIDs. MountRow needs
				 // both to build the item.
				 this.componDgOrdensEncontradas.MountRowPre(objRow, out state, out relatedOIDs, ref modified);
				 lvi = this.componDgOrdensEncontradas.MountRow(objRow, state, relatedOIDs, rowIndex);
				 this.componDgOrdensEncontradas.MountRowPos(lvi);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
        	// If an exception is thrown before MountRow returns, lvi is still null.
        	return lvi;
        }

		/// <summary>
		/// Only the first selected row opens, in the purchase order form, and only when at least
		/// one row is selected.
		/// </summary>
		public void dgOrdensEncontradas_Expand_Click(Object sender, EventArgs e)
		{
			if (this.dgOrdensEncontradas.SelectedItems.Count > 0)
			{
				DataRow row;
				Object selectedOID;

				// A row is opened only when something is selected; without a selection the click
				// does nothing.
				row = (DataRow)(this.dgOrdensEncontradas.SelectedItems[0].Tag);
				// AutoId is the object identifier used to open the order.
				selectedOID = row["AutoId"];

				//
				// Instancia a BrabevexEntryForm da janela do objeto candidato
				//
				BrabevexEntryForm.ExpandObject(selectedOID, null, new BrabevexProviderInfo("FrmOrdemCompra", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmOrdemCompra", "1"), "", this.FormCompon, this.Thread);
			}
		}

		/// <summary>
		/// Undo runs through the framework in Pre, Undo and Pos order. The index returned by the
		/// undo is handed on to the Pos step.
		/// </summary>
		public void dgOrdensEncontradas_Undo_Click(Object sender, EventArgs e)
		{
			try
			{
				this.componDgOrdensEncontradas.UndoObjectEventPre();
            	// The index from UndoObjectEvent goes straight to UndoObjectEventPos, so the Pos
            	// step works on the entry just undone.
            	Int32 undoIndex = componDgOrdensEncontradas.UndoObjectEvent();
				this.componDgOrdensEncontradas.UndoObjectEventPos(undoIndex);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_Fill(Boolean refreshing)
		{
			try
			{
				// The form-level fill also runs as Pre, Fill and Pos. Errors are shown here and
				// never leave the handler.
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception exception)
			{
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// This calls the server operation with a single "filtros" parameter and returns its result
		/// as a string. A null result becomes an empty string through Convert.ToString.
		/// </summary>
		private string RecuperarOrdensComrpas(string filtros)
		{
			BrabevexHashTable parametros;
			DataSet dataSetParametros;
			DataSet retornoChamada;
			string valorRetorno;
		
			// Sized for the single "filtros" entry.
			parametros = new BrabevexHashTable(1);
			parametros["filtros"] = filtros;

			// The parameter table is packed into a DataSet by the thread's RMDataBroker before the
			// call.
			dataSetParametros = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);

			// Runs the named server operation through the framework form. An exception here passes
			// to RecuperarOrdensCompras, which catches it.
			retornoChamada = componBrabevexFrm.ProcessOperation("RecuperarOrdensComrpas1058", dataSetParametros);
			valorRetorno = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(retornoChamada));

			// The parameter objects are disposed only after GetReturnedValue has read the reply.
			parametros.Dispose();
			parametros = null;
			dataSetParametros.Dispose();
			dataSetParametros = null;

			return(valorRetorno);
		}

		/// <summary>
		/// This marks or unmarks only the rows present now. Rows brought in by a later retrieval
		/// start unmarked.
		/// </summary>
		private void cpoMarcarTodos_Click(object sender, System.EventArgs e)
		{
			// Rows loaded after this click keep the unchecked state they start with, even if the
			// box stays checked.
			foreach( ListViewItem item in this.dgOrdensEncontradas.Items)
			{
				item.Checked = this.cpoMarcarTodos.Checked;
			}
		}
        
		/// <summary>
		/// Columns 2 and 1 are removed in that order so that index 1 still points to the column it
		/// did before the first removal. Removing 1 first would shift the old column 2 down and
		/// delete a different column.
		/// </summary>
		private void MontarGridOrdensComprasEncontradas()
		{
			this.dgOrdensEncontradas.Columns.Remove(this.dgOrdensEncontradas.Columns[2]);
			this.dgOrdensEncontradas.Columns.Remove(this.dgOrdensEncontradas.Columns[1]);
			
			// Check boxes must be on before the grid is filled, because the selection sent for
			// authorization is read from CheckedItems.
			this.dgOrdensEncontradas.CheckBoxes = true;

			// Six columns are appended after the two removals.
			this.dgOrdensEncontradas.Columns.Add("Número", 70, HorizontalAlignment.Right);
			this.dgOrdensEncontradas.Columns.Add("Data", 90, HorizontalAlignment.Left);
			this.dgOrdensEncontradas.Columns.Add("Valor", 90, HorizontalAlignment.Right);
			this.dgOrdensEncontradas.Columns.Add("Fornecedor", 300, HorizontalAlignment.Left);
			this.dgOrdensEncontradas.Columns.Add("Cond. Pgto.", 100, HorizontalAlignment.Left);
			this.dgOrdensEncontradas.Columns.Add("Centro Resultado", 300, HorizontalAlignment.Left);
		}

        /// <summary>
        /// This puts the AutoId of every checked row into the session, where the authorization
        /// processing picks it up. When no row is checked, an empty table is stored.
        /// </summary>
        private void PassarOrdensComprasSelecionadas()
        {
        	BrabevexHashTable ordensComprasSelecionadas;
        	DataRow linha;
        
        	// A new table on each call, so orders checked in an earlier run are not carried over.
        	ordensComprasSelecionadas = new BrabevexHashTable();

			foreach (ListViewItem item in this.dgOrdensEncontradas.CheckedItems)
			{
				// Each row's Tag holds the DataRow it was built from, so AutoId is read from the
				// data, not from the displayed text.
				linha = (DataRow)item.Tag;
				// Only the AutoId is stored for each checked order.
				ordensComprasSelecionadas.Add(linha["AutoId"]);
			}
			
			// Any key left by an earlier run is removed first, so the Add below never meets an
			// existing key. Without this, the processing would work on a stale list.
			if (this.Thread.Session.CustomValue.Contains("PelsaZa.SGE.Suprimentos.ControleMateriais.OrdensCompras"))
			{
				this.Thread.Session.CustomValue.Remove("PelsaZa.SGE.Suprimentos.ControleMateriais.OrdensCompras");
			}

			// The ids travel as the table's string form, the same way the retrieval filters are
			// sent.
			this.Thread.Session.CustomValue.Add("PelsaZa.SGE.Suprimentos.ControleMateriais.OrdensCompras", ordensComprasSelecionadas.ToString());
        }

        /// <summary>
        /// Nothing happens when the DataSet has no tables. Only the first table is shown.
        /// </summary>
        private void PopularGridOrdensComprasEncontradas(DataSet ordens)
		{
			if (ordens.Tables.Count > 0)
			{
				ManipuladorListView process;
				// Works on the rows of the first table only; any other tables in the DataSet are
				// ignored.
				process = new ManipuladorListView(dgOrdensEncontradas, ordens.Tables[0].Rows);

	 			// Dates use the current culture's short date pattern.
	 			process.RegistrarFormatador(2, System.Globalization.DateTimeFormatInfo.CurrentInfo, "{0:d}");
	 			// Values get thousands grouping and two decimals. For example, 1234.5 shows as
	 			// 1,234.50 under an English culture.
	 			process.RegistrarFormatador(4, System.Globalization.NumberFormatInfo.CurrentInfo, "{0:#,##0.00}");
				// Fills dgOrdensEncontradas from the rows, applying the two formatters registered
				// above.
				process.AssociarDados();
				// Row colours alternate only after the data is bound, since they apply to the rows
				// just added.
				process.AlternarCorLinhas();
			
			}
		}
					
		/// <summary>
		/// This builds the filter table from the fields the user filled in, asks the server for
		/// matching orders and fills the list.
		/// </summary>
		private void RecuperarOrdensCompras()
		{
			try
			{
				BrabevexHashTable filtros;
				
				// A new filter table is built on each retrieval, so filters cleared by the user
				// are no longer sent.
				filtros = new BrabevexHashTable();

				// Each filter is added only when its text box is not empty. Blank fields therefore
				// impose no restriction.
				if (!this.cpoDataInicial.Text.Equals(""))
				{
					// The component's PKValue is sent, not the text. The text only decides whether
					// the filter is in use.
					filtros.Add("DataInicial", this.componDataInicial.PKValue);
				}
				
				if (!this.cpoDataFinal.Text.Equals(""))
				{
					filtros.Add("DataFinal", this.componDataFinal.PKValue);
				}
				
				if (!this.cpoNumeroInicial.Text.Equals(""))
				{
					filtros.Add("NumeroInicial", this.componNumeroInicial.PKValue);
				}
				
				if (!this.cpoNumeroFinal.Text.Equals(""))
				{
					filtros.Add("NumeroFinal", this.componNumeroFinal.PKValue);
				}
				
				if (!this.cpoProcesso.Text.Equals(""))
				{
					filtros.Add("ProcessoCompra", this.componProcesso.PKValue);
				}
				
				// Setor is tested by its integer value, so a value of zero or less is not sent as
				// a filter.
				if (Utilidades.ObterValorCampoInteiro(this.componSetor) > 0)
				{
					// The same integer is read again when it is sent.
					filtros.Add("Setor", Utilidades.ObterValorCampoInteiro(this.componSetor));
				}
				
				// Comprador is tested by its text but sent as the integer value of the component.
				if (!this.cpoComprador.Text.Equals(String.Empty))
				{
					// If Comprador has text but its integer value is zero, the filter is still
					// sent with that value.
					filtros.Add("Comprador", Utilidades.ObterValorCampoInteiro(this.componComprador));
				}
				
				String ordens;
				
				// The filters travel as the string form of the table, and the answer comes back as
				// XML that is turned into a DataSet.
				ordens = RecuperarOrdensComrpas(filtros.ToString());
				// An empty or unmatched reply ends up in the "Nenhum registro recuperado." branch
				// only if XMLParaDataSet returns a DataSet rather than throwing. Otherwise the
				// catch below handles it.
				DataSet result = UtilidadesGn.XMLParaDataSet(ordens);
				
				// No table or no rows both count as an empty result. The user is told, and the
				// list stays cleared.
				if ((result.Tables.Count < 1) || (result.Tables[0].Rows.Count < 1))
				{
					// The form's own title is the caption of the message box. The method returns
					// early, before touching the list.
					System.Windows.Forms.MessageBox.Show(this, "Nenhum registro recuperado.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				
				PopularGridOrdensComprasEncontradas(result);
			}
				catch (Exception ex)
			{
				// Any failure during retrieval is reported through this form's message package,
				// with the exception message.
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 1, ex.Message);
				// Shows message 1 from this form's package, raised just above with the exception
				// text.
				Thread.Presentation.ShowException();
			}
		}		
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on the disposing path. The framework form is
			// released separately in the parameterless Dispose.
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs on both paths, after the designer container.
			base.Dispose( disposing );
		}

		/// <summary>
		/// The filter, list and authorizer controls go into cpoBrabevexRoot, while the Clear and
		/// Finish link labels sit directly on the form. The image buttons read
		/// Thread.Presentation.ImageList, so the thread must already be set when this runs.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActAutorizarCompras));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblNumeroInicial = new System.Windows.Forms.Label();
			this.cpoNumeroInicial = new System.Windows.Forms.TextBox();
			this.lblNumeroFinal = new System.Windows.Forms.Label();
			this.cpoNumeroFinal = new System.Windows.Forms.TextBox();
			this.lblProcesso = new System.Windows.Forms.Label();
			this.cpoProcesso = new System.Windows.Forms.TextBox();
			this.btnProcesso = new System.Windows.Forms.Button();
			this.lblProcessoPF = new System.Windows.Forms.Label();
			this.lblSetor = new System.Windows.Forms.Label();
			this.cpoSetor = new System.Windows.Forms.TextBox();
			this.btnSetor = new System.Windows.Forms.Button();
			this.lblSetorPF = new System.Windows.Forms.Label();
			this.lblComprador = new System.Windows.Forms.Label();
			this.cpoComprador = new System.Windows.Forms.TextBox();
			this.btnComprador = new System.Windows.Forms.Button();
			this.lblCompradorPF = new System.Windows.Forms.Label();
			this.btnRecuperar = new System.Windows.Forms.Button();
			this.lblOrdensEncontradas = new System.Windows.Forms.LinkLabel();
			this.dgOrdensEncontradas = new System.Windows.Forms.ListView();
			this.cpoMarcarTodos = new System.Windows.Forms.CheckBox();
			this.lblAutorizante = new System.Windows.Forms.Label();
			this.cpoAutorizante = new System.Windows.Forms.TextBox();
			this.btnAutorizante = new System.Windows.Forms.Button();
			this.lblAutorizantePF = new System.Windows.Forms.Label();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 497);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataInicial.Location = new System.Drawing.Point(10, 10);
			this.lblDataInicial.Size = new System.Drawing.Size(118, 17);
			this.lblDataInicial.TabIndex = 2;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicial.TabStop = false;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(135, 10);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
			this.cpoDataInicial.TabIndex = 3;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.WordWrap = false;
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
			this.cpoDataInicial.TabStop = true;
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataFinal.Location = new System.Drawing.Point(252, 10);
			this.lblDataFinal.Size = new System.Drawing.Size(69, 17);
			this.lblDataFinal.TabIndex = 4;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataFinal.TabStop = false;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(328, 10);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
			this.cpoDataFinal.TabIndex = 5;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			this.cpoDataFinal.TabStop = true;
			// 
			// lblNumeroInicial
			// 
			this.lblNumeroInicial.Name = "lblNumeroInicial";
			this.lblNumeroInicial.Text = "Número Inicial";
			this.lblNumeroInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNumeroInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblNumeroInicial.Location = new System.Drawing.Point(10, 36);
			this.lblNumeroInicial.Size = new System.Drawing.Size(118, 17);
			this.lblNumeroInicial.TabIndex = 6;
			this.lblNumeroInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroInicial.TabStop = false;
			// 
			// cpoNumeroInicial
			// 
			this.cpoNumeroInicial.Name = "cpoNumeroInicial";
			this.cpoNumeroInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNumeroInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNumeroInicial.Location = new System.Drawing.Point(135, 36);
			this.cpoNumeroInicial.Size = new System.Drawing.Size(69, 21);
			this.cpoNumeroInicial.TabIndex = 7;
			this.cpoNumeroInicial.MaxLength = 8;
			this.cpoNumeroInicial.Multiline = false;
			this.cpoNumeroInicial.WordWrap = false;
			this.cpoNumeroInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoNumeroInicial, "Número Inicial");
			this.cpoNumeroInicial.TabStop = true;
			// 
			// lblNumeroFinal
			// 
			this.lblNumeroFinal.Name = "lblNumeroFinal";
			this.lblNumeroFinal.Text = "Número Final";
			this.lblNumeroFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumeroFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNumeroFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblNumeroFinal.Location = new System.Drawing.Point(211, 36);
			this.lblNumeroFinal.Size = new System.Drawing.Size(85, 17);
			this.lblNumeroFinal.TabIndex = 8;
			this.lblNumeroFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumeroFinal.TabStop = false;
			// 
			// cpoNumeroFinal
			// 
			this.cpoNumeroFinal.Name = "cpoNumeroFinal";
			this.cpoNumeroFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNumeroFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNumeroFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNumeroFinal.Location = new System.Drawing.Point(303, 36);
			this.cpoNumeroFinal.Size = new System.Drawing.Size(69, 21);
			this.cpoNumeroFinal.TabIndex = 9;
			this.cpoNumeroFinal.MaxLength = 8;
			this.cpoNumeroFinal.Multiline = false;
			this.cpoNumeroFinal.WordWrap = false;
			this.cpoNumeroFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoNumeroFinal, "Número Final");
			this.cpoNumeroFinal.TabStop = true;
			// 
			// lblProcesso
			// 
			this.lblProcesso.Name = "lblProcesso";
			this.lblProcesso.Text = "Processo de Compra";
			this.lblProcesso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProcesso.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblProcesso.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblProcesso.Location = new System.Drawing.Point(10, 62);
			this.lblProcesso.Size = new System.Drawing.Size(118, 17);
			this.lblProcesso.TabIndex = 10;
			this.lblProcesso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProcesso.TabStop = false;
			// 
			// cpoProcesso
			// 
			this.cpoProcesso.Name = "cpoProcesso";
			this.cpoProcesso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoProcesso.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoProcesso.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoProcesso.Location = new System.Drawing.Point(135, 62);
			this.cpoProcesso.Size = new System.Drawing.Size(158, 21);
			this.cpoProcesso.TabIndex = 11;
			this.cpoProcesso.MaxLength = 21;
			this.cpoProcesso.Multiline = false;
			this.cpoProcesso.WordWrap = false;
			this.cpoProcesso.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoProcesso, "Processo de Compra");
			this.cpoProcesso.TabStop = true;
			// 
			// btnProcesso
			// 
			this.btnProcesso.Name = "btnProcesso";
			this.btnProcesso.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnProcesso.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnProcesso.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnProcesso.Location = new System.Drawing.Point(293, 62);
			this.btnProcesso.Size = new System.Drawing.Size(21, 21);
			this.btnProcesso.TabIndex = 12;
			this.btnProcesso.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProcesso.ImageList = this.Thread.Presentation.ImageList;
			this.btnProcesso.ImageIndex = 12;
			this.btnProcesso.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnProcesso.BackColor = System.Drawing.Color.Transparent;
			this.btnProcesso.TabStop = false;
			this.btnProcesso.Tag = "Processo";
			// 
			// lblProcessoPF
			// 
			this.lblProcessoPF.Name = "lblProcessoPF";
			this.lblProcessoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProcessoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblProcessoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblProcessoPF.Location = new System.Drawing.Point(314, 62);
			this.lblProcessoPF.Size = new System.Drawing.Size(469, 21);
			this.lblProcessoPF.TabIndex = 13;
			this.lblProcessoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProcessoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblProcessoPF.TabStop = false;
			// 
			// lblSetor
			// 
			this.lblSetor.Name = "lblSetor";
			this.lblSetor.Text = "Setor";
			this.lblSetor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSetor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblSetor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblSetor.Location = new System.Drawing.Point(10, 88);
			this.lblSetor.Size = new System.Drawing.Size(118, 17);
			this.lblSetor.TabIndex = 14;
			this.lblSetor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSetor.TabStop = false;
			// 
			// cpoSetor
			// 
			this.cpoSetor.Name = "cpoSetor";
			this.cpoSetor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSetor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoSetor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoSetor.Location = new System.Drawing.Point(135, 88);
			this.cpoSetor.Size = new System.Drawing.Size(124, 21);
			this.cpoSetor.TabIndex = 15;
			this.cpoSetor.MaxLength = 16;
			this.cpoSetor.Multiline = false;
			this.cpoSetor.WordWrap = false;
			this.cpoSetor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoSetor, "Setor");
			this.cpoSetor.TabStop = true;
			// 
			// btnSetor
			// 
			this.btnSetor.Name = "btnSetor";
			this.btnSetor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSetor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnSetor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnSetor.Location = new System.Drawing.Point(259, 88);
			this.btnSetor.Size = new System.Drawing.Size(21, 21);
			this.btnSetor.TabIndex = 16;
			this.btnSetor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnSetor.ImageList = this.Thread.Presentation.ImageList;
			this.btnSetor.ImageIndex = 12;
			this.btnSetor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnSetor.BackColor = System.Drawing.Color.Transparent;
			this.btnSetor.TabStop = false;
			this.btnSetor.Tag = "Setor";
			// 
			// lblSetorPF
			// 
			this.lblSetorPF.Name = "lblSetorPF";
			this.lblSetorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSetorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblSetorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblSetorPF.Location = new System.Drawing.Point(280, 88);
			this.lblSetorPF.Size = new System.Drawing.Size(503, 21);
			this.lblSetorPF.TabIndex = 17;
			this.lblSetorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSetorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSetorPF.TabStop = false;
			// 
			// lblComprador
			// 
			this.lblComprador.Name = "lblComprador";
			this.lblComprador.Text = "Comprador";
			this.lblComprador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblComprador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblComprador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblComprador.Location = new System.Drawing.Point(10, 114);
			this.lblComprador.Size = new System.Drawing.Size(118, 17);
			this.lblComprador.TabIndex = 18;
			this.lblComprador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblComprador.TabStop = false;
			// 
			// cpoComprador
			// 
			this.cpoComprador.Name = "cpoComprador";
			this.cpoComprador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoComprador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoComprador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoComprador.Location = new System.Drawing.Point(135, 114);
			this.cpoComprador.Size = new System.Drawing.Size(117, 21);
			this.cpoComprador.TabIndex = 19;
			this.cpoComprador.MaxLength = 15;
			this.cpoComprador.Multiline = false;
			this.cpoComprador.WordWrap = false;
			this.cpoComprador.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoComprador, "Comprador");
			this.cpoComprador.TabStop = true;
			// 
			// btnComprador
			// 
			this.btnComprador.Name = "btnComprador";
			this.btnComprador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnComprador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnComprador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnComprador.Location = new System.Drawing.Point(252, 114);
			this.btnComprador.Size = new System.Drawing.Size(21, 21);
			this.btnComprador.TabIndex = 20;
			this.btnComprador.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnComprador.ImageList = this.Thread.Presentation.ImageList;
			this.btnComprador.ImageIndex = 12;
			this.btnComprador.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnComprador.BackColor = System.Drawing.Color.Transparent;
			this.btnComprador.TabStop = false;
			this.btnComprador.Tag = "Comprador";
			// 
			// lblCompradorPF
			// 
			this.lblCompradorPF.Name = "lblCompradorPF";
			this.lblCompradorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCompradorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCompradorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblCompradorPF.Location = new System.Drawing.Point(273, 114);
			this.lblCompradorPF.Size = new System.Drawing.Size(255, 21);
			this.lblCompradorPF.TabIndex = 21;
			this.lblCompradorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCompradorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCompradorPF.TabStop = false;
			// 
			// btnRecuperar
			// 
			this.btnRecuperar.Name = "btnRecuperar";
			this.btnRecuperar.Text = "Recuperar";
			this.btnRecuperar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRecuperar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnRecuperar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnRecuperar.Location = new System.Drawing.Point(560, 140);
			this.btnRecuperar.Size = new System.Drawing.Size(110, 30);
			this.btnRecuperar.TabIndex = 22;
			this.btnRecuperar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.brabevexTip.SetToolTip(this.btnRecuperar, "Recuperar");
			this.btnRecuperar.TabStop = true;
			// 
			// lblOrdensEncontradas
			// 
			this.lblOrdensEncontradas.Name = "lblOrdensEncontradas";
			this.lblOrdensEncontradas.Text = "Ordens de Compras encontradas";
			this.lblOrdensEncontradas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOrdensEncontradas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblOrdensEncontradas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblOrdensEncontradas.Location = new System.Drawing.Point(10, 175);
			this.lblOrdensEncontradas.Size = new System.Drawing.Size(213, 17);
			this.lblOrdensEncontradas.TabIndex = 23;
			this.lblOrdensEncontradas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblOrdensEncontradas.UseMnemonic = true;
			this.lblOrdensEncontradas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblOrdensEncontradas.TabStop = true;
			// 
			// dgOrdensEncontradas
			// 
			this.dgOrdensEncontradas.Name = "dgOrdensEncontradas";
			this.dgOrdensEncontradas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgOrdensEncontradas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgOrdensEncontradas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgOrdensEncontradas.Location = new System.Drawing.Point(10, 192);
			this.dgOrdensEncontradas.Size = new System.Drawing.Size(773, 228);
			this.dgOrdensEncontradas.TabIndex = 24;
			this.dgOrdensEncontradas.TabStop = false;
			// 
			// cpoMarcarTodos
			// 
			this.cpoMarcarTodos.Name = "cpoMarcarTodos";
			this.cpoMarcarTodos.Text = "Marcar Todos";
			this.cpoMarcarTodos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMarcarTodos.Text = "Marcar Todos";
			this.cpoMarcarTodos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoMarcarTodos.Location = new System.Drawing.Point(10, 430);
			this.cpoMarcarTodos.Size = new System.Drawing.Size(116, 21);
			this.cpoMarcarTodos.TabIndex = 25;
			this.cpoMarcarTodos.Checked = false;
			this.cpoMarcarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMarcarTodos.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMarcarTodos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoMarcarTodos, "Marcar Todos");
			this.cpoMarcarTodos.TabStop = true;
			// 
			// lblAutorizante
			// 
			this.lblAutorizante.Name = "lblAutorizante";
			this.lblAutorizante.Text = "Autorizante";
			this.lblAutorizante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutorizante.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAutorizante.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblAutorizante.Location = new System.Drawing.Point(10, 456);
			this.lblAutorizante.Size = new System.Drawing.Size(118, 17);
			this.lblAutorizante.TabIndex = 26;
			this.lblAutorizante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAutorizante.TabStop = false;
			// 
			// cpoAutorizante
			// 
			this.cpoAutorizante.Name = "cpoAutorizante";
			this.cpoAutorizante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAutorizante.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAutorizante.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAutorizante.Location = new System.Drawing.Point(135, 456);
			this.cpoAutorizante.Size = new System.Drawing.Size(117, 21);
			this.cpoAutorizante.TabIndex = 27;
			this.cpoAutorizante.MaxLength = 15;
			this.cpoAutorizante.Multiline = false;
			this.cpoAutorizante.WordWrap = false;
			this.cpoAutorizante.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoAutorizante, "Autorizante");
			this.cpoAutorizante.TabStop = true;
			// 
			// btnAutorizante
			// 
			this.btnAutorizante.Name = "btnAutorizante";
			this.btnAutorizante.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAutorizante.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAutorizante.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAutorizante.Location = new System.Drawing.Point(252, 456);
			this.btnAutorizante.Size = new System.Drawing.Size(21, 21);
			this.btnAutorizante.TabIndex = 28;
			this.btnAutorizante.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAutorizante.ImageList = this.Thread.Presentation.ImageList;
			this.btnAutorizante.ImageIndex = 12;
			this.btnAutorizante.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAutorizante.BackColor = System.Drawing.Color.Transparent;
			this.btnAutorizante.TabStop = false;
			this.btnAutorizante.Tag = "Autorizante";
			// 
			// lblAutorizantePF
			// 
			this.lblAutorizantePF.Name = "lblAutorizantePF";
			this.lblAutorizantePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutorizantePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAutorizantePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblAutorizantePF.Location = new System.Drawing.Point(273, 456);
			this.lblAutorizantePF.Size = new System.Drawing.Size(255, 21);
			this.lblAutorizantePF.TabIndex = 29;
			this.lblAutorizantePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAutorizantePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAutorizantePF.TabStop = false;
			// 
			// FormControls
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblDataInicial,
            this.cpoDataInicial,
            this.lblDataFinal,
            this.cpoDataFinal,
            this.lblNumeroInicial,
            this.cpoNumeroInicial,
            this.lblNumeroFinal,
            this.cpoNumeroFinal,
            this.lblProcesso,
            this.cpoProcesso,
            this.btnProcesso,
            this.lblProcessoPF,
            this.lblSetor,
            this.cpoSetor,
            this.btnSetor,
            this.lblSetorPF,
            this.lblComprador,
            this.cpoComprador,
            this.btnComprador,
            this.lblCompradorPF,
            this.btnRecuperar,
            this.lblOrdensEncontradas,
            this.dgOrdensEncontradas,
            this.cpoMarcarTodos,
            this.lblAutorizante,
            this.cpoAutorizante,
            this.btnAutorizante,
            this.lblAutorizantePF});
            
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(608, 628);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 30;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			// 
			// btnBrabevexFinish
			// 
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.Text = "Processar";
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexFinish.Location = new System.Drawing.Point(712, 628);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
			this.btnBrabevexFinish.TabIndex = 31;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Disparar o processamento");
			this.btnBrabevexFinish.TabStop = true;
			// 
			// ActAutorizarCompras
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cpoBrabevexRoot,
            this.btnBrabevexClearCtrls,
            this.btnBrabevexFinish});
			this.Name = "ActAutorizarCompras";
			this.Text = "Autorizar Compras";
			this.lblBrabevexFormLabel.Text = "Autorizar Compras";
			this.brabevexTip.SetToolTip(this, "Autorização de ordens de compras.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		#endregion
	}
}
