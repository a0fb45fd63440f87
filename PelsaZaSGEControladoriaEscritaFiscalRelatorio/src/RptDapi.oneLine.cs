/*
 * Builds the DAPI file-generation screen: a period, three yes/no combos and four economic figures,
 * each edit control tied to a framework component that validates its text. The constructor creates
 * the form component, then builds the controls, then binds components to them, in that order.
 * Prepare sets the combo defaults and leaves only Clear and a Visualize link relabelled
 * "Processar" on view. That link runs processing through the form component and reads two keys
 * from the session's CustomValue dictionary: "InfoArquivoRemessa", whose file body is written into
 * a folder the user picks, and "DETALHAMENTOS", shown as a warning. Fill and Close also go through
 * this form so that failures reach the thread's exception display.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using Brabevex;
using Brabevex.Primitive;
using Brabevex.Reflection;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio {
/// <summary> FrmBrabevexReport RptDapi  </summary>
public class RptDapi : Brabevex.Client.Presentation.Forms.FrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevexReport, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet {
	/// <summary>
	/// Holds the Filtros and Informações Econômicas pages and is the control added to the form
	/// component's WithNextList.
	/// </summary>
	private System.Windows.Forms.TabControl cpoRelatorio;
	/// <summary>
	/// First tab page: the period box, its search button and description label, and the three
	/// yes/no combos.
	/// </summary>
	private System.Windows.Forms.TabPage cpoFiltros;
	private System.Windows.Forms.Label lblPeriodo;
	private System.Windows.Forms.TextBox cpoPeriodo;
	private System.Windows.Forms.Button btnPeriodo;
	/// <summary>
	/// Bound as the period component's PFControl. It starts with empty text and a fixed 3D border.
	/// </summary>
	private System.Windows.Forms.Label lblPeriodoPF;
	private System.Windows.Forms.Label lblDapiSubstituicao;
	private System.Windows.Forms.ComboBox cpoDapiSubstituicao;
	private System.Windows.Forms.Label lblRegimeEspecial;
	private System.Windows.Forms.ComboBox cpoRegimeEspecial;
	private System.Windows.Forms.Label lblDapiMovimento;
	private System.Windows.Forms.ComboBox cpoDapiMovimento;
	/// <summary>
	/// Second tab page, with the four numeric text boxes, none of which is required.
	/// </summary>
	private System.Windows.Forms.TabPage cpoInformacoesEconomicas;
	private System.Windows.Forms.Label lblNumeroEmpregadosUltimoDiaPeriodo;
	private System.Windows.Forms.TextBox cpoNumeroEmpregadosUltimoDiaPeriodo;
	private System.Windows.Forms.Label lblValorFolhaPagamento;
	private System.Windows.Forms.TextBox cpoValorFolhaPagamento;
	private System.Windows.Forms.Label lblValorDevidoConfins;
	private System.Windows.Forms.TextBox cpoValorDevidoConfins;
	private System.Windows.Forms.Label lblEnergiaEletricaKWH;
	private System.Windows.Forms.TextBox cpoEnergiaEletricaKWH;
	/// <summary>
	/// The four link labels are bound to the form component's Clear, Visualize, Print and Save
	/// controls. Prepare hides Print and Save and moves the other two.
	/// </summary>
	private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
	private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
	private System.Windows.Forms.LinkLabel btnBrabevexPrint;
	private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
	/// <summary>
	/// Hidden key component: it is given a Container but no label or edit control.
	/// </summary>
	private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
	/// <summary>
	/// The period is the only user-object component, and the only one with a search button and a
	/// PFControl.
	/// </summary>
	private Brabevex.Client.Component.Atomics.BrabevexUserObject componPeriodo;
	/// <summary>
	/// The three yes/no combos use app-object components checked against the same entity.
	/// </summary>
	private Brabevex.Client.Component.Atomics.BrabevexAppObject componDapiSubstituicao;
	private Brabevex.Client.Component.Atomics.BrabevexAppObject componRegimeEspecial;
	private Brabevex.Client.Component.Atomics.BrabevexAppObject componDapiMovimento;
	/// <summary>
	/// The four economic figures use numeric components: two natural numbers and two currency
	/// values.
	/// </summary>
	private Brabevex.Client.Component.Atomics.BrabevexNum componNumeroEmpregadosUltimoDiaPeriodo;
	private Brabevex.Client.Component.Atomics.BrabevexNum componValorFolhaPagamento;
	private Brabevex.Client.Component.Atomics.BrabevexNum componValorDevidoConfins;
	private Brabevex.Client.Component.Atomics.BrabevexNum componEnergiaEletricaKWH;
	/// <summary>
	/// Created in the constructor before any control exists. Every component's Container points to
	/// it, and Dispose releases it and sets it to null.
	/// </summary>
	private Brabevex.Client.Component.Compounds.Forms.BrabevexReportForm componBrabevexFrm;

	/// <summary>
	/// Passed to SetComplInfo with this form's identifiers.
	/// </summary>
	private String FORM_VERSION  = "28882085-77c7-48e3-8ca7-afb947c4e46d";

	/// <summary>
	/// The context goes to the base form first. InitializeComponent reads
	/// Thread.Presentation.ImageList, so the base must already hold the thread when it runs.
	/// </summary>
	public RptDapi(BrabevexThreadContext thread) : base (thread) {
		// The form component is created before InitializeComponent, and ConfigureComponentHandler
		// runs after it. The handler configuration refers to controls that exist only once
		// InitializeComponent has run.
		componBrabevexFrm = new BrabevexReportForm(this.Thread);
		InitializeComponent();

		// The window size comes from the presentation settings, not from the designer layout.
		this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
		// The skin is applied after InitializeComponent has added every child control. Applied
		// earlier, it would receive a form with no child controls yet.
		thread.Presentation.SetSkin(this);

		// Must stay after InitializeComponent: every component below is tied to a label and an
		// edit control built there.
		ConfigureComponentHandler();
	} /*RptDapi*/


	/// <summary>
	/// The base thread is cast with as, so the result is null rather than an exception when the
	/// base holds some other type. Every handler here dereferences it directly.
	/// </summary>
	public BrabevexThreadContext Thread {
		get { return base.Thread as BrabevexThreadContext; }
	} /*Thread*/


    /// <summary>
    /// Exposes the form component. The Visualize handler starts processing through it, and it is
    /// null once Dispose has run.
    /// </summary>
    public BrabevexReportForm FormCompon {
		get { return this.componBrabevexFrm; }
	} /*FormCompon*/

	/// <summary>
	/// Created in InitializeComponent. Dispose checks it for null because it stays null if
	/// construction failed before that point.
	/// </summary>
	private System.ComponentModel.Container components = null;
	/// <summary>
	/// Tied to the RptDapi type, created in InitializeComponent and returned by the Resources
	/// property.
	/// </summary>
	private ResourceManager resources;

	/// <summary>
	/// The form component is disposed and nulled before the base form, so a second Dispose call
	/// skips it.
	/// </summary>
	public override void Dispose() {
		if (componBrabevexFrm != null) {
			componBrabevexFrm.Dispose();
			componBrabevexFrm = null;
		}

		 // The components container is released after the form component and before the base form.
		 if ( components != null ) { components.Dispose(); }
		 base.Dispose();
	} /*Dispose*/



	/// <summary> Required CompontHandler configuration
    /// Don't use Visual Studio InitializeComponent() editor </summary>
	private void ConfigureComponentHandler() {
		//
        // Handler configuration
        //
		this.componBrabevexPKey = new BrabevexNum();
		// All nine component fields are null until this block runs. Nothing that reads them may
		// run between InitializeComponent and the end of this method.
		this.componPeriodo = new BrabevexUserObject();
		this.componDapiSubstituicao = new BrabevexAppObject();
		this.componRegimeEspecial = new BrabevexAppObject();
		this.componDapiMovimento = new BrabevexAppObject();
		this.componNumeroEmpregadosUltimoDiaPeriodo = new BrabevexNum();
		this.componValorFolhaPagamento = new BrabevexNum();
		this.componValorDevidoConfins = new BrabevexNum();
		this.componEnergiaEletricaKWH = new BrabevexNum();

		//
        // componBrabevexPKey
        //
		this.componBrabevexPKey.Name = "BrabevexPKey";
		// Every component in this method gets the same text for Name and SourceName.
		this.componBrabevexPKey.SourceName = "BrabevexPKey";
		// The primary-key component is hidden and not required. No control on this form feeds it.
		this.componBrabevexPKey.Container = this.componBrabevexFrm;
		this.componBrabevexPKey.Required = false;
		this.componBrabevexPKey.Visible = false;

		//
        // componPeriodo
        //
		this.componPeriodo.Name = "Periodo";
		this.componPeriodo.SourceName = "Periodo";
		// Each component gets the same Container, the form component that Fill, Close and
		// Visualize are routed through at the end of this method.
		this.componPeriodo.Container = this.componBrabevexFrm;
		this.componPeriodo.LabelControl = this.lblPeriodo;
		// EKControl is the text box whose Text cpoPeriodo_Validating passes to Validate.
		this.componPeriodo.EKControl = this.cpoPeriodo;
		// The handlers are handed to the component rather than attached to the TextBox events
		// here. Each one forwards to the matching component method.
		this.componPeriodo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPeriodo_Validating);
		this.componPeriodo.GotFocusHandler = new System.EventHandler(this.cpoPeriodo_GotFocus);
		this.componPeriodo.SearchControl = this.btnPeriodo;
		this.componPeriodo.PFControl = this.lblPeriodoPF;
		// Of the eight visible fields, the period and the three yes/no combos are required. The
		// four economic figures are not.
		this.componPeriodo.Required = true;
		// Two client formats are registered for the period, with lengths 10 and 9.
		this.componPeriodo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
		this.componPeriodo.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,9", "");
		// The period is checked against the fiscal-period entity. btnPeriodo opens the selection
		// screen named in SearchProvider.
		this.componPeriodo.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-EscritaFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade", "PeriodoFiscal", "", "");
		this.componPeriodo.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmPeriodoFiscal", "PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "SelPeriodoFiscal", "", "Periodo ");

		//
        // componDapiSubstituicao
        //
		this.componDapiSubstituicao.Name = "DapiSubstituicao";
		this.componDapiSubstituicao.SourceName = "DapiSubstituicao";
		this.componDapiSubstituicao.Container = this.componBrabevexFrm;
		this.componDapiSubstituicao.LabelControl = this.lblDapiSubstituicao;
		this.componDapiSubstituicao.EKControl = this.cpoDapiSubstituicao;
		this.componDapiSubstituicao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDapiSubstituicao_Validating);
		this.componDapiSubstituicao.GotFocusHandler = new System.EventHandler(this.cpoDapiSubstituicao_GotFocus);
		this.componDapiSubstituicao.Required = true;
		// Each yes/no option is a one-character fixed string, validated against the TipoSimNao
		// entity.
		this.componDapiSubstituicao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
		this.componDapiSubstituicao.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoSimNao", "", "");

		//
        // componRegimeEspecial
        //
		this.componRegimeEspecial.Name = "RegimeEspecial";
		this.componRegimeEspecial.SourceName = "RegimeEspecial";
		this.componRegimeEspecial.Container = this.componBrabevexFrm;
		this.componRegimeEspecial.LabelControl = this.lblRegimeEspecial;
		this.componRegimeEspecial.EKControl = this.cpoRegimeEspecial;
		this.componRegimeEspecial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoRegimeEspecial_Validating);
		this.componRegimeEspecial.GotFocusHandler = new System.EventHandler(this.cpoRegimeEspecial_GotFocus);
		this.componRegimeEspecial.Required = true;
		// Uses the same one-character client format and TipoSimNao entity as the substitution
		// combo, so all three combos are checked the same way.
		this.componRegimeEspecial.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
		this.componRegimeEspecial.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoSimNao", "", "");

		//
        // componDapiMovimento
        //
		this.componDapiMovimento.Name = "DapiMovimento";
		this.componDapiMovimento.SourceName = "DapiMovimento";
		this.componDapiMovimento.Container = this.componBrabevexFrm;
		this.componDapiMovimento.LabelControl = this.lblDapiMovimento;
		this.componDapiMovimento.EKControl = this.cpoDapiMovimento;
		this.componDapiMovimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDapiMovimento_Validating);
		this.componDapiMovimento.GotFocusHandler = new System.EventHandler(this.cpoDapiMovimento_GotFocus);
		this.componDapiMovimento.Required = true;
		this.componDapiMovimento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
		this.componDapiMovimento.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoSimNao", "", "");

		//
        // componNumeroEmpregadosUltimoDiaPeriodo
        //
		this.componNumeroEmpregadosUltimoDiaPeriodo.Name = "NumeroEmpregadosUltimoDiaPeriodo";
		// The remaining four components have no ServerProvider. Their text is checked only against
		// a client format.
		this.componNumeroEmpregadosUltimoDiaPeriodo.SourceName = "NumeroEmpregadosUltimoDiaPeriodo";
		this.componNumeroEmpregadosUltimoDiaPeriodo.Container = this.componBrabevexFrm;
		this.componNumeroEmpregadosUltimoDiaPeriodo.LabelControl = this.lblNumeroEmpregadosUltimoDiaPeriodo;
		this.componNumeroEmpregadosUltimoDiaPeriodo.EKControl = this.cpoNumeroEmpregadosUltimoDiaPeriodo;
		this.componNumeroEmpregadosUltimoDiaPeriodo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNumeroEmpregadosUltimoDiaPeriodo_Validating);
		this.componNumeroEmpregadosUltimoDiaPeriodo.GotFocusHandler = new System.EventHandler(this.cpoNumeroEmpregadosUltimoDiaPeriodo_GotFocus);
		// Not required, unlike every field on the Filtros page.
		this.componNumeroEmpregadosUltimoDiaPeriodo.Required = false;
		// A natural number that may be zero, up to 10 digits, matching the edit control's
		// MaxLength of 10.
		this.componNumeroEmpregadosUltimoDiaPeriodo.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,10", "");

		//
        // componValorFolhaPagamento
        //
		this.componValorFolhaPagamento.Name = "ValorFolhaPagamento";
		this.componValorFolhaPagamento.SourceName = "ValorFolhaPagamento";
		this.componValorFolhaPagamento.Container = this.componBrabevexFrm;
		this.componValorFolhaPagamento.LabelControl = this.lblValorFolhaPagamento;
		this.componValorFolhaPagamento.EKControl = this.cpoValorFolhaPagamento;
		this.componValorFolhaPagamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorFolhaPagamento_Validating);
		this.componValorFolhaPagamento.GotFocusHandler = new System.EventHandler(this.cpoValorFolhaPagamento_GotFocus);
		this.componValorFolhaPagamento.Required = false;
		// Currency value. The edit control limits input to 13 characters.
		this.componValorFolhaPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

		//
        // componValorDevidoConfins
        //
		this.componValorDevidoConfins.Name = "ValorDevidoConfins";
		this.componValorDevidoConfins.SourceName = "ValorDevidoConfins";
		this.componValorDevidoConfins.Container = this.componBrabevexFrm;
		this.componValorDevidoConfins.LabelControl = this.lblValorDevidoConfins;
		this.componValorDevidoConfins.EKControl = this.cpoValorDevidoConfins;
		this.componValorDevidoConfins.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoValorDevidoConfins_Validating);
		this.componValorDevidoConfins.GotFocusHandler = new System.EventHandler(this.cpoValorDevidoConfins_GotFocus);
		this.componValorDevidoConfins.Required = false;
		// Same currency format as the payroll value. Its edit control also caps input at 13
		// characters.
		this.componValorDevidoConfins.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

		//
        // componEnergiaEletricaKWH
        //
		this.componEnergiaEletricaKWH.Name = "EnergiaEletricaKWH";
		this.componEnergiaEletricaKWH.SourceName = "EnergiaEletricaKWH";
		this.componEnergiaEletricaKWH.Container = this.componBrabevexFrm;
		this.componEnergiaEletricaKWH.LabelControl = this.lblEnergiaEletricaKWH;
		this.componEnergiaEletricaKWH.EKControl = this.cpoEnergiaEletricaKWH;
		this.componEnergiaEletricaKWH.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnergiaEletricaKWH_Validating);
		this.componEnergiaEletricaKWH.GotFocusHandler = new System.EventHandler(this.cpoEnergiaEletricaKWH_GotFocus);
		this.componEnergiaEletricaKWH.Required = false;
		// Same natural-number format and 10-character limit as the employee count.
		this.componEnergiaEletricaKWH.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNaturalZero", "v,10", "");

		//
        // FrmBrabevexReport configuration
        //
		this.componBrabevexFrm.Form = this;
		this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
		this.componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
		this.componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
		this.componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
		// SchType and SetComplInfo describe this report to the framework. "2728" is passed as
		// given.
		this.componBrabevexFrm.SchType = 1;
		this.componBrabevexFrm.SetComplInfo("2728", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio.RptDapi", false);
		// The tab control is registered in the form component's WithNextList.
		this.componBrabevexFrm.WithNextList.Add(this.cpoRelatorio);
		// Fill and Close go through handlers of this form so that errors can be shown through the
		// thread's presentation.
		this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
		this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		// The Visualize action is routed here so the local file can be written after processing.
		this.componBrabevexFrm.VisualizeHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexVisualize_LinkClicked);

	} /*ConfigureComponentHandler*/


	/// <summary> Prepare the activation/return info</summary>
	public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container,
										BrabevexReturnedInfo returnedInfo) {
		// The form component is prepared first, so the defaults below are set on a component that
		// has already received the activation and return info.
		componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

		// Defaults for the three required yes/no options: no substitution, no special regime, with
		// movement. Validate goes through the same path as user input, so the combos and their
		// bound values stay in step.
		this.componDapiSubstituicao.Validate("Não");
		this.componRegimeEspecial.Validate("Não");
		this.componDapiMovimento.Validate("Sim");

		// The visible buttons are moved left of their original spots: Clear to 30 px left of
		// Print's position, and Processar to 30 px left of Save's. Print and Save are hidden
		// below.
		this.btnBrabevexClearCtrls.Left = this.btnBrabevexPrint.Left - 30;
		// With the designer positions, Clear moves from 450 to 656 − 30 = 626, and Processar moves
		// from 550 to 749 − 30 = 719.
		this.btnBrabevexVisualize.Left = this.btnBrabevexRptSave.Left - 30;

		// Alterar texto para corresponder com o real comportamentodo botão
		this.btnBrabevexVisualize.Text = "Processar";

		// Somente o botão 'Processar' será mostrado, Visualizar(btnBrabevexVisualize).
		this.btnBrabevexPrint.Visible = false;
		// Print and Save stay on the form because the form component was bound to them in
		// ConfigureComponentHandler. They are only hidden.
		this.btnBrabevexRptSave.Visible = false;
	} /*Prepare*/


	/// <summary> Refresh FrmBrabevexReport linked objects </summary>
	public virtual void RefreshObjects() {
		// Only delegates. Nothing on this form is refreshed directly.
		componBrabevexFrm.RefreshObjects();
	} /*RefreshObjects*/


	//
    // IFrmBrabevex implementation
    //
    string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName { get { return BrabevexFormName; } }
	/// <summary>
	/// Each explicit member returns the inherited member of the same name, so callers using the
	/// interface reach the base form's controls.
	/// </summary>
	Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl { get { return BrabevexFormLabelCtrl; } }
	Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl { get { return BrabevexActionsCtrl; } }
	Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl { get { return BrabevexDescLineCtrl; } }
	Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl { get { return BrabevexStateCtrl; } }
	/// <summary>
	/// The accept and cancel controls can be set through the interface. Setting them assigns the
	/// inherited properties.
	/// </summary>
	IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl { get { return BrabevexAcceptCtrl; } set { BrabevexAcceptCtrl = value; } }
	IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl { get { return BrabevexCancelCtrl; } set { BrabevexCancelCtrl = value; } }

	//
    // IFrmBrabevexNet implementation
    //
	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() { base.Hide(); }
	/// <summary>
	/// These forward straight to the inherited Form methods, with no extra work.
	/// </summary>
	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() { base.Show(); }
	DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() { return base.ShowDialog(); }
	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() { base.Close(); }
	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() { base.SuspendLayout(); }
	void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout) { base.ResumeLayout(performLayout); }

	/// <summary>
	/// The window properties read and write the inherited Form properties unchanged.
	/// </summary>
	FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition { get { return StartPosition; } set { StartPosition = value; } }
	FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle { get { return FormBorderStyle; } set { FormBorderStyle = value; } }
	Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location { get { return Location; } set { Location = value; } }
	Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent { get { return MdiParent; } set { MdiParent = value; } }
	DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult { get { return DialogResult; } set { DialogResult = value; } }

	/// <summary>
	/// The tool, footer, close, help and tip controls come from the base form. This class declares
	/// none of them.
	/// </summary>
	Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl { get { return BrabevexTools1Ctrl; } }
	Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl { get { return BrabevexTools2Ctrl; } }
	Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl { get { return BrabevexTools3Ctrl; } }
	Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl { get { return BrabevexFooterCtrl; } }
	Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl { get { return BrabevexCloseCtrl; } }
	Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl { get { return BrabevexHelpCtrl; } }
	ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl { get { return BrabevexTipCtrl; } }
	Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl { get { return BrabevexFooterMsgCtrl; } }
	PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl { get { return BrabevexFooterSignCtrl; } }

	Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls { get { return FormControls; } }
	/// <summary>
	/// Reads and writes the same Size that the constructor sets from the presentation settings.
	/// </summary>
	Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size { get { return this.Size; } set { this.Size = value; } }


	
	/// <summary>
	/// Returns null until InitializeComponent has created the manager.
	/// </summary>
	public ResourceManager Resources { 
		get { return this.resources; }
	}
	
	/// <summary> Required FrmBrabevexReport.InitializeComponent  </summary>
	private void InitializeComponent() {
		this.resources = new System.Resources.ResourceManager(typeof(RptDapi));
		this.components = new System.ComponentModel.Container();

		//
        // FrmBrabevexReport
        //
		this.cpoRelatorio = new System.Windows.Forms.TabControl();
		this.cpoFiltros = new System.Windows.Forms.TabPage();
		this.lblPeriodo = new System.Windows.Forms.Label();
		this.cpoPeriodo = new System.Windows.Forms.TextBox();
		this.btnPeriodo = new System.Windows.Forms.Button();
		this.lblPeriodoPF = new System.Windows.Forms.Label();
		this.lblDapiSubstituicao = new System.Windows.Forms.Label();
		this.cpoDapiSubstituicao = new System.Windows.Forms.ComboBox();
		this.lblRegimeEspecial = new System.Windows.Forms.Label();
		this.cpoRegimeEspecial = new System.Windows.Forms.ComboBox();
		this.lblDapiMovimento = new System.Windows.Forms.Label();
		this.cpoDapiMovimento = new System.Windows.Forms.ComboBox();
		this.cpoInformacoesEconomicas = new System.Windows.Forms.TabPage();
		this.lblNumeroEmpregadosUltimoDiaPeriodo = new System.Windows.Forms.Label();
		this.cpoNumeroEmpregadosUltimoDiaPeriodo = new System.Windows.Forms.TextBox();
		this.lblValorFolhaPagamento = new System.Windows.Forms.Label();
		this.cpoValorFolhaPagamento = new System.Windows.Forms.TextBox();
		this.lblValorDevidoConfins = new System.Windows.Forms.Label();
		this.cpoValorDevidoConfins = new System.Windows.Forms.TextBox();
		this.lblEnergiaEletricaKWH = new System.Windows.Forms.Label();
		this.cpoEnergiaEletricaKWH = new System.Windows.Forms.TextBox();
		this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
		this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
		this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
		this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
		this.SuspendLayout();
		//
		// cpoRelatorio
		//
		this.cpoRelatorio.Name = "cpoRelatorio";
		this.cpoRelatorio.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
		this.cpoRelatorio.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
		this.cpoRelatorio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoRelatorio.Location = new System.Drawing.Point(10, 122);
		this.cpoRelatorio.Size = new System.Drawing.Size(793, 473);
		this.cpoRelatorio.TabIndex = 1;
		this.cpoRelatorio.Text = "";
		this.cpoRelatorio.TabStop = true;
		this.cpoRelatorio.SelectedIndex = 0;
		//
		// cpoFiltros
		//
		this.cpoFiltros.Name = "cpoFiltros";
		this.cpoFiltros.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
		this.cpoFiltros.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
		this.cpoFiltros.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoFiltros.Location = new System.Drawing.Point(0, 0);
		this.cpoFiltros.Size = new System.Drawing.Size(785, 445);
		this.cpoFiltros.TabIndex = 2;
		this.cpoFiltros.Text = "Filtros";
		this.cpoFiltros.TabStop = true;
		this.cpoFiltros.Tag = "";
		//
		// lblPeriodo
		//
		this.lblPeriodo.Name = "lblPeriodo";
		this.lblPeriodo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
		this.lblPeriodo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
		this.lblPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblPeriodo.Location = new System.Drawing.Point(10, 6);
		this.lblPeriodo.Size = new System.Drawing.Size(220, 17);
		this.lblPeriodo.TabIndex = 3;
		this.lblPeriodo.Text = "Periodo ";
		this.lblPeriodo.TabStop = false;
		this.lblPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// cpoPeriodo
		//
		this.cpoPeriodo.Name = "cpoPeriodo";
		this.cpoPeriodo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
		this.cpoPeriodo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
		this.cpoPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoPeriodo.Location = new System.Drawing.Point(240, 6);
		this.cpoPeriodo.Size = new System.Drawing.Size(110, 17);
		this.cpoPeriodo.TabIndex = 4;
		this.cpoPeriodo.Text = "";
		this.brabevexTip.SetToolTip(this.cpoPeriodo, "Periodo ");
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
		this.btnPeriodo.Location = new System.Drawing.Point(360, 6);
		this.btnPeriodo.Size = new System.Drawing.Size(22, 22);
		this.btnPeriodo.TabIndex = 5;
		this.btnPeriodo.Text = "";
		this.btnPeriodo.TabStop = false;
		this.btnPeriodo.Tag = "Periodo";
		this.btnPeriodo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnPeriodo.ImageList = Thread.Presentation.ImageList;
		this.btnPeriodo.ImageIndex = 12;
		this.btnPeriodo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
		this.btnPeriodo.BackColor = System.Drawing.Color.Transparent;
		//
		// lblPeriodoPF
		//
		this.lblPeriodoPF.Name = "lblPeriodoPF";
		this.lblPeriodoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
		this.lblPeriodoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
		this.lblPeriodoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblPeriodoPF.Location = new System.Drawing.Point(392, 6);
		this.lblPeriodoPF.Size = new System.Drawing.Size(351, 21);
		this.lblPeriodoPF.TabIndex = 6;
		this.lblPeriodoPF.Text = "";
		this.lblPeriodoPF.TabStop = false;
		this.lblPeriodoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblPeriodoPF.BorderStyle = BorderStyle.Fixed3D;
		//
		// lblDapiSubstituicao
		//
		this.lblDapiSubstituicao.Name = "lblDapiSubstituicao";
		this.lblDapiSubstituicao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
		this.lblDapiSubstituicao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
		this.lblDapiSubstituicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblDapiSubstituicao.Location = new System.Drawing.Point(10, 33);
		this.lblDapiSubstituicao.Size = new System.Drawing.Size(220, 17);
		this.lblDapiSubstituicao.TabIndex = 7;
		this.lblDapiSubstituicao.Text = "Dapi Substituição";
		this.lblDapiSubstituicao.TabStop = false;
		this.lblDapiSubstituicao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// cpoDapiSubstituicao
		//
		this.cpoDapiSubstituicao.Name = "cpoDapiSubstituicao";
		this.cpoDapiSubstituicao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
		this.cpoDapiSubstituicao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
		this.cpoDapiSubstituicao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDapiSubstituicao.Location = new System.Drawing.Point(240, 33);
		this.cpoDapiSubstituicao.Size = new System.Drawing.Size(55, 17);
		this.cpoDapiSubstituicao.TabIndex = 8;
		this.cpoDapiSubstituicao.Text = "";
		this.brabevexTip.SetToolTip(this.cpoDapiSubstituicao, "Dapi Substituição");
		this.cpoDapiSubstituicao.TabStop = true;
		this.cpoDapiSubstituicao.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cpoDapiSubstituicao.DropDownWidth = 121;
		this.cpoDapiSubstituicao.MaxDropDownItems = 10;
		this.cpoDapiSubstituicao.Sorted = true;
		//
		// lblRegimeEspecial
		//
		this.lblRegimeEspecial.Name = "lblRegimeEspecial";
		this.lblRegimeEspecial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
		this.lblRegimeEspecial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
		this.lblRegimeEspecial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblRegimeEspecial.Location = new System.Drawing.Point(10, 60);
		this.lblRegimeEspecial.Size = new System.Drawing.Size(220, 17);
		this.lblRegimeEspecial.TabIndex = 9;
		this.lblRegimeEspecial.Text = "Regime Especial de fiscalização";
		this.lblRegimeEspecial.TabStop = false;
		this.lblRegimeEspecial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// cpoRegimeEspecial
		//
		this.cpoRegimeEspecial.Name = "cpoRegimeEspecial";
		this.cpoRegimeEspecial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
		this.cpoRegimeEspecial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
		this.cpoRegimeEspecial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoRegimeEspecial.Location = new System.Drawing.Point(240, 60);
		this.cpoRegimeEspecial.Size = new System.Drawing.Size(55, 17);
		this.cpoRegimeEspecial.TabIndex = 10;
		this.cpoRegimeEspecial.Text = "";
		this.brabevexTip.SetToolTip(this.cpoRegimeEspecial, "Regime Especial de fiscalização");
		this.cpoRegimeEspecial.TabStop = true;
		this.cpoRegimeEspecial.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cpoRegimeEspecial.DropDownWidth = 121;
		this.cpoRegimeEspecial.MaxDropDownItems = 10;
		this.cpoRegimeEspecial.Sorted = true;
		//
		// lblDapiMovimento
		//
		this.lblDapiMovimento.Name = "lblDapiMovimento";
		this.lblDapiMovimento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
		this.lblDapiMovimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
		this.lblDapiMovimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblDapiMovimento.Location = new System.Drawing.Point(10, 87);
		this.lblDapiMovimento.Size = new System.Drawing.Size(220, 17);
		this.lblDapiMovimento.TabIndex = 11;
		this.lblDapiMovimento.Text = "Dapi com movimento";
		this.lblDapiMovimento.TabStop = false;
		this.lblDapiMovimento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// cpoDapiMovimento
		//
		this.cpoDapiMovimento.Name = "cpoDapiMovimento";
		this.cpoDapiMovimento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
		this.cpoDapiMovimento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
		this.cpoDapiMovimento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoDapiMovimento.Location = new System.Drawing.Point(240, 87);
		this.cpoDapiMovimento.Size = new System.Drawing.Size(55, 17);
		this.cpoDapiMovimento.TabIndex = 12;
		this.cpoDapiMovimento.Text = "";
		this.brabevexTip.SetToolTip(this.cpoDapiMovimento, "Dapi com movimento");
		this.cpoDapiMovimento.TabStop = true;
		this.cpoDapiMovimento.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cpoDapiMovimento.DropDownWidth = 121;
		this.cpoDapiMovimento.MaxDropDownItems = 10;
		this.cpoDapiMovimento.Sorted = true;
		this.cpoFiltros.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.lblPeriodo,
																				 this.cpoPeriodo,
																				 this.btnPeriodo,
																				 this.lblPeriodoPF,
																				 this.lblDapiSubstituicao,
																				 this.cpoDapiSubstituicao,
																				 this.lblRegimeEspecial,
																				 this.cpoRegimeEspecial,
																				 this.lblDapiMovimento,
																				 this.cpoDapiMovimento});
		//
		// cpoInformacoesEconomicas
		//
		this.cpoInformacoesEconomicas.Name = "cpoInformacoesEconomicas";
		this.cpoInformacoesEconomicas.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
		this.cpoInformacoesEconomicas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
		this.cpoInformacoesEconomicas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoInformacoesEconomicas.Location = new System.Drawing.Point(0, 0);
		this.cpoInformacoesEconomicas.Size = new System.Drawing.Size(785, 445);
		this.cpoInformacoesEconomicas.TabIndex = 13;
		this.cpoInformacoesEconomicas.Text = "Informações Econômicas";
		this.cpoInformacoesEconomicas.TabStop = true;
		this.cpoInformacoesEconomicas.Tag = "";
		//
		// lblNumeroEmpregadosUltimoDiaPeriodo
		//
		this.lblNumeroEmpregadosUltimoDiaPeriodo.Name = "lblNumeroEmpregadosUltimoDiaPeriodo";
		this.lblNumeroEmpregadosUltimoDiaPeriodo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
		this.lblNumeroEmpregadosUltimoDiaPeriodo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
		this.lblNumeroEmpregadosUltimoDiaPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblNumeroEmpregadosUltimoDiaPeriodo.Location = new System.Drawing.Point(10, 6);
		this.lblNumeroEmpregadosUltimoDiaPeriodo.Size = new System.Drawing.Size(227, 17);
		this.lblNumeroEmpregadosUltimoDiaPeriodo.TabIndex = 14;
		this.lblNumeroEmpregadosUltimoDiaPeriodo.Text = "N° Empregados Último Dia Período";
		this.lblNumeroEmpregadosUltimoDiaPeriodo.TabStop = false;
		this.lblNumeroEmpregadosUltimoDiaPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// cpoNumeroEmpregadosUltimoDiaPeriodo
		//
		this.cpoNumeroEmpregadosUltimoDiaPeriodo.Name = "cpoNumeroEmpregadosUltimoDiaPeriodo";
		this.cpoNumeroEmpregadosUltimoDiaPeriodo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
		this.cpoNumeroEmpregadosUltimoDiaPeriodo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
		this.cpoNumeroEmpregadosUltimoDiaPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoNumeroEmpregadosUltimoDiaPeriodo.Location = new System.Drawing.Point(247, 6);
		this.cpoNumeroEmpregadosUltimoDiaPeriodo.Size = new System.Drawing.Size(110, 17);
		this.cpoNumeroEmpregadosUltimoDiaPeriodo.TabIndex = 15;
		this.cpoNumeroEmpregadosUltimoDiaPeriodo.Text = "";
		this.brabevexTip.SetToolTip(this.cpoNumeroEmpregadosUltimoDiaPeriodo, "N° Empregados Último Dia Período");
		this.cpoNumeroEmpregadosUltimoDiaPeriodo.TabStop = true;
		this.cpoNumeroEmpregadosUltimoDiaPeriodo.MaxLength = 10;
		this.cpoNumeroEmpregadosUltimoDiaPeriodo.Multiline = false;
		this.cpoNumeroEmpregadosUltimoDiaPeriodo.WordWrap = false;
		this.cpoNumeroEmpregadosUltimoDiaPeriodo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		//
		// lblValorFolhaPagamento
		//
		this.lblValorFolhaPagamento.Name = "lblValorFolhaPagamento";
		this.lblValorFolhaPagamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
		this.lblValorFolhaPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
		this.lblValorFolhaPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblValorFolhaPagamento.Location = new System.Drawing.Point(10, 33);
		this.lblValorFolhaPagamento.Size = new System.Drawing.Size(227, 17);
		this.lblValorFolhaPagamento.TabIndex = 16;
		this.lblValorFolhaPagamento.Text = "Valor Folha Pagamento";
		this.lblValorFolhaPagamento.TabStop = false;
		this.lblValorFolhaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// cpoValorFolhaPagamento
		//
		this.cpoValorFolhaPagamento.Name = "cpoValorFolhaPagamento";
		this.cpoValorFolhaPagamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
		this.cpoValorFolhaPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
		this.cpoValorFolhaPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoValorFolhaPagamento.Location = new System.Drawing.Point(247, 33);
		this.cpoValorFolhaPagamento.Size = new System.Drawing.Size(110, 17);
		this.cpoValorFolhaPagamento.TabIndex = 17;
		this.cpoValorFolhaPagamento.Text = "";
		this.brabevexTip.SetToolTip(this.cpoValorFolhaPagamento, "Valor Folha Pagamento");
		this.cpoValorFolhaPagamento.TabStop = true;
		this.cpoValorFolhaPagamento.MaxLength = 13;
		this.cpoValorFolhaPagamento.Multiline = false;
		this.cpoValorFolhaPagamento.WordWrap = false;
		this.cpoValorFolhaPagamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		//
		// lblValorDevidoConfins
		//
		this.lblValorDevidoConfins.Name = "lblValorDevidoConfins";
		this.lblValorDevidoConfins.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
		this.lblValorDevidoConfins.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
		this.lblValorDevidoConfins.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblValorDevidoConfins.Location = new System.Drawing.Point(10, 60);
		this.lblValorDevidoConfins.Size = new System.Drawing.Size(227, 17);
		this.lblValorDevidoConfins.TabIndex = 18;
		this.lblValorDevidoConfins.Text = "Valor Devido Cofins";
		this.lblValorDevidoConfins.TabStop = false;
		this.lblValorDevidoConfins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// cpoValorDevidoConfins
		//
		this.cpoValorDevidoConfins.Name = "cpoValorDevidoConfins";
		this.cpoValorDevidoConfins.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
		this.cpoValorDevidoConfins.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
		this.cpoValorDevidoConfins.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoValorDevidoConfins.Location = new System.Drawing.Point(247, 60);
		this.cpoValorDevidoConfins.Size = new System.Drawing.Size(110, 17);
		this.cpoValorDevidoConfins.TabIndex = 19;
		this.cpoValorDevidoConfins.Text = "";
		this.brabevexTip.SetToolTip(this.cpoValorDevidoConfins, "Valor Devido Cofins");
		this.cpoValorDevidoConfins.TabStop = true;
		this.cpoValorDevidoConfins.MaxLength = 13;
		this.cpoValorDevidoConfins.Multiline = false;
		this.cpoValorDevidoConfins.WordWrap = false;
		this.cpoValorDevidoConfins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		//
		// lblEnergiaEletricaKWH
		//
		this.lblEnergiaEletricaKWH.Name = "lblEnergiaEletricaKWH";
		this.lblEnergiaEletricaKWH.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
		this.lblEnergiaEletricaKWH.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
		this.lblEnergiaEletricaKWH.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblEnergiaEletricaKWH.Location = new System.Drawing.Point(10, 87);
		this.lblEnergiaEletricaKWH.Size = new System.Drawing.Size(227, 17);
		this.lblEnergiaEletricaKWH.TabIndex = 20;
		this.lblEnergiaEletricaKWH.Text = "Energia Elétrica KWH";
		this.lblEnergiaEletricaKWH.TabStop = false;
		this.lblEnergiaEletricaKWH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// cpoEnergiaEletricaKWH
		//
		this.cpoEnergiaEletricaKWH.Name = "cpoEnergiaEletricaKWH";
		this.cpoEnergiaEletricaKWH.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
		this.cpoEnergiaEletricaKWH.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
		this.cpoEnergiaEletricaKWH.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.cpoEnergiaEletricaKWH.Location = new System.Drawing.Point(247, 87);
		this.cpoEnergiaEletricaKWH.Size = new System.Drawing.Size(110, 17);
		this.cpoEnergiaEletricaKWH.TabIndex = 21;
		this.cpoEnergiaEletricaKWH.Text = "";
		this.brabevexTip.SetToolTip(this.cpoEnergiaEletricaKWH, "Energia Elétrica KWH");
		this.cpoEnergiaEletricaKWH.TabStop = true;
		this.cpoEnergiaEletricaKWH.MaxLength = 10;
		this.cpoEnergiaEletricaKWH.Multiline = false;
		this.cpoEnergiaEletricaKWH.WordWrap = false;
		this.cpoEnergiaEletricaKWH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.cpoInformacoesEconomicas.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.lblNumeroEmpregadosUltimoDiaPeriodo,
																								this.cpoNumeroEmpregadosUltimoDiaPeriodo,
																								this.lblValorFolhaPagamento,
																								this.cpoValorFolhaPagamento,
																								this.lblValorDevidoConfins,
																								this.cpoValorDevidoConfins,
																								this.lblEnergiaEletricaKWH,
																								this.cpoEnergiaEletricaKWH});
		this.cpoRelatorio.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.cpoFiltros,
																				   this.cpoInformacoesEconomicas});
		//
		// btnBrabevexClearCtrls
		//
		this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
		this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
		this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
		this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(450, 605);
		this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
		this.btnBrabevexClearCtrls.TabIndex = 22;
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
		this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
		this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
		this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexVisualize.Location = new System.Drawing.Point(550, 605);
		this.btnBrabevexVisualize.Size = new System.Drawing.Size(82, 30);
		this.btnBrabevexVisualize.TabIndex = 23;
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
		this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
		this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
		this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexPrint.Location = new System.Drawing.Point(656, 605);
		this.btnBrabevexPrint.Size = new System.Drawing.Size(69, 30);
		this.btnBrabevexPrint.TabIndex = 24;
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
		this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
		this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
		this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.btnBrabevexRptSave.Location = new System.Drawing.Point(749, 605);
		this.btnBrabevexRptSave.Size = new System.Drawing.Size(55, 30);
		this.btnBrabevexRptSave.TabIndex = 25;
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
		this.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.cpoRelatorio,
																	  this.btnBrabevexClearCtrls,
																	  this.btnBrabevexVisualize,
																	  this.btnBrabevexPrint,
																	  this.btnBrabevexRptSave});
		this.Name = "RptDapi";
		this.Text = "Geração de Arquivo - DAPI";
		this.lblBrabevexFormName.Text = "Geração de Arquivo - DAPI";
		this.brabevexTip.SetToolTip(this, "Declaração de apuração e informação de ICMS (DAPI)");
		this.ShowInTaskbar = false;
		this.ResumeLayout(false);
	} /*InitializeComponent*/


	/// <summary> Handler to FrmBrabevexReport buttons and fields </summary>
	public void btnPeriodo_Click(System.Object sender, System.EventArgs e) {
	} /*btnPeriodo_Click*/


	public void btnBrabevexClearCtrls_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
	} /*btnBrabevexClearCtrls_LinkClicked*/


	/// <summary>
	/// Installed as the form component's CloseHandler in ConfigureComponentHandler.
	/// </summary>
	public void btnBrabevexClose_Click(System.Object sender, System.EventArgs e) {
		// ClosePre may change these through ref. Close then receives whatever result and waiting
		// state it decided.
		DialogResult closedResult = DialogResult.None;
		bool waitingForClosing = false;

		// The three close steps run in order. If one throws, the rest are skipped and the error is
		// shown instead.
		try {
			// Both are out arguments, so the values ClosePre assigns replace the initial ones
			// before Close reads them.
			componBrabevexFrm.ClosePre(out closedResult, out waitingForClosing);
		    componBrabevexFrm.Close(closedResult, waitingForClosing);
			// ClosePos runs only if Close returned without throwing.
			componBrabevexFrm.ClosePos(); }
		catch(Exception ex) {
			// Raise is called only when no exception is already recorded on the thread. This keeps
			// an error raised deeper in the framework instead of overwriting it with this generic
			// one.
			if (Thread.Exception.Number == 0) {
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex); }

			// Runs whether or not Raise was called, so the user sees whichever exception the
			// thread holds.
			Thread.Presentation.ShowException();  }
	} /*btnBrabevexClose_Click*/


	public void btnBrabevexHelp_Click(System.Object sender, System.EventArgs e) {
	} /*btnBrabevexHelp_Click*/


	public void btnBrabevexPrint_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
	} /*btnBrabevexPrint_LinkClicked*/


	public void btnBrabevexRptSave_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
	} /*btnBrabevexRptSave_LinkClicked*/


	/// <summary>
	/// Runs the processing through the form component, then handles what it left in the session.
	/// The button is labelled "Processar" in Prepare, so this is the one action the user has.
	/// </summary>
	public void btnBrabevexVisualize_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
		// Processing has to run first: the two session keys checked below are only looked at after
		// this call returns.
		this.FormCompon.Visualize_Click(sender, e);
		// The file content and its name come back as XML under this key. Without the key, nothing
		// is written and only the warnings check below runs.
		if (this.Thread.Session.CustomValue.ContainsKey("InfoArquivoRemessa"))
		{
			// Only row 0 of table 0 is read. Its "Path" column is used as the file name and its
			// "Arquivo" column as the file body.
			DataSet infoArq = UtilidadesGn.XMLParaDataSet((string)this.Thread.Session.CustomValue["InfoArquivoRemessa"]);
			// The key is removed before the folder dialog opens. A later click therefore writes a
			// file only if processing put new content there, even when the user cancels the dialog
			// this time.
			this.Thread.Session.CustomValue.Remove("InfoArquivoRemessa");
			// The user picks the target folder on every run. If the dialog is cancelled, this
			// returns an empty string.
			string caminhoMaqLocal = ObterCaminhoMaquinaLocal();
		    // "Path" is joined under the chosen folder. For example, a folder of C:\Dapi and a
		    // Path of dapi.txt give C:\Dapi\dapi.txt.
		    string novoCamArqVirtual = string.Format(@"{0}", Path.Combine(caminhoMaqLocal, infoArq.Tables[0].Rows[0]["Path"].ToString()));
            
            // An empty string from a cancelled dialog fails this check, so cancelling leads to the
            // error message below rather than a write.
            if (Directory.Exists(caminhoMaqLocal))
            {
                // StreamWriter(path) creates the file or overwrites an existing one with the same
                // name. It writes UTF-8, and the using block closes the file even if Write throws.
                try
                {
                    // If the Path column holds an absolute path, Path.Combine returns it unchanged
                    // and the file goes there. Directory.Exists has still checked only the chosen
                    // folder.
                    using (StreamWriter outfile = new StreamWriter(novoCamArqVirtual))
                    {
                        // TextWriter.Write(object) writes the value's ToString text, so a DBNull
                        // "Arquivo" column produces an empty file.
                        outfile.Write(infoArq.Tables[0].Rows[0]["Arquivo"]);
                    }
                }
                catch (Exception ex)
                {
                    // Open and write failures are reported here and not rethrown. The session key
                    // is already gone, so the content is lost until processing runs again.
                    MessageBox.Show(string.Format("O arquivo remessa não foi criado na máquina LOCAL. {0}", ex.Message), "DAPI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Shown both when the chosen folder does not exist and when the folder dialog was
                // cancelled.
                MessageBox.Show(string.Format("O arquivo remessa não foi criado na máquina LOCAL. O diretório '{0}' não foi criado.",caminhoMaqLocal), "DAPI", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

		// Warnings returned by processing are shown whether or not a file was written. The key
		// is removed once shown, so a later run shows only its own warnings.
		if (this.Thread.Session.CustomValue.ContainsKey("DETALHAMENTOS"))
		{
			// Convert.ToString turns a null entry into an empty string, so a null value still
			// shows an empty warning box.
			MessageBox.Show(Convert.ToString(this.Thread.Session.CustomValue["DETALHAMENTOS"]), "DAPI - IMPORTANTE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			this.Thread.Session.CustomValue.Remove("DETALHAMENTOS");
		}


	} /*btnBrabevexVisualize_LinkClicked*/


	/// <summary>
	/// Each GotFocus handler below passes its sender and arguments unchanged to its own component.
	/// </summary>
	public void cpoDapiMovimento_GotFocus(System.Object sender, System.EventArgs e) {
		this.componDapiMovimento.GotFocus(sender, e);
	} /*cpoDapiMovimento_GotFocus*/


	public void cpoDapiMovimento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
		// If the component rejects the text by throwing, e.Cancel keeps focus in the field until
		// the value is valid.
		try { this.componDapiMovimento.Validate(this.cpoDapiMovimento.Text); }
		catch { e.Cancel = true; }
	} /*cpoDapiMovimento_Validating*/


	public void cpoDapiSubstituicao_GotFocus(System.Object sender, System.EventArgs e) {
		this.componDapiSubstituicao.GotFocus(sender, e);
	} /*cpoDapiSubstituicao_GotFocus*/


	/// <summary>
	/// Reads the combo's Text, the displayed item, and not SelectedItem or SelectedValue.
	/// </summary>
	public void cpoDapiSubstituicao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
		try { this.componDapiSubstituicao.Validate(this.cpoDapiSubstituicao.Text); }
		catch { e.Cancel = true; }
	} /*cpoDapiSubstituicao_Validating*/


	public void cpoEnergiaEletricaKWH_GotFocus(System.Object sender, System.EventArgs e) {
		this.componEnergiaEletricaKWH.GotFocus(sender, e);
	} /*cpoEnergiaEletricaKWH_GotFocus*/


	public void cpoEnergiaEletricaKWH_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
		// The bare catch takes every exception type. Any failure inside Validate, not only a
		// rejected format, cancels the focus change.
		try { this.componEnergiaEletricaKWH.Validate(this.cpoEnergiaEletricaKWH.Text); }
		catch { e.Cancel = true; }
	} /*cpoEnergiaEletricaKWH_Validating*/


	public void cpoNumeroEmpregadosUltimoDiaPeriodo_GotFocus(System.Object sender, System.EventArgs e) {
		this.componNumeroEmpregadosUltimoDiaPeriodo.GotFocus(sender, e);
	} /*cpoNumeroEmpregadosUltimoDiaPeriodo_GotFocus*/


	/// <summary>
	/// Only a throw matters here. Validate is called as a statement, so any value it returns is
	/// ignored.
	/// </summary>
	public void cpoNumeroEmpregadosUltimoDiaPeriodo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
		try { this.componNumeroEmpregadosUltimoDiaPeriodo.Validate(this.cpoNumeroEmpregadosUltimoDiaPeriodo.Text); }
		catch { e.Cancel = true; }
	} /*cpoNumeroEmpregadosUltimoDiaPeriodo_Validating*/


	public void cpoPeriodo_GotFocus(System.Object sender, System.EventArgs e) {
		this.componPeriodo.GotFocus(sender, e);
	} /*cpoPeriodo_GotFocus*/


	/// <summary>
	/// A period chosen through btnPeriodo still passes through this handler when the box loses
	/// focus.
	/// </summary>
	public void cpoPeriodo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
		// The period is required. An invalid or unknown period keeps focus in this field.
		try { this.componPeriodo.Validate(this.cpoPeriodo.Text); }
		catch { e.Cancel = true; }
	} /*cpoPeriodo_Validating*/


	public void cpoRegimeEspecial_GotFocus(System.Object sender, System.EventArgs e) {
		this.componRegimeEspecial.GotFocus(sender, e);
	} /*cpoRegimeEspecial_GotFocus*/


	/// <summary>
	/// Same pattern as the other two combos. A rejected value keeps focus in the combo.
	/// </summary>
	public void cpoRegimeEspecial_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
		try { this.componRegimeEspecial.Validate(this.cpoRegimeEspecial.Text); }
		catch { e.Cancel = true; }
	} /*cpoRegimeEspecial_Validating*/


	public void cpoValorDevidoConfins_GotFocus(System.Object sender, System.EventArgs e) {
		this.componValorDevidoConfins.GotFocus(sender, e);
	} /*cpoValorDevidoConfins_GotFocus*/


	/// <summary>
	/// The currency text is checked by the component, so the 13-character MaxLength is the only
	/// limit in the control itself.
	/// </summary>
	public void cpoValorDevidoConfins_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
		try { this.componValorDevidoConfins.Validate(this.cpoValorDevidoConfins.Text); }
		catch { e.Cancel = true; }
	} /*cpoValorDevidoConfins_Validating*/


	public void cpoValorFolhaPagamento_GotFocus(System.Object sender, System.EventArgs e) {
		this.componValorFolhaPagamento.GotFocus(sender, e);
	} /*cpoValorFolhaPagamento_GotFocus*/


	public void cpoValorFolhaPagamento_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) {
		try { this.componValorFolhaPagamento.Validate(this.cpoValorFolhaPagamento.Text); }
		catch { e.Cancel = true; }
	} /*cpoValorFolhaPagamento_Validating*/


	/// <summary>
	/// Installed as the form component's FillHandler. The refreshing flag is passed unchanged to
	/// all three steps.
	/// </summary>
	public void brabevexObject_Fill(bool refreshing) {
		// The Pre, main and Pos fill steps run in order. A failure in one skips the rest.
		try {
			componBrabevexFrm.FillObjectPre(refreshing);
			componBrabevexFrm.FillObject(refreshing);
			componBrabevexFrm.FillObjectPos(refreshing); }
		catch(Exception ex) {
			// Same rule as in btnBrabevexClose_Click: an exception already recorded on the thread
			// takes priority over this generic one.
			if (Thread.Exception.Number == 0) {
				// The first exception recorded on the thread keeps priority, matching the close
				// handler.
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex); }

			Thread.Presentation.ShowException(); }
	} /*brabevexObject_Fill*/

    /// <summary>
    /// Opens a folder picker owned by this form. Returns the selected path, or an empty string for
    /// any result other than OK.
    /// </summary>
    private string ObterCaminhoMaquinaLocal()
    {
        // The using block disposes the dialog on both return paths.
        using (var folderBrowserDialog1 = new FolderBrowserDialog())
        {
            // Passing this form as owner makes the dialog modal to it.
            DialogResult result = folderBrowserDialog1.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                return folderBrowserDialog1.SelectedPath;
            }
            else
            {
                // Cancel, closing the dialog and any other non-OK result all end up here.
                return string.Empty;
            }
        }
    }
  } /*RptDapi*/
} /*PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio*/
