/*
 * Provides a data-entry window for driver records, built on the framework's entry-form component.
 * The constructor builds the designer controls and sizes and skins the form from the thread's
 * presentation settings. It then binds each text box, label and search button to an atomic
 * component that carries its data name, client type provider and validation routing. Those atomic
 * components and the hidden AutoId key are registered with one entry component, componBrabevexFrm,
 * which calls back into this class for new, edit, save, delete, undo, search, fill,
 * description-line refresh and close. Most of those callbacks run the entry component's pre, main
 * and post steps in order and report failures through the thread's exception object. The explicit
 * interface members at the end forward to the inherited form, so framework code holding only an
 * interface reaches the same controls and properties.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Context;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Reflection;

using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>
	/// Data-entry form for drivers: each screen field is bound to a Brabevex atomic component, and the
	/// entry component runs new, edit, save, delete, undo, search and close through the handlers
	/// below.
	/// </summary>
	public class FrmMotorista: Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		/// <summary>
		/// Message package passed to Utilidades.ValidacaoClassica for the person and carrier
		/// fields.
		/// </summary>
		private const string PACOTE_MENSAGENS_ERRO = "MotoristaCl";
		/// <summary>
		/// The single print action, built and stored at index 0 of componBrabevexFrm.Actions at the
		/// end of ConfigureComponentHandler.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexAction brabevexAction;
		/// <summary>
		/// Hidden key component: it has no label or edit control, is marked required and invisible,
		/// and is registered as the only primary-key component.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoId;
		/// <summary>
		/// Driver person lookup: a user-object component whose typed key uses the BrabevexAutoNum
		/// client provider, whose server provider names the Pessoa entity, and which is searched
		/// through SelPessoa.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componPessoaMotorista;
		/// <summary>
		/// Optional carrier lookup, keyed by two client providers and pointing at the Credor
		/// entity; it is also the only component of the description line.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTransportador;
		/// <summary>
		/// Text component for the CNH box; its single client provider is BrabevexDigitStr, given
		/// the argument f,11 that matches the box's 11-character limit.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexText componCNH;
		/// <summary>
		/// The date components here and for MOPP below all use the BrabevexDate client provider
		/// with empty arguments, and each is bound to a text box that allows 10 characters, so
		/// dates are entered and validated as text.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataEmissaoCNH;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataVencimentoCNH;
		private Brabevex.Client.Component.Atomics.BrabevexText componOrgaoExpedidorCNH;
		private Brabevex.Client.Component.Atomics.BrabevexText componCursoMOPP;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataEmissaoMOPP;
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataVencimentoMOPP;
		/// <summary>
		/// Boolean component bound to the check box; unlike the other fields it gets no label
		/// control and no client provider, and it is validated from Checked.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexBoolean componInativo;
		/// <summary>
		/// Central entry component: created in the constructor, configured by
		/// ConfigureComponentHandler, and released and set to null by Dispose(); every toolbar and
		/// fill handler in this class goes through it.
		/// </summary>
		private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
		/// <summary>
		/// Designer container, freed by Dispose(bool) only when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Panel holding every field control; InitializeComponent adds only this panel to the
		/// form's own controls, placed at 10,112 with size 793 by 528.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblPessoaMotorista;
		/// <summary>
		/// Accepts at most 9 characters and is right-aligned, as suits the numeric key typed for
		/// the person.
		/// </summary>
		private System.Windows.Forms.TextBox cpoPessoaMotorista;
		private System.Windows.Forms.Button btnPessoaMotorista;
		private System.Windows.Forms.Label lblPessoaMotoristaPF;
		private System.Windows.Forms.Label lblTransportador;
		/// <summary>
		/// Accepts up to 17 characters; its text is rewritten by cpoTransportador_GotFocus whenever
		/// it gains focus.
		/// </summary>
		private System.Windows.Forms.TextBox cpoTransportador;
		private System.Windows.Forms.Button btnTransportador;
		private System.Windows.Forms.Label lblTransportadorPF;
		private System.Windows.Forms.Label lblCNH;
		private System.Windows.Forms.TextBox cpoCNH;
		private System.Windows.Forms.Label lblDataEmissaoCNH;
		private System.Windows.Forms.TextBox cpoDataEmissaoCNH;
		private System.Windows.Forms.Label lblDataVencimentoCNH;
		private System.Windows.Forms.TextBox cpoDataVencimentoCNH;
		private System.Windows.Forms.Label lblOrgaoExpedidorCNH;
		private System.Windows.Forms.TextBox cpoOrgaoExpedidorCNH;
		private System.Windows.Forms.Label lblCursoMOPP;
		private System.Windows.Forms.TextBox cpoCursoMOPP;
		private System.Windows.Forms.Label lblDataEmissaoMOPP;
		private System.Windows.Forms.TextBox cpoDataEmissaoMOPP;
		private System.Windows.Forms.Label lblDataVencimentoMOPP;
		private System.Windows.Forms.TextBox cpoDataVencimentoMOPP;
		/// <summary>
		/// Check box for the Inativo flag; it starts unchecked and shows its own caption, so no
		/// separate label is bound to it.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoInativo;
		/// <summary>
		/// Sent with the form's description to SetComplInfo.
		/// </summary>
		private string FORM_VERSION = "138e8811-649c-451e-888d-567288086a1a";
		/// <summary>
		/// Serves the Resources property and the action image; InitializeComponent builds its own
		/// manager for the same type.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmMotorista));

		/// <summary>
		/// The thread context supplies the presentation settings used here (size, skin, image
		/// list), the exception object every handler reports through, and the session read when the
		/// carrier field gets focus.
		/// </summary>
		public FrmMotorista(Brabevex.Client.Context.BrabevexThreadContext thread): base (thread)
		{
			// The entry component is created before InitializeComponent but configured only after
			// it, because ConfigureComponentHandler hands the designer-built labels, text boxes
			// and buttons to the atomic components, and before InitializeComponent those fields
			// are still null.
			componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(Thread);
			// InitializeComponent reads Thread.Presentation.ImageList for the search buttons, so
			// it depends on the base constructor having already stored the thread context.
			InitializeComponent();
			// The size comes from the presentation settings, so the size set in the designer does
			// not decide the final form size.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Skinning runs after InitializeComponent has created the controls and after the size
			// is applied, so the skin reaches the whole control tree before the components are
			// bound.
			Thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}
		/// <summary>
		/// The entry component is released first and the field set to null, so a second call skips
		/// it; Dispose(true) then reaches the Dispose(bool) override below, which frees the
		/// designer components.
		/// </summary>
		public override void Dispose()
		{
			if ( componBrabevexFrm != null )
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			Dispose(true);
		}
		/// <summary>
		/// Binds every atomic component to its label, edit control, data name and type providers,
		/// then registers the key, description line, search provider, form handlers and the print
		/// action with the entry component.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			#region Atomic components
			// Each atomic component follows the same recipe: create it, give Name and SourceName
			// the same data name, attach it to componBrabevexFrm through Container, bind its label
			// and edit control, set Required, add client providers, and route Validating and
			// GotFocus back to this form.
			componAutoId = new Brabevex.Client.Component.Atomics.BrabevexAutoNum();
			
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			// Container must be componBrabevexFrm, which is why the entry component is created in
			// the constructor before this method runs.
			componAutoId.Container = componBrabevexFrm;
			// AutoId is required even though it is hidden: it is the form's primary key and the
			// value the print action filters on, and the user never types it.
			componAutoId.Required = true;
			componAutoId.Visible = false;

			componPessoaMotorista = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			
			componPessoaMotorista.Name = "PessoaMotorista";
			componPessoaMotorista.SourceName = "PessoaMotorista";
			componPessoaMotorista.Container = componBrabevexFrm;
			componPessoaMotorista.LabelControl = lblPessoaMotorista;
			componPessoaMotorista.EKControl = cpoPessoaMotorista;
			componPessoaMotorista.Required = true;
			// The person key uses a single BrabevexAutoNum provider with empty arguments, which
			// fits the 9-character, right-aligned text box.
			componPessoaMotorista.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			// The handlers are handed to the component rather than subscribed on the text box in
			// this class; the public cpo..._Validating and cpo..._GotFocus methods below are their
			// targets.
			componPessoaMotorista.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoPessoaMotorista_Validating);
			componPessoaMotorista.GotFocusHandler = new System.EventHandler(cpoPessoaMotorista_GotFocus);
			componPessoaMotorista.SearchControl = btnPessoaMotorista;
			// The server-side type is the Pessoa entity; the search and expand providers below
			// share the frm:1129 tag and the last argument "Pessoa", and differ only in the form
			// they name, SelPessoa or FrmPessoa.
			componPessoaMotorista.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			componPessoaMotorista.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", "frm:1129", "Pessoa");
			componPessoaMotorista.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa", "", "frm:1129", "Pessoa");
			componPessoaMotorista.PFControl = lblPessoaMotoristaPF;

			componTransportador = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			
			componTransportador.Name = "Transportador";
			componTransportador.SourceName = "Transportador";
			componTransportador.Container = componBrabevexFrm;
			componTransportador.LabelControl = lblTransportador;
			componTransportador.EKControl = cpoTransportador;
			// Optional, unlike the person field, which is required.
			componTransportador.Required = false;
			// The carrier key is described by two client providers, at indexes 0 and 1, with
			// arguments v,10 and v,6; cpoTransportador allows up to 17 characters.
			componTransportador.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componTransportador.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componTransportador.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoTransportador_Validating);
			componTransportador.GotFocusHandler = new System.EventHandler(cpoTransportador_GotFocus);
			componTransportador.SearchControl = btnTransportador;
			// The carrier resolves to the Credor entity; search and expand share frm:275 and the
			// same text as lblTransportador, naming SelCredor or FrmCredor respectively.
			componTransportador.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			componTransportador.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Transportador Padrão");
			componTransportador.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Transportador Padrão");
			componTransportador.PFControl = lblTransportadorPF;

			componCNH = new Brabevex.Client.Component.Atomics.BrabevexText();
			
			componCNH.Name = "CNH";
			componCNH.SourceName = "CNH";
			componCNH.Container = componBrabevexFrm;
			componCNH.LabelControl = lblCNH;
			componCNH.EKControl = cpoCNH;
			componCNH.Required = false;
			// The f,11 argument agrees with cpoCNH.MaxLength of 11; change both together.
			componCNH.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDigitStr", "f,11", "");
			componCNH.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCNH_Validating);
			componCNH.GotFocusHandler = new System.EventHandler(cpoCNH_GotFocus);

			componDataEmissaoCNH = new Brabevex.Client.Component.Atomics.BrabevexDate();
			
			componDataEmissaoCNH.Name = "DataEmissaoCNH";
			componDataEmissaoCNH.SourceName = "DataEmissaoCNH";
			componDataEmissaoCNH.Container = componBrabevexFrm;
			componDataEmissaoCNH.LabelControl = lblDataEmissaoCNH;
			componDataEmissaoCNH.EKControl = cpoDataEmissaoCNH;
			componDataEmissaoCNH.Required = false;
			componDataEmissaoCNH.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDataEmissaoCNH.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataEmissaoCNH_Validating);
			componDataEmissaoCNH.GotFocusHandler = new System.EventHandler(cpoDataEmissaoCNH_GotFocus);

			componDataVencimentoCNH = new Brabevex.Client.Component.Atomics.BrabevexDate();
			
			componDataVencimentoCNH.Name = "DataVencimentoCNH";
			componDataVencimentoCNH.SourceName = "DataVencimentoCNH";
			componDataVencimentoCNH.Container = componBrabevexFrm;
			componDataVencimentoCNH.LabelControl = lblDataVencimentoCNH;
			componDataVencimentoCNH.EKControl = cpoDataVencimentoCNH;
			componDataVencimentoCNH.Required = false;
			componDataVencimentoCNH.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDataVencimentoCNH.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataVencimentoCNH_Validating);
			componDataVencimentoCNH.GotFocusHandler = new System.EventHandler(cpoDataVencimentoCNH_GotFocus);

			componOrgaoExpedidorCNH = new Brabevex.Client.Component.Atomics.BrabevexText();
			
			componOrgaoExpedidorCNH.Name = "OrgaoExpedidorCNH";
			componOrgaoExpedidorCNH.SourceName = "OrgaoExpedidorCNH";
			componOrgaoExpedidorCNH.Container = componBrabevexFrm;
			componOrgaoExpedidorCNH.LabelControl = lblOrgaoExpedidorCNH;
			componOrgaoExpedidorCNH.EKControl = cpoOrgaoExpedidorCNH;
			componOrgaoExpedidorCNH.Required = false;
			// The v,8 argument agrees with cpoOrgaoExpedidorCNH.MaxLength of 8.
			componOrgaoExpedidorCNH.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
			componOrgaoExpedidorCNH.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoOrgaoExpedidorCNH_Validating);
			componOrgaoExpedidorCNH.GotFocusHandler = new System.EventHandler(cpoOrgaoExpedidorCNH_GotFocus);

			componCursoMOPP = new Brabevex.Client.Component.Atomics.BrabevexText();
			
			componCursoMOPP.Name = "CursoMOPP";
			componCursoMOPP.SourceName = "CursoMOPP";
			componCursoMOPP.Container = componBrabevexFrm;
			componCursoMOPP.LabelControl = lblCursoMOPP;
			componCursoMOPP.EKControl = cpoCursoMOPP;
			componCursoMOPP.Required = false;
			// The v,20 argument agrees with cpoCursoMOPP.MaxLength of 20.
			componCursoMOPP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
			componCursoMOPP.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoCursoMOPP_Validating);
			componCursoMOPP.GotFocusHandler = new System.EventHandler(cpoCursoMOPP_GotFocus);

			// The MOPP date fields repeat the CNH date recipe exactly, each with its own label,
			// box and handlers.
			componDataEmissaoMOPP = new Brabevex.Client.Component.Atomics.BrabevexDate();
			
			componDataEmissaoMOPP.Name = "DataEmissaoMOPP";
			componDataEmissaoMOPP.SourceName = "DataEmissaoMOPP";
			componDataEmissaoMOPP.Container = componBrabevexFrm;
			componDataEmissaoMOPP.LabelControl = lblDataEmissaoMOPP;
			componDataEmissaoMOPP.EKControl = cpoDataEmissaoMOPP;
			componDataEmissaoMOPP.Required = false;
			componDataEmissaoMOPP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDataEmissaoMOPP.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataEmissaoMOPP_Validating);
			componDataEmissaoMOPP.GotFocusHandler = new System.EventHandler(cpoDataEmissaoMOPP_GotFocus);

			componDataVencimentoMOPP = new Brabevex.Client.Component.Atomics.BrabevexDate();
			
			componDataVencimentoMOPP.Name = "DataVencimentoMOPP";
			componDataVencimentoMOPP.SourceName = "DataVencimentoMOPP";
			componDataVencimentoMOPP.Container = componBrabevexFrm;
			componDataVencimentoMOPP.LabelControl = lblDataVencimentoMOPP;
			componDataVencimentoMOPP.EKControl = cpoDataVencimentoMOPP;
			componDataVencimentoMOPP.Required = false;
			componDataVencimentoMOPP.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			componDataVencimentoMOPP.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoDataVencimentoMOPP_Validating);
			componDataVencimentoMOPP.GotFocusHandler = new System.EventHandler(cpoDataVencimentoMOPP_GotFocus);

			// No LabelControl is set because the check box shows its own "Inativo" caption, and no
			// client provider is given; the value reaches the component from Checked in
			// cpoInativo_Validating.
			componInativo = new Brabevex.Client.Component.Atomics.BrabevexBoolean();
			
			componInativo.Name = "Inativo";
			componInativo.SourceName = "Inativo";
			componInativo.Container = componBrabevexFrm;
			componInativo.EKControl = cpoInativo;
			// Required is set on a check box, which always yields true or false, so the field
			// never reaches save without a value.
			componInativo.Required = true;
			componInativo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(cpoInativo_Validating);
			componInativo.GotFocusHandler = new System.EventHandler(cpoInativo_GotFocus);

			#endregion

			#region Composed component (BrabevexDataForm)
			// Points the entry component back at this form, which implements the IFrmBrabevex
			// interfaces whose members are forwarded at the end of the class.
			componBrabevexFrm.Form = this;
			// The carrier is the only component of the description line that brabevexDescLine_Refresh
			// builds through GetDescLine.
			componBrabevexFrm.DescLineCompons[0] = componTransportador;

			#endregion
			#region Key component

			// The single key component; lookups, the search provider and the print filter all
			// identify the record by AutoId.
			componBrabevexFrm.PKCompons[0] = componAutoId;

			#endregion
			#region Search provider
			// The form's own search provider names SelMotorista with an empty second argument,
			// unlike the field providers, which name FrmPessoa or FrmCredor in that position.
			componBrabevexFrm.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1738", "");

			#endregion
			// The form number given here is the same one used in the search provider's frm:1738
			// tag; keep the two in step.
			componBrabevexFrm.SetComplInfo("1738", FORM_VERSION, "Motorista", "PelsaZa.SGE.Entidade.Motorista", false);
			// Each assigned command maps to a public handler below; the First, Last, Next,
			// Previous, Help and State handlers exist but are not assigned here.
			componBrabevexFrm.NewHandler = new System.EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new System.EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new System.EventHandler(btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new System.EventHandler(btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new System.EventHandler(btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new System.EventHandler(btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new System.EventHandler(btnBrabevexAdSearch_Click);
			// UpdateTree and LeaveExpansion are registered, but their handlers have empty bodies,
			// so those callbacks do nothing for this form.
			componBrabevexFrm.UpdateTreeHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			// The entry component supplies the refreshing flag when it calls this handler, and
			// brabevexObject_Fill passes it to all three fill steps.
			componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);

			#region Action components

	// The collection is created with room for exactly one action, the one stored at index 0;
	// adding a second action needs a larger count.
	componBrabevexFrm.Actions = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionCollection(1);

			// The action pairs the name ImprimirCartilhaMotorista with a provider for the
			// RptConfiguracaoCartilhaMotorista type in the Relatorios namespace, tagged frm:3243.
			brabevexAction = new Brabevex.Client.Component.Compounds.Forms.BrabevexAction("ImprimirCartilhaMotorista", new Brabevex.Reflection.BrabevexProviderInfo("", "RptConfiguracaoCartilhaMotorista", "PelsaZa.SGE.Siderurgia.Relatorios", "RptConfiguracaoCartilhaMotorista", "4", "frm:3243", "Iprimir Cartilha para Motorista"));
			// The filter name must match the key component's name, AutoId, so the report receives
			// the current record's key compared with "=".
			brabevexAction.FiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.ENTITY, "");
			// The button image is read with the en-US culture whatever the current UI culture is.
			brabevexAction.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimirCartilhaMotorista.Image", new System.Globalization.CultureInfo("en-US"))));
			// Stored in the only slot the collection was created with.
			componBrabevexFrm.Actions[0] = brabevexAction;
			#endregion
		}
		/// <summary>
		/// Forwards activation to the entry component unchanged; this form adds no setup of its
		/// own, so activationInfo and the container passed in decide how the form opens.
		/// </summary>
		public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
		/// <summary>
		/// Forwards to the entry component with no extra work in this class.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}
		/// <summary>
		/// Exposes the entry component to outside code; it returns null once Dispose() has run.
		/// </summary>
		public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon
		{
			get { return componBrabevexFrm; }
		}
		/// <summary>
		/// Hides the base Thread with the client-specific context type; every handler below reads
		/// Exception and Presentation through this property.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			// The as cast yields null instead of throwing when the base context is not a
			// BrabevexThreadContext.
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}
		/// <summary>
		/// Returns the field-level manager, not the separate local manager that InitializeComponent
		/// builds.
		/// </summary>
		public ResourceManager Resources
		{
			get { return resources; }
		}
		#region Event handlers
		/// <summary>
		/// Empty body; the print button is driven by brabevexAction, registered in
		/// ConfigureComponentHandler, and this method is not assigned there.
		/// </summary>
		public void btnImprimirCartilhaMotorista_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Empty body; btnPessoaMotorista is handed to componPessoaMotorista as its SearchControl
		/// instead.
		/// </summary>
		public void btnPessoaMotorista_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Advanced search: the current object event is read once to choose between preparing
		/// filters and recovering the objects.
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// When the current object event is _RESTRIBUTED the objects are recovered; any
				// other event starts a new filter preparation.
				if ( componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE._RESTRIBUTED )
				{
					componBrabevexFrm.AdPrepareFiltering();
				}
				else
				{
					componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch( Exception ex )
			{
				// The generic BrabevexCl error 36 is raised only when no error number is recorded
				// yet, so an error already raised deeper in the call is kept and shown instead of
				// being overwritten; every handler below uses this same pattern.
				if ( Thread.Exception.Number == 0 )
				{
					// Raises under the BrabevexCl package with ErrorCode.Unexpected, keeping the
					// original message and exception so ShowException can display them.
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected ,ex.Message ,ex);
				}
				// Runs whether or not Raise was called, so the recorded error, old or new, is
				// always shown to the user.
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Closing from the toolbar goes through the entry component's three steps, while the
		/// IFrmBrabevexNet.Close wrapper below calls the base Close directly.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				DialogResult result;
				bool objEvent;
				// ClosePre decides both the dialog result and the object-event flag that Close
				// then acts on; ClosePos runs only if Close did not throw.
				componBrabevexFrm.ClosePre(out result, out objEvent);
				componBrabevexFrm.Close(result, objEvent);
				componBrabevexFrm.ClosePos();
			}
			catch( Exception ex )
			{
				if ( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected ,ex.Message ,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// The pre, main and post delete steps run in this order; a throw in DeleteObjectPre stops
		/// the delete before DeleteObject is called.
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch( Exception ex )
			{
				if ( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected ,ex.Message ,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// The same three-step order switches the record into edit; a throw in any step skips the
		/// remaining ones.
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
			}
			catch( Exception ex )
			{
				if ( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected ,ex.Message ,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Empty body, and not assigned to the entry component in ConfigureComponentHandler, as
		/// with the Help, Last, Next, Previous and State handlers below.
		/// </summary>
		public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// A new record is created through the same pre, main and post order, stopping at the first
		/// exception.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch( Exception ex )
			{
				if ( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected ,ex.Message ,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// The save on the server runs between the two client-side steps.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE auxObjEvent;
				// The event type chosen by SaveObjectPre is handed unchanged to SaveObjectPos; if
				// any step throws, the later steps are skipped and the error goes to the shared
				// handler.
				componBrabevexFrm.SaveObjectPre(out auxObjEvent);
				// If the server save throws, SaveObjectPos is not reached and the shared catch
				// reports the error.
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(auxObjEvent);
			}
			catch( Exception ex )
			{
				if ( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected ,ex.Message ,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Simple search is a single call, with no pre or post step.
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.SearchObject();
			}
			catch( Exception ex )
			{
				if ( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected ,ex.Message ,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}
		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE undoEvent;
				// UndoObjectEventPre chooses the event to undo and returns it through the out
				// parameter.
				componBrabevexFrm.UndoObjectEventPre(out undoEvent);
				// UndoObjectEvent takes the event by ref, so UndoObjectEventPos receives the value
				// as left after the undo, not the one from UndoObjectEventPre.
				componBrabevexFrm.UndoObjectEvent(ref undoEvent);
				componBrabevexFrm.UndoObjectEventPos(undoEvent);
			}
			catch( Exception ex )
			{
				if ( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected ,ex.Message ,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Empty body; btnTransportador is componTransportador's SearchControl.
		/// </summary>
		public void btnTransportador_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Each GotFocus handler forwards sender and arguments to its component; only the carrier
		/// handler does more after that.
		/// </summary>
		public void cpoCNH_GotFocus(object sender, System.EventArgs e)
		{
			componCNH.GotFocus(sender, e);
		}
		/// <summary>
		/// Passes the raw text box text to the component's Validate.
		/// </summary>
		public void cpoCNH_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCNH.Validate(cpoCNH.Text);
			}
			catch
			{
				// Any exception from Validate cancels the Validating event, which keeps focus in
				// the control; the exception is not shown from here. The other plain fields follow
				// the same rule.
				e.Cancel = true;
			}
		}
		public void cpoCursoMOPP_GotFocus(object sender, System.EventArgs e)
		{
			componCursoMOPP.GotFocus(sender, e);
		}
		public void cpoCursoMOPP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componCursoMOPP.Validate(cpoCursoMOPP.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoDataEmissaoCNH_GotFocus(object sender, System.EventArgs e)
		{
			componDataEmissaoCNH.GotFocus(sender, e);
		}
		/// <summary>
		/// The date text is validated as typed, up to the 10 characters the box allows.
		/// </summary>
		public void cpoDataEmissaoCNH_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataEmissaoCNH.Validate(cpoDataEmissaoCNH.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoDataEmissaoMOPP_GotFocus(object sender, System.EventArgs e)
		{
			componDataEmissaoMOPP.GotFocus(sender, e);
		}
		public void cpoDataEmissaoMOPP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataEmissaoMOPP.Validate(cpoDataEmissaoMOPP.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoDataVencimentoCNH_GotFocus(object sender, System.EventArgs e)
		{
			componDataVencimentoCNH.GotFocus(sender, e);
		}
		public void cpoDataVencimentoCNH_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataVencimentoCNH.Validate(cpoDataVencimentoCNH.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoDataVencimentoMOPP_GotFocus(object sender, System.EventArgs e)
		{
			componDataVencimentoMOPP.GotFocus(sender, e);
		}
		public void cpoDataVencimentoMOPP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataVencimentoMOPP.Validate(cpoDataVencimentoMOPP.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoInativo_GotFocus(object sender, System.EventArgs e)
		{
			componInativo.GotFocus(sender, e);
		}
		public void cpoInativo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The check box is validated by its Checked value, not by its text.
				componInativo.Validate(cpoInativo.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoOrgaoExpedidorCNH_GotFocus(object sender, System.EventArgs e)
		{
			componOrgaoExpedidorCNH.GotFocus(sender, e);
		}
		public void cpoOrgaoExpedidorCNH_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componOrgaoExpedidorCNH.Validate(cpoOrgaoExpedidorCNH.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		public void cpoPessoaMotorista_GotFocus(object sender, System.EventArgs e)
		{
			componPessoaMotorista.GotFocus(sender, e);
		}
		public void cpoPessoaMotorista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The user-object fields go through Utilidades.ValidacaoClassica with the form's
			// message package; this field passes 1 and false, the carrier field passes 2 and true,
			// so the arguments are per field and not interchangeable.
			Utilidades.ValidacaoClassica(e, componPessoaMotorista, cpoPessoaMotorista, PACOTE_MENSAGENS_ERRO, 1, false, Thread);
		}
		/// <summary>
		/// The session must be a BrabevexSessionContext for the cast in this handler to succeed,
		/// and the handler has no try block, so any exception here reaches the caller of the focus
		/// event.
		/// </summary>
		public void cpoTransportador_GotFocus(object sender, System.EventArgs e)
		{
			componTransportador.GotFocus(sender, e);

            // This runs after the component's own GotFocus handling, so the result of
            // Utilidades.RemoverPrefixoChave, given the session's EmpresaCorrente value and the
            // current text, replaces whatever text the component left.
            cpoTransportador.Text = Utilidades.RemoverPrefixoChave(((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue["EmpresaCorrente"].ToString(), cpoTransportador.Text);
        }
		/// <summary>
		/// The same call as for the person field, with the carrier's component and text box and the
		/// arguments 2 and true.
		/// </summary>
		public void cpoTransportador_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Utilidades.ValidacaoClassica(e, componTransportador, cpoTransportador, PACOTE_MENSAGENS_ERRO, 2, true, Thread);
		}
		/// <summary>
		/// Reached through RefreshDescLineHandler; GetDescLine builds the line from
		/// DescLineCompons, which here holds only componTransportador.
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try
			{
				string descLine = componBrabevexFrm.GetDescLine();
				// The description line is rebuilt from its components and written back in one
				// pass; a failure leaves the previous line in place and shows the error.
				componBrabevexFrm.SetDescLine(descLine);
			}
			catch( Exception ex )
			{
				if ( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected ,ex.Message ,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// The same refreshing flag is passed to all three fill steps, which run in order and stop
		/// at the first exception.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch( Exception ex )
			{
				if ( Thread.Exception.Number == 0 )
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected ,ex.Message ,ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		public void brabevexObject_LeaveExpansion()
		{
		}
		public void brabevexObject_UpdateTree()
		{
		}
		#endregion
		/// <summary>
		/// Dispose() above calls this with true; base.Dispose always runs last, so the inherited
		/// form releases its own resources after the designer container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are freed only on the explicit dispose path, never from
			// finalization.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
#region Designer generated code
		/// <summary>
		/// Creates all field controls and sets their look, position and tab order: TabIndex 1 for
		/// the panel, then 2 to 24 in reading order. It adds them to cpoBrabevexRoot and the panel
		/// to the form, then sets the window caption. Layout stays suspended until the end, so the
		/// many property changes lead to a single layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmMotorista));

			this.components = new System.ComponentModel.Container();

			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblPessoaMotorista = new System.Windows.Forms.Label();
			this.cpoPessoaMotorista = new System.Windows.Forms.TextBox();
			this.btnPessoaMotorista = new System.Windows.Forms.Button();
			this.lblPessoaMotoristaPF = new System.Windows.Forms.Label();
			this.lblTransportador = new System.Windows.Forms.Label();
			this.cpoTransportador = new System.Windows.Forms.TextBox();
			this.btnTransportador = new System.Windows.Forms.Button();
			this.lblTransportadorPF = new System.Windows.Forms.Label();
			this.lblCNH = new System.Windows.Forms.Label();
			this.cpoCNH = new System.Windows.Forms.TextBox();
			this.lblDataEmissaoCNH = new System.Windows.Forms.Label();
			this.cpoDataEmissaoCNH = new System.Windows.Forms.TextBox();
			this.lblDataVencimentoCNH = new System.Windows.Forms.Label();
			this.cpoDataVencimentoCNH = new System.Windows.Forms.TextBox();
			this.lblOrgaoExpedidorCNH = new System.Windows.Forms.Label();
			this.cpoOrgaoExpedidorCNH = new System.Windows.Forms.TextBox();
			this.lblCursoMOPP = new System.Windows.Forms.Label();
			this.cpoCursoMOPP = new System.Windows.Forms.TextBox();
			this.lblDataEmissaoMOPP = new System.Windows.Forms.Label();
			this.cpoDataEmissaoMOPP = new System.Windows.Forms.TextBox();
			this.lblDataVencimentoMOPP = new System.Windows.Forms.Label();
			this.cpoDataVencimentoMOPP = new System.Windows.Forms.TextBox();
			this.cpoInativo = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247))   , ((System.Byte)(243))   , ((System.Byte)(233))   );
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(70))   , ((System.Byte)(130))   , ((System.Byte)(180))   );
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 112);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 528);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblPessoaMotorista
			// 
			this.lblPessoaMotorista.Name = "lblPessoaMotorista";
			this.lblPessoaMotorista.Text = "Pessoa";
			this.lblPessoaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPessoaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.lblPessoaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(255))  );
			this.lblPessoaMotorista.Location = new System.Drawing.Point(10, 10);
			this.lblPessoaMotorista.Size = new System.Drawing.Size(51, 17);
			this.lblPessoaMotorista.TabIndex = 2;
			this.lblPessoaMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPessoaMotorista.TabStop = false;
			// 
			// cpoPessoaMotorista
			// 
			this.cpoPessoaMotorista.Name = "cpoPessoaMotorista";
			this.cpoPessoaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPessoaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.cpoPessoaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    );
			this.cpoPessoaMotorista.Location = new System.Drawing.Point(10, 27);
			this.cpoPessoaMotorista.Size = new System.Drawing.Size(76, 21);
			this.cpoPessoaMotorista.TabIndex = 3;
			this.cpoPessoaMotorista.MaxLength = 9;
			this.cpoPessoaMotorista.Multiline = false;
			this.cpoPessoaMotorista.WordWrap = false;
			this.cpoPessoaMotorista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoPessoaMotorista, "Dados do motorista relativos à  pessoa ");
			this.cpoPessoaMotorista.TabStop = true;
			// 
			// btnPessoaMotorista
			// 
			this.btnPessoaMotorista.Name = "btnPessoaMotorista";
			this.btnPessoaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPessoaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    );
			this.btnPessoaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    );
			this.btnPessoaMotorista.Location = new System.Drawing.Point(86, 27);
			this.btnPessoaMotorista.Size = new System.Drawing.Size(21, 21);
			this.btnPessoaMotorista.TabIndex = 4;
			this.btnPessoaMotorista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPessoaMotorista.ImageList = Thread.Presentation.ImageList;
			this.btnPessoaMotorista.ImageIndex = 12;
			this.btnPessoaMotorista.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPessoaMotorista.BackColor = System.Drawing.Color.Transparent;
			this.btnPessoaMotorista.TabStop = false;
			this.btnPessoaMotorista.Tag = "PessoaMotorista";
			// 
			// lblPessoaMotoristaPF
			// 
			this.lblPessoaMotoristaPF.Name = "lblPessoaMotoristaPF";
			this.lblPessoaMotoristaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPessoaMotoristaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.lblPessoaMotoristaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(128))  , ((System.Byte)(128))  , ((System.Byte)(128))  );
			this.lblPessoaMotoristaPF.Location = new System.Drawing.Point(107, 27);
			this.lblPessoaMotoristaPF.Size = new System.Drawing.Size(676, 21);
			this.lblPessoaMotoristaPF.TabIndex = 5;
			this.lblPessoaMotoristaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPessoaMotoristaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPessoaMotoristaPF.TabStop = false;
			// 
			// lblTransportador
			// 
			this.lblTransportador.Name = "lblTransportador";
			this.lblTransportador.Text = "Transportador Padrão";
			this.lblTransportador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTransportador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.lblTransportador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(70))   , ((System.Byte)(130))   , ((System.Byte) (180)));
			this.lblTransportador.Location = new System.Drawing.Point(10, 53);
			this.lblTransportador.Size = new System.Drawing.Size(128, 17);
			this.lblTransportador.TabIndex = 6;
			this.lblTransportador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTransportador.TabStop = false;
			// 
			// cpoTransportador
			// 
			this.cpoTransportador.Name = "cpoTransportador";
			this.cpoTransportador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTransportador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.cpoTransportador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    );
			this.cpoTransportador.Location = new System.Drawing.Point(10, 70);
			this.cpoTransportador.Size = new System.Drawing.Size(131, 21);
			this.cpoTransportador.TabIndex = 7;
			this.cpoTransportador.MaxLength = 17;
			this.cpoTransportador.Multiline = false;
			this.cpoTransportador.WordWrap = false;
			this.cpoTransportador.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoTransportador, "Transportador Padrão ");
			this.cpoTransportador.TabStop = true;
			// 
			// btnTransportador
			// 
			this.btnTransportador.Name = "btnTransportador";
			this.btnTransportador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTransportador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    );
			this.btnTransportador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    );
			this.btnTransportador.Location = new System.Drawing.Point(141, 70);
			this.btnTransportador.Size = new System.Drawing.Size(21, 21);
			this.btnTransportador.TabIndex = 8;
			this.btnTransportador.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTransportador.ImageList = Thread.Presentation.ImageList;
			this.btnTransportador.ImageIndex = 12;
			this.btnTransportador.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTransportador.BackColor = System.Drawing.Color.Transparent;
			this.btnTransportador.TabStop = false;
			this.btnTransportador.Tag = "Transportador";
			// 
			// lblTransportadorPF
			// 
			this.lblTransportadorPF.Name = "lblTransportadorPF";
			this.lblTransportadorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTransportadorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.lblTransportadorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(128))  , ((System.Byte)(128))  , ((System.Byte) (128)));
			this.lblTransportadorPF.Location = new System.Drawing.Point(162, 70);
			this.lblTransportadorPF.Size = new System.Drawing.Size(358, 21);
			this.lblTransportadorPF.TabIndex = 9;
			this.lblTransportadorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTransportadorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTransportadorPF.TabStop = false;
			// 
			// lblCNH
			// 
			this.lblCNH.Name = "lblCNH";
			this.lblCNH.Text = "CNH";
			this.lblCNH.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCNH.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.lblCNH.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(70))   , ((System.Byte)(130))   , ((System.Byte)(180)));
			this.lblCNH.Location = new System.Drawing.Point(10, 96);
			this.lblCNH.Size = new System.Drawing.Size(41, 17);
			this.lblCNH.TabIndex = 10;
			this.lblCNH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCNH.TabStop = false;
			// 
			// cpoCNH
			// 
			this.cpoCNH.Name = "cpoCNH";
			this.cpoCNH.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCNH.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.cpoCNH.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    );
			this.cpoCNH.Location = new System.Drawing.Point(10, 113);
			this.cpoCNH.Size = new System.Drawing.Size(89, 21);
			this.cpoCNH.TabIndex = 11;
			this.cpoCNH.MaxLength = 11;
			this.cpoCNH.Multiline = false;
			this.cpoCNH.WordWrap = false;
			this.cpoCNH.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCNH, "Número da Carteira Nacional de Habilitação do motorista.");
			this.cpoCNH.TabStop = true;
			// 
			// lblDataEmissaoCNH
			// 
			this.lblDataEmissaoCNH.Name = "lblDataEmissaoCNH";
			this.lblDataEmissaoCNH.Text = "Data de Emissão da CNH";
			this.lblDataEmissaoCNH.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataEmissaoCNH.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.lblDataEmissaoCNH.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(70))   , ((System.Byte)(130))   , ((System.Byte)(180)));
			this.lblDataEmissaoCNH.Location = new System.Drawing.Point(168, 96);
			this.lblDataEmissaoCNH.Size = new System.Drawing.Size(142, 17);
			this.lblDataEmissaoCNH.TabIndex = 12;
			this.lblDataEmissaoCNH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataEmissaoCNH.TabStop = false;
			// 
			// cpoDataEmissaoCNH
			// 
			this.cpoDataEmissaoCNH.Name = "cpoDataEmissaoCNH";
			this.cpoDataEmissaoCNH.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataEmissaoCNH.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.cpoDataEmissaoCNH.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    );
			this.cpoDataEmissaoCNH.Location = new System.Drawing.Point(168, 113);
			this.cpoDataEmissaoCNH.Size = new System.Drawing.Size(110, 21);
			this.cpoDataEmissaoCNH.TabIndex = 13;
			this.cpoDataEmissaoCNH.MaxLength = 10;
			this.cpoDataEmissaoCNH.Multiline = false;
			this.cpoDataEmissaoCNH.WordWrap = false;
			this.cpoDataEmissaoCNH.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataEmissaoCNH, "Data de emissão da CNH.");
			this.cpoDataEmissaoCNH.TabStop = true;
			// 
			// lblDataVencimentoCNH
			// 
			this.lblDataVencimentoCNH.Name = "lblDataVencimentoCNH";
			this.lblDataVencimentoCNH.Text = "Data de Vencimento da CNH";
			this.lblDataVencimentoCNH.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataVencimentoCNH.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.lblDataVencimentoCNH.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(70))   , ((System.Byte)(130))   , ((System.Byte)(180)));
			this.lblDataVencimentoCNH.Location = new System.Drawing.Point(379, 96);
			this.lblDataVencimentoCNH.Size = new System.Drawing.Size(160, 17);
			this.lblDataVencimentoCNH.TabIndex = 14;
			this.lblDataVencimentoCNH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataVencimentoCNH.TabStop = false;
			// 
			// cpoDataVencimentoCNH
			// 
			this.cpoDataVencimentoCNH.Name = "cpoDataVencimentoCNH";
			this.cpoDataVencimentoCNH.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataVencimentoCNH.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.cpoDataVencimentoCNH.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    );
			this.cpoDataVencimentoCNH.Location = new System.Drawing.Point(379, 113);
			this.cpoDataVencimentoCNH.Size = new System.Drawing.Size(110, 21);
			this.cpoDataVencimentoCNH.TabIndex = 15;
			this.cpoDataVencimentoCNH.MaxLength = 10;
			this.cpoDataVencimentoCNH.Multiline = false;
			this.cpoDataVencimentoCNH.WordWrap = false;
			this.cpoDataVencimentoCNH.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataVencimentoCNH, "Data de vencimento da CNH.");
			this.cpoDataVencimentoCNH.TabStop = true;
			// 
			// lblOrgaoExpedidorCNH
			// 
			this.lblOrgaoExpedidorCNH.Name = "lblOrgaoExpedidorCNH";
			this.lblOrgaoExpedidorCNH.Text = "Órgão Expedidor da CNH";
			this.lblOrgaoExpedidorCNH.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOrgaoExpedidorCNH.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.lblOrgaoExpedidorCNH.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(70))   , ((System.Byte)(130))   , ((System.Byte)(180)));
			this.lblOrgaoExpedidorCNH.Location = new System.Drawing.Point(546, 96);
			this.lblOrgaoExpedidorCNH.Size = new System.Drawing.Size(147, 17);
			this.lblOrgaoExpedidorCNH.TabIndex = 16;
			this.lblOrgaoExpedidorCNH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblOrgaoExpedidorCNH.TabStop = false;
			// 
			// cpoOrgaoExpedidorCNH
			// 
			this.cpoOrgaoExpedidorCNH.Name = "cpoOrgaoExpedidorCNH";
			this.cpoOrgaoExpedidorCNH.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoOrgaoExpedidorCNH.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.cpoOrgaoExpedidorCNH.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    );
			this.cpoOrgaoExpedidorCNH.Location = new System.Drawing.Point(546, 113);
			this.cpoOrgaoExpedidorCNH.Size = new System.Drawing.Size(69, 21);
			this.cpoOrgaoExpedidorCNH.TabIndex = 17;
			this.cpoOrgaoExpedidorCNH.MaxLength = 8;
			this.cpoOrgaoExpedidorCNH.Multiline = false;
			this.cpoOrgaoExpedidorCNH.WordWrap = false;
			this.cpoOrgaoExpedidorCNH.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoOrgaoExpedidorCNH, "Órgão expedidor da CNH.");
			this.cpoOrgaoExpedidorCNH.TabStop = true;
			// 
			// lblCursoMOPP
			// 
			this.lblCursoMOPP.Name = "lblCursoMOPP";
			this.lblCursoMOPP.Text = "Curso MOPP";
			this.lblCursoMOPP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCursoMOPP.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.lblCursoMOPP.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(70))   , ((System.Byte)(130))   , ((System.Byte)(180)));
			this.lblCursoMOPP.Location = new System.Drawing.Point(10, 139);
			this.lblCursoMOPP.Size = new System.Drawing.Size(80, 17);
			this.lblCursoMOPP.TabIndex = 18;
			this.lblCursoMOPP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCursoMOPP.TabStop = false;
			// 
			// cpoCursoMOPP
			// 
			this.cpoCursoMOPP.Name = "cpoCursoMOPP";
			this.cpoCursoMOPP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCursoMOPP.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.cpoCursoMOPP.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    );
			this.cpoCursoMOPP.Location = new System.Drawing.Point(10, 156);
			this.cpoCursoMOPP.Size = new System.Drawing.Size(151, 21);
			this.cpoCursoMOPP.TabIndex = 19;
			this.cpoCursoMOPP.MaxLength = 20;
			this.cpoCursoMOPP.Multiline = false;
			this.cpoCursoMOPP.WordWrap = false;
			this.cpoCursoMOPP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoCursoMOPP, "Curso MOPP - Movimentação Operacional de Produtos Perigosos.");
			this.cpoCursoMOPP.TabStop = true;
			// 
			// lblDataEmissaoMOPP
			// 
			this.lblDataEmissaoMOPP.Name = "lblDataEmissaoMOPP";
			this.lblDataEmissaoMOPP.Text = "Data de Emissão MOPP";
			this.lblDataEmissaoMOPP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataEmissaoMOPP.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.lblDataEmissaoMOPP.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(70))   , ((System.Byte)(130))   , ((System.Byte)(180)));
			this.lblDataEmissaoMOPP.Location = new System.Drawing.Point(168, 139);
			this.lblDataEmissaoMOPP.Size = new System.Drawing.Size(134, 17);
			this.lblDataEmissaoMOPP.TabIndex = 20;
			this.lblDataEmissaoMOPP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataEmissaoMOPP.TabStop = false;
			// 
			// cpoDataEmissaoMOPP
			// 
			this.cpoDataEmissaoMOPP.Name = "cpoDataEmissaoMOPP";
			this.cpoDataEmissaoMOPP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataEmissaoMOPP.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.cpoDataEmissaoMOPP.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    );
			this.cpoDataEmissaoMOPP.Location = new System.Drawing.Point(168, 156);
			this.cpoDataEmissaoMOPP.Size = new System.Drawing.Size(110, 21);
			this.cpoDataEmissaoMOPP.TabIndex = 21;
			this.cpoDataEmissaoMOPP.MaxLength = 10;
			this.cpoDataEmissaoMOPP.Multiline = false;
			this.cpoDataEmissaoMOPP.WordWrap = false;
			this.cpoDataEmissaoMOPP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataEmissaoMOPP, "Data de emissão MOPP.");
			this.cpoDataEmissaoMOPP.TabStop = true;
			// 
			// lblDataVencimentoMOPP
			// 
			this.lblDataVencimentoMOPP.Name = "lblDataVencimentoMOPP";
			this.lblDataVencimentoMOPP.Text = "Data de Vencimento MOPP";
			this.lblDataVencimentoMOPP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataVencimentoMOPP.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.lblDataVencimentoMOPP.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(70))   , ((System.Byte)(130))   , ((System.Byte)(180)));
			this.lblDataVencimentoMOPP.Location = new System.Drawing.Point(323, 139);
			this.lblDataVencimentoMOPP.Size = new System.Drawing.Size(152, 17);
			this.lblDataVencimentoMOPP.TabIndex = 22;
			this.lblDataVencimentoMOPP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataVencimentoMOPP.TabStop = false;
			// 
			// cpoDataVencimentoMOPP
			// 
			this.cpoDataVencimentoMOPP.Name = "cpoDataVencimentoMOPP";
			this.cpoDataVencimentoMOPP.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataVencimentoMOPP.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  , ((System.Byte)(255))  );
			this.cpoDataVencimentoMOPP.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(0))    );
			this.cpoDataVencimentoMOPP.Location = new System.Drawing.Point(323, 156);
			this.cpoDataVencimentoMOPP.Size = new System.Drawing.Size(110, 21);
			this.cpoDataVencimentoMOPP.TabIndex = 23;
			this.cpoDataVencimentoMOPP.MaxLength = 10;
			this.cpoDataVencimentoMOPP.Multiline = false;
			this.cpoDataVencimentoMOPP.WordWrap = false;
			this.cpoDataVencimentoMOPP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataVencimentoMOPP, "Data de vencimento MOPP.");
			this.cpoDataVencimentoMOPP.TabStop = true;
			// 
			// cpoInativo
			// 
			this.cpoInativo.Name = "cpoInativo";
			this.cpoInativo.Text = "Inativo";
			this.cpoInativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoInativo.Text = "Inativo";
			this.cpoInativo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255))  , ((System.Byte)(0))    , ((System.Byte)(0))    , ((System.Byte)(255))  );
			this.cpoInativo.Location = new System.Drawing.Point(10, 187);
			this.cpoInativo.Size = new System.Drawing.Size(83, 21);
			this.cpoInativo.TabIndex = 24;
			this.cpoInativo.Checked = false;
			this.cpoInativo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoInativo.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoInativo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoInativo, "Indica se o motorista é inativo ou ativo na empresa.");
			this.cpoInativo.TabStop = true;
			// 
			// FrmMotorista
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.cpoBrabevexRoot});

			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.lblPessoaMotorista, 
			this.cpoPessoaMotorista, 
			this.btnPessoaMotorista, 
			this.lblPessoaMotoristaPF, 
			this.lblTransportador, 
			this.cpoTransportador, 
			this.btnTransportador, 
			this.lblTransportadorPF, 
			this.lblCNH, 
			this.cpoCNH, 
			this.lblDataEmissaoCNH, 
			this.cpoDataEmissaoCNH, 
			this.lblDataVencimentoCNH, 
			this.cpoDataVencimentoCNH, 
			this.lblOrgaoExpedidorCNH, 
			this.cpoOrgaoExpedidorCNH, 
			this.lblCursoMOPP, 
			this.cpoCursoMOPP, 
			this.lblDataEmissaoMOPP, 
			this.cpoDataEmissaoMOPP, 
			this.lblDataVencimentoMOPP, 
			this.cpoDataVencimentoMOPP, 
			this.cpoInativo});

			this.Name = "FrmMotorista";
			this.Text = "Motorista";
			this.lblBrabevexFormLabel.Text = "Motorista";
			this.brabevexTip.SetToolTip(this, "Motoristas");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}
#endregion

		#region Brabevex Net wrappers
		/// <summary>
		/// These explicit implementations forward to the inherited controls and members, so
		/// framework code that holds the form only through its interfaces reaches the same objects
		/// as the form itself.
		/// </summary>
		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			// Forwards to the inherited search button; this class declares no member of that name,
			// so this. and base. reach the same control.
			get { return this.BrabevexSearchCtrl; }
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get { return this.BrabevexAdSearchCtrl; }
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get { return this.BrabevexDeleteCtrl; }
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get { return this.BrabevexSaveCtrl; }
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get { return this.BrabevexEditCtrl; }
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl
		{
			get { return this.BrabevexNewCtrl; }
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl
		{
			get { return this.BrabevexUndoCtrl; }
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl
		{
			get { return this.BrabevexLastCtrl; }
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get { return this.BrabevexPreviousCtrl; }
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl
		{
			get { return this.BrabevexNextCtrl; }
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl
		{
			get { return this.BrabevexFirstCtrl; }
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get { return this.BrabevexNavLabelCtrl; }
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl
		{
			get { return this.BrabevexNavCtrl; }
		}

		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName 
		{
			// Uses base explicitly; this class declares no BrabevexFormName, so the result equals
			// this.BrabevexFormName.
			get { return base.BrabevexFormName; }
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get { return base.BrabevexFormLabelCtrl; }
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
		{
			get { return this.BrabevexActionsCtrl; }
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
		{
			get { return this.BrabevexDescLineCtrl; }
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
		{
			get { return this.BrabevexStateCtrl; }
		}

		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
		{
			// Accept and cancel buttons are the only interface members the framework can also set.
			set { this.BrabevexAcceptCtrl = value; }
			// Returns whatever was last assigned, through the setter above or by the inherited
			// form.
			get { return this.BrabevexAcceptCtrl; }
		}

		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
		{
			set { this.BrabevexCancelCtrl = value; }
			get { return this.BrabevexCancelCtrl; }
		}

		// IFrmBrabevexNet ---------

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			// Hide and Show call the Form methods directly, without involving the entry component.
			base.Hide();
		}
		
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			base.Show();
		}

		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			// Returns the base ShowDialog result, so a modal caller receives the DialogResult the
			// form closed with.
			return base.ShowDialog();
		}
		
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			// Closes the window directly; unlike btnBrabevexClose_Click, it does not run ClosePre,
			// Close or ClosePos on the entry component.
			base.Close();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout();
		}
		
		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			// Pass-through, so framework code can batch its own control changes between
			// SuspendLayout and ResumeLayout.
			base.ResumeLayout(performLayout);
		}

		FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition 
		{
			get { return base.StartPosition; }
			// As with any Form, StartPosition only takes effect if it is set before the window is
			// shown.
			set { base.StartPosition = value; }
		}

		FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle 
		{
			get { return base.FormBorderStyle; }
			set { base.FormBorderStyle =value; }
		}

		Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
		{
			get { return base.Location; }
			set { base.Location = value; }
		}

		Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
		{
			get { return base.MdiParent; }
			// Assigning a form here makes this window an MDI child of that form.
			set { base.MdiParent = value; }
		}

		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult 
		{
			get { return base.DialogResult; }
			// As with any modal Form, setting a result other than None while shown by ShowDialog
			// closes the window with that result.
			set { base.DialogResult = value; }
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get { return this.BrabevexTools1Ctrl; }
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get { return this.BrabevexTools2Ctrl; }
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get { return this.BrabevexTools3Ctrl; }
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get { return this.BrabevexFooterCtrl; }
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get { return this.BrabevexCloseCtrl; }
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get { return this.BrabevexHelpCtrl; }
		}

		ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get { return this.BrabevexTipCtrl; }
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get { return this.BrabevexFooterMsgCtrl; }
		}

		PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get { return this.BrabevexFooterSignCtrl; }
		}

		Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			// Reads the base FormControls collection.
			get { return base.FormControls; }
		}

		Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size 
		{
			get { return base.Size; }
			// A size set through here replaces the one the constructor took from the presentation
			// settings.
			set { base.Size = value; }
		}


		#endregion

	}
}
