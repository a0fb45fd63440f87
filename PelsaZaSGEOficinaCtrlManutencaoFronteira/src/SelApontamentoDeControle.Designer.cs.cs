/*
 * Builds a search form for ApontamentoDeControle records. It has a panel of filter inputs (control
 * point, initial and final dates, ticket number and a check box, plus a hidden AutoId) and a
 * ListView of results with eight columns. The constructor creates the BrabevexSearchForm compound
 * first, then the Windows Forms controls, then the size and skin, and last the Brabevex components
 * that are handed those controls and this class's handler methods. Each handler is thin: it
 * forwards to a Pre, main and Pos call on the grid or form compound, and sends any exception to
 * Thread.Exception and Thread.Presentation. Explicit interface members expose parts of the base
 * form through the IFrmBrabevex, IFrmBrabevexSearch and IFrmBrabevexNet interfaces.
 */
namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	using Brabevex.Client;
	using Brabevex.Client.Component;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex;
	using Brabevex.Context;
	using Brabevex.Collections;
	using Brabevex.Event;
	using Brabevex.Reflection;
	using Brabevex.Client.Presentation;
	using Brabevex.Client.Presentation.Forms;
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Resources;
	using System.Threading;


	/// <summary>
	/// FormBrabevex Search - Apontamento de Controle.
	/// </summary>
	public class SelApontamentoDeControle : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{

		#region Class's Variables

		/// <summary>
		/// Atomic Component - AutoId.
		/// </summary>
		private BrabevexNum				componAutoId;
		/// <summary>
		/// Atomic Component - PontoControleApontamento.
		/// </summary>
		private BrabevexUserObject			componPontoControleApontamento;
		/// <summary>
		/// Atomic Component - DataInicial.
		/// </summary>
		private BrabevexDate				componDataInicial;
		/// <summary>
		/// Atomic Component - DataFinal.
		/// </summary>
		private BrabevexDate				componDataFinal;
		/// <summary>
		/// Atomic Component - TicketAbastecimento.
		/// </summary>
		private BrabevexNum				componTicketAbastecimento;
		/// <summary>
		/// Atomic Component - Abastecimento.
		/// </summary>
		private BrabevexBoolean			componAbastecimento;


		/// <summary>
		/// Atomic Component - AutoId.
		/// </summary>
		private BrabevexNumColumn				componDgBrabevexObjsAutoId;
		/// <summary>
		/// Atomic Component - PontoControleApontamento.
		/// </summary>
		private BrabevexUserObjectColumn		componDgBrabevexObjsPontoControleApontamento;
		/// <summary>
		/// Atomic Component - Data.
		/// </summary>
		private BrabevexDateColumn				componDgBrabevexObjsData;
		/// <summary>
		/// Atomic Component - Hora.
		/// </summary>
		private BrabevexNumColumn				componDgBrabevexObjsHora;
		/// <summary>
		/// Atomic Component - Valor.
		/// </summary>
		private BrabevexNumColumn				componDgBrabevexObjsValor;
		/// <summary>
		/// Atomic Component - ValorReferenciaHistorico.
		/// </summary>
		private BrabevexNumColumn				componDgBrabevexObjsValorReferenciaHistorico;
		/// <summary>
		/// Atomic Component - TicketAbastecimento.
		/// </summary>
		private BrabevexNumColumn				componDgBrabevexObjsTicketAbastecimento;
		/// <summary>
		/// Atomic Component - Abastecimento.
		/// </summary>
		private BrabevexBooleanColumn			componDgBrabevexObjsAbastecimento;

		/// <summary>
		/// Compound Component - ApontamentoDeControle.
		/// </summary>
		private BrabevexGrid							componDgBrabevexObjs;


		/// <summary>
		/// Brabevex Form Compound Component - ApontamentoDeControle.
		/// </summary>
		private BrabevexSearchForm						componBrabevexFrm;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Parent panel for the eleven filter controls, which InitializeComponent adds through one
		/// AddRange call. The clear and recover buttons and the result list are added straight to
		/// the form instead.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		
        /// <summary>
        /// Caption for the control-point filter, passed to its component as LabelControl. Its text
        /// matches the grid column label and the search caption, so all three should be edited
        /// together.
        /// </summary>
        private System.Windows.Forms.Label lblPontoControleApontamento;
		/// <summary>
		/// Entry text box for the control point, limited to 27 characters by MaxLength. Its Text is
		/// what cpoPontoControleApontamento_Validating passes to the component.
		/// </summary>
		private System.Windows.Forms.TextBox cpoPontoControleApontamento;
        private System.Windows.Forms.Button btnPontoControleApontamento;
		/// <summary>
		/// Grey label with a Fixed3D border and no Text of its own, passed to the component as
		/// PFControl.
		/// </summary>
		private System.Windows.Forms.Label lblPontoControleApontamentoPF;
        private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
        private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
        private System.Windows.Forms.Label lblTicketAbastecimento;
		private System.Windows.Forms.TextBox cpoTicketAbastecimento;
        /// <summary>
        /// Check box for the Abastecimento filter. It carries its own caption, so no separate label
        /// field exists for it.
        /// </summary>
        private System.Windows.Forms.CheckBox cpoAbastecimento;
        private System.Windows.Forms.Button btnBrabevexClearCtrls;
        /// <summary>
        /// Set as the form's AcceptButton, so pressing Enter clicks it (standard Windows Forms
        /// behaviour). It is also handed to the form compound as RecoverControl.
        /// </summary>
        private System.Windows.Forms.Button btnBrabevexRecover;
		/// <summary>
		/// Plain ListView; its columns and rows are built through componDgBrabevexObjs, which receives
		/// it as GridControl.
		/// </summary>
		private System.Windows.Forms.ListView dgBrabevexObjs;

		/// <summary>
		/// Version Unique Identifier.
		/// </summary>
		private string FORM_VERSION = "530ae7ac-1d7b-47be-abc9-1053801ec1ce";
		/// <summary>
		/// Resource Manager.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(SelApontamentoDeControle));

		#endregion



		#region Builder, Disposer, Load Settings and Configuration Init 

		/// <summary>
		/// Form Constructor Method.
		/// </summary>
		/// <param name="thread">Thread context.</param>
		public SelApontamentoDeControle(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{

			// Uses the Thread property, which is base.Thread cast with `as`, not the thread
			// parameter. It therefore depends on the base constructor having stored the context,
			// and it receives null if that context is not a BrabevexThreadContext.
			componBrabevexFrm = new BrabevexSearchForm(Thread);
			
			// Must run before ConfigureComponentHandler, which hands the labels, text boxes,
			// buttons and ListView created here to the components; the other way round, those
			// fields would still be null. It also reads Thread.Presentation.ImageList and the
			// inherited brabevexTip and lblBrabevexFormLabel, so it needs the base constructor to have
			// run first.
			InitializeComponent();
			
			// form view
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// look and feel
			thread.Presentation.SetSkin(this);

			// forms and widgets configuration
			ConfigureComponentHandler();
		}


		/// <summary>
		/// Instance Finalizer Method..
		/// </summary>
		public override void Dispose()
		{
			// The null check makes a second Dispose call skip this block, because the field is
			// cleared right after disposal.
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				// After this, Prepare, RefreshObjects and FormCompon see null. Calling the first
				// two on a disposed form throws NullReferenceException.
				componBrabevexFrm = null;
			}

			// The form compound is released before the base form's own disposal runs.
			base.Dispose();
		
		}

		/// <summary>
		/// Componnent Setup Method.
		/// </summary>
		private void ConfigureComponentHandler()
		{

			// Atomic components for the filter panel, one per filter field plus the hidden AutoId.
			// Each must exist before its properties are set below.
			this.componAutoId = new BrabevexNum();
			this.componPontoControleApontamento = new BrabevexUserObject();
			this.componDataInicial = new BrabevexDate();
			this.componDataFinal = new BrabevexDate();
			this.componTicketAbastecimento = new BrabevexNum();
			this.componAbastecimento = new BrabevexBoolean();

			// Column components are created before the grid. Their Container links to
			// componDgBrabevexObjs are assigned only after the grid instance exists.
			this.componDgBrabevexObjsAutoId = new BrabevexNumColumn();
			this.componDgBrabevexObjsPontoControleApontamento = new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsData = new BrabevexDateColumn();
			this.componDgBrabevexObjsHora = new BrabevexNumColumn();
			this.componDgBrabevexObjsValor = new BrabevexNumColumn();
			this.componDgBrabevexObjsValorReferenciaHistorico = new BrabevexNumColumn();
			this.componDgBrabevexObjsTicketAbastecimento = new BrabevexNumColumn();
			this.componDgBrabevexObjsAbastecimento = new BrabevexBooleanColumn();

			// Created before the column sections below read it as their Container. Creating it
			// later would leave every column's Container null.
			this.componDgBrabevexObjs = new BrabevexGrid();
			
			// 
			// AutoId - Componente
			// 
			this.componAutoId.Name = "AutoId";
			// Name and SourceName are the same string for every atomic component and every column
			// in this method. The grid alone uses a different ObjectName.
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.Required = false;
			// AutoId is the only atomic component with no entry control, label or handlers. Its
			// name "AutoId" is also the attribute that the grid's expand filter matches on.
			this.componAutoId.Visible = false;

			// 
			// PontoControleApontamento - Componente
			// 
			this.componPontoControleApontamento.Name = "PontoControleApontamento";
			this.componPontoControleApontamento.SourceName = "PontoControleApontamento";
			this.componPontoControleApontamento.Container = this.componBrabevexFrm;
			// The component takes over the label, the text box, the search button and the PF label
			// created in InitializeComponent. Those fields must therefore be non-null here.
			this.componPontoControleApontamento.LabelControl = lblPontoControleApontamento;
			this.componPontoControleApontamento.EKControl = cpoPontoControleApontamento;
			// InitializeComponent subscribes no control events itself. The only route from these
			// controls to the handler methods below is the ValidatingHandler and GotFocusHandler
			// delegates given to the component. Those methods then call back into this same
			// component.
			this.componPontoControleApontamento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoPontoControleApontamento_Validating);
			this.componPontoControleApontamento.GotFocusHandler = new System.EventHandler(this.cpoPontoControleApontamento_GotFocus);
			// The search button goes to the component as SearchControl.
			// btnPontoControleApontamento_Click is not among the delegates assigned here.
			this.componPontoControleApontamento.SearchControl = btnPontoControleApontamento;
			// Declares the required flag as false, like every other filter, so the search can run
			// with this field left empty.
			this.componPontoControleApontamento.PFControl = lblPontoControleApontamentoPF;
			this.componPontoControleApontamento.Required = false;
			// Slots 0 to 2 are filled explicitly. The grid column for the same attribute repeats
			// these three entries and the same ServerProvider, so the filter and the column stay
			// consistent only if both are edited together.
			this.componPontoControleApontamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componPontoControleApontamento.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			this.componPontoControleApontamento.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAlphaNum","v,5","");
			// The server side of this field is the PontoControleAplicacao entity type in the
			// PelsaZa.SGE.Entidade namespace.
			this.componPontoControleApontamento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PontoControleAplicacao", "", "");
			// The search provider names SelPontoControleAplicacao in this class's own namespace.
			// Its caption text is the same as the filter label's.
			this.componPontoControleApontamento.SearchProvider = new BrabevexProviderInfo("", "FrmPontoControleAplicacao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelPontoControleAplicacao", "", "frm:3351", "Aplicação Patrimonial / Ponto Controle");

			// 
			// DataInicial - Componente
			// 
			this.componDataInicial.Name = "DataInicial";
			this.componDataInicial.SourceName = "DataInicial";
			this.componDataInicial.Container = this.componBrabevexFrm;
			this.componDataInicial.LabelControl = lblDataInicial;
			this.componDataInicial.EKControl = cpoDataInicial;
			this.componDataInicial.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataInicial_Validating);
			this.componDataInicial.GotFocusHandler = new System.EventHandler(this.cpoDataInicial_GotFocus);
			this.componDataInicial.Required = false;
			// DataInicial and DataFinal are the only components marked Custom. The grid has a
			// single Data column, so neither of these range fields has a column of its own name.
			this.componDataInicial.Custom = true;
			this.componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// 
			// DataFinal - Componente
			// 
			this.componDataFinal.Name = "DataFinal";
			this.componDataFinal.SourceName = "DataFinal";
			this.componDataFinal.Container = this.componBrabevexFrm;
			this.componDataFinal.LabelControl = lblDataFinal;
			this.componDataFinal.EKControl = cpoDataFinal;
			this.componDataFinal.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataFinal_Validating);
			this.componDataFinal.GotFocusHandler = new System.EventHandler(this.cpoDataFinal_GotFocus);
			this.componDataFinal.Required = false;
			this.componDataFinal.Custom = true;
			// Same date provider as DataInicial. Both date text boxes also share MaxLength 10,
			// which equals the Data column's DataLength.
			this.componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// 
			// TicketAbastecimento - Componente
			// 
			this.componTicketAbastecimento.Name = "TicketAbastecimento";
			this.componTicketAbastecimento.SourceName = "TicketAbastecimento";
			this.componTicketAbastecimento.Container = this.componBrabevexFrm;
			this.componTicketAbastecimento.LabelControl = lblTicketAbastecimento;
			this.componTicketAbastecimento.EKControl = cpoTicketAbastecimento;
			this.componTicketAbastecimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTicketAbastecimento_Validating);
			this.componTicketAbastecimento.GotFocusHandler = new System.EventHandler(this.cpoTicketAbastecimento_GotFocus);
			this.componTicketAbastecimento.Required = false;
			// The ticket text box has MaxLength 9 and the ticket column has DataLength 9. Changes
			// to this provider entry should keep those two in step.
			this.componTicketAbastecimento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");

			// 
			// Abastecimento - Componente
			// 
			this.componAbastecimento.Name = "Abastecimento";
			this.componAbastecimento.SourceName = "Abastecimento";
			this.componAbastecimento.Container = this.componBrabevexFrm;
			// No LabelControl is set, because the check box shows its own caption. No
			// ClientProviders are set either, and validation passes the Checked flag rather than
			// text.
			this.componAbastecimento.EKControl = cpoAbastecimento;
			this.componAbastecimento.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAbastecimento_Validating);
			this.componAbastecimento.GotFocusHandler = new System.EventHandler(this.cpoAbastecimento_GotFocus);
			this.componAbastecimento.Required = false;


			// 
			// AutoId - Coluna
			// 
			this.componDgBrabevexObjsAutoId.Name = "AutoId";
			// Hidden column for the same AutoId attribute as the hidden filter component. The
			// expand filter reads its value from each row through the name "AutoId".
			this.componDgBrabevexObjsAutoId.SourceName = "AutoId";
			this.componDgBrabevexObjsAutoId.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsAutoId.Label = @"AutoId";
			// Numeric columns are right-aligned, the date, time and control-point columns are
			// left-aligned, and the Abastecimento column is centred.
			this.componDgBrabevexObjsAutoId.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			this.componDgBrabevexObjsAutoId.DataLength = 9;
			this.componDgBrabevexObjsAutoId.PfLength = 9;
			this.componDgBrabevexObjsAutoId.PfType = 0;
			this.componDgBrabevexObjsAutoId.Required = false;
			// Hidden like the AutoId component, so the key travels with each row without being
			// displayed.
			this.componDgBrabevexObjsAutoId.Visible = false;

			// 
			// PontoControleApontamento - Coluna
			// 
			this.componDgBrabevexObjsPontoControleApontamento.Name = "PontoControleApontamento";
			this.componDgBrabevexObjsPontoControleApontamento.SourceName = "PontoControleApontamento";
			this.componDgBrabevexObjsPontoControleApontamento.Container = this.componDgBrabevexObjs;
			// This column shows the same entity as the control-point filter and carries identical
			// providers.
			this.componDgBrabevexObjsPontoControleApontamento.Label = @"Aplicação Patrimonial / Ponto Controle";
			this.componDgBrabevexObjsPontoControleApontamento.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;
			this.componDgBrabevexObjsPontoControleApontamento.DataLength = 9;
			this.componDgBrabevexObjsPontoControleApontamento.PfLength = 38;
			this.componDgBrabevexObjsPontoControleApontamento.PfType = 0;
			this.componDgBrabevexObjsPontoControleApontamento.Required = false;
			// Must stay identical to the three client providers of the filter component for the
			// same attribute.
			this.componDgBrabevexObjsPontoControleApontamento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componDgBrabevexObjsPontoControleApontamento.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,10","");
			this.componDgBrabevexObjsPontoControleApontamento.ClientProviders[2] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexAlphaNum","v,5","");
			this.componDgBrabevexObjsPontoControleApontamento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PontoControleAplicacao", "", "");

			// 
			// Data - Coluna
			// 
			this.componDgBrabevexObjsData.Name = "Data";
			// The grid's Data column has no filter of the same name. Date filtering happens
			// through DataInicial and DataFinal instead.
			this.componDgBrabevexObjsData.SourceName = "Data";
			this.componDgBrabevexObjsData.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsData.Label = @"Data";
			this.componDgBrabevexObjsData.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;
			this.componDgBrabevexObjsData.DataLength = 10;
			this.componDgBrabevexObjsData.PfLength = 14;
			this.componDgBrabevexObjsData.PfType = 0;
			this.componDgBrabevexObjsData.Required = false;
			this.componDgBrabevexObjsData.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDate","","");

			// 
			// Hora - Coluna
			// 
			this.componDgBrabevexObjsHora.Name = "Hora";
			this.componDgBrabevexObjsHora.SourceName = "Hora";
			this.componDgBrabevexObjsHora.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsHora.Label = @"Hora";
			this.componDgBrabevexObjsHora.DataAlign = BrabevexColumn.DATA_ALIGN.LEFT;
			this.componDgBrabevexObjsHora.DataLength = 8;
			this.componDgBrabevexObjsHora.PfLength = 14;
			this.componDgBrabevexObjsHora.PfType = 0;
			this.componDgBrabevexObjsHora.Required = false;
			this.componDgBrabevexObjsHora.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexTime","","");

			// 
			// Valor - Coluna
			// 
			this.componDgBrabevexObjsValor.Name = "Valor";
			// Valor and ValorReferenciaHistorico share the same client provider entry and
			// DataLength 16. Neither has a filter component.
			this.componDgBrabevexObjsValor.SourceName = "Valor";
			this.componDgBrabevexObjsValor.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsValor.Label = @"Valor de Leitura";
			this.componDgBrabevexObjsValor.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			this.componDgBrabevexObjsValor.DataLength = 16;
			this.componDgBrabevexObjsValor.PfLength = 17;
			this.componDgBrabevexObjsValor.PfType = 0;
			this.componDgBrabevexObjsValor.Required = false;
			this.componDgBrabevexObjsValor.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,16,6","");

			// 
			// ValorReferenciaHistorico - Coluna
			// 
			this.componDgBrabevexObjsValorReferenciaHistorico.Name = "ValorReferenciaHistorico";
			// Only in the grid, with no matching filter field. Its label differs from the Valor
			// column's.
			this.componDgBrabevexObjsValorReferenciaHistorico.SourceName = "ValorReferenciaHistorico";
			this.componDgBrabevexObjsValorReferenciaHistorico.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsValorReferenciaHistorico.Label = @"Valor de Referência";
			this.componDgBrabevexObjsValorReferenciaHistorico.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			this.componDgBrabevexObjsValorReferenciaHistorico.DataLength = 16;
			this.componDgBrabevexObjsValorReferenciaHistorico.PfLength = 19;
			this.componDgBrabevexObjsValorReferenciaHistorico.PfType = 0;
			this.componDgBrabevexObjsValorReferenciaHistorico.Required = false;
			this.componDgBrabevexObjsValorReferenciaHistorico.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNumber","v,16,6","");

			// 
			// TicketAbastecimento - Coluna
			// 
			this.componDgBrabevexObjsTicketAbastecimento.Name = "TicketAbastecimento";
			this.componDgBrabevexObjsTicketAbastecimento.SourceName = "TicketAbastecimento";
			this.componDgBrabevexObjsTicketAbastecimento.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsTicketAbastecimento.Label = @"Ticket de Abastecimento";
			this.componDgBrabevexObjsTicketAbastecimento.DataAlign = BrabevexColumn.DATA_ALIGN.RIGHT;
			this.componDgBrabevexObjsTicketAbastecimento.DataLength = 9;
			this.componDgBrabevexObjsTicketAbastecimento.PfLength = 23;
			this.componDgBrabevexObjsTicketAbastecimento.PfType = 0;
			this.componDgBrabevexObjsTicketAbastecimento.Required = false;
			// Same provider entry as the ticket filter component, so filter input and column
			// display use one definition.
			this.componDgBrabevexObjsTicketAbastecimento.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");

			// 
			// Abastecimento - Coluna
			// 
			this.componDgBrabevexObjsAbastecimento.Name = "Abastecimento";
			this.componDgBrabevexObjsAbastecimento.SourceName = "Abastecimento";
			this.componDgBrabevexObjsAbastecimento.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsAbastecimento.Label = @"Abastecimento";
			// The only centre-aligned column. DataLength is 1 for this boolean value.
			this.componDgBrabevexObjsAbastecimento.DataAlign = BrabevexColumn.DATA_ALIGN.CENTER;
			this.componDgBrabevexObjsAbastecimento.DataLength = 1;
			this.componDgBrabevexObjsAbastecimento.PfLength = 13;
			this.componDgBrabevexObjsAbastecimento.PfType = 0;
			// The boolean column, like the boolean filter, is given no ClientProviders.
			this.componDgBrabevexObjsAbastecimento.Required = false;

			// 
			// ApontamentoDeControle - Grade
			// 
			this.componDgBrabevexObjs.Name = "ApontamentoDeControle";
			// Name is the entity caption, while ObjectName is the separate identifier
			// BrabevexObjs. The two are not interchangeable.
			this.componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			this.componDgBrabevexObjs.Container = this.componBrabevexFrm;
			// The results list has no caption label of its own. The form-level label set in
			// InitializeComponent serves as the title.
			this.componDgBrabevexObjs.LabelControl = null;
			// Hands over the ListView built in InitializeComponent. Its columns and rows come only
			// through the MountColumns and MountRow handlers below.
			this.componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
			// Marks this grid as a search grid, which is the mode the edit, new and expand
			// handlers branch on through ActivationInfo.
			this.componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.SEARCH;
			// Expanding a row goes to FrmApontamentoDeControle in this same namespace. The caption
			// argument is a single space.
			this.componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmApontamentoDeControle", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmApontamentoDeControle", "", "frm:3353", " ");
			// The only expand filter. It compares AutoId with "=" and takes the value from the row
			// attribute, so the hidden AutoId column must stay in the grid.
			this.componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.ATTRIBUTE, null);
			// These five are method-group conversions. The three handlers that follow build their
			// delegates explicitly with the same effect.
			this.componDgBrabevexObjs.NewHandler = this.dgBrabevexObjs_New_Click;
			this.componDgBrabevexObjs.EditHandler = this.dgBrabevexObjs_Edit_Click;
			this.componDgBrabevexObjs.DeleteHandler = this.dgBrabevexObjs_Delete_Click;
			this.componDgBrabevexObjs.ExpandHandler = this.dgBrabevexObjs_Expand_Click;
			this.componDgBrabevexObjs.SelectHandler = this.dgBrabevexObjs_Select_Click;
			// The grid calls back into these methods to build columns, load data and turn each
			// DataRow into a ListViewItem.
			this.componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
			this.componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
			this.componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);


			// ApontamentoDeControle - Composto
			// 

			this.componBrabevexFrm.Form = this;
			// Runs after InitializeComponent and after componDgBrabevexObjs is built, because it
			// links that grid and the two buttons created there to the form compound.
			this.componBrabevexFrm.GridCompon = this.componDgBrabevexObjs;
			// Both buttons come from InitializeComponent. Their own Click methods in this class
			// are not assigned to them here.
			this.componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			this.componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			// BrabevexSelLblCtrl is inherited from the base form.
			this.componBrabevexFrm.SelectionLblControl = BrabevexSelLblCtrl;
			// Ties this search to the entity type PelsaZa.SGE.Entidade.ApontamentoDeControle
			// and to FORM_VERSION.
			this.componBrabevexFrm.SetComplInfo("3354", FORM_VERSION, "ApontamentoDeControle", "PelsaZa.SGE.Entidade.ApontamentoDeControle", false);
			// Form-level fill, separate from the grid's FillHandler. It goes through
			// brabevexObject_Fill.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			// Closing through the compound runs btnBrabevexClose_Click and its three-step close
			// sequence.
			this.componBrabevexFrm.CloseHandler = this.btnBrabevexClose_Click;
		}



		/// <summary>
		/// Method to prepare inicialization.
		/// </summary>
		/// <param name="activationInfo">Information to activate the form.</param>
		/// <param name="container">Form that has called this component.</param>
		/// <param name="returnedInfo">Information to return the form.</param>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// Only delegates. It must not run before the constructor finishes or after Dispose,
			// since componBrabevexFrm is null at both times.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}


		/// <summary>
		/// Method to freshen screen objects.
		/// </summary>
		public virtual void RefreshObjects()
		{
			// Same precondition as Prepare, because it forwards to the same compound.
			this.componBrabevexFrm.RefreshObjects();
		}

		#endregion



		#region Class's Properties 


		/// <summary>
		/// Form Handler.
		/// </summary>
		public BrabevexSearchForm FormCompon
		{
			// Returns null once Dispose has run.
			get { return componBrabevexFrm; }
		}

		/// <summary>
		/// Client's Thread.
		/// </summary>
		public Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			// Hides the base property with a typed view. The `as` cast yields null for another
			// context type, and every handler's use of Thread.Exception or Thread.Presentation
			// would then throw inside its catch block.
			get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
		}

		/// <summary>
		/// Project Resource Name.
		/// </summary>
		public ResourceManager Resources
		{
			// The field is built when the form is created. InitializeComponent declares its own
			// local of the same name, which shadows this field inside that method.
			get { return resources; }
		}

		#endregion



		#region Controls handles functions 

        #region Atomics
        
        /// <summary>
		/// Handler Name: btnPontoControleApontamento_Click.<br>
		/// Atomic Component: PontoControleApontamento.<br>
		/// Event: Click event of the search button control.
		/// </summary>
		public void btnPontoControleApontamento_Click(object sender , System.EventArgs e)
		{
		}

		/// <summary>
		/// Handler Name: cpoPontoControleApontamento_GotFocus.<br>
		/// Atomic Component: PontoControleApontamento.<br>
		/// Event: GotFocus event of the entry field control..
		/// </summary>
		public void cpoPontoControleApontamento_GotFocus(object sender, System.EventArgs e) 
		{
			// Passes sender and arguments through unchanged. Any focus behaviour lives in the
			// component.
			componPontoControleApontamento.GotFocus(sender, e);
		}

		/// <summary>
		/// Handler Name: cpoPontoControleApontamento_Validating.<br>
		/// Atomic Component: PontoControleApontamento.<br>
		/// Event: Validating event of the entry field control.
		/// </summary>
		public void cpoPontoControleApontamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			// Any exception from Validate, whatever its type, becomes a cancelled validation. In
			// Windows Forms a cancelled Validating keeps focus in the text box. Unlike the grid
			// handlers, nothing is raised or shown here.
			try {
				componPontoControleApontamento.Validate(cpoPontoControleApontamento.Text);
			} catch {
				// The exception object is discarded, so any message comes only from whatever the
				// component itself did before throwing.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Handler Name: cpoDataInicial_GotFocus.<br>
		/// Atomic Component: DataInicial.<br>
		/// Event: GotFocus event of the entry field control..
		/// </summary>
		public void cpoDataInicial_GotFocus(object sender, System.EventArgs e) 
		{
			componDataInicial.GotFocus(sender, e);
		}

		/// <summary>
		/// Handler Name: cpoDataInicial_Validating.<br>
		/// Atomic Component: DataInicial.<br>
		/// Event: Validating event of the entry field control.
		/// </summary>
		public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			try {
				// The raw text, possibly empty, is passed to the component. Parsing and range
				// checks happen there.
				componDataInicial.Validate(cpoDataInicial.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Handler Name: cpoDataFinal_GotFocus.<br>
		/// Atomic Component: DataFinal.<br>
		/// Event: GotFocus event of the entry field control..
		/// </summary>
		public void cpoDataFinal_GotFocus(object sender, System.EventArgs e) 
		{
			componDataFinal.GotFocus(sender, e);
		}

		/// <summary>
		/// Handler Name: cpoDataFinal_Validating.<br>
		/// Atomic Component: DataFinal.<br>
		/// Event: Validating event of the entry field control.
		/// </summary>
		public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			try {
				componDataFinal.Validate(cpoDataFinal.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Handler Name: cpoTicketAbastecimento_GotFocus.<br>
		/// Atomic Component: TicketAbastecimento.<br>
		/// Event: GotFocus event of the entry field control..
		/// </summary>
		public void cpoTicketAbastecimento_GotFocus(object sender, System.EventArgs e) 
		{
			componTicketAbastecimento.GotFocus(sender, e);
		}

		/// <summary>
		/// Handler Name: cpoTicketAbastecimento_Validating.<br>
		/// Atomic Component: TicketAbastecimento.<br>
		/// Event: Validating event of the entry field control.
		/// </summary>
		public void cpoTicketAbastecimento_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			try {
				// Same pattern as the date fields. The text box's MaxLength of 9 already limits
				// how many characters can reach Validate.
				componTicketAbastecimento.Validate(cpoTicketAbastecimento.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Handler Name: cpoAbastecimento_GotFocus.<br>
		/// Atomic Component: Abastecimento.<br>
		/// Event: GotFocus event of the check box control..
		/// </summary>
		public void cpoAbastecimento_GotFocus(object sender, System.EventArgs e) 
		{
			componAbastecimento.GotFocus(sender, e);
		}

		/// <summary>
		/// Handler Name: cpoAbastecimento_Validating.<br>
		/// Atomic Component: Abastecimento.<br>
		/// Event: Validating event of the check box control.
		/// </summary>
		public void cpoAbastecimento_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			try {
				// The only validator that passes a bool rather than the control's Text.
				componAbastecimento.Validate(cpoAbastecimento.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		#endregion


		/// <summary>
		/// Handler Name: btnBrabevexClearCtrls_Click.
		/// Event: Click event of the clear search restrictions control.
		/// </summary>
		public void btnBrabevexClearCtrls_Click(object sender , System.EventArgs e)
		{
		}

		/// <summary>
		/// Handler Name: btnBrabevexClose_Click.
		/// Event: Click event of the close form control.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) 
		{
			try {
				DialogResult Resposta;
				bool ForceWarning;
				// ClosePre supplies both values through out parameters, and Close receives them
				// unchanged. If ClosePre throws, neither Close nor ClosePos runs.
				this.componBrabevexFrm.ClosePre(out Resposta, out ForceWarning);
				// ClosePos runs only when Close returns without an exception.
				this.componBrabevexFrm.Close(Resposta, ForceWarning);
				this.componBrabevexFrm.ClosePos();

			} catch (Exception Err) {
				// Raise is called only when no error number is recorded yet, so an error already
				// raised deeper keeps its code and message. ShowException runs in both cases. The
				// other handlers below follow this same pattern.
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Err.Message, Err);
				Thread.Presentation.ShowException();
			}

		}

		/// <summary>
		/// Handler Name: btnBrabevexHelp_Click.
		/// Event: Click event of the help form control.
		/// </summary>
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e) 
		{
		}

		/// <summary>
		/// Handler Name: btnBrabevexRecover_Click.
		/// Event: Click event of the apply search restrictions control.
		/// </summary>
		public void btnBrabevexRecover_Click(object sender, System.EventArgs e) 
		{
		}


        #region Compounds

		/// <summary>
		/// Handler Name: dgBrabevexObjs_Fill.<br>
		/// Handler Type: Compound - Grid <br>
		/// Compound Component: Apontamento de Controle <br>
		/// Event: Handler to fill the data into the object grid.
		/// </summary>
		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try {
				Color rowColor;
				// FillPre decides the row colour, and Fill uses it for the rows it adds.
				componDgBrabevexObjs.FillPre(refreshing, out rowColor);
				// hasModifiedRows is passed by ref, so Fill's changes reach the grid component
				// that invoked this handler.
				componDgBrabevexObjs.Fill(refreshing, rowColor, ref hasModifiedRows);
				componDgBrabevexObjs.FillPos(refreshing);

			} catch (Exception Err) {
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Err.Message, Err);
				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Handler Name: dgBrabevexObjs_MountColumns.<br>
		/// Handler Type: Compound - Grid <br>
		/// Compound Component: Apontamento de Controle <br>
		/// Handler to create columns of the Object grid.
		/// </summary>
		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
		{
			try {
				// Pre, build and Pos run in this order. An exception in any of them skips the rest
				// and is reported.
				componDgBrabevexObjs.MountColumnsPre();
				// hasAppCols is passed by ref through to the caller of the handler.
				componDgBrabevexObjs.MountColumns(ref hasAppCols);
				componDgBrabevexObjs.MountColumnsPos();
			
			} catch (Exception Err) {
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Err.Message, Err);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Handler Name: dgBrabevexObjs_MountRow.<br>
		/// Handler Type: Compound - Grid <br>
		/// Compound Component: Apontamento de Controle <br>
		/// Handler to mount grid objects rows.
		/// </summary>
		public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// Stays null when MountRowPre or MountRow throws, and the caller then receives null.
			// If only MountRowPos throws, the row already built is returned.
			ListViewItem row = null;
			try {
				TELOSOBJECT_EVENT_TYPE action;
				BrabevexHashTable keysObject;
				// The action and keys produced here are the inputs to MountRow. Reordering the
				// calls would leave them unassigned, which the compiler rejects.
				componDgBrabevexObjs.MountRowPre(objRow, out action, out keysObject, ref modified);
				row = componDgBrabevexObjs.MountRow(objRow, action, keysObject, rowIndex);
				// Runs on the built row before it is returned to the grid.
				componDgBrabevexObjs.MountRowPos(row);

			} catch (Exception Err) {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Err.Message, Err);
				Thread.Presentation.ShowException();
			}


			// Returns after the catch, so an error shown to the user does not stop the return
			// value from reaching the grid.
			return row;
		}


		/// <summary>
		/// Handler Name: dgBrabevexObjs_Delete_Click.<br>
		/// Handler Type: Compound - Grid <br>
		/// Compound Component: Apontamento de Controle <br>
		/// Delete button - Grid component.
		/// </summary>
		public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e) 
		{
			try {

				componDgBrabevexObjs.DeleteObjectPre();
				// DeleteObject reports a row count, and DeleteObjectPos receives exactly that
				// number.
				int rows = componDgBrabevexObjs.DeleteObject();
				// Runs with whatever count DeleteObject returned, including zero.
				componDgBrabevexObjs.DeleteObjectPos(rows);
			} catch (Exception Err) {
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Err.Message, Err);
				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Handler Name: dgBrabevexObjs_Edit_Click.<br>
		/// Handler Type: Compound - Grid <br>
		/// Compound Component: Apontamento de Controle <br>
		/// Edit button - Grid component.
		/// </summary>
		public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e) 
		{
			try {
				componDgBrabevexObjs.EditObjectPre();
				// When ExpandOnDoubleClick is true, the row goes back to the caller tagged UPD
				// instead of opening an editor. New uses INC, and Expand and Select pass no tag.
				if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.UPD);
				else
					componDgBrabevexObjs.EditObject();
				// Runs after either branch, so it cannot tell from here which branch was taken.
				componDgBrabevexObjs.EditObjectPos();
			} catch (Exception Err) {
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Err.Message, Err);
				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Handler Name: dgBrabevexObjs_Expand_Click.<br>
		/// Handler Type: Compound - Grid <br>
		/// Compound Component: Apontamento de Controle <br>
		/// Expand Button - Grid component.
		/// </summary>
		public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
		{
			// Set before the try, so the finally block restores it on every path.
			Cursor.Current = Cursors.WaitCursor;

			try {

				componDgBrabevexObjs.ExpandObjectPre();
				// Same branch as in edit and new, but ReturnResult gets no event type in this
				// case.
				if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					componDgBrabevexObjs.ReturnResult();
				else
					componDgBrabevexObjs.ExpandObject();
				componDgBrabevexObjs.ExpandObjectPos();

			} catch (Exception Err) {
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Err.Message, Err);
				Thread.Presentation.ShowException();
			} finally {
				// Restores the default cursor, not whichever cursor was active before the click.
				Cursor.Current = Cursors.Default;
			}
		}



		/// <summary>
		/// Handler Name: dgBrabevexObjs_New_Click.<br>
		/// Handler Type: Compound - Grid <br>
		/// Compound Component: Apontamento de Controle <br>
		/// New button - Grid component.
		/// </summary>
		public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
		{

			try {
				componDgBrabevexObjs.CreateNewObjectPre();
				// True sends an INC result back to the caller. False creates the object through
				// the grid.
				if (this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.INC);
				else
					componDgBrabevexObjs.CreateNewObject();
				componDgBrabevexObjs.CreateNewObjectPos();

			} catch (Exception Err) {
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Err.Message, Err);
				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Handler Name: dgBrabevexObjs_Select_Click.<br>
		/// Handler Type: Compound - Grid <br>
		/// Compound Component: Apontamento de Controle <br>
		/// Select Button - Grid component.
		/// </summary>
		public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
		{
			try {
				// Select has no Pre or Pos step and no ExpandOnDoubleClick check. It always
				// returns the current result.
				componDgBrabevexObjs.ReturnResult();

			} catch (Exception Err) {
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Err.Message, Err);
				Thread.Presentation.ShowException();
			}

		}


		/// <summary>
		/// Handler Name: brabevexObject_Fill.<br>
		/// Handler Type: Compound - Form <br>
		/// Compound Component: Apontamento de Controle <br>
		/// Event: Handler to fill the data into the object.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) {
			try {
				// Same three-step order as the grid handlers, applied to the form compound rather
				// than the grid.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);

			} catch (Exception Err) {
				if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, Err.Message, Err);
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#endregion



        #region Designer Init Components


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// With disposing false, managed members are not touched, following the standard
			// Windows Forms disposal pattern.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// Always reached, whether or not the container was disposed.
			base.Dispose(disposing);
		}



		#region Windows Designer Fields


		/// <summary>
		/// Inicialize controls components and setup them to the view.
		/// </summary>
		private void InitializeComponent()
		{
            
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelApontamentoDeControle));
			this.components = new System.ComponentModel.Container();


			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
        
			this.lblPontoControleApontamento = new System.Windows.Forms.Label();
			this.cpoPontoControleApontamento = new System.Windows.Forms.TextBox();
			this.btnPontoControleApontamento = new System.Windows.Forms.Button();
			this.lblPontoControleApontamentoPF = new System.Windows.Forms.Label();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblTicketAbastecimento = new System.Windows.Forms.Label();
			this.cpoTicketAbastecimento = new System.Windows.Forms.TextBox();
			this.cpoAbastecimento = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();

			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name="cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor= System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor= System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location= new System.Drawing.Point(10, 130);
			this.cpoBrabevexRoot.Size= new System.Drawing.Size(793, 185);
			this.cpoBrabevexRoot.TabIndex= 1;
			this.cpoBrabevexRoot.BorderStyle= System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblPontoControleApontamento
			// 
			this.lblPontoControleApontamento.Name="lblPontoControleApontamento";
			this.lblPontoControleApontamento.Text = "Aplicação Patrimonial / Ponto Controle";
			this.lblPontoControleApontamento.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPontoControleApontamento.BackColor= System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPontoControleApontamento.ForeColor= System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblPontoControleApontamento.Location= new System.Drawing.Point(10, 10);
			this.lblPontoControleApontamento.Size= new System.Drawing.Size(215, 17);
			this.lblPontoControleApontamento.TabIndex= 2;
			this.lblPontoControleApontamento.TextAlign= System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPontoControleApontamento.TabStop = false;
			// 
			// cpoPontoControleApontamento
			// 
			this.cpoPontoControleApontamento.Name="cpoPontoControleApontamento";
			this.cpoPontoControleApontamento.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPontoControleApontamento.BackColor= System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoPontoControleApontamento.ForeColor= System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoPontoControleApontamento.Location= new System.Drawing.Point(10, 27);
			this.cpoPontoControleApontamento.Size= new System.Drawing.Size(199, 21);
			this.cpoPontoControleApontamento.TabIndex= 3;
			this.cpoPontoControleApontamento.MaxLength= 27;
			this.cpoPontoControleApontamento.Multiline= false;
			this.cpoPontoControleApontamento.WordWrap= false;
			this.cpoPontoControleApontamento.TextAlign= System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoPontoControleApontamento,"Ponto Controle");
			this.cpoPontoControleApontamento.TabStop = true;
			// 
			// btnPontoControleApontamento
			// 
			this.btnPontoControleApontamento.Name="btnPontoControleApontamento";
			this.btnPontoControleApontamento.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPontoControleApontamento.BackColor= System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPontoControleApontamento.ForeColor= System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnPontoControleApontamento.Location= new System.Drawing.Point(209, 27);
			this.btnPontoControleApontamento.Size= new System.Drawing.Size(21, 21);
			this.btnPontoControleApontamento.TabIndex= 4;
			this.btnPontoControleApontamento.FlatStyle= System.Windows.Forms.FlatStyle.Standard;
			this.btnPontoControleApontamento.ImageList= Thread.Presentation.ImageList;
			this.btnPontoControleApontamento.ImageIndex= 12;
			this.btnPontoControleApontamento.FlatStyle= System.Windows.Forms.FlatStyle.Standard;
			this.btnPontoControleApontamento.BackColor = System.Drawing.Color.Transparent;
			this.btnPontoControleApontamento.TabStop = false;
			this.btnPontoControleApontamento.Tag="PontoControleApontamento";
			// 
			// lblPontoControleApontamentoPF
			// 
			this.lblPontoControleApontamentoPF.Name="lblPontoControleApontamentoPF";
			this.lblPontoControleApontamentoPF.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPontoControleApontamentoPF.BackColor= System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblPontoControleApontamentoPF.ForeColor= System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblPontoControleApontamentoPF.Location= new System.Drawing.Point(230, 27);
			this.lblPontoControleApontamentoPF.Size= new System.Drawing.Size(200, 21);
			this.lblPontoControleApontamentoPF.TabIndex= 5;
			this.lblPontoControleApontamentoPF.TextAlign= System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPontoControleApontamentoPF.BorderStyle= System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPontoControleApontamentoPF.TabStop = false;
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.Name="lblDataInicial";
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicial.BackColor= System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataInicial.ForeColor= System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataInicial.Location= new System.Drawing.Point(10, 53);
			this.lblDataInicial.Size= new System.Drawing.Size(79, 17);
			this.lblDataInicial.TabIndex= 6;
			this.lblDataInicial.TextAlign= System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicial.TabStop = false;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.Name="cpoDataInicial";
			this.cpoDataInicial.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicial.BackColor= System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataInicial.ForeColor= System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataInicial.Location= new System.Drawing.Point(10, 70);
			this.cpoDataInicial.Size= new System.Drawing.Size(110, 21);
			this.cpoDataInicial.TabIndex= 7;
			this.cpoDataInicial.MaxLength= 10;
			this.cpoDataInicial.Multiline= false;
			this.cpoDataInicial.WordWrap= false;
			this.cpoDataInicial.TextAlign= System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataInicial,"Data Inicial");
			this.cpoDataInicial.TabStop = true;
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.Name="lblDataFinal";
			this.lblDataFinal.Text = "DataFinal";
			this.lblDataFinal.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.BackColor= System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataFinal.ForeColor= System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblDataFinal.Location= new System.Drawing.Point(127, 53);
			this.lblDataFinal.Size= new System.Drawing.Size(66, 17);
			this.lblDataFinal.TabIndex= 8;
			this.lblDataFinal.TextAlign= System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataFinal.TabStop = false;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.Name="cpoDataFinal";
			this.cpoDataFinal.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.BackColor= System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataFinal.ForeColor= System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataFinal.Location= new System.Drawing.Point(127, 70);
			this.cpoDataFinal.Size= new System.Drawing.Size(110, 21);
			this.cpoDataFinal.TabIndex= 9;
			this.cpoDataFinal.MaxLength= 10;
			this.cpoDataFinal.Multiline= false;
			this.cpoDataFinal.WordWrap= false;
			this.cpoDataFinal.TextAlign= System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataFinal,"DataFinal");
			this.cpoDataFinal.TabStop = true;
			// 
			// lblTicketAbastecimento
			// 
			this.lblTicketAbastecimento.Name="lblTicketAbastecimento";
			this.lblTicketAbastecimento.Text = "Ticket de Abastecimento";
			this.lblTicketAbastecimento.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTicketAbastecimento.BackColor= System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblTicketAbastecimento.ForeColor= System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblTicketAbastecimento.Location= new System.Drawing.Point(10, 96);
			this.lblTicketAbastecimento.Size= new System.Drawing.Size(143, 17);
			this.lblTicketAbastecimento.TabIndex= 10;
			this.lblTicketAbastecimento.TextAlign= System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTicketAbastecimento.TabStop = false;
			// 
			// cpoTicketAbastecimento
			// 
			this.cpoTicketAbastecimento.Name="cpoTicketAbastecimento";
			this.cpoTicketAbastecimento.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTicketAbastecimento.BackColor= System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoTicketAbastecimento.ForeColor= System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoTicketAbastecimento.Location= new System.Drawing.Point(10, 113);
			this.cpoTicketAbastecimento.Size= new System.Drawing.Size(76, 21);
			this.cpoTicketAbastecimento.TabIndex= 11;
			this.cpoTicketAbastecimento.MaxLength= 9;
			this.cpoTicketAbastecimento.Multiline= false;
			this.cpoTicketAbastecimento.WordWrap= false;
			this.cpoTicketAbastecimento.TextAlign= System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoTicketAbastecimento,"Número do ticket de abastecimento.");
			this.cpoTicketAbastecimento.TabStop = true;
			// 
			// cpoAbastecimento
			// 
			this.cpoAbastecimento.Name="cpoAbastecimento";
			this.cpoAbastecimento.Text = "Abastecimento";
			this.cpoAbastecimento.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAbastecimento.Text = "Abastecimento";
			this.cpoAbastecimento.ForeColor= System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoAbastecimento.Location= new System.Drawing.Point(10, 144);
			this.cpoAbastecimento.Size= new System.Drawing.Size(120, 21);
			this.cpoAbastecimento.TabIndex= 12;
			this.cpoAbastecimento.Checked= false;
			this.cpoAbastecimento.FlatStyle= System.Windows.Forms.FlatStyle.Popup;
			this.cpoAbastecimento.CheckAlign=System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoAbastecimento.TextAlign= System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoAbastecimento,"Abastecimento (Sim/Não)");
			this.cpoAbastecimento.TabStop = true;
			// 
			// Internal controls
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblPontoControleApontamento,
				this.cpoPontoControleApontamento,
				this.btnPontoControleApontamento,
				this.lblPontoControleApontamentoPF,
				this.lblDataInicial,
				this.cpoDataInicial,
				this.lblDataFinal,
				this.cpoDataFinal,
				this.lblTicketAbastecimento,
				this.cpoTicketAbastecimento,
				this.cpoAbastecimento
				}
			);
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name="btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor= System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexClearCtrls.ForeColor= System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Location= new System.Drawing.Point(615, 320);
			this.btnBrabevexClearCtrls.Size= new System.Drawing.Size(83, 30);
			this.btnBrabevexClearCtrls.TabIndex= 13;
			this.btnBrabevexClearCtrls.FlatStyle= System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList= Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex= 4;
			this.btnBrabevexClearCtrls.ImageAlign= System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign= System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls,"Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			// 
			// btnBrabevexRecover
			// 
			this.btnBrabevexRecover.Name="btnBrabevexRecover";
			this.btnBrabevexRecover.Text = "Recuperar";
			this.btnBrabevexRecover.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRecover.BackColor= System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.btnBrabevexRecover.ForeColor= System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexRecover.Location= new System.Drawing.Point(712, 320);
			this.btnBrabevexRecover.Size= new System.Drawing.Size(89, 30);
			this.btnBrabevexRecover.TabIndex= 14;
			this.btnBrabevexRecover.FlatStyle= System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList= Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex= 5;
			this.btnBrabevexRecover.ImageAlign= System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign= System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexRecover,"Recupera os registros que atendem às restrições informadas");
			this.btnBrabevexRecover.TabStop = true;
			// 
			// dgBrabevexObjs
			// 
			this.dgBrabevexObjs.Name="dgBrabevexObjs";
			this.dgBrabevexObjs.Font= new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgBrabevexObjs.BackColor= System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.dgBrabevexObjs.ForeColor= System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.dgBrabevexObjs.Location= new System.Drawing.Point(10, 355);
			this.dgBrabevexObjs.Size= new System.Drawing.Size(793, 201);
			this.dgBrabevexObjs.TabIndex= 15;
			this.dgBrabevexObjs.TabStop = true;
			// 
			// Form's controls
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexRecover,
				this.dgBrabevexObjs
				}
			);
			// 
			// Form init properties
			// 
			this.Name = "SelApontamentoDeControle";
			this.Text = "Selecionar Apontamento de Controle";
			this.lblBrabevexFormLabel.Text = "Selecionar Apontamento de Controle";
			this.brabevexTip.SetToolTip(this,"Apontamento de Controle");
			this.ShowInTaskbar = false;
			this.AcceptButton = btnBrabevexRecover;
			this.ResumeLayout(false);
		}


        #endregion



        #region Class's Properties Hides


        /// <summary>
        /// Hide component from class BrabevexSearchForm.
        /// </summary>
	    System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexSelLblCtrl
	    {
		    // Explicit implementation, reachable only through an IFrmBrabevexSearch reference. It
		    // returns the base form's selection label, the same one given to the compound as
		    // SelectionLblControl.
		    get { return base.BrabevexSelLblCtrl; }
	    }
        /// <summary>
        /// Hide component from class BrabevexSearchForm.
        /// </summary>
	    System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexConstrLblCtrl
	    {
		    get { return base.BrabevexConstrLblCtrl; }
	    }

        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    string IFrmBrabevex.BrabevexFormName
	    {
		    // Each getter in this block only reads the matching base member. None of them caches
		    // or replaces a control.
		    get { return base.BrabevexFormName; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
	    {
		    get { return base.BrabevexFormLabelCtrl; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
	    {
		    get { return base.BrabevexActionsCtrl; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
	    {
		    get { return base.BrabevexDescLineCtrl; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
	    {
		    get { return base.BrabevexStateCtrl; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
	    {
		    get { return base.BrabevexAcceptCtrl; }
		    // The setter forwards to the base property, so assignments made through IFrmBrabevex
		    // reach the same value the form uses.
		    set { base.BrabevexAcceptCtrl = value; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
	    {
		    get { return base.BrabevexCancelCtrl; }
		    // Writes straight to the base member, like the accept-control setter.
		    set { base.BrabevexCancelCtrl = value; }
	    }

        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    void IFrmBrabevexNet.Hide()
	    {
		    // Not recursive: an explicit interface member can only be reached through
		    // IFrmBrabevexNet, so this.Hide() binds to the form's own Hide. The same holds for Show,
		    // ShowDialog, Close and the layout calls below.
		    this.Hide();
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    void IFrmBrabevexNet.Show()
	    {
		    this.Show();
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    DialogResult IFrmBrabevexNet.ShowDialog()
	    {
		    // Shows the form modally and returns the DialogResult it closed with.
		    return this.ShowDialog();
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    void IFrmBrabevexNet.Close()
	    {
		    // Closes the form directly, without the ClosePre, Close and ClosePos sequence that
		    // btnBrabevexClose_Click runs through the compound.
		    this.Close();
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    void IFrmBrabevexNet.SuspendLayout()
	    {
		    this.SuspendLayout();
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    void IFrmBrabevexNet.ResumeLayout(bool performLayout)
	    {
		    // The flag passes through unchanged. InitializeComponent itself resumes layout with
		    // false.
		    this.ResumeLayout(performLayout);
	    }

        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    FormStartPosition IFrmBrabevexNet.StartPosition
	    {
		    // StartPosition is read by Windows Forms when the form is first shown, so setting it
		    // later has no effect on placement.
		    get { return this.StartPosition; }
		    set { this.StartPosition = value; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    FormBorderStyle IFrmBrabevexNet.FormBorderStyle
	    {
		    get { return this.FormBorderStyle; }
		    set { this.FormBorderStyle = value; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    Point IFrmBrabevexNet.Location
	    {
		    get { return this.Location; }
		    set { this.Location = value; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    Form IFrmBrabevexNet.MdiParent
	    {
		    // Setting MdiParent makes this form an MDI child. Windows Forms rejects a parent whose
		    // IsMdiContainer is false.
		    get { return this.MdiParent; }
		    set { this.MdiParent = value; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    DialogResult IFrmBrabevexNet.DialogResult
	    {
		    // On a form shown with ShowDialog, setting a value other than None closes the dialog
		    // and makes ShowDialog return that value.
		    get { return this.DialogResult; }
		    set { this.DialogResult = value; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    Panel IFrmBrabevexNet.BrabevexTools1Ctrl
	    {
		    get { return base.BrabevexTools1Ctrl; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    Panel IFrmBrabevexNet.BrabevexTools2Ctrl
	    {
		    get { return base.BrabevexTools2Ctrl; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    Panel IFrmBrabevexNet.BrabevexTools3Ctrl
	    {
		    get { return base.BrabevexTools3Ctrl; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    Panel IFrmBrabevexNet.BrabevexFooterCtrl
	    {
		    get { return base.BrabevexFooterCtrl; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    Button IFrmBrabevexNet.BrabevexCloseCtrl
	    {
		    get { return base.BrabevexCloseCtrl; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    Button IFrmBrabevexNet.BrabevexHelpCtrl
	    {
		    get { return base.BrabevexHelpCtrl; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    ToolTip IFrmBrabevexNet.BrabevexTipCtrl
	    {
		    get { return base.BrabevexTipCtrl; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
	    {
		    get { return base.BrabevexFooterMsgCtrl; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
	    {
		    get { return base.BrabevexFooterSignCtrl; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    Control.ControlCollection IFrmBrabevexNet.FormControls
	    {
		    // Returns the base form's control collection as exposed by the base class, not this
		    // form's Controls property.
		    get { return base.FormControls; }
	    }
        /// <summary>
        /// Class BrabevexForm attribute hiding.
        /// </summary>
	    Size IFrmBrabevexNet.Size
	    {
		    // The constructor sets this size from Thread.Presentation's FormWidth and FormHeight,
		    // and a later set through this member replaces it.
		    get { return this.Size; }
		    set { this.Size = value; }
	    }

	    #endregion


		#endregion

	}
}
