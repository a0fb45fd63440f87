/*
 * Implements a WinForms search screen for drivers on top of the Brabevex framework. The
 * constructor builds the designer controls, then sizes and skins the form.
 * ConfigureComponentHandler then binds each control to a Brabevex component: four visible filters,
 * a hidden AutoId filter, and a list with four columns, all hosted by one search component. That
 * search component drives the screen and calls back into the handlers here. Except for Select,
 * each handler runs a Pre step, the action and a Pos step, and on failure raises a generic error
 * only when none is recorded yet, then shows it. In picker mode, set by
 * ActivationInfo.ExpandOnDoubleClick, New, Edit and Expand hand a result back to the caller
 * instead of acting on a driver.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Atomics;

using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.Fronteira 
{ 
	/// <summary>
	/// Search form for drivers. Brabevex components wrap the WinForms filter controls and the result
	/// ListView, and componBrabevexFrm owns the search flow: recover, clear, fill and close.
	/// </summary>
	public class SelMotorista : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// Handed to componBrabevexFrm through SetComplInfo.
		/// </summary>
		private string       FORM_VERSION = "733b24aa-770d-4a99-9a88-05942a148174";
		/// <summary>
		/// Built once per form instance for the SelMotorista type and handed out unchanged by the
		/// Resources property.
		/// </summary>
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelMotorista));

		/// <summary>
		/// Message package passed to both classic validations below.
		/// </summary>
		private const string PACOTE_MENSAGENS_ERRO = "MotoristaCl";

		/// <summary>
		/// Filter components; each wraps one designer control and maps it to a source field of the
		/// same name.
		/// </summary>
		private BrabevexText                 componNome;
		private BrabevexUserObject           componPessoaMotorista;
		private BrabevexUserObject           componTransportador;
		private BrabevexBoolean              componInativo;
		/// <summary>
		/// The only filter with no designer control; it is never shown but stays registered with
		/// the search component.
		/// </summary>
		private BrabevexNum                  componAutoId;
		
		/// <summary>
		/// Column components of the result list; their Container is componDgBrabevexObjs, not the
		/// search form.
		/// </summary>
		private BrabevexUserObjectColumn     componDgBrabevexObjsPessoaMotorista;
		private BrabevexUserObjectColumn     componDgBrabevexObjsTransportador;
		private BrabevexBooleanColumn        componDgBrabevexObjsInativo;
		private BrabevexNumColumn            componDgBrabevexObjsAutoId;
		/// <summary>
		/// Wraps the dgBrabevexObjs ListView and owns the column, fill, row and action callbacks
		/// wired in ConfigureComponentHandler.
		/// </summary>
		private BrabevexGrid                 componDgBrabevexObjs;
		
		/// <summary>
		/// Created first in the constructor and shared as Container by every filter and by the
		/// grid; set to null by Dispose.
		/// </summary>
		private BrabevexSearchForm           componBrabevexFrm;

		/// <summary>
		/// Disposed in Dispose(bool) only when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Panel that holds the filter labels, boxes, buttons and the checkbox; the action buttons
		/// and the list sit directly on the form.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNome;
		private System.Windows.Forms.TextBox cpoNome;
		private System.Windows.Forms.Label lblPessoaMotorista;
		private System.Windows.Forms.TextBox cpoPessoaMotorista;
		private System.Windows.Forms.Button btnPessoaMotorista;
		private System.Windows.Forms.Label lblPessoaMotoristaPF;
		private System.Windows.Forms.Label lblTransportador;
		private System.Windows.Forms.TextBox cpoTransportador;
		private System.Windows.Forms.Button btnTransportador;
		private System.Windows.Forms.Label lblTransportadorPF;
		private System.Windows.Forms.CheckBox cpoInativo;
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		private System.Windows.Forms.ListView dgBrabevexObjs;

		/// <summary>
		/// The base constructor runs before any line here. InitializeComponent reads
		/// Thread.Presentation.ImageList for the search buttons, so the thread must already be
		/// reachable through the Thread property by then.
		/// </summary>
		public SelMotorista(BrabevexThreadContext thread) : base(thread)
		{
			// Thread here is the property below, which casts the base thread. The constructor
			// argument thread is used directly only for the size and the skin.
			componBrabevexFrm = new BrabevexSearchForm(Thread);
			// Must run before ConfigureComponentHandler, which hands these controls to the Brabevex
			// components. In the other order every LabelControl, EKControl, SearchControl and
			// GridControl would be null. componBrabevexFrm is created first because every filter
			// component and the grid use it as Container.
			InitializeComponent();

			// Set after the designer layout, so the size from the presentation settings is the one
			// that stays.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// The skin is applied to the finished designer layout and final size, and before
			// ConfigureComponentHandler hands the controls to the Brabevex components.
			thread.Presentation.SetSkin(this);

			// Prepare and RefreshObjects forward to componBrabevexFrm, which has its form, grid,
			// buttons and handlers only after this call returns.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// The search component is released before the base form. Any handler that runs after this
		/// and dereferences componBrabevexFrm throws, and its catch block then shows the error.
		/// </summary>
		public override void Dispose() 
		{
			// The field is cleared so a second Dispose call skips the search component.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose();
		}

		/// <summary>
		/// Creates every filter and column component, then gives each its designer control, its
		/// source field and its container: filters and the grid belong to componBrabevexFrm,
		/// columns to componDgBrabevexObjs. Name and SourceName are the same string for every
		/// filter and column. The search component is configured last, once the grid it receives is
		/// complete.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// All ten components are created before any is configured, so componDgBrabevexObjs
			// already exists when the columns name it as Container further down.
			componNome                      = new BrabevexText();
			componPessoaMotorista           = new BrabevexUserObject();
			componTransportador             = new BrabevexUserObject();
			componInativo                   = new BrabevexBoolean();
			componAutoId                    = new BrabevexNum();
			componDgBrabevexObjsPessoaMotorista= new BrabevexUserObjectColumn();
			componDgBrabevexObjsTransportador  = new BrabevexUserObjectColumn();
			componDgBrabevexObjsInativo        = new BrabevexBooleanColumn();
			componDgBrabevexObjsAutoId         = new BrabevexNumColumn();
			componDgBrabevexObjs               = new BrabevexGrid();
			
			// Nome
			componNome.Name = "Nome";
			componNome.SourceName = "Nome";
			componNome.Container = componBrabevexFrm;
			componNome.LabelControl = this.lblNome;
			componNome.EKControl = this.cpoNome;
			// InitializeComponent subscribes no events, so these Validating and GotFocus methods
			// reach the controls only through the component.
			componNome.ValidatingHandler = new CancelEventHandler(cpoNome_Validating);
			componNome.GotFocusHandler = new EventHandler(cpoNome_GotFocus);
			// Forca a propriedade para não obrigar a informacao
			componNome.Required = false;
			// Da à aplicação total flexibilidade para estabelecer limites de dados
			componNome.Custom = true;
			// The 50 here matches cpoNome.MaxLength, so change both together.
			componNome.ClientProviders[0] = new BrabevexProviderInfo(
				"", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,50", "");
			
			// PessoaMotorista
			componPessoaMotorista.Name = "PessoaMotorista";
			componPessoaMotorista.SourceName = "PessoaMotorista";
			componPessoaMotorista.Container = componBrabevexFrm;
			componPessoaMotorista.LabelControl = this.lblPessoaMotorista;
			componPessoaMotorista.EKControl = this.cpoPessoaMotorista;
			componPessoaMotorista.ValidatingHandler = new CancelEventHandler(cpoPessoaMotorista_Validating);
			componPessoaMotorista.GotFocusHandler = new EventHandler(cpoPessoaMotorista_GotFocus);
			componPessoaMotorista.SearchControl = this.btnPessoaMotorista;
			// The bordered label to the right of the search button is handed over here. No code in
			// this class writes to it.
			componPessoaMotorista.PFControl = this.lblPessoaMotoristaPF;
			// Forca a propriedade para não obrigar a informacao
			componPessoaMotorista.Required = false;
			// A single auto-number client part, unlike the carrier's two parts; the text box
			// allows 9 characters for it.
			componPessoaMotorista.ClientProviders[0] = new BrabevexProviderInfo(
				"", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			// The value is resolved against the Pessoa entity of the e-OfficeManager provider, the
			// same provider the list column uses.
			componPessoaMotorista.ServerProvider = new BrabevexProviderInfo(
				"", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			// The search button opens the person selection screen named here. The last argument is
			// the caption "Pessoa", the same text as lblPessoaMotorista.
			componPessoaMotorista.SearchProvider = new BrabevexProviderInfo(
				"", "FrmPessoa", "PelsaZa.OfficeManager.Fronteira", "SelPessoa", "", 
					"frm:1129",
					"Pessoa");
			
			// Transportador
			componTransportador.Name = "Transportador";
			componTransportador.SourceName = "Transportador";
			componTransportador.Container = componBrabevexFrm;
			componTransportador.LabelControl = this.lblTransportador;
			componTransportador.EKControl = this.cpoTransportador;
			componTransportador.ValidatingHandler = new CancelEventHandler(cpoTransportador_Validating);
			componTransportador.GotFocusHandler = new EventHandler(cpoTransportador_GotFocus);
			componTransportador.SearchControl = this.btnTransportador;
			componTransportador.PFControl = this.lblTransportadorPF;
			// Forca a propriedade para não obrigar a informacao
			componTransportador.Required = false;
			// cpoTransportador accepts up to 17 characters, one more than these two parts together
			// (10 + 6 = 16). Keep MaxLength, these lengths and the grid column's providers in
			// step.
			componTransportador.ClientProviders[0] = new BrabevexProviderInfo(
				"", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// Index 1 adds a second part to the same value; with index 0 this gives the 10 + 6
			// layout behind the 17-character limit.
			componTransportador.ClientProviders[1] = new BrabevexProviderInfo(
				"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// Unlike the person field, the carrier resolves against the Credor entity of e-SGE.
			componTransportador.ServerProvider = new BrabevexProviderInfo(
				"", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			// The caption "Transportador Padrão" matches lblTransportador and the grid column
			// label.
			componTransportador.SearchProvider = new BrabevexProviderInfo(
				"", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", 
					"frm:275",
					"Transportador Padrão");
			
			// Inativo
			componInativo.Name = "Inativo";
			componInativo.SourceName = "Inativo";
			componInativo.Container = componBrabevexFrm;
			// No LabelControl is set because the checkbox shows its own text "Inativo".
			componInativo.EKControl = this.cpoInativo;
			// Validation receives cpoInativo.Checked, a bool, while the text filters pass the
			// box's Text.
			componInativo.ValidatingHandler = new CancelEventHandler(cpoInativo_Validating);
			componInativo.GotFocusHandler = new EventHandler(cpoInativo_GotFocus);
			// Forca a propriedade para não obrigar a informacao
			componInativo.Required = false;
			
			// AutoId
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			// With no LabelControl or EKControl, no designer control shows or edits this value.
			componAutoId.Container = componBrabevexFrm;
			// Forca a propriedade para não obrigar a informacao
			componAutoId.Required = false;
			// Hidden, not removed, because the grid's expand filter keys on AutoId.
			componAutoId.Visible = false;
			
			// PessoaMotorista
			componDgBrabevexObjsPessoaMotorista.Name = "PessoaMotorista";
			componDgBrabevexObjsPessoaMotorista.SourceName = "PessoaMotorista";
			componDgBrabevexObjsPessoaMotorista.Container = componDgBrabevexObjs;
			// Label is the column header text; it repeats the filter's caption.
			componDgBrabevexObjsPessoaMotorista.Label = "Pessoa";
			// Codes and words align left, the number column right and the boolean column centred.
			componDgBrabevexObjsPessoaMotorista.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// 9 matches cpoPessoaMotorista.MaxLength.
			componDgBrabevexObjsPessoaMotorista.DataLength = 9;
			// The person column reserves 100 for PfLength, the carrier column 50.
			componDgBrabevexObjsPessoaMotorista.PfLength = 100;
			// PfType is 1 for both user-object columns and 0 for the boolean and number columns.
			componDgBrabevexObjsPessoaMotorista.PfType = 1;
			// Forca a propriedade para não obrigar a informacao
			componDgBrabevexObjsPessoaMotorista.Required = false;
			// These providers repeat those of the PessoaMotorista filter, so a list value is read
			// the way the filter reads it. Change them together.
			componDgBrabevexObjsPessoaMotorista.ClientProviders[0] = new BrabevexProviderInfo(
				"", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			componDgBrabevexObjsPessoaMotorista.ServerProvider = new BrabevexProviderInfo(
				"", "e-OfficeManager", "PelsaZa.OfficeManager.Entidade", "Pessoa", "", "");
			
			// Transportador
			componDgBrabevexObjsTransportador.Name = "Transportador";
			componDgBrabevexObjsTransportador.SourceName = "Transportador";
			componDgBrabevexObjsTransportador.Container = componDgBrabevexObjs;
			componDgBrabevexObjsTransportador.Label = "Transportador Padrão";
			componDgBrabevexObjsTransportador.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// 17 matches cpoTransportador.MaxLength, just as 9 matches the person box.
			componDgBrabevexObjsTransportador.DataLength = 17;
			componDgBrabevexObjsTransportador.PfLength = 50;
			componDgBrabevexObjsTransportador.PfType = 1;
			// Forca a propriedade para não obrigar a informacao
			componDgBrabevexObjsTransportador.Required = false;
			// Same two-part Word plus Natural layout as the carrier filter, so filter and column
			// agree on the key format.
			componDgBrabevexObjsTransportador.ClientProviders[0] = new BrabevexProviderInfo(
				"", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsTransportador.ClientProviders[1] = new BrabevexProviderInfo(
				"", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componDgBrabevexObjsTransportador.ServerProvider = new BrabevexProviderInfo(
				"", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			
			// Inativo
			componDgBrabevexObjsInativo.Name = "Inativo";
			componDgBrabevexObjsInativo.SourceName = "Inativo";
			componDgBrabevexObjsInativo.Container = componDgBrabevexObjs;
			componDgBrabevexObjsInativo.Label = "Inativo";
			componDgBrabevexObjsInativo.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
			// A boolean cell needs one character of data.
			componDgBrabevexObjsInativo.DataLength = 1;
			componDgBrabevexObjsInativo.PfLength = 7;
			componDgBrabevexObjsInativo.PfType = 0;
			// Forca a propriedade para não obrigar a informacao
			componDgBrabevexObjsInativo.Required = false;
			
			// AutoId
			componDgBrabevexObjsAutoId.Name = "AutoId";
			componDgBrabevexObjsAutoId.SourceName = "AutoId";
			componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
			componDgBrabevexObjsAutoId.Label = "AutoId";
			// Right-aligned because AutoId is numeric, like its NUMERIC expand filter.
			componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsAutoId.DataLength = 9;
			componDgBrabevexObjsAutoId.PfLength = 9;
			componDgBrabevexObjsAutoId.PfType = 0;
			// Forca a propriedade para não obrigar a informacao
			componDgBrabevexObjsAutoId.Required = false;
			// Hidden like the AutoId filter. The column still carries the value that the expand
			// filter reads.
			componDgBrabevexObjsAutoId.Visible = false;
			
			// The grid's Name is the entity's short name, the same "Motorista" passed to
			// SetComplInfo.
			componDgBrabevexObjs.Name = "Motorista";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			// The grid has no caption label of its own.
			componDgBrabevexObjs.LabelControl = null;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			// SEARCH type, matching the search form that hosts the grid.
			componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.SEARCH;
			componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo(
				"",
				"FrmMotorista",
				"PelsaZa.SGE.Fronteira",
				"FrmMotorista", "", 
					"frm:1738"
					,  " "
				);
			// Expansion filters the driver form on AutoId with "=", compared as a number. AutoId
			// is therefore kept, hidden, both as a filter field and as a grid column.
			componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef(
					"AutoId",
					"",
					"=",
					BrabevexFilterDef.VALUE_TYPE.NUMERIC
					,null);
			// The five action handlers New, Edit, Delete, Expand and Select all catch and show
			// their own errors, so a failed action never leaves an exception in the grid's event
			// loop.
			componDgBrabevexObjs.NewHandler = new EventHandler(dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.EditHandler = new EventHandler(dgBrabevexObjs_Edit_Click);
			componDgBrabevexObjs.DeleteHandler = new EventHandler(dgBrabevexObjs_Delete_Click);
			componDgBrabevexObjs.ExpandHandler = new EventHandler(dgBrabevexObjs_Expand_Click);
			componDgBrabevexObjs.SelectHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			// MountColumns, Fill and MountRow build the list. Each handler passes the grid's ref
			// flag on to the framework and does not change it.
			componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);
			
			// The form itself, the grid and the two buttons are attached before SetComplInfo and
			// the handlers, after all components above exist.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			// btnBrabevexRecover is also the form's AcceptButton, so pressing Enter in a filter field
			// clicks it and runs the search.
			componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;
			// Clearing is done by the search component through this button; the
			// btnBrabevexClearCtrls_Click method in this class has no body.
			componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls;
			// The selection label comes from the base form, the same control returned by
			// IFrmBrabevexSearch.BrabevexSelLblCtrl.
			componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
			// Identifier, FORM_VERSION, short entity name and full type name. The short name must
			// stay in step with the grid's Name above.
			componBrabevexFrm.SetComplInfo(
				"1739", FORM_VERSION, "Motorista",
				"PelsaZa.SGE.Entidade.Motorista", false);
			// Form-level fill and close come back to this class, so they run under the same error
			// rule as the grid handlers.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}

		/// <summary>
		/// Forwards all three arguments unchanged to componBrabevexFrm and keeps nothing here. The
		/// ActivationInfo that the New, Edit and Expand handlers later read comes from
		/// componBrabevexFrm.
		/// </summary>
		public virtual void Prepare(
			BrabevexActivationInfo activationInfo,
			IBrabevexFormComponent container,
			BrabevexReturnedInfo returnedInfo) 
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
		
		/// <summary>
		/// Forwards without a try block, so unlike the event handlers an exception reaches the
		/// caller.
		/// </summary>
		public virtual void RefreshObjects() 
		{
			componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Returns null once Dispose has run.
		/// </summary>
		public BrabevexSearchForm FormCompon
		{
			get {return componBrabevexFrm;}
		}
		/// <summary>
		/// Read fresh on every use by the constructor, the error paths and the carrier focus
		/// handler; nothing caches it.
		/// </summary>
		public BrabevexThreadContext Thread
		{
			// The cast yields null when the base thread is not a BrabevexThreadContext. Every error
			// path in this class would then throw NullReferenceException instead of showing the
			// error.
			get {return base.Thread as BrabevexThreadContext;}
		}
		/// <summary>
		/// Returns the manager created with the field, so every caller gets the same instance.
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get {return resources;}
		}

		public void btnPessoaMotorista_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexClearCtrls_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			// ClosePre, Close and ClosePos share one try block; if Close throws, ClosePos does not
			// run.
			try
			{
				// ClosePre must assign both out arguments, so this Cancel value is always replaced
				// when ClosePre returns normally.
				System.Windows.Forms.DialogResult resultClose = System.Windows.Forms.DialogResult.Cancel;
				bool cancel;
				// ClosePre supplies both the dialog result and the cancel flag, and Close receives
				// them unchanged before ClosePos runs.
				componBrabevexFrm.ClosePre(out resultClose, out cancel);
				componBrabevexFrm.Close(resultClose, cancel);
				componBrabevexFrm.ClosePos();
			}
			catch (System.Exception e1)
			{
				// The generic error is raised only when nothing is recorded yet. A specific error
				// already raised inside the framework call is then the one the user sees, not
				// overwritten. Every handler below follows the same rule.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);	// Erro inesperado
				// Shown whether the recorded error came from the framework or from the line above.
				Thread.Presentation.ShowException();	// Mostrar erro ao usuário
			}
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexRecover_Click(object sender, System.EventArgs e)
		{
		}

		public void btnTransportador_Click(object sender, System.EventArgs e)
		{
		}

		public void cpoInativo_GotFocus(object sender, System.EventArgs e)
		{
			// Focus handling is left wholly to the component; nothing on the form changes.
			componInativo.GotFocus(sender, e);
		}
		/// <summary>
		/// Unlike the person and carrier fields, this goes straight to the component rather than
		/// through Utilidades.ValidacaoClassica.
		/// </summary>
		public void cpoInativo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Any exception from validation cancels the event, which keeps focus in the
				// checkbox. No message is shown here.
				componInativo.Validate(cpoInativo.Checked);
			} 
			catch 
			{
				e.Cancel = true;
			}
		}

		public void cpoNome_GotFocus(object sender, System.EventArgs e)
		{
			// Same delegation as cpoInativo_GotFocus.
			componNome.GotFocus(sender, e);
		}
		/// <summary>
		/// Validates the raw Text, which cpoNome.MaxLength already limits to 50 characters.
		/// </summary>
		public void cpoNome_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// As with cpoInativo, a failed validation only holds focus in the box.
				componNome.Validate(cpoNome.Text);
			} 
			catch 
			{
				e.Cancel = true;
			}
		}

		public void cpoPessoaMotorista_GotFocus(object sender, System.EventArgs e)
		{
			// The person field keeps its text on focus; only the carrier field strips a prefix.
			componPessoaMotorista.GotFocus(sender, e);
		}
		public void cpoPessoaMotorista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Validation messages come from the MotoristaCl package. The person and carrier fields
			// pass different arguments (1, false here; 2, true for the carrier), so the calls are
			// not interchangeable.
			Utilidades.ValidacaoClassica(e, componPessoaMotorista, cpoPessoaMotorista, PACOTE_MENSAGENS_ERRO, 1, false, Thread);
		}

		/// <summary>
		/// The cast requires Session.CustomValue to be a Hashtable; any other type throws
		/// InvalidCastException before the lookup.
		/// </summary>
		public void cpoTransportador_GotFocus(object sender, System.EventArgs e)
		{
			componTransportador.GotFocus(sender, e);
			// Runs after the component's own focus handling and removes the current company's key
			// prefix from the shown text, so the user edits the bare code. The session value must
			// be a Hashtable holding "EmpresaCorrente". A missing key gives null, ToString then
			// throws, and nothing here catches it.
			cpoTransportador.Text = Utilidades.RemoverPrefixoChave(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString(), cpoTransportador.Text);
		}
		/// <summary>
		/// No code in this class puts the removed prefix back. The arguments 2 and true, against 1
		/// and false for the person field, are the only difference from that call.
		/// </summary>
		public void cpoTransportador_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Utilidades.ValidacaoClassica(e, componTransportador, cpoTransportador, PACOTE_MENSAGENS_ERRO, 2, true, Thread);
		}

		public void dgBrabevexObjs_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
		{
			try
			{
				// Assigned by FillPre as an out value, so it needs no initial value here.
				System.Drawing.Color backColor;
				// FillPre supplies the row back color that Fill uses, and the refreshing flag
				// flows through all three steps.
				componDgBrabevexObjs.FillPre(refreshing, out backColor);
				// hasModifiedRows is passed by reference, so whatever Fill sets returns to the
				// grid that raised the callback.
				componDgBrabevexObjs.Fill(refreshing, backColor, ref hasModifiedRows);
				// Runs only when Fill returned without throwing.
				componDgBrabevexObjs.FillPos(refreshing);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);	// Erro inesperado
				Thread.Presentation.ShowException();	// Mostrar erro ao usuário
			}
		}

		/// <summary>
		/// Only MountColumns sees hasAppCols; the Pre and Pos steps take no arguments.
		/// </summary>
		public void dgBrabevexObjs_MountColumns(ref Boolean hasAppCols)
		{
			try
			{
				componDgBrabevexObjs.MountColumnsPre();
				componDgBrabevexObjs.MountColumns(ref hasAppCols);
				componDgBrabevexObjs.MountColumnsPos();
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);	// Erro inesperado
				Thread.Presentation.ShowException();	// Mostrar erro ao usuário
			}
		}

		/// <summary>
		/// Returns null when any step throws, after the error is shown, so callers get null instead
		/// of an item.
		/// </summary>
		public ListViewItem dgBrabevexObjs_MountRow(
			DataRow objRow,
			int rowIndex, 
			ref Boolean modified)
		{
			// Stays null when MountRowPre or MountRow throws.
			ListViewItem row = null;
			
			try
			{
				// eventType and objectHashRow are produced by MountRowPre and used only by
				// MountRow.
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable objectHashRow;
				
				// modified is updated here and passes back to the grid through the ref parameter.
				componDgBrabevexObjs.MountRowPre(objRow, out eventType, out objectHashRow, ref modified);
				row = componDgBrabevexObjs.MountRow(objRow, eventType, objectHashRow, rowIndex);
				// If this step throws, row is already assigned, so that item is still returned
				// after the error is shown.
				componDgBrabevexObjs.MountRowPos(row);
			}
			catch (System.Exception e)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);	// Erro inesperado
				Thread.Presentation.ShowException();	// Mostrar erro ao usuário
			}
			return row;
		}

		public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.DeleteObjectPre();
				// The index returned by DeleteObject is the only value passed on to
				// DeleteObjectPos.
				int index = componDgBrabevexObjs.DeleteObject();
				componDgBrabevexObjs.DeleteObjectPos(index);
			}
			catch (System.Exception e1)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);	// Erro inesperado
				Thread.Presentation.ShowException();	// Mostrar erro ao usuário
			}
		}

		public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				// EditObjectPre runs before the mode check, so it runs in both picker and normal
				// mode.
				componDgBrabevexObjs.EditObjectPre();
				// With ExpandOnDoubleClick set, the screen acts as a picker: the action goes back
				// to the caller tagged EDIT instead of opening the driver form. The Pre and Pos
				// steps run either way.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.EDIT);
				else
					componDgBrabevexObjs.EditObject();
				// Skipped when ReturnResult or EditObject throws.
				componDgBrabevexObjs.EditObjectPos();
			}
			catch (System.Exception e1)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);	// Erro inesperado
				Thread.Presentation.ShowException();	// Mostrar erro ao usuário
			}
		}

		public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
		{
			// Set before the try so the finally always restores it, even when the expand throws.
			// It goes back to Default, not to whatever cursor was showing before.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			
			try 
			{
				// Runs while the wait cursor is already showing.
				componDgBrabevexObjs.ExpandObjectPre();
				// In picker mode, expanding returns the row untagged, as Select does. Otherwise
				// the row opens in the form named by ExpandProvider.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					componDgBrabevexObjs.ReturnResult();
				else
					componDgBrabevexObjs.ExpandObject();
				// Skipped on error; the finally block still restores the cursor.
				componDgBrabevexObjs.ExpandObjectPos();
			}
			catch (System.Exception e1) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);	// Erro inesperado
				Thread.Presentation.ShowException();	// Mostrar erro ao usuário
			}
			finally 
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Runs before the picker check, as in the Edit handler.
				componDgBrabevexObjs.CreateNewObjectPre();
				// In picker mode the caller receives a NEW request instead of a driver being
				// created here.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.NEW);
				else
					componDgBrabevexObjs.CreateNewObject();
				// Runs after ReturnResult in picker mode too.
				componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch (System.Exception e1)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);	// Erro inesperado
				Thread.Presentation.ShowException();	// Mostrar erro ao usuário
			}
		}

		public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Unlike New, Edit and Expand, selecting has no Pre or Pos step and does not check
				// ExpandOnDoubleClick.
				componDgBrabevexObjs.ReturnResult();
			}
			catch (System.Exception e1)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);	// Erro inesperado
				Thread.Presentation.ShowException();	// Mostrar erro ao usuário
			}
		}

		/// <summary>
		/// Reached through componBrabevexFrm.FillHandler, set in ConfigureComponentHandler;
		/// refreshing is passed unchanged to all three steps.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try 
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				// Skipped when FillObjectPre throws; the error is then shown once by the catch
				// block.
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (System.Exception e1) 
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e1.Message, e1);	// Erro inesperado
				Thread.Presentation.ShowException();	// Mostrar erro ao usuário
			}
		}

		#region BrabevexContainerDesign
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on the explicit path. On the finalizer path managed
			// members are left alone.
			if( disposing )
			{
				// The null check covers a call made before InitializeComponent assigned
				// components.
				if(components != null)
					components.Dispose();
			}
			// The base form runs its own cleanup whether or not disposing is true.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelMotorista));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNome = new System.Windows.Forms.Label();
			this.cpoNome = new System.Windows.Forms.TextBox();
			this.lblPessoaMotorista = new System.Windows.Forms.Label();
			this.cpoPessoaMotorista = new System.Windows.Forms.TextBox();
			this.btnPessoaMotorista = new System.Windows.Forms.Button();
			this.lblPessoaMotoristaPF = new System.Windows.Forms.Label();
			this.lblTransportador = new System.Windows.Forms.Label();
			this.cpoTransportador = new System.Windows.Forms.TextBox();
			this.btnTransportador = new System.Windows.Forms.Button();
			this.lblTransportadorPF = new System.Windows.Forms.Label();
			this.cpoInativo = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));

			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 130);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 134);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblNome
			// 
			this.lblNome.Name = "lblNome";
			this.lblNome.Text = "Nome";
			this.lblNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblNome.Text = "Nome";
			this.lblNome.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNome.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));

			this.lblNome.Location = new System.Drawing.Point(10, 10);
			this.lblNome.Size = new System.Drawing.Size(128, 17);
			this.lblNome.TabIndex = 2;
			this.lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNome.TabStop = false;
			// 
			// cpoNome
			// 
			this.cpoNome.Name = "cpoNome";
			this.cpoNome.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNome.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNome.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));

			this.cpoNome.Location = new System.Drawing.Point(145, 10);
			this.cpoNome.Size = new System.Drawing.Size(357, 21);
			this.cpoNome.TabIndex = 3;
			this.cpoNome.MaxLength = 50;
			this.cpoNome.Multiline = false;
			this.cpoNome.WordWrap = false;
			this.cpoNome.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoNome, "Nome");			this.cpoNome.TabStop = true;
			// 
			// lblPessoaMotorista
			// 
			this.lblPessoaMotorista.Name = "lblPessoaMotorista";
			this.lblPessoaMotorista.Text = "Pessoa";
			this.lblPessoaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblPessoaMotorista.Text = "Pessoa";
			this.lblPessoaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPessoaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));

			this.lblPessoaMotorista.Location = new System.Drawing.Point(10, 36);
			this.lblPessoaMotorista.Size = new System.Drawing.Size(128, 17);
			this.lblPessoaMotorista.TabIndex = 4;
			this.lblPessoaMotorista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPessoaMotorista.TabStop = false;
			// 
			// cpoPessoaMotorista
			// 
			this.cpoPessoaMotorista.Name = "cpoPessoaMotorista";
			this.cpoPessoaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPessoaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPessoaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));

			this.cpoPessoaMotorista.Location = new System.Drawing.Point(145, 36);
			this.cpoPessoaMotorista.Size = new System.Drawing.Size(76, 21);
			this.cpoPessoaMotorista.TabIndex = 5;
			this.cpoPessoaMotorista.MaxLength = 9;
			this.cpoPessoaMotorista.Multiline = false;
			this.cpoPessoaMotorista.WordWrap = false;
			this.cpoPessoaMotorista.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			brabevexTip.SetToolTip(this.cpoPessoaMotorista, "Dados do motorista relativos à  pessoa ");			this.cpoPessoaMotorista.TabStop = true;
			// 
			// btnPessoaMotorista
			// 
			this.btnPessoaMotorista.Name = "btnPessoaMotorista";
			this.btnPessoaMotorista.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPessoaMotorista.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPessoaMotorista.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));

			this.btnPessoaMotorista.Location = new System.Drawing.Point(221, 36);
			this.btnPessoaMotorista.Size = new System.Drawing.Size(21, 21);
			this.btnPessoaMotorista.TabIndex = 6;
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
			this.lblPessoaMotoristaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPessoaMotoristaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));

			this.lblPessoaMotoristaPF.Location = new System.Drawing.Point(242, 36);
			this.lblPessoaMotoristaPF.Size = new System.Drawing.Size(541, 21);
			this.lblPessoaMotoristaPF.TabIndex = 7;
			this.lblPessoaMotoristaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPessoaMotoristaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPessoaMotoristaPF.TabStop = false;
			// 
			// lblTransportador
			// 
			this.lblTransportador.Name = "lblTransportador";
			this.lblTransportador.Text = "Transportador Padrão";
			this.lblTransportador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblTransportador.Text = "Transportador Padrão";
			this.lblTransportador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTransportador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));

			this.lblTransportador.Location = new System.Drawing.Point(10, 62);
			this.lblTransportador.Size = new System.Drawing.Size(128, 17);
			this.lblTransportador.TabIndex = 8;
			this.lblTransportador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTransportador.TabStop = false;
			// 
			// cpoTransportador
			// 
			this.cpoTransportador.Name = "cpoTransportador";
			this.cpoTransportador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTransportador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTransportador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));

			this.cpoTransportador.Location = new System.Drawing.Point(145, 62);
			this.cpoTransportador.Size = new System.Drawing.Size(131, 21);
			this.cpoTransportador.TabIndex = 9;
			this.cpoTransportador.MaxLength = 17;
			this.cpoTransportador.Multiline = false;
			this.cpoTransportador.WordWrap = false;
			this.cpoTransportador.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			brabevexTip.SetToolTip(this.cpoTransportador, "Transportador Padrão ");			this.cpoTransportador.TabStop = true;
			// 
			// btnTransportador
			// 
			this.btnTransportador.Name = "btnTransportador";
			this.btnTransportador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTransportador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTransportador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));

			this.btnTransportador.Location = new System.Drawing.Point(276, 62);
			this.btnTransportador.Size = new System.Drawing.Size(21, 21);
			this.btnTransportador.TabIndex = 10;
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
			this.lblTransportadorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTransportadorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));

			this.lblTransportadorPF.Location = new System.Drawing.Point(297, 62);
			this.lblTransportadorPF.Size = new System.Drawing.Size(358, 21);
			this.lblTransportadorPF.TabIndex = 11;
			this.lblTransportadorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTransportadorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTransportadorPF.TabStop = false;
			// 
			// cpoInativo
			// 
			this.cpoInativo.Name = "cpoInativo";
			this.cpoInativo.Text = "Inativo";
			this.cpoInativo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoInativo.Text = "Inativo";
			this.cpoInativo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));

			this.cpoInativo.Location = new System.Drawing.Point(10, 93);
			this.cpoInativo.Size = new System.Drawing.Size(83, 21);
			this.cpoInativo.TabIndex = 12;
			this.cpoInativo.Checked = false;
			this.cpoInativo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoInativo.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoInativo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			brabevexTip.SetToolTip(this.cpoInativo, "Indica se o motorista é inativo ou ativo na empresa.");			this.cpoInativo.TabStop = true;
			// 
			// cpoBrabevexRoot.Controls
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblNome, this.cpoNome, this.lblPessoaMotorista, this.cpoPessoaMotorista, this.btnPessoaMotorista, this.lblPessoaMotoristaPF, this.lblTransportador, this.cpoTransportador, this.btnTransportador, this.lblTransportadorPF, this.cpoInativo});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));

			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(615, 269);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(83, 30);
			this.btnBrabevexClearCtrls.TabIndex = 13;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");			this.btnBrabevexClearCtrls.TabStop = false;
			// 
			// btnBrabevexRecover
			// 
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.Text = "Recuperar";
			this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRecover.Text = "Recuperar";
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));

			this.btnBrabevexRecover.Location = new System.Drawing.Point(712, 269);
			this.btnBrabevexRecover.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexRecover.TabIndex = 14;
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			brabevexTip.SetToolTip(this.btnBrabevexRecover, "Recupera os registros que atendem às restrições informadas");			this.btnBrabevexRecover.TabStop = true;
			// 
			// dgBrabevexObjs
			// 
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgBrabevexObjs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));

			this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 304);
			this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 252);
			this.dgBrabevexObjs.TabIndex = 15;
			this.dgBrabevexObjs.TabStop = true;
			// 
			// this.Controls
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexRecover, this.dgBrabevexObjs});
			// 
			// SelMotorista
			// 
			this.Name = "SelMotorista";
			this.Text = "Selecionar Motorista";
			this.lblBrabevexFormLabel.Text = "Selecionar Motorista";
			this.brabevexTip.SetToolTip(this, "Motoristas");
			this.ShowInTaskbar = false;
			this.AcceptButton = this.btnBrabevexRecover;
			this.ResumeLayout(false);
		}
		#endregion
		#endregion

		#region BrabevexObjectScope
		// IFrmBrabevexSearch implementation

		Label     IFrmBrabevexSearch.BrabevexSelLblCtrl 
		{ 
			// Explicit implementations are reachable only through the interface, so these getters
			// hand base-form controls to framework code without adding public members to this
			// class.
			get { return BrabevexSelLblCtrl; }
		}

		Label     IFrmBrabevexSearch.BrabevexConstrLblCtrl 
		{ 
			get { return BrabevexConstrLblCtrl; }
		}

		// IFrmBrabevex implementation

		string    IFrmBrabevex.BrabevexFormName
		{ 
			get { return BrabevexFormName; }
		}

		Label     IFrmBrabevex.BrabevexFormLabelCtrl 
		{ 
			get { return BrabevexFormLabelCtrl; }
		}

		Panel     IFrmBrabevex.BrabevexActionsCtrl 
		{ 
			get { return BrabevexActionsCtrl; }
		}

		Label     IFrmBrabevex.BrabevexDescLineCtrl 
		{ 
			get { return BrabevexDescLineCtrl; }
		}

		Button    IFrmBrabevex.BrabevexStateCtrl 
		{ 
			get { return BrabevexStateCtrl; }
		}

		IButtonControl   IFrmBrabevex.BrabevexAcceptCtrl 
		{ 
			// Unlike the read-only members above, the accept and cancel controls can be replaced
			// through the interface; both get and set go to the base property.
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
		}

		IButtonControl   IFrmBrabevex.BrabevexCancelCtrl 
		{ 
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		}

		// IFrmBrabevexNet implementation

		void IFrmBrabevexNet.Hide()
		{
			// These explicit members forward to the Form's own members, so code calling through
			// IFrmBrabevexNet gets standard WinForms behaviour.
			base.Hide();
		}

		/// <summary>
		/// Forwards to the base form, the same as Hide.
		/// </summary>
		void IFrmBrabevexNet.Show()
		{
			base.Show();
		}

		/// <summary>
		/// Returns the base form's dialog result unchanged.
		/// </summary>
		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return base.ShowDialog();
		}

		/// <summary>
		/// Goes straight to the base form's Close, not through btnBrabevexClose_Click and its
		/// ClosePre, Close, ClosePos sequence.
		/// </summary>
		void IFrmBrabevexNet.Close()
		{
			base.Close();
		}

		void IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout();
		}

		/// <summary>
		/// performLayout is passed through unchanged.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			base.ResumeLayout(performLayout);
		}

		/// <summary>
		/// Start position, border style, location and MDI parent all read and write the base form's
		/// own properties.
		/// </summary>
		FormStartPosition IFrmBrabevexNet.StartPosition 
		{ 
			get { return base.StartPosition; }
			set { base.StartPosition = value; }
		}

		FormBorderStyle IFrmBrabevexNet.FormBorderStyle 
		{ 
			get { return base.FormBorderStyle; }
			set { base.FormBorderStyle = value; }
		}
		
		System.Drawing.Point IFrmBrabevexNet.Location 
		{ 
			get { return base.Location; }
			set { base.Location = value; }
		}
		
		Form IFrmBrabevexNet.MdiParent
		{ 
			get { return base.MdiParent; }
			set { base.MdiParent = value; }
		}

		/// <summary>
		/// The same property that the Close sequence's dialog result ends up on through the base
		/// form.
		/// </summary>
		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult  
		{ 
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		}
		
		/// <summary>
		/// The three tool panels, the footer and its parts are base-form controls passed through as
		/// they are.
		/// </summary>
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl 
		{ 
			get { return BrabevexTools1Ctrl; }
		}
		
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl 
		{ 
			get { return BrabevexTools2Ctrl; }
		}

		Panel IFrmBrabevexNet.BrabevexTools3Ctrl 
		{ 
			get { return BrabevexTools3Ctrl; }
		}
		
		Panel IFrmBrabevexNet.BrabevexFooterCtrl 
		{ 
			get { return BrabevexFooterCtrl; }
		}

		Button    IFrmBrabevexNet.BrabevexCloseCtrl 
		{ 
			get { return BrabevexCloseCtrl; }
		}

		Button    IFrmBrabevexNet.BrabevexHelpCtrl 
		{ 
			get { return BrabevexHelpCtrl; }
		}

		System.Windows.Forms.ToolTip    IFrmBrabevexNet.BrabevexTipCtrl 
		{ 
			get { return BrabevexTipCtrl; }
		}
		
		Label     IFrmBrabevexNet.BrabevexFooterMsgCtrl 
		{ 
			get { return BrabevexFooterMsgCtrl; }
		}

		PictureBox    IFrmBrabevexNet.BrabevexFooterSignCtrl 
		{ 
			get { return BrabevexFooterSignCtrl; }
		}

		Control.ControlCollection  IFrmBrabevexNet.FormControls	 
		{ 
			// Returns the base member's collection, not cpoBrabevexRoot.Controls, so it does not
			// list only the filter controls.
			get { return FormControls; }
		}

		System.Drawing.Size  IFrmBrabevexNet.Size 
		{ 
			// Writing through the interface replaces the size the constructor took from the
			// presentation settings.
			get { return base.Size; }
			set { base.Size = value; }
		}
		#endregion
	}
}
