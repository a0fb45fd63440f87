/*
 * Implements a WinForms data-entry screen for a BalancaPLC record: one company field and a grid of
 * PLC rows with three boolean columns, Carvao, Minerio and Fundente. The constructor builds the
 * plain controls, then ConfigureComponentHandler binds them to Brabevex components and registers
 * this class's methods as the callbacks that the BrabevexEntryForm and the BrabevexGrid invoke.
 * Most callbacks run a Pre, core and Pos call on the form or grid component in that order,
 * carrying values out of the Pre step into the later ones. Each of those sends any exception
 * through Thread.Exception and Thread.Presentation instead of letting it escape the event. The
 * explicit interface members at the end only forward to the base form's controls and window
 * methods.
 */
namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	using Brabevex;
	using Brabevex.Client.Context;
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Collections;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component;
	using Brabevex.Event;
	using Brabevex.Reflection;
	using Brabevex.Security;
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Resources;
	using PelsaZa.SGE;
	using PelsaZa.SGE.Fronteira;
	using PelsaZa.SGE.Siderurgia.Entidade;
	using Brabevex.Client;
	
	/// <summary>
	/// Extends the framework data-entry form; componBrabevexFrm holds the record state, and each
	/// control field is created in InitializeComponent while each compon field is created in
	/// ConfigureComponentHandler.
	/// </summary>
	public class FrmBalancaPLC : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
	{
		/// <summary>
		/// Panel placed at (10,122) that holds all six editable controls of this form; it is the
		/// only control added directly to the form.
		/// </summary>
		private Panel cpoBrabevexRoot;
		private Label lblEmpresaPLC;
		private TextBox cpoEmpresaPLC;
		private Button btnEmpresaPLC;
		private Label lblEmpresaPLCPF;
		private LinkLabel lblItens;
		private ListView dgItens;
		/// <summary>
		/// Hidden, required auto-number that ConfigureComponentHandler registers as both the
		/// primary key and the description-line source of the form.
		/// </summary>
		private BrabevexAutoNum componAutoId;
		/// <summary>
		/// Groups lblEmpresaPLC, cpoEmpresaPLC, btnEmpresaPLC and lblEmpresaPLCPF into one
		/// component; it is disabled, so its value comes from cpoEmpresaPLC_GetDValue rather than
		/// from typing.
		/// </summary>
		private BrabevexUserObject componEmpresaPLC;
		/// <summary>
		/// Grid columns; each is attached to componDgItens through its Container property, and
		/// AutoId and BalancaItem are set invisible while the other four keep their default
		/// visibility.
		/// </summary>
		private BrabevexAutoNumColumn componDgItensAutoId;
		private BrabevexUserObjectColumn componDgItensBalancaItem;
		private BrabevexAppObjectColumn componDgItensPLC;
		private BrabevexBooleanColumn componDgItensCarvao;
		private BrabevexBooleanColumn componDgItensMinerio;
		private BrabevexBooleanColumn componDgItensFundente;
		/// <summary>
		/// Grid component that joins lblItens and the dgItens ListView and calls back the dgItens_
		/// handlers of this class.
		/// </summary>
		private BrabevexGrid componDgItens;
		
		/// <summary>
		/// Form tipado visual
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;
		
		/// <summary>
		/// Designer container; Dispose releases it when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Instance field passed unchanged to SetComplInfo in ConfigureComponentHandler; nothing in
		/// this class reassigns it.
		/// </summary>
		private string FORM_VERSION = "daa958c0-729a-477c-b95b-36a53011d8f6";
		
		/// <summary>
		/// Built at field initialization, so it exists before the constructor body runs; the
		/// Resources property returns this instance.
		/// </summary>
		ResourceManager resources = new ResourceManager(typeof(FrmBalancaPLC));
		
		#region Construtores
		
		/// <summary>
		/// Order matters: componBrabevexFrm must exist before ConfigureComponentHandler uses it as
		/// Container, and InitializeComponent must run first because ConfigureComponentHandler
		/// binds the controls it creates; calling it earlier would bind null fields.
		/// </summary>
		public FrmBalancaPLC(BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			InitializeComponent();
			// Overrides the designer size with the width and height from the thread's presentation
			// settings, so the layout values in InitializeComponent only fix positions inside the
			// form.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			// Runs last, after the skin is applied, because it wires handlers and binds controls
			// that must already exist.
			ConfigureComponentHandler();
		}
		
		#endregion
		
		#region DISPOSE
		
		/// <summary>
		/// Releases the form component before the designer container and the base form.
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				// Setting the field to null makes a second Dispose skip this block instead of
				// disposing the same component twice.
				componBrabevexFrm = null;
			}
			
			if (components != null)
			{
				components.Dispose();
			}
			
			// Called last so the base form is torn down only after this class has released its own
			// components.
			base.Dispose();
		}
		
		#endregion
		
		#region Configura os atomos do form
		
		/// <summary>
		/// Creates every Brabevex component, binds each to its controls and providers, then
		/// registers the callbacks on the grid and the form component; it reads the control fields,
		/// so InitializeComponent must have run.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Key field: required but hidden, with no controls bound, so the user never edits it.
			componAutoId = new BrabevexAutoNum();
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = true;
			componAutoId.Visible = false;
			
			componEmpresaPLC = new BrabevexUserObject();
			componEmpresaPLC.Name = "EmpresaPLC";
			componEmpresaPLC.SourceName = "EmpresaPLC";
			componEmpresaPLC.Container = componBrabevexFrm;
			componEmpresaPLC.LabelControl = lblEmpresaPLC;
			componEmpresaPLC.EKControl = cpoEmpresaPLC;
			// Validating and GotFocus on the text box are routed through this class to the
			// component, see cpoEmpresaPLC_Validating and cpoEmpresaPLC_GotFocus.
			componEmpresaPLC.ValidatingHandler = new CancelEventHandler(cpoEmpresaPLC_Validating);
			componEmpresaPLC.GotFocusHandler = new EventHandler(cpoEmpresaPLC_GotFocus);
			componEmpresaPLC.SearchControl = btnEmpresaPLC;
			componEmpresaPLC.PFControl = lblEmpresaPLCPF;
			componEmpresaPLC.Required = true;
			// Required yet disabled: the user cannot type it, so the value supplied by
			// DValueHandler is what fills it.
			componEmpresaPLC.Enabled = false;
			componEmpresaPLC.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoEmpresaPLC_GetDValue);
			// Only slot 0 is set for this field; the PLC column below fills slots 0 and 1.
			componEmpresaPLC.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componEmpresaPLC.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Empresa", "", "");
			// The search and expand providers both end with "EmpresaCorrente", the same key
			// cpoEmpresaPLC_GetDValue reads from the session table.
			componEmpresaPLC.SearchProvider = new BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "SelEmpresa", "", "EmpresaCorrente");
			componEmpresaPLC.ExpandProvider = new BrabevexProviderInfo("", "FrmEmpresa", "PelsaZa.SGE.Fronteira", "FrmEmpresa", "", "EmpresaCorrente");
			
			// Created before the columns because each column sets Container to this grid; its own
			// properties are set after the columns.
			componDgItens = new BrabevexGrid();
			
			componDgItensAutoId = new BrabevexAutoNumColumn();
			componDgItensAutoId.Name = "AutoId";
			componDgItensAutoId.SourceName = "AutoId";
			componDgItensAutoId.Container = componDgItens;
			componDgItensAutoId.Label = "Identificador Automático";
			componDgItensAutoId.DataAlign = BrabevexColumn.DATA_ALIGN.Center;
			componDgItensAutoId.DataLength = 9;
			componDgItensAutoId.PfLength = 0;
			componDgItensAutoId.PfType = (int)BrabevexColumn.PF_TYPE.A;
			componDgItensAutoId.Required = true;
			componDgItensAutoId.Visible = false;
			
			componDgItensBalancaItem = new BrabevexUserObjectColumn();
			componDgItensBalancaItem.Name = "BalancaItem";
			componDgItensBalancaItem.SourceName = "BalancaItem";
			componDgItensBalancaItem.Container = componDgItens;
			componDgItensBalancaItem.Label = "PLCs - Balanças";
			componDgItensBalancaItem.DataAlign = BrabevexColumn.DATA_ALIGN.Left;
			componDgItensBalancaItem.DataLength = 9;
			componDgItensBalancaItem.PfLength = 15;
			componDgItensBalancaItem.PfType = (int)BrabevexColumn.PF_TYPE.A;
			componDgItensBalancaItem.Required = true;
			// Hidden link column whose server provider is the BalancaPLC entity, the same type
			// SetComplInfo names for this form.
			componDgItensBalancaItem.Visible = false;
			componDgItensBalancaItem.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "BalancaPLC", "", "");
			
			componDgItensPLC = new BrabevexAppObjectColumn();
			componDgItensPLC.Name = "PLC";
			componDgItensPLC.SourceName = "PLC";
			componDgItensPLC.Container = componDgItens;
			componDgItensPLC.Label = "PLC";
			componDgItensPLC.DataAlign = BrabevexColumn.DATA_ALIGN.Left;
			componDgItensPLC.DataLength = 9;
			componDgItensPLC.PfLength = 17;
			componDgItensPLC.PfType = (int)BrabevexColumn.PF_TYPE.A;
			componDgItensPLC.Required = true;
			// Two client providers, a word in slot 0 and a string in slot 1, unlike the single one
			// used by EmpresaPLC.
			componDgItensPLC.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgItensPLC.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,30", "");
			componDgItensPLC.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "PLC", "", "");
			
			// Three boolean columns share DataLength 1 and right alignment; only their names,
			// labels and PfLength of 6, 7 and 8 differ.
			componDgItensCarvao = new BrabevexBooleanColumn();
			componDgItensCarvao.Name = "Carvao";
			componDgItensCarvao.SourceName = "Carvao";
			componDgItensCarvao.Container = componDgItens;
			componDgItensCarvao.Label = "Carvão";
			componDgItensCarvao.DataAlign = BrabevexColumn.DATA_ALIGN.Right;
			componDgItensCarvao.DataLength = 1;
			componDgItensCarvao.PfLength = 6;
			componDgItensCarvao.PfType = (int)BrabevexColumn.PF_TYPE.A;
			componDgItensCarvao.Required = true;
			
			componDgItensMinerio = new BrabevexBooleanColumn();
			componDgItensMinerio.Name = "Minerio";
			componDgItensMinerio.SourceName = "Minerio";
			componDgItensMinerio.Container = componDgItens;
			componDgItensMinerio.Label = "Minério";
			componDgItensMinerio.DataAlign = BrabevexColumn.DATA_ALIGN.Right;
			componDgItensMinerio.DataLength = 1;
			componDgItensMinerio.PfLength = 7;
			componDgItensMinerio.PfType = (int)BrabevexColumn.PF_TYPE.A;
			componDgItensMinerio.Required = true;
			
			componDgItensFundente = new BrabevexBooleanColumn();
			componDgItensFundente.Name = "Fundente";
			componDgItensFundente.SourceName = "Fundente";
			componDgItensFundente.Container = componDgItens;
			componDgItensFundente.Label = "Fundente";
			componDgItensFundente.DataAlign = BrabevexColumn.DATA_ALIGN.Right;
			componDgItensFundente.DataLength = 1;
			componDgItensFundente.PfLength = 8;
			componDgItensFundente.PfType = (int)BrabevexColumn.PF_TYPE.A;
			componDgItensFundente.Required = true;
			
			componDgItens.Name = "Itens";
			componDgItens.ObjectName = "Itens";
			componDgItens.SourceName = "Itens";
			componDgItens.Container = componBrabevexFrm;
			componDgItens.LabelControl = lblItens;
			componDgItens.GridControl = dgItens;
			// Opening a row uses FrmItemBalancaPLC as the expand provider.
			componDgItens.GridType = BrabevexGrid.GRID_TYPE.MD;
			componDgItens.ExpandProvider = new BrabevexProviderInfo("", "FrmItemBalancaPLC", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmItemBalancaPLC", "", "Balanças PLC");
			// Expanding passes one filter: BalancaItem "=" the component content, joined with
			// "AND".
			componDgItens.ExpandFiltersDef[0] = new BrabevexFilterDef("BalancaItem", "AND", "=", BrabevexFilterDef.VALUE_TYPE.COMPONENT_CONTENT, null);
			// These eight handlers connect grid actions back to this form; each one is a method of
			// this class listed further down.
			componDgItens.NewHandler = new EventHandler(dgItens_New_Click);
			componDgItens.EditHandler = new EventHandler(dgItens_Edit_Click);
			componDgItens.DeleteHandler = new EventHandler(dgItens_Delete_Click);
			componDgItens.ExpandHandler = new EventHandler(dgItens_Expand_Click);
			componDgItens.UndoHandler = new EventHandler(dgItens_Undo_Click);
			componDgItens.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgItens_MountColumns);
			componDgItens.FillHandler = new BrabevexGridFillHandler(dgItens_Fill);
			componDgItens.MountRowHandler = new BrabevexGridMountRowHandler(dgItens_MountRow);
			
			// The form component must know this form before it is prepared; index 0 of both arrays
			// is the auto-number, so the key and the description line come from the same field.
			componBrabevexFrm.Form = this;
			componBrabevexFrm.DescLineCompons[0] = componAutoId;
			componBrabevexFrm.PKCompons[0] = componAutoId;
			// Plain search opens SelBalancaPLC; the advanced search goes through
			// btnBrabevexAdSearch_Click instead.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.Fronteira", "SelBalancaPLC", "", "");
			// FORM_VERSION is passed here with the form code and the entity type name. The
			// grouping is saved as PelsaZa.SGE.Siderurgia.Entidade.BalancaPLC.
			componBrabevexFrm.SetComplInfo("3125", FORM_VERSION, "BalancaPLC", "PelsaZa.SGE.Siderurgia.Entidade.BalancaPLC", false);
			// Toolbar and lifecycle callbacks of the form component; the navigation, help and
			// state handlers defined below are not registered here.
			componBrabevexFrm.NewHandler = new EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new EventHandler(btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new EventHandler(btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new EventHandler(btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new EventHandler(btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new EventHandler(btnBrabevexAdSearch_Click);
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
		}
		
		#endregion
		
		#region Implementação IFrmBrabevexEntry
		
		/// <summary>
		/// Prepara o componente de form para exibir um objeto, escolhido ou em construção
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// Only forwards to the form component; the activation info, container and returned
			// info are passed on unchanged.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
				
		/// <summary>
		/// Recarrega a partir do servidor os componentes apresentados na tela que estão
		/// dependentes da dados filhos do objeto da área de trabalho.
		/// </summary>
		public virtual void RefreshObjects()
		{
			// Only forwards; children such as the grid rows are reloaded by the form component.
			componBrabevexFrm.RefreshObjects();
		}
		
		/// <summary>
		/// Componente de form
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			get
			{
				// Returns the same instance built in the constructor, or null once Dispose has
				// run.
				return componBrabevexFrm;
			}
		}
		
		/// <summary>
		/// Identifica o contexto desta thread
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get
			{
				// This returns null if the base thread is not a BrabevexThreadContext. Members
				// reached through Thread would then throw.
				return base.Thread as BrabevexThreadContext;
			}
		}
		
		/// <summary>
		/// Identifica o gerent de recursos de mensagens
		/// </summary>
		public ResourceManager Resources
		{
			get
			{
				// Returns the field built at initialization, not the local ResourceManager created
				// inside InitializeComponent.
				return resources;
			}
		}
		
		#endregion
		
		#region Código gerado pelo Windows Form Designer
		
		/// <summary>
		/// Designer layout: six controls inside cpoBrabevexRoot, laid out with SuspendLayout and
		/// ResumeLayout(false); btnEmpresaPLC takes its image list from this.Thread.Presentation,
		/// so Thread must already be set by the base constructor when this runs.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmBalancaPLC));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblEmpresaPLC = new System.Windows.Forms.Label();
			this.cpoEmpresaPLC = new System.Windows.Forms.TextBox();
			this.btnEmpresaPLC = new System.Windows.Forms.Button();
			this.lblEmpresaPLCPF = new System.Windows.Forms.Label();
			this.lblItens = new System.Windows.Forms.LinkLabel();
			this.dgItens = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
									this.lblEmpresaPLC,
									this.cpoEmpresaPLC,
									this.btnEmpresaPLC,
									this.lblEmpresaPLCPF,
									this.lblItens,
									this.dgItens});
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Text = "";
			// 
			// lblEmpresaPLC
			// 
			this.lblEmpresaPLC.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblEmpresaPLC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEmpresaPLC.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblEmpresaPLC.Location = new System.Drawing.Point(10, 6);
			this.lblEmpresaPLC.Name = "lblEmpresaPLC";
			this.lblEmpresaPLC.Size = new System.Drawing.Size(110, 17);
			this.lblEmpresaPLC.TabIndex = 2;
			this.lblEmpresaPLC.Text = "EmpresaCorrente";
			this.lblEmpresaPLC.TabStop = false;
			this.lblEmpresaPLC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoEmpresaPLC
			// 
			this.cpoEmpresaPLC.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoEmpresaPLC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoEmpresaPLC.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoEmpresaPLC.Location = new System.Drawing.Point(10, 23);
			this.cpoEmpresaPLC.Name = "cpoEmpresaPLC";
			this.cpoEmpresaPLC.Size = new System.Drawing.Size(83, 17);
			this.cpoEmpresaPLC.TabIndex = 3;
			this.cpoEmpresaPLC.TabStop = true;
			this.cpoEmpresaPLC.Text = "";
			this.cpoEmpresaPLC.MaxLength = 10;
			this.cpoEmpresaPLC.Multiline = false;
			this.cpoEmpresaPLC.WordWrap = false;
			this.cpoEmpresaPLC.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoEmpresaPLC, "empresa");
			// 
			// btnEmpresaPLC
			// 
			this.btnEmpresaPLC.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnEmpresaPLC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnEmpresaPLC.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnEmpresaPLC.ImageIndex = 12;
			this.btnEmpresaPLC.ImageList = this.Thread.Presentation.ImageList;
			this.btnEmpresaPLC.Location = new System.Drawing.Point(103, 23);
			this.btnEmpresaPLC.Name = "btnEmpresaPLC";
			this.btnEmpresaPLC.Size = new System.Drawing.Size(22, 22);
			this.btnEmpresaPLC.TabIndex = 4;
			this.btnEmpresaPLC.Tag = "EmpresaPLC";
			this.btnEmpresaPLC.Text = "";
			this.btnEmpresaPLC.TabStop = false;
			this.btnEmpresaPLC.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEmpresaPLC.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnEmpresaPLC.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblEmpresaPLCPF
			// 
			this.lblEmpresaPLCPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblEmpresaPLCPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEmpresaPLCPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblEmpresaPLCPF.Location = new System.Drawing.Point(135, 23);
			this.lblEmpresaPLCPF.Name = "lblEmpresaPLCPF";
			this.lblEmpresaPLCPF.Size = new System.Drawing.Size(227, 21);
			this.lblEmpresaPLCPF.TabIndex = 5;
			this.lblEmpresaPLCPF.Text = "";
			this.lblEmpresaPLCPF.TabStop = false;
			this.lblEmpresaPLCPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmpresaPLCPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblItens
			// 
			this.lblItens.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblItens.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblItens.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblItens.Location = new System.Drawing.Point(10, 50);
			this.lblItens.Name = "lblItens";
			this.lblItens.Size = new System.Drawing.Size(89, 17);
			this.lblItens.TabIndex = 6;
			this.lblItens.Text = "Balanças PLC";
			this.lblItens.TabStop = true;
			this.lblItens.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblItens.UseMnemonic = true;
			this.lblItens.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgItens
			// 
			this.dgItens.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgItens.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgItens.Location = new System.Drawing.Point(10, 67);
			this.dgItens.Name = "dgItens";
			this.dgItens.Size = new System.Drawing.Size(773, 439);
			this.dgItens.TabIndex = 7;
			this.dgItens.TabStop = false;
			// 
			// FrmBalancaPLC
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
									this.cpoBrabevexRoot});
			this.Name = "FrmBalancaPLC";
			this.Text = "Balança PLC";
			this.lblBrabevexFormName.Text = "Balança PLC";
			this.brabevexTip.SetToolTip(this, "Agrupa os PLCs cadastrados em uma empresa. Somente para unir e mostrar na tela..");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		
		#endregion
		/// <summary>
		/// Implementação do evento de clique do componente btnEmpresaPLC
		/// </summary>
		public void btnEmpresaPLC_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Implementação do evento de clique no botão de pesquisa avançada
		/// </summary>
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// When the current event is not NAVIGATING, the advanced search prepares
				// filtering; while navigating, it recovers the objects instead.
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.NAVIGATING)
				{
					componBrabevexFrm.AdPrepareFiltering();
				}
				else
				{
					componBrabevexFrm.AdRecoverObjects();
				}
			}
			catch (Exception oEx)
			{
				// Raise is called only when Number is zero, wrapping the exception as Unexpected
				// with its message; a nonzero Number goes straight to ShowException with no new
				// Raise.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento de clique no botão de fechar form
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			DialogResult dlgResult;
			bool modified;

			try
			{
				// ClosePre yields the dialog result and the modified flag that Close then uses;
				// ClosePos runs only if both earlier steps return without throwing.
				componBrabevexFrm.ClosePre(out dlgResult, out modified);
				componBrabevexFrm.Close(dlgResult, modified);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception oEx)
			{
				// Same error path as the other handlers: Raise only when Number is zero, then
				// ShowException.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento de clique no botão de excluir objeto
		/// </summary>
		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try 
			{ 
				// Pre, core and Pos run in sequence; an exception in any step skips the later ones
				// and goes to the catch.
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento de clique no botão de editar objeto
		/// </summary>
		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try 
			{ 
				// Same three-step sequence as delete; a failing EditObjectPre stops the edit
				// before EditObject runs.
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
			}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento de clique nos botões Primeiro da barra de
		/// navegação de form
		/// </summary>
		public void btnBrabevexFirst_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Implementação do evento de clique no botão de ajuda de form
		/// </summary>
		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Implementação do evento de clique nos botões Último da barra de
		/// navegação de form
		/// </summary>
		public void btnBrabevexLast_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Implementação do evento de clique no botão de criar novo objeto
		/// </summary>
		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try 
			{ 
				// A failing CreateNewObjectPre stops creation before CreateNewObject runs.
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento de clique nos botões Próximo da barra de
		/// navegação de form
		/// </summary>
		public void btnBrabevexNext_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Implementação do evento de clique nos botões Anterior da barra de
		/// navegação de form
		/// </summary>
		public void btnBrabevexPrevious_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Implementação do evento de clique no botão de salvar objeto
		/// </summary>
		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			TELOSOBJECT_EVENT_TYPE auxEventType;

			try 
			{ 
				// The event type read before the server save is carried past SaveObjectOnServer
				// into SaveObjectPos; if the server call throws, SaveObjectPos is skipped.
				componBrabevexFrm.SaveObjectPre(out auxEventType);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(auxEventType);
			}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento de clique no botão pesquisar objeto
		/// </summary>
		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// Single call with no Pre or Pos step, still under the shared error path.
				componBrabevexFrm.SearchObject();
			}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Abre o sumário contendo as alterações pendentes
		/// </summary>
		public void btnBrabevexState_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Implementação do evento de clique no botão de desfazer criar e
		/// editar objeto
		/// </summary>
		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			TELOSOBJECT_EVENT_TYPE auxEventType;

			try 
			{ 
				componBrabevexFrm.UndoObjectEventPre(out auxEventType);
				// Passed by ref, so UndoObjectEvent can change the event type before
				// UndoObjectEventPos receives it.
				componBrabevexFrm.UndoObjectEvent(ref auxEventType);
				componBrabevexFrm.UndoObjectEventPos(auxEventType);
			}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		private Object cpoEmpresaPLC_GetDValue()
		{
			Object dValue;
			
			
			// Thread.Session.CustomValue must be a Hashtable holding an EmpresaCorrente entry; a
			// missing key makes the indexer return null and ToString throw, and a non-Hashtable
			// value makes the cast throw.
			dValue = ((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
			
			return dValue;
		}
		
		/// <summary>
		/// Implementação do evento GotFocus do atomo
		/// </summary>
		public void cpoEmpresaPLC_GotFocus(object sender, System.EventArgs e)
		{
		    // Hands the event to the component so it, rather than this form, handles focus entry.
		    componEmpresaPLC.GotFocus(sender, e);
		}			
		
		/// <summary>
		/// Implementação do evento Validating do atomo
		/// </summary>
		public void cpoEmpresaPLC_Validating(object sender, CancelEventArgs e)
		{
			// Any exception from Validate sets Cancel, which in WinForms keeps focus in the text
			// box; no message is shown here.
			try { componEmpresaPLC.Validate(cpoEmpresaPLC.Text); }
			catch
			{ e.Cancel = true; }
		}
		
		/// <summary>
		/// Implementação do evento de Fill do componente dgItens
		/// </summary>
		public void dgItens_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			Color colToColor;
		
			try
			{
				// The color produced by FillPre is passed to Fill; hasModifiedRows goes by ref so
				// the caller sees what Fill sets.
				componDgItens.FillPre(refreshing, out colToColor);
				componDgItens.Fill(refreshing, colToColor, ref hasModifiedRows);
				componDgItens.FillPos(refreshing);
			}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento MountColumns do componente dgItens
		/// </summary>
		public void dgItens_MountColumns(ref bool hasAppCols)
		{
			try
			{
				// hasAppCols goes by ref through MountColumns so the caller receives its final
				// value.
				componDgItens.MountColumnsPre();
				componDgItens.MountColumns(ref hasAppCols);
				componDgItens.MountColumnsPos();
			}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento de MountRow do componente dgItens
		/// </summary>
		public ListViewItem dgItens_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem dgListViewItem = null;
			TELOSOBJECT_EVENT_TYPE objEventType;
			BrabevexHashTable objToColState;
		
			try 
			{ 
				// MountRowPre yields the event type and column state table that MountRow uses for
				// this row; modified is updated by ref.
				componDgItens.MountRowPre(objRow, out objEventType, out objToColState, ref modified);
				dgListViewItem = componDgItens.MountRow(objRow, objEventType, objToColState, rowIndex);
				componDgItens.MountRowPos(dgListViewItem);
			}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
			
			// Null when an exception is caught before MountRow assigns the item, so the caller may
			// receive null for a failed row.
			return dgListViewItem;
		}
		
		/// <summary>
		/// Implementação do evento de delete do componente dgItens
		/// </summary>
		public void dgItens_Delete_Click(object sender, EventArgs e)
		{
		    int curObjIndex;
		
			try { 
					componDgItens.DeleteObjectPre();
					// The index returned by DeleteObject is handed to DeleteObjectPos.
					curObjIndex = componDgItens.DeleteObject();
					componDgItens.DeleteObjectPos(curObjIndex);
				}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento de edit do componente dgItens
		/// </summary>
		public void dgItens_Edit_Click(object sender, EventArgs e)
		{
		
			try 
			{ 
				// Same three-step sequence applied to the selected grid row.
				componDgItens.EditObjectPre();
				componDgItens.EditObject();
				componDgItens.EditObjectPos();
			}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento de expand do componente dgItens
		/// </summary>
		public void dgItens_Expand_Click(object sender, EventArgs e)
		{
			// The wait cursor is set before the work and restored in finally, so it resets even if
			// ShowException throws.
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				try 
				{ 
					componDgItens.ExpandObjectPre();
					componDgItens.ExpandObject();
					componDgItens.ExpandObjectPos();
				}
				catch (Exception oEx)
				{
					if (Thread.Exception.Number == 0)
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Implementação do evento New do componente dgItens
		/// </summary>
		public void dgItens_New_Click(object sender, EventArgs e)
		{
		
			try 
			{ 
				// Same three-step sequence for adding a grid row.
				componDgItens.CreateNewObjectPre();
				componDgItens.CreateNewObject();
                componDgItens.CreateNewObjectPos();
			}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento de undo do componente dgItens
		/// </summary>
		public void dgItens_Undo_Click(object sender, EventArgs e)
		{
			int curObjIndex;
			
			try { 
					componDgItens.UndoObjectEventPre();
					// As with delete, the index returned by UndoObjectEvent goes to
					// UndoObjectEventPos.
					curObjIndex = componDgItens.UndoObjectEvent();
					componDgItens.UndoObjectEventPos(curObjIndex);
				}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento de RefreshDescLine do componente que
		/// identifica uma linha descritiva do objeto de form
		/// </summary>
		public void brabevexDescLine_Refresh()
		{
			try 
			{ 
				// Reads the line from the form component and writes it straight back; the line is
				// built from DescLineCompons, here only the auto-number.
				string descLine = componBrabevexFrm.GetDescLine();					
				componBrabevexFrm.SetDescLine(descLine);
			}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento de atualização do form com um registro
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try 
			{ 
				// The refreshing flag passes unchanged to all three steps.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception oEx)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, oEx.Message, oEx);
					
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Implementação do evento de encerramento da expansão do form
		/// </summary>
		public void brabevexObject_LeaveExpansion()
		{
		}
		
		/// <summary>
		/// Implementação do evento de atualização da árvore de objetos abertos
		/// no cliente
		/// </summary>
		public void brabevexObject_UpdateTree()
		{
		}
		
		// Propriedades do form que implementam a interface IFrmBrabevexDataEntry
		
		Button IFrmBrabevexDataEntry.BrabevexSearchCtrl
		{
			get
			{
				// Explicit interface members are reachable only through an interface reference;
				// each getter returns the base member of the same name.
				return base.BrabevexSearchCtrl;
			}
		}
		
		Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl
		{
			get
			{
				return base.BrabevexAdSearchCtrl;
			}
		}
		
		Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl
		{
			get
			{
				return base.BrabevexDeleteCtrl;
			}
		}
		
		Button IFrmBrabevexDataEntry.BrabevexSaveCtrl
		{
			get
			{
				return base.BrabevexSaveCtrl;
			}
		}
		
		Button IFrmBrabevexDataEntry.BrabevexEditCtrl
		{
			get
			{
				return base.BrabevexEditCtrl;
			}
		}
		
		
		// Propriedades do form que implementam a interface IFrmBrabevexData
		
		Button IFrmBrabevexData.BrabevexNewCtrl
		{
			get
			{
				return base.BrabevexNewCtrl;
			}
		}
		
		Button IFrmBrabevexData.BrabevexUndoCtrl
		{
			get
			{
				return base.BrabevexUndoCtrl;
			}
		}
		
		Button IFrmBrabevexData.BrabevexLastCtrl
		{
			get
			{
				return base.BrabevexLastCtrl;
			}
		}
		
		Button IFrmBrabevexData.BrabevexPreviousCtrl
		{
			get
			{
				return base.BrabevexPreviousCtrl;
			}
		}
		
		Button IFrmBrabevexData.BrabevexNextCtrl
		{
			get
			{
				return base.BrabevexNextCtrl;
			}
		}
		
		Button IFrmBrabevexData.BrabevexFirstCtrl
		{
			get
			{
				return base.BrabevexFirstCtrl;
			}
		}
		
		Label IFrmBrabevexData.BrabevexNavLabelCtrl
		{
			get
			{
				return base.BrabevexNavLabelCtrl;
			}
		}
		
		Panel IFrmBrabevexData.BrabevexNavCtrl
		{
			get
			{
				return base.BrabevexNavCtrl;
			}
		}
		
		
		// Propriedades do form que implementam a interface IFrmBrabevex
		
		string IFrmBrabevex.BrabevexFormName
		{
			get
			{
				return base.BrabevexFormName;
			}
		}
		
		Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get
			{
				return base.BrabevexFormLabelCtrl;
			}
		}
		
		Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get
			{
				return base.BrabevexActionsCtrl;
			}
		}
		
		Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get
			{
				return base.BrabevexDescLineCtrl;
			}
		}
		
		Button IFrmBrabevex.BrabevexStateCtrl
		{
			get
			{
				return base.BrabevexStateCtrl;
			}
		}
		
		/// <summary>
		/// Getter and setter both go to the base member, so a value set through the interface is
		/// the one the base form holds.
		/// </summary>
		IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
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
		
		IButtonControl IFrmBrabevex.BrabevexCancelCtrl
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
		
		
		// Propriedades do form que implementam a interface IFrmBrabevexNet
		
		void IFrmBrabevexNet.Hide()
		{
			// The IFrmBrabevexNet window methods call the base Form methods directly.
			base.Hide();
		}
		
		/// <summary>
		/// Like Hide, Show, ShowDialog and Close call the base form methods directly.
		/// </summary>
		void IFrmBrabevexNet.Show()
		{
			base.Show();		
		}
		
		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			return base.ShowDialog();			
		}
		
		void IFrmBrabevexNet.Close()
		{
			base.Close();
		}
		
		void IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout();
		}
		
		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			base.ResumeLayout(performLayout);
		}

		FormStartPosition IFrmBrabevexNet.StartPosition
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
		
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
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
		
		Point IFrmBrabevexNet.Location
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
		
		Form IFrmBrabevexNet.MdiParent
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
		
		DialogResult IFrmBrabevexNet.DialogResult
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
		
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				return base.BrabevexTools1Ctrl;
			}
		}
		
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return base.BrabevexTools2Ctrl;
			}
		}
		
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return base.BrabevexTools3Ctrl;
			}
		}
		
		Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return base.BrabevexFooterCtrl;
			}
		}
		
		Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return base.BrabevexCloseCtrl;
			}
		}
		
		Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return base.BrabevexHelpCtrl;
			}
		}
		
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return base.BrabevexTipCtrl;
			}
		}
		
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return base.BrabevexFooterMsgCtrl;
			}
		}
		
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return base.BrabevexFooterSignCtrl;
			}
		}
		
		Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get
			{
				return base.FormControls;
			}
		}

		/// <summary>
		/// Setting Size through the interface changes the same base Size the constructor set from
		/// the presentation settings.
		/// </summary>
		Size IFrmBrabevexNet.Size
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
