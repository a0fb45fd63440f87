/*
 * Drives a Windows Forms parameter screen for a remittance slip (Borderô de Remessa) on the
 * Brabevex client framework. The constructor creates the parameter-form component, builds the
 * controls, and then binds each field component to its label, edit, search and display controls
 * and to its client, server and search providers. Leaving the slip field triggers a server
 * operation that returns the slip's agent, date and portfolio as one '*'-joined string, and those
 * values are pushed into the other fields. The action drop-down drives a hidden code field and the
 * portfolio field's visibility through SincronizarOcorrencia. New, undo, close, fill and
 * description-line actions each delegate to componBrabevexFrm in Pre, main and Pos steps. Failures
 * are reported through the thread's exception object.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Resources;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Event;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Primitive;

using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>
	/// Formulário de parâmetros do Borderô de Remessa.
	/// </summary>
	public class ParBorderoRemessa : Brabevex.Client.Presentation.Forms.FrmBrabevexParameter, Brabevex.Client.Presentation.Forms.IFrmBrabevexParameter, Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		#region Declaração dos componentes...
		/// <summary>
		/// Hidden, optional numeric component with no control of its own. ConfigureComponentHandler
		/// registers it as the form's only key component.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Hidden, optional numeric component that is bound only to componBrabevexFrm and to no
		/// control.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexParent;
		/// <summary>
		/// Required slip component. Its PKValue is the key sent to RecuperarAgenteRecebedor, both
		/// when the slip is validated and when action "02" is synced.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componBordero;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componAgenteRecebedorBordero;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataBordero;
		/// <summary>
		/// Drop-down component whose EKValue holds the selected action code. SincronizarOcorrencia
		/// reads that code to set the hidden value and the portfolio field's visibility.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componOcorrenciaGeracao;
		/// <summary>
		/// Hidden text component that receives the action code copied from componOcorrenciaGeracao.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexText componValorOcorrencia;
		/// <summary>
		/// Portfolio component. It is filled from index 2 of the server string and is visible only
		/// while action "02" is selected and its text was empty.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componCarteiraGeracao;
		#endregion

		/// <summary>
		/// Parameter-form component that every field component uses as its Container. It is created
		/// first in the constructor and disposed and nulled in Dispose().
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexParameterForm componBrabevexFrm;
		/// <summary>
		/// Designer container created in InitializeComponent and disposed in Dispose(bool).
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Declaração dos controles...
		/// <summary>
		/// Panel that hosts every field control. It is the only control that InitializeComponent
		/// adds directly to the form.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblBordero;
		/// <summary>
		/// Slip text box. Its text is validated in cpoBordero_Validating, and SincronizarOcorrencia
		/// checks whether it is empty before asking the server for a portfolio.
		/// </summary>
		private System.Windows.Forms.TextBox cpoBordero;
		private System.Windows.Forms.Button btnBordero;
		private System.Windows.Forms.Label lblBorderoPF;
		private System.Windows.Forms.Label lblAgenteRecebedorBordero;
		private System.Windows.Forms.TextBox cpoAgenteRecebedorBordero;
		private System.Windows.Forms.Button btnAgenteRecebedorBordero;
		private System.Windows.Forms.Label lblAgenteRecebedorBorderoPF;
		private System.Windows.Forms.Label lblDataBordero;
		private System.Windows.Forms.TextBox cpoDataBordero;
		private System.Windows.Forms.Label lblOcorrenciaGeracao;
		/// <summary>
		/// Drop-down list with sorted items, so the user cannot type free text. Items come only
		/// from Prepare.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoOcorrenciaGeracao;
		private System.Windows.Forms.Label lblValorOcorrencia;
		private System.Windows.Forms.TextBox cpoValorOcorrencia;
		private System.Windows.Forms.Label lblCarteiraGeracao;
		/// <summary>
		/// Portfolio text box. While it is empty, Prepare hides the field and SincronizarOcorrencia
		/// may show it and load a value.
		/// </summary>
		private System.Windows.Forms.TextBox cpoCarteiraGeracao;
		private System.Windows.Forms.Button btnCarteiraGeracao;
		private System.Windows.Forms.Label lblCarteiraGeracaoPF;
		#endregion

		/// <summary>
		/// Version string handed to SetComplInfo together with the form id.
		/// </summary>
		private string FORM_VERSION = "707cd7d8-9978-4e61-bb9f-3c4279bc5ccc";
		/// <summary>
		/// Resource manager returned by the Resources property. InitializeComponent creates its own
		/// local instance with the same name, which hides this field inside that method.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParBorderoRemessa));

		/// <summary> 
		/// Construtor do formulário.
		/// </summary>
		public ParBorderoRemessa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
			// Must exist before InitializeComponent and ConfigureComponentHandler, because every
			// component's Container points at it.
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexParameterForm(Thread);

			// base(thread) has already run at this point, so this.Thread is available when
			// InitializeComponent assigns the presentation ImageList to the search buttons.
			InitializeComponent();

			// Size comes from the presentation settings and overrides the designer size.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// The skin is applied after the size is set and before the components are bound, so it
			// acts on the finished control tree.
			thread.Presentation.SetSkin(this);			
			// Runs after InitializeComponent because it binds components to controls created
			// there.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Limpa os recursos usados.
		/// </summary>
		public override void Dispose()
		{
			// Disposes the parameter component once and nulls it, so a repeated Dispose does
			// nothing.
			if (componBrabevexFrm != null)
			{
				// The parameter component is disposed before the designer components and the base
				// form.
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// Releases the designer container and then the base form through the override below.
			Dispose(true);
		}

		#region Configúração da estrutura do form
		/// <summary>
		/// Works in two phases. It first creates and configures each field component, then wires
		/// componBrabevexFrm to this form, its description and key components, its server class and
		/// its action handlers. Every control it references must already exist, so it can run only
		/// after InitializeComponent.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			#region ConfigureComponentHandler - ' Instanciação dos componentes '

			#region componBrabevexPKey
			// Each component gets the same Name and SourceName, which tie it to the field of the
			// same name.
			componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			// Every component points at the same componBrabevexFrm, so a second parameter-form
			// instance would leave them split across two containers.
			componBrabevexPKey.Container =	componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			#endregion

			#region componBrabevexParent
			componBrabevexParent = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componBrabevexParent.Name = "BrabevexParent";
			componBrabevexParent.SourceName = "BrabevexParent";
			componBrabevexParent.Container =	componBrabevexFrm;
			componBrabevexParent.Required = false;
			componBrabevexParent.Visible = false;
			#endregion

			#region componBordero
			componBordero = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componBordero.Name = "Bordero";
			componBordero.SourceName = "Bordero";
			componBordero.Container =	componBrabevexFrm;
			componBordero.LabelControl = this.lblBordero;
			componBordero.EKControl = this.cpoBordero;
			// The component is given both handlers. Each handler calls back into the same
			// component's Validate or GotFocus.
			componBordero.ValidatingHandler	= new CancelEventHandler(cpoBordero_Validating);
			componBordero.GotFocusHandler = new EventHandler(cpoBordero_GotFocus);
			componBordero.SearchControl = this.btnBordero;
			componBordero.PFControl = this.lblBorderoPF;
			componBordero.Required = true;
			// The slip has two client parts, text and word, each with "v,10" formatting. It is the
			// only required field.
			componBordero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10","");
			componBordero.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10","");
			// The server provider names the entity class and the search provider names the
			// selection form and its caption. The id strings are passed through unchanged.
			componBordero.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "BorderoRemessa", "", "");
			componBordero.SearchProvider = new BrabevexProviderInfo("", "FrmBorderoRemessa", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelBorderoRemessa", "", "frm:1666", "Borderô");
			#endregion

			#region componAgenteRecebedorBordero
			// Optional agent component with two word parts of "v,10" and "v,6". It is usually
			// filled from index 0 of the server string, not typed.
			componAgenteRecebedorBordero = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componAgenteRecebedorBordero.Name = "AgenteRecebedorBordero";
			componAgenteRecebedorBordero.SourceName = "AgenteRecebedorBordero";
			componAgenteRecebedorBordero.Container =	componBrabevexFrm;
			componAgenteRecebedorBordero.LabelControl = this.lblAgenteRecebedorBordero;
			componAgenteRecebedorBordero.EKControl = this.cpoAgenteRecebedorBordero;
			componAgenteRecebedorBordero.ValidatingHandler	= new CancelEventHandler(cpoAgenteRecebedorBordero_Validating);
			componAgenteRecebedorBordero.GotFocusHandler = new EventHandler(cpoAgenteRecebedorBordero_GotFocus);
			componAgenteRecebedorBordero.SearchControl = this.btnAgenteRecebedorBordero;
			componAgenteRecebedorBordero.PFControl = this.lblAgenteRecebedorBorderoPF;
			componAgenteRecebedorBordero.Required = false;
			// The client parts are indexed from 0, so part order matters to whatever the framework
			// splits on.
			componAgenteRecebedorBordero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10","");
			componAgenteRecebedorBordero.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6","");
			componAgenteRecebedorBordero.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteRecebedor", "", "");
			componAgenteRecebedorBordero.SearchProvider = new BrabevexProviderInfo("", "FrmAgenteRecebedor", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelAgenteRecebedor", "", "frm:485", "AgenteRecebedor");
			#endregion

			#region componDataBordero
			// Optional date component with a single date provider and no search button or
			// description label. It is filled from index 1 of the server string.
			componDataBordero = new Brabevex.Client.Component.Atomics.BrabevexDate();
			componDataBordero.Name = "DataBordero";
			componDataBordero.SourceName = "DataBordero";
			componDataBordero.Container =	componBrabevexFrm;
			componDataBordero.LabelControl = this.lblDataBordero;
			componDataBordero.EKControl = this.cpoDataBordero;
			componDataBordero.ValidatingHandler	= new CancelEventHandler(cpoDataBordero_Validating);
			componDataBordero.GotFocusHandler = new EventHandler(cpoDataBordero_GotFocus);
			componDataBordero.Required = false;
			componDataBordero.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			#endregion

			#region componOcorrenciaGeracao
			// The action component has no client providers. Its items are set as custom in the
			// next lines and built in Prepare.
			componOcorrenciaGeracao = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
			componOcorrenciaGeracao.Name = "OcorrenciaGeracao";
			componOcorrenciaGeracao.SourceName = "OcorrenciaGeracao";
			componOcorrenciaGeracao.Container =	componBrabevexFrm;
			componOcorrenciaGeracao.LabelControl = this.lblOcorrenciaGeracao;
			componOcorrenciaGeracao.EKControl = this.cpoOcorrenciaGeracao;
			componOcorrenciaGeracao.ValidatingHandler	= new CancelEventHandler(cpoOcorrenciaGeracao_Validating);
			componOcorrenciaGeracao.GotFocusHandler = new EventHandler(cpoOcorrenciaGeracao_GotFocus);
			componOcorrenciaGeracao.Required = false;
			// Custom: the items are not loaded from a provider. Prepare builds them through
			// Utilidades.MontarDropDownList.
			componOcorrenciaGeracao.Custom = true;
			#endregion

			#region componValorOcorrencia
			// Text component limited to "v,5", which matches the text box's MaxLength of 5.
			componValorOcorrencia = new Brabevex.Client.Component.Atomics.BrabevexText();
			componValorOcorrencia.Name = "ValorOcorrencia";
			componValorOcorrencia.SourceName = "ValorOcorrencia";
			componValorOcorrencia.Container =	componBrabevexFrm;
			componValorOcorrencia.LabelControl = this.lblValorOcorrencia;
			componValorOcorrencia.EKControl = this.cpoValorOcorrencia;
			componValorOcorrencia.ValidatingHandler	= new CancelEventHandler(cpoValorOcorrencia_Validating);
			componValorOcorrencia.GotFocusHandler = new EventHandler(cpoValorOcorrencia_GotFocus);
			componValorOcorrencia.Required = false;
			componValorOcorrencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,5","");
			#endregion

			#region componCarteiraGeracao
			// Optional portfolio component with three client parts and a search button. Its
			// visibility changes at run time.
			componCarteiraGeracao = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componCarteiraGeracao.Name = "CarteiraGeracao";
			componCarteiraGeracao.SourceName = "CarteiraGeracao";
			componCarteiraGeracao.Container =	componBrabevexFrm;
			componCarteiraGeracao.LabelControl = this.lblCarteiraGeracao;
			componCarteiraGeracao.EKControl = this.cpoCarteiraGeracao;
			componCarteiraGeracao.ValidatingHandler	= new CancelEventHandler(cpoCarteiraGeracao_Validating);
			componCarteiraGeracao.GotFocusHandler = new EventHandler(cpoCarteiraGeracao_GotFocus);
			componCarteiraGeracao.SearchControl = this.btnCarteiraGeracao;
			componCarteiraGeracao.PFControl = this.lblCarteiraGeracaoPF;
			componCarteiraGeracao.Required = false;
			componCarteiraGeracao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10","");
			// The portfolio has three client parts. The middle one is a fixed-length 3-digit
			// string ("f,3").
			componCarteiraGeracao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,3","");
			componCarteiraGeracao.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3","");
			componCarteiraGeracao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Carteira", "", "");
			componCarteiraGeracao.SearchProvider = new BrabevexProviderInfo("", "FrmCarteira", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCarteira", "", "frm:1711", "Carteira Borderô Baixa");
			#endregion

			#endregion

			#region ConfigureComponentHandler - ' Criação das associações '
			// The associations are made after every component exists, because the description-line
			// and key slots take the component objects themselves.
			componBrabevexFrm.Form	= this;
			// The description line is built from the slip component, and the hidden BrabevexPKey is
			// the form's key.
			componBrabevexFrm.DescLineCompons[0] = componBordero;
			componBrabevexFrm.PKCompons[0] = componBrabevexPKey;
			// Binds this form to the server class PelsaZa.SGE.Entidade.BorderoRemessa under id
			// "4503", using FORM_VERSION.
			componBrabevexFrm.SetComplInfo("4503", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Entidade.BorderoRemessa", false);
			// These handlers are the methods below. The framework calls them for new, undo,
			// description-line refresh, fill and close.
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			#endregion
		}
		#endregion

		#region Tratadores de eventos

		/// <summary>
		/// Called when the form is activated. The framework prepare runs first, then the local
		/// defaults and visibility rules are applied on top of it.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			// Runs before the combo's item count is checked, so the count reflects whatever the
			// framework prepare left in the list.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// The list is filled only while the combo holds exactly one item. A second Prepare on
			// the same form then neither duplicates the three actions nor resets the selection.
			if (componOcorrenciaGeracao.EKControl.Items.Count == 1)
			{
				// Capacity 3, matching the three actions added. Each key is the code that reaches
				// EKValue, and each value is the text shown.
				BrabevexHashTable itens = new BrabevexHashTable(3);
				itens.Add("01", "01 - Remessa");
				itens.Add("02", "02 - Pedido de Baixa");
				itens.Add("06", "06 - Alterar Vencimento");
				// "01" is the preselected action. Sync right away so that ValorOcorrencia and the
				// portfolio field match the default.
				Utilidades.MontarDropDownList(ref componOcorrenciaGeracao, itens, "01");
				SincronizarOcorrencia();
			}
			// ValorOcorrencia is always hidden. It only carries the action code set by
			// SincronizarOcorrencia.
			componValorOcorrencia.Visible = false;
			// Hide the portfolio field when it is empty. SincronizarOcorrencia shows it again when
			// the user picks "02".
			if (this.cpoCarteiraGeracao.Text.Equals(""))
				componCarteiraGeracao.Visible = false;
		}

		/// <summary>
		/// Passes the refresh straight to the parameter component.
		/// </summary>
		public virtual void RefreshObjects()
		{          
			componBrabevexFrm.RefreshObjects();
		}
		
		/// <summary>
		/// Exposes the parameter component that the handlers and field components share. It is null
		/// after Dispose().
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexParameterForm FormCompon
		{
			get
			{
				return componBrabevexFrm;
			}
		}

		/// <summary>
		/// Uses the as operator, so it returns null rather than throwing if the base context is
		/// some other type.
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext	Thread
		{
			get
			{
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}

		/// <summary>
		/// Returns the field-level ResourceManager, not the one created inside InitializeComponent.
		/// </summary>
		public ResourceManager Resources
		{
			get
			{
				return this.resources;
			}
		}

		public void btnAgenteRecebedorBordero_Click(object sender, System.EventArgs e)
		{
			#region cpoAgenteRecebedorBordero - ' Pesquisa Relacionada ao Atributo'
			#endregion
		}

		public void btnBordero_Click(object sender, System.EventArgs e)
		{
			#region cpoBordero - ' Pesquisa Relacionada ao Atributo'
			#endregion
		}

		public void btnCarteiraGeracao_Click(object sender, System.EventArgs e)
		{
			#region cpoCarteiraGeracao - ' Pesquisa Relacionada ao Atributo'
			#endregion
		}

		/// <summary>
		/// Closes in three steps. ClosePre reports the user's answer and whether the object is
		/// insert-only, Close acts on both, and ClosePos finishes.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				#region ' Fechamento do Formulário'
				DialogResult	userResponse;
				bool			insertOnly;

				// The two out values from ClosePre are the inputs to Close, so the order of these
				// calls cannot change.
				componBrabevexFrm.ClosePre(out userResponse, out insertOnly);
				componBrabevexFrm.Close(userResponse, insertOnly);
				componBrabevexFrm.ClosePos();
				#endregion
			}
			catch (Exception e1)
			{
				#region ' Tratamento de exceção'
				// Raise the generic "BrabevexCl" 36 only if nothing more specific was recorded. An
				// earlier error number takes precedence over the wrapped exception.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
				// Every failure is displayed, whether it was raised here or recorded earlier in
				// the thread.
				Thread.Presentation.ShowException();
				#endregion
			}
		}

		public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
			#region ' Navegação para o primeiro objeto da seqüência'
			#endregion
		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
			#region ' Navegação para o último objeto da seqüência'
			#endregion
		}

		/// <summary>
		/// Creates a new object and then resets the action to the default so that the dependent
		/// fields match.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				#region ' Criar um novo objeto '
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				// A new object starts as a send ("01"), the same default Prepare puts in the
				// drop-down.
				componOcorrenciaGeracao.Validate("01 - Remessa");
				SincronizarOcorrencia();
				componBrabevexFrm.CreateNewObjectPos();
				#endregion
			}
			catch (Exception e1)
			{
				#region ' Tratamento de exceção'
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
				Thread.Presentation.ShowException();
				#endregion
			}
		}

		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
			#region ' Navegação para o próximo objeto da seqüência'
			#endregion
		}

		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
			#region ' Navegação para o objeto anterior da seqüência'
			#endregion
		}

		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
			#region ' Criar novo estado a partir do estado visualizado '
			#endregion
		}

		/// <summary>
		/// The event type comes out of UndoObjectEventPre, may be changed by UndoObjectEvent
		/// through ref, and the final value goes to UndoObjectEventPos.
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
			{
				#region ' Desfazer mudancas'
				TELOSOBJECT_EVENT_TYPE		eventType;
				
				componBrabevexFrm.UndoObjectEventPre(out eventType);
				componBrabevexFrm.UndoObjectEvent(ref eventType);
				componBrabevexFrm.UndoObjectEventPos(eventType);
				#endregion
			}
			catch (Exception e1)
			{
				#region ' Tratamento de exceção'
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
				Thread.Presentation.ShowException();
				#endregion
			}
		}

		/// <summary>
		/// Forwards the focus event to the component bound to this control. The other GotFocus
		/// handlers below follow the same pattern.
		/// </summary>
		public void cpoAgenteRecebedorBordero_GotFocus(object sender, System.EventArgs e)
		{
			componAgenteRecebedorBordero.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate cancels the focus change and keeps the user in the field.
		/// Nothing is raised or shown here.
		/// </summary>
		public void cpoAgenteRecebedorBordero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			#region ' Atributo com tipo primitivo '
			try
			{
				componAgenteRecebedorBordero.Validate(this.cpoAgenteRecebedorBordero.Text);
			}
			catch 
			{
				e.Cancel = true;
			}	
			#endregion
		}

		/// <summary>
		/// Forwards focus on the slip text box to the slip component.
		/// </summary>
		public void cpoBordero_GotFocus(object sender, System.EventArgs e)
		{
			componBordero.GotFocus(sender, e);
		}

		/// <summary>
		/// Once the slip is validated, it fills in the agent, date and portfolio from the server.
		/// If any step throws, the user stays in the field.
		/// </summary>
		public void cpoBordero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			#region ' Atributo com tipo primitivo '
			try
			{
				// Validate runs first. If it throws, the server is not called and the catch below
				// cancels.
				this.componBordero.Validate(this.cpoBordero.Text);
				// Se for uma edição de objeto, carrego Agente, Data e Carteira do Borderô
				if (!cpoBordero.Text.Equals(""))
				{
					// PKValue is read after Validate so that it holds the key of the slip just
					// entered. Convert.ToInt32 throws on a key that is not numeric, and the catch
					// below then cancels the focus change.
					string infoAgenteRecebedor = RecuperarAgenteRecebedor(Convert.ToInt32(this.componBordero.PKValue));
					// The server returns agent, date and portfolio in one string joined by '*'.
					// Given "A*D*C", index 0 is the agent, 1 the date and 2 the portfolio. A reply
					// with fewer than three parts raises IndexOutOfRangeException, which cancels
					// validation.
					string[] infoAgenteRecebedorArray = infoAgenteRecebedor.Split('*');
					// The three Validate calls run in order. If the date or portfolio throws, the
					// values already applied stay in place and the focus change is still
					// cancelled.
					this.componAgenteRecebedorBordero.Validate(infoAgenteRecebedorArray[0]);
					this.componDataBordero.Validate(infoAgenteRecebedorArray[1]);
					this.componCarteiraGeracao.Validate(infoAgenteRecebedorArray[2]);
				}
			}
			catch 
			{
				e.Cancel = true;
			}	
			#endregion
		}

		/// <summary>
		/// Forwards focus on the portfolio text box to the portfolio component.
		/// </summary>
		public void cpoCarteiraGeracao_GotFocus(object sender, System.EventArgs e)
		{
			componCarteiraGeracao.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern as the other primitive fields: a failed Validate cancels the focus change
		/// without a message.
		/// </summary>
		public void cpoCarteiraGeracao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			#region ' Atributo com tipo primitivo '
			try
			{
				componCarteiraGeracao.Validate(this.cpoCarteiraGeracao.Text);
			}
			catch 
			{
				e.Cancel = true;
			}	
			#endregion
		}

		/// <summary>
		/// Forwards focus on the date text box to the date component.
		/// </summary>
		public void cpoDataBordero_GotFocus(object sender, System.EventArgs e)
		{
			componDataBordero.GotFocus(sender, e);
		}

		/// <summary>
		/// A date the component rejects keeps focus in the field.
		/// </summary>
		public void cpoDataBordero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			#region ' Atributo com tipo primitivo '
			try
			{
				componDataBordero.Validate(this.cpoDataBordero.Text);
			}
			catch 
			{
				e.Cancel = true;
			}	
			#endregion
		}

		/// <summary>
		/// Forwards focus on the drop-down to the action component.
		/// </summary>
		public void cpoOcorrenciaGeracao_GotFocus(object sender, System.EventArgs e)
		{
			componOcorrenciaGeracao.GotFocus(sender, e);
		}

		/// <summary>
		/// Unlike the other field handlers, this one records and shows an error, clears the
		/// drop-down and cancels when validation fails.
		/// </summary>
		public void cpoOcorrenciaGeracao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Clears any earlier error so that the Number == 0 test below reflects only this
			// validation.
			Thread.Exception.Clear();
			#region ' Atributo com tipo AppClass '
			try
			{
				try 
				{
					// Validates the text shown in the combo, such as "02 - Pedido de Baixa", not
					// the code behind it.
					componOcorrenciaGeracao.Validate(this.cpoOcorrenciaGeracao.Text);
				}
				catch
				{
					// Records an "OfficeManager" error for the rejected text before rethrowing.
					// The outer catch then keeps this number and does not replace it with the
					// generic 36.
					Thread.Exception.Raise("OfficeManager", 1, this.cpoOcorrenciaGeracao.Text);
					throw;
				}
				// Syncs only after a successful Validate. An exception thrown by
				// SincronizarOcorrencia itself reaches the outer catch with no number recorded, so
				// the generic error is raised for it.
				SincronizarOcorrencia();
			}
			catch (Exception e1)
			{
				// Reset so that ShowException displays this error even if an earlier one was
				// already shown.
				Thread.Exception.WasShowed = false;
				// A number recorded by the inner catch is kept here. Only failures from
				// SincronizarOcorrencia, with Number still 0 after the Clear above, get the
				// generic error.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message);
				Thread.Presentation.ShowException();
				// Clears the drop-down after a failure and cancels the focus change, so an invalid
				// action is never left selected.
				Utilidades.LimparComponente(componOcorrenciaGeracao);
				e.Cancel = true;
			}	
			#endregion
		}

		/// <summary>
		/// Forwards focus on the hidden value text box to its component.
		/// </summary>
		public void cpoValorOcorrencia_GotFocus(object sender, System.EventArgs e)
		{
			componValorOcorrencia.GotFocus(sender, e);
		}

		/// <summary>
		/// The value field is hidden, so this mostly runs when SincronizarOcorrencia has already
		/// validated the code.
		/// </summary>
		public void cpoValorOcorrencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			#region ' Atributo com tipo primitivo '
			try
			{
				componValorOcorrencia.Validate(this.cpoValorOcorrencia.Text);
			}
			catch 
			{
				e.Cancel = true;
			}	
			#endregion
		}

		/// <summary>
		/// Rebuilds the description line from the registered description component, the slip, and
		/// writes it back. Any failure is shown without rethrowing.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			#region ' Atualização da descrição da linha do objeto correntemente ativo'
			try
			{
				string descLine	= componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			}
			catch (Exception e1)
			{
				#region ' Tratamento de exceção'
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
				Thread.Presentation.ShowException();
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// The same refreshing flag goes to all three fill steps, and they must run in the order
		/// Pre, main, Pos.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				#region ' Pegar o objeto para atualizar as informações na tela '
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
				#endregion
			}
			catch (Exception e1)
			{
				#region ' Tratamento de exceção'
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);
				Thread.Presentation.ShowException();
				#endregion
			}
		}		
		#endregion

		#region Métodos adicionais

		/// <summary>
		/// Asks the server operation "RecuperarAgenteRecebedor2521" for the slip with the given
		/// key. It returns the raw '*'-separated string, which the callers split, so the part order
		/// must stay agent, date, portfolio.
		/// </summary>
		public string RecuperarAgenteRecebedor(int idBordero)
		{
			// Capacity 1 for the single "idBordero" parameter that the operation expects.
			BrabevexHashTable parameters = new BrabevexHashTable(1);
			parameters["idBordero"] = idBordero;
			// The hash table is turned into a DataSet in the form the data broker uses for
			// operation parameters.
			DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
			// Runs the named server operation through the parameter component and returns its
			// result set.
			DataSet rmReturn = componBrabevexFrm.ProcessOperation("RecuperarAgenteRecebedor2521", dsParameters);
			// Convert.ToString turns a null return into an empty string. Split then gives a single
			// element, and the callers' [1] and [2] throw.
			string returnValue = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(rmReturn));
			// Both parameter objects are disposed after the returned value has been converted to a
			// string, so the result does not depend on them.
			parameters.Dispose();
			parameters = null;
			dsParameters.Dispose();
			dsParameters = null;
			return returnValue;
		}
		
		/// <summary>
		/// Keeps ValorOcorrencia and the portfolio field's visibility in step with the selected
		/// action. Call it after every change to OcorrenciaGeracao.
		/// </summary>
		private void SincronizarOcorrencia()
		{
			// Mirrors the chosen code (such as "01", "02" or "06") into the hidden ValorOcorrencia
			// component. Its text provider is limited to 5 characters, and these codes fit.
			this.componValorOcorrencia.Validate(componOcorrenciaGeracao.EKValue.ToString());
			// Only code "02" shows the portfolio field. Every other code hides it but leaves its
			// value in place, so a portfolio loaded earlier stays in the component.
			if (componOcorrenciaGeracao.EKValue.ToString().Equals("02"))
			{
				// Mostro CarteiraGeração somente se estiver vazio
				if (this.cpoCarteiraGeracao.Text.Equals(""))
				{
					// The field is shown before the server call, so it stays visible even if the
					// lookup below throws.
					componCarteiraGeracao.Visible = true;
					// With no slip entered there is no key to look up, so the field is shown
					// empty. Example: action "02", slip key 7, server reply "A*D*C": the field
					// becomes visible and "C" is validated into it.
					if (!cpoBordero.Text.Equals(""))
					{
						// Se for uma edição de objeto, carrego Carteira Borderô Baixa
						string infoAgenteRecebedor = RecuperarAgenteRecebedor(Convert.ToInt32(this.componBordero.PKValue));
						// Only reached while the portfolio text is empty. Index 2 of the
						// '*'-separated server string is the portfolio, as in
						// cpoBordero_Validating.
						string[] infoAgenteRecebedorArray = infoAgenteRecebedor.Split('*');
						// Unlike cpoBordero_Validating, this call has no local catch. An exception
						// here reaches the caller, which is cpoOcorrenciaGeracao_Validating,
						// btnBrabevexNew_Click or Prepare.
						this.componCarteiraGeracao.Validate(infoAgenteRecebedorArray[2]);
					}
				}
			}
			else
				componCarteiraGeracao.Visible = false;
		}
		#endregion

		#region Métodos gerados automaticamente (construtor e InitializeComponent())
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only an explicit dispose releases the designer container. A finalizer-style call
			// with false goes straight to the base.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}		

		/// <summary>
		/// Creates the panel and its 18 field controls and sets fonts, colours, positions and tab
		/// order 1 to 19. Then it adds the field controls to the panel and the panel to the form.
		/// It reads Thread.Presentation.ImageList and base members such as brabevexTip, so the base
		/// constructor must have finished first.
		/// </summary>
		private void InitializeComponent() 
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParBorderoRemessa));
			this.components = new System.ComponentModel.Container();
			/*-- Criação dos Controles Secundários --*/
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblBordero = new System.Windows.Forms.Label();
			this.cpoBordero = new System.Windows.Forms.TextBox();
			this.btnBordero = new System.Windows.Forms.Button();
			this.lblBorderoPF = new System.Windows.Forms.Label();
			this.lblAgenteRecebedorBordero = new System.Windows.Forms.Label();
			this.cpoAgenteRecebedorBordero = new System.Windows.Forms.TextBox();
			this.btnAgenteRecebedorBordero = new System.Windows.Forms.Button();
			this.lblAgenteRecebedorBorderoPF = new System.Windows.Forms.Label();
			this.lblDataBordero = new System.Windows.Forms.Label();
			this.cpoDataBordero = new System.Windows.Forms.TextBox();
			this.lblOcorrenciaGeracao = new System.Windows.Forms.Label();
			this.cpoOcorrenciaGeracao = new System.Windows.Forms.ComboBox();
			this.lblValorOcorrencia = new System.Windows.Forms.Label();
			this.cpoValorOcorrencia = new System.Windows.Forms.TextBox();
			this.lblCarteiraGeracao = new System.Windows.Forms.Label();
			this.cpoCarteiraGeracao = new System.Windows.Forms.TextBox();
			this.btnCarteiraGeracao = new System.Windows.Forms.Button();
			this.lblCarteiraGeracaoPF = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 487);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			/*-- Criação dos Controles Terçiários --*/
			// 
			// lblBordero
			// 
			this.lblBordero.Name = "lblBordero";
			this.lblBordero.Text = "Borderô";
			this.lblBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblBordero.Location = new System.Drawing.Point(10, 10);
			this.lblBordero.Size = new System.Drawing.Size(137, 17);
			this.lblBordero.TabIndex = 2;
			this.lblBordero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBordero.TabStop = false;
			// 
			// cpoBordero
			// 
			this.cpoBordero.Name = "cpoBordero";
			this.cpoBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoBordero.Location = new System.Drawing.Point(154, 10);
			this.cpoBordero.Size = new System.Drawing.Size(158, 21);
			this.cpoBordero.TabIndex = 3;
			this.cpoBordero.MaxLength = 21;
			this.cpoBordero.Multiline = false;
			this.cpoBordero.WordWrap = false;
			this.cpoBordero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoBordero, "Borderô");
			this.cpoBordero.TabStop = true;
			// 
			// btnBordero
			// 
			this.btnBordero.Name = "btnBordero";
			this.btnBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnBordero.Location = new System.Drawing.Point(312, 10);
			this.btnBordero.Size = new System.Drawing.Size(21, 21);
			this.btnBordero.TabIndex = 4;
			this.btnBordero.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBordero.ImageList = this.Thread.Presentation.ImageList;
			this.btnBordero.ImageIndex = 12;
			this.btnBordero.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBordero.BackColor = System.Drawing.Color.Transparent;
			this.btnBordero.TabStop = false;
			this.btnBordero.Tag = "Bordero";
			// 
			// lblBorderoPF
			// 
			this.lblBorderoPF.Name = "lblBorderoPF";
			this.lblBorderoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBorderoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblBorderoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblBorderoPF.Location = new System.Drawing.Point(333, 10);
			this.lblBorderoPF.Size = new System.Drawing.Size(83, 21);
			this.lblBorderoPF.TabIndex = 5;
			this.lblBorderoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBorderoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBorderoPF.TabStop = false;
			// 
			// lblAgenteRecebedorBordero
			// 
			this.lblAgenteRecebedorBordero.Name = "lblAgenteRecebedorBordero";
			this.lblAgenteRecebedorBordero.Text = "AgenteRecebedor";
			this.lblAgenteRecebedorBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAgenteRecebedorBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAgenteRecebedorBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblAgenteRecebedorBordero.Location = new System.Drawing.Point(10, 36);
			this.lblAgenteRecebedorBordero.Size = new System.Drawing.Size(137, 17);
			this.lblAgenteRecebedorBordero.TabIndex = 6;
			this.lblAgenteRecebedorBordero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgenteRecebedorBordero.TabStop = false;
			// 
			// cpoAgenteRecebedorBordero
			// 
			this.cpoAgenteRecebedorBordero.Name = "cpoAgenteRecebedorBordero";
			this.cpoAgenteRecebedorBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAgenteRecebedorBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAgenteRecebedorBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAgenteRecebedorBordero.Location = new System.Drawing.Point(154, 36);
			this.cpoAgenteRecebedorBordero.Size = new System.Drawing.Size(131, 21);
			this.cpoAgenteRecebedorBordero.TabIndex = 7;
			this.cpoAgenteRecebedorBordero.MaxLength = 17;
			this.cpoAgenteRecebedorBordero.Multiline = false;
			this.cpoAgenteRecebedorBordero.WordWrap = false;
			this.cpoAgenteRecebedorBordero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoAgenteRecebedorBordero, "Agente Recebedor");
			this.cpoAgenteRecebedorBordero.TabStop = true;
			// 
			// btnAgenteRecebedorBordero
			// 
			this.btnAgenteRecebedorBordero.Name = "btnAgenteRecebedorBordero";
			this.btnAgenteRecebedorBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAgenteRecebedorBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAgenteRecebedorBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnAgenteRecebedorBordero.Location = new System.Drawing.Point(285, 36);
			this.btnAgenteRecebedorBordero.Size = new System.Drawing.Size(21, 21);
			this.btnAgenteRecebedorBordero.TabIndex = 8;
			this.btnAgenteRecebedorBordero.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAgenteRecebedorBordero.ImageList = this.Thread.Presentation.ImageList;
			this.btnAgenteRecebedorBordero.ImageIndex = 12;
			this.btnAgenteRecebedorBordero.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnAgenteRecebedorBordero.BackColor = System.Drawing.Color.Transparent;
			this.btnAgenteRecebedorBordero.TabStop = false;
			this.btnAgenteRecebedorBordero.Tag = "AgenteRecebedorBordero";
			// 
			// lblAgenteRecebedorBorderoPF
			// 
			this.lblAgenteRecebedorBorderoPF.Name = "lblAgenteRecebedorBorderoPF";
			this.lblAgenteRecebedorBorderoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAgenteRecebedorBorderoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAgenteRecebedorBorderoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblAgenteRecebedorBorderoPF.Location = new System.Drawing.Point(306, 36);
			this.lblAgenteRecebedorBorderoPF.Size = new System.Drawing.Size(206, 21);
			this.lblAgenteRecebedorBorderoPF.TabIndex = 9;
			this.lblAgenteRecebedorBorderoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAgenteRecebedorBorderoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAgenteRecebedorBorderoPF.TabStop = false;
			// 
			// lblDataBordero
			// 
			this.lblDataBordero.Name = "lblDataBordero";
			this.lblDataBordero.Text = "Data";
			this.lblDataBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblDataBordero.Location = new System.Drawing.Point(10, 62);
			this.lblDataBordero.Size = new System.Drawing.Size(137, 17);
			this.lblDataBordero.TabIndex = 10;
			this.lblDataBordero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataBordero.TabStop = false;
			// 
			// cpoDataBordero
			// 
			this.cpoDataBordero.Name = "cpoDataBordero";
			this.cpoDataBordero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataBordero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataBordero.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataBordero.Location = new System.Drawing.Point(154, 62);
			this.cpoDataBordero.Size = new System.Drawing.Size(110, 21);
			this.cpoDataBordero.TabIndex = 11;
			this.cpoDataBordero.MaxLength = 10;
			this.cpoDataBordero.Multiline = false;
			this.cpoDataBordero.WordWrap = false;
			this.cpoDataBordero.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataBordero, "Data do Borderô");
			this.cpoDataBordero.TabStop = true;
			// 
			// lblOcorrenciaGeracao
			// 
			this.lblOcorrenciaGeracao.Name = "lblOcorrenciaGeracao";
			this.lblOcorrenciaGeracao.Text = "Geração";
			this.lblOcorrenciaGeracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOcorrenciaGeracao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblOcorrenciaGeracao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblOcorrenciaGeracao.Location = new System.Drawing.Point(10, 88);
			this.lblOcorrenciaGeracao.Size = new System.Drawing.Size(137, 17);
			this.lblOcorrenciaGeracao.TabIndex = 12;
			this.lblOcorrenciaGeracao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblOcorrenciaGeracao.TabStop = false;
			// 
			// cpoOcorrenciaGeracao
			// 
			this.cpoOcorrenciaGeracao.Name = "cpoOcorrenciaGeracao";
			this.cpoOcorrenciaGeracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoOcorrenciaGeracao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoOcorrenciaGeracao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoOcorrenciaGeracao.Location = new System.Drawing.Point(154, 88);
			this.cpoOcorrenciaGeracao.Size = new System.Drawing.Size(151, 21);
			this.cpoOcorrenciaGeracao.TabIndex = 13;
			this.cpoOcorrenciaGeracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoOcorrenciaGeracao.DropDownWidth = 121;
			this.cpoOcorrenciaGeracao.MaxDropDownItems = 10;
			this.cpoOcorrenciaGeracao.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoOcorrenciaGeracao, "Geração");
			this.cpoOcorrenciaGeracao.TabStop = true;
			// 
			// lblValorOcorrencia
			// 
			this.lblValorOcorrencia.Name = "lblValorOcorrencia";
			this.lblValorOcorrencia.Text = "Geração";
			this.lblValorOcorrencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblValorOcorrencia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblValorOcorrencia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblValorOcorrencia.Location = new System.Drawing.Point(10, 114);
			this.lblValorOcorrencia.Size = new System.Drawing.Size(137, 17);
			this.lblValorOcorrencia.TabIndex = 14;
			this.lblValorOcorrencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValorOcorrencia.TabStop = false;
			// 
			// cpoValorOcorrencia
			// 
			this.cpoValorOcorrencia.Name = "cpoValorOcorrencia";
			this.cpoValorOcorrencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoValorOcorrencia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoValorOcorrencia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoValorOcorrencia.Location = new System.Drawing.Point(154, 114);
			this.cpoValorOcorrencia.Size = new System.Drawing.Size(48, 21);
			this.cpoValorOcorrencia.TabIndex = 15;
			this.cpoValorOcorrencia.MaxLength = 5;
			this.cpoValorOcorrencia.Multiline = false;
			this.cpoValorOcorrencia.WordWrap = false;
			this.cpoValorOcorrencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoValorOcorrencia, "Geração");
			this.cpoValorOcorrencia.TabStop = true;
			// 
			// lblCarteiraGeracao
			// 
			this.lblCarteiraGeracao.Name = "lblCarteiraGeracao";
			this.lblCarteiraGeracao.Text = "Carteira Borderô Baixa";
			this.lblCarteiraGeracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCarteiraGeracao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCarteiraGeracao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblCarteiraGeracao.Location = new System.Drawing.Point(10, 140);
			this.lblCarteiraGeracao.Size = new System.Drawing.Size(137, 17);
			this.lblCarteiraGeracao.TabIndex = 16;
			this.lblCarteiraGeracao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCarteiraGeracao.TabStop = false;
			// 
			// cpoCarteiraGeracao
			// 
			this.cpoCarteiraGeracao.Name = "cpoCarteiraGeracao";
			this.cpoCarteiraGeracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCarteiraGeracao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCarteiraGeracao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCarteiraGeracao.Location = new System.Drawing.Point(154, 140);
			this.cpoCarteiraGeracao.Size = new System.Drawing.Size(138, 21);
			this.cpoCarteiraGeracao.TabIndex = 17;
			this.cpoCarteiraGeracao.MaxLength = 18;
			this.cpoCarteiraGeracao.Multiline = false;
			this.cpoCarteiraGeracao.WordWrap = false;
			this.cpoCarteiraGeracao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCarteiraGeracao, "Carteira Borderô Baixa");
			this.cpoCarteiraGeracao.TabStop = true;
			// 
			// btnCarteiraGeracao
			// 
			this.btnCarteiraGeracao.Name = "btnCarteiraGeracao";
			this.btnCarteiraGeracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCarteiraGeracao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCarteiraGeracao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCarteiraGeracao.Location = new System.Drawing.Point(292, 140);
			this.btnCarteiraGeracao.Size = new System.Drawing.Size(21, 21);
			this.btnCarteiraGeracao.TabIndex = 18;
			this.btnCarteiraGeracao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCarteiraGeracao.ImageList = this.Thread.Presentation.ImageList;
			this.btnCarteiraGeracao.ImageIndex = 12;
			this.btnCarteiraGeracao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCarteiraGeracao.BackColor = System.Drawing.Color.Transparent;
			this.btnCarteiraGeracao.TabStop = false;
			this.btnCarteiraGeracao.Tag = "CarteiraGeracao";
			// 
			// lblCarteiraGeracaoPF
			// 
			this.lblCarteiraGeracaoPF.Name = "lblCarteiraGeracaoPF";
			this.lblCarteiraGeracaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCarteiraGeracaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCarteiraGeracaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblCarteiraGeracaoPF.Location = new System.Drawing.Point(313, 140);
			this.lblCarteiraGeracaoPF.Size = new System.Drawing.Size(21, 21);
			this.lblCarteiraGeracaoPF.TabIndex = 19;
			this.lblCarteiraGeracaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCarteiraGeracaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCarteiraGeracaoPF.TabStop = false;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { 
			lblBordero,cpoBordero,btnBordero,lblBorderoPF,lblAgenteRecebedorBordero,cpoAgenteRecebedorBordero,btnAgenteRecebedorBordero,lblAgenteRecebedorBorderoPF,lblDataBordero,cpoDataBordero,lblOcorrenciaGeracao,cpoOcorrenciaGeracao,lblValorOcorrencia,cpoValorOcorrencia,lblCarteiraGeracao,cpoCarteiraGeracao,btnCarteiraGeracao,lblCarteiraGeracaoPF});
			this.Controls.AddRange(new System.Windows.Forms.Control[] { 
			cpoBrabevexRoot});
			this.Name = "ParBorderoRemessa";
			this.Text = "Borderô de Remessa";
			this.lblBrabevexFormLabel.Text = "Borderô de Remessa";
			this.brabevexTip.SetToolTip(this, "");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion

		#region Métodos que vão para a BrabevexLib
		/// <summary>
		/// The explicit interface members from here on each return or set the matching base-form
		/// member, so the framework reaches the inherited toolbar, navigation and layout controls
		/// through its interfaces.
		/// </summary>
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
		/// The setter writes straight to the base, so the framework can change which button accepts
		/// the form.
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

		/// <summary>
		/// These methods forward to the base Form calls of the same name, so callers holding only
		/// IFrmBrabevexNet can show, hide, close and lay out the form.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			base.Hide();
		}
        
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			base.Show();
		}
        
		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			return base.ShowDialog();
		}
        
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			base.Close();
		}
        
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout();
		}
        
		/// <summary>
		/// The flag is passed unchanged to the base ResumeLayout.
		/// </summary>
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool a)
		{
			base.ResumeLayout(a);
		}

		System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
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
        
		System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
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
        
		System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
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

		System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get
			{
				return base.FormControls;
			}
		}
        
		/// <summary>
		/// Reads and writes the base Size, the same property the constructor sets from the
		/// presentation settings.
		/// </summary>
		System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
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
		#endregion
	}
}
