/*
 * Defines a Windows Forms search window for CorridaLote records, built on the Brabevex search-form
 * framework. The constructor builds the designer controls and then wires two framework components:
 * a BrabevexSearchForm (componBrabevexFrm) that owns the form, its buttons and its fill and close
 * logic, and a BrabevexGrid (componDgBrabevexObjs) that drives the ListView and its four columns.
 * The framework calls back into this class through the delegates set in ConfigureComponentHandler.
 * Almost every callback runs a Pre, action and Pos sequence on one of those components inside a
 * try/catch. Each catch records an exception on the thread context only when none is pending, then
 * displays it. For New, Edit and Expand, ActivationInfo.ExpandOnDoubleClick chooses between acting
 * here and returning the row to the caller.
 */
namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	using Brabevex.Client.Context;
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Client.Component;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Reflection;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Resources;
	using System.Threading;
	using System.Windows.Forms;
	using System;
	using Brabevex;
	using Brabevex.Collections;
	/// <summary>
	/// Summary description for SelCorridaLote.
	/// </summary>
	public class SelCorridaLote : Brabevex.Client.Presentation.Forms.FrmBrabevexSearch, Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch, Brabevex.Client.Presentation.Forms.IFrmBrabevex, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet
	{
		#region Constructors handling
		public SelCorridaLote(BrabevexThreadContext thread) : base(thread)
		{
			// Must be assigned before ConfigureComponentHandler, which passes it to SetComplInfo;
			// the string is passed through as is.
			FORM_VERSION = "72024bf0-b325-4160-a5f5-a62cfac5bd6c";
			resources = new ResourceManager(typeof(SelCorridaLote));
			// Built with the Thread property, which is base.Thread cast with 'as', so it is null
			// if the base context is another type; ConfigureComponentHandler later attaches the
			// grid, buttons and handlers to this object.
			componBrabevexFrm = new BrabevexSearchForm(Thread);
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// InitializeComponent sets no form size, so the window dimensions come only from the
			// thread's presentation settings.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Runs after InitializeComponent, so the root panel, the two buttons and the ListView
			// are already on the form when the skin is applied.
			thread.Presentation.SetSkin(this);
			// This must run after InitializeComponent. It binds dgBrabevexObjs, btnBrabevexRecover,
			// btnBrabevexClearCtrls and BrabevexSelLblCtrl to the components, and before that call those
			// fields are still null.
			ConfigureComponentHandler();
		}
		#endregion
		#region Disposal handling
		/// <summary>
		/// Disposes the search component first and nulls it, so a second Dispose skips it and
		/// FormCompon returns null afterwards; then the designer container, then the base form.
		/// </summary>
		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// Clean up any resources being used.
			if (components != null)
			{
				components.Dispose();
			}
			base.Dispose();
		}
		#endregion
		#region Client Information
		/// <summary>
		/// Set once in the constructor and only read by SetComplInfo.
		/// </summary>
		private string FORM_VERSION;
		#endregion
		#region  Component Information

		/// <summary>
		/// Builds a hidden AutoId field on the search form plus four grid columns, then the grid
		/// and its callbacks, then hooks the grid and controls into the search component; the
		/// columns point at the grid through Container, while the grid and the AutoId field point
		/// at the search component.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Setup form components and active events
			componAutoId = new BrabevexNum();
			componDgBrabevexObjsCorridaCorridaLote = new BrabevexUserObjectColumn();
			componDgBrabevexObjsLoteCorridaLote = new BrabevexUserObjectColumn();
			componDgBrabevexObjsQuantidadeSolicitada = new BrabevexNumColumn();
			componDgBrabevexObjsAutoId = new BrabevexNumColumn();
			componDgBrabevexObjs = new BrabevexGrid();
			// This AutoId belongs to the search form itself rather than the grid; it is neither
			// visible nor required.
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.Required = false;
			componAutoId.Visible = false;
			componDgBrabevexObjsCorridaCorridaLote.Name = "CorridaCorridaLote";
			componDgBrabevexObjsCorridaCorridaLote.SourceName = "CorridaCorridaLote";
			componDgBrabevexObjsCorridaCorridaLote.Container = componDgBrabevexObjs;
			componDgBrabevexObjsCorridaCorridaLote.Label = "Corrida";
			componDgBrabevexObjsCorridaCorridaLote.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
			// Each column pairs a DataLength with a PfLength: 9/35 here, 9/80 for Lote, 10/27 for
			// the quantity and 9/24 for AutoId.
			componDgBrabevexObjsCorridaCorridaLote.DataLength = 9;
			componDgBrabevexObjsCorridaCorridaLote.PfLength = 35;
			componDgBrabevexObjsCorridaCorridaLote.PfType = 0;
			componDgBrabevexObjsCorridaCorridaLote.Required = false;
			// The Corrida column fills six client provider slots in index order, 0 to 5: four
			// BrabevexWord entries followed by two BrabevexInteger entries, each with the format
			// string shown.
			componDgBrabevexObjsCorridaCorridaLote.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "v,10", @"");
			componDgBrabevexObjsCorridaCorridaLote.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "v,5", @"");
			componDgBrabevexObjsCorridaCorridaLote.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "v,10", @"");
			componDgBrabevexObjsCorridaCorridaLote.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "v,5", @"");
			componDgBrabevexObjsCorridaCorridaLote.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexInteger", "v,5", @"");
			componDgBrabevexObjsCorridaCorridaLote.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexInteger", "v,5", @"");
			// The server side of this column is the Corrida entity type in PelsaZa.SGE.Entidade,
			// while the client providers above describe its displayed parts.
			componDgBrabevexObjsCorridaCorridaLote.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"e-SGE", @"PelsaZa.SGE.Entidade", @"Corrida", @"", @"");
			componDgBrabevexObjsLoteCorridaLote.Name = "LoteCorridaLote";
			componDgBrabevexObjsLoteCorridaLote.SourceName = "LoteCorridaLote";
			componDgBrabevexObjsLoteCorridaLote.Container = componDgBrabevexObjs;
			componDgBrabevexObjsLoteCorridaLote.Label = "Lote";
			componDgBrabevexObjsLoteCorridaLote.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_LEFT;
			componDgBrabevexObjsLoteCorridaLote.DataLength = 9;
			componDgBrabevexObjsLoteCorridaLote.PfLength = 80;
			componDgBrabevexObjsLoteCorridaLote.PfType = 0;
			componDgBrabevexObjsLoteCorridaLote.Required = false;
			componDgBrabevexObjsLoteCorridaLote.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "v,10", @"");
			componDgBrabevexObjsLoteCorridaLote.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexWord", "v,6", @"");
			// The Lote column uses only two client provider slots, both BrabevexWord, and is
			// backed by the LoteProducao entity type.
			componDgBrabevexObjsLoteCorridaLote.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"e-SGE", @"PelsaZa.SGE.Entidade", @"LoteProducao", @"", @"");
			componDgBrabevexObjsQuantidadeSolicitada.Name = "QuantidadeSolicitada";
			componDgBrabevexObjsQuantidadeSolicitada.SourceName = "QuantidadeSolicitada";
			componDgBrabevexObjsQuantidadeSolicitada.Container = componDgBrabevexObjs;
			componDgBrabevexObjsQuantidadeSolicitada.Label = "Quantidade Solicitada (Ton)";
			componDgBrabevexObjsQuantidadeSolicitada.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_RIGHT;
			componDgBrabevexObjsQuantidadeSolicitada.DataLength = 10;
			componDgBrabevexObjsQuantidadeSolicitada.PfLength = 27;
			componDgBrabevexObjsQuantidadeSolicitada.PfType = 0;
			componDgBrabevexObjsQuantidadeSolicitada.Required = false;
			// The quantity is a plain numeric column with one BrabevexNumber provider,
			// right-aligned like the AutoId column.
			componDgBrabevexObjsQuantidadeSolicitada.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexNumber", "v,10,3", @"");
			componDgBrabevexObjsAutoId.Name = "AutoId";
			componDgBrabevexObjsAutoId.SourceName = "AutoId";
			componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
			componDgBrabevexObjsAutoId.Label = "Identificador Automático";
			componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_RIGHT;
			componDgBrabevexObjsAutoId.DataLength = 9;
			componDgBrabevexObjsAutoId.PfLength = 24;
			componDgBrabevexObjsAutoId.PfType = 0;
			componDgBrabevexObjsAutoId.Required = false;
			// Hidden from view but still a grid column; its SourceName matches the AutoId field
			// named in ExpandFiltersDef below.
			componDgBrabevexObjsAutoId.Visible = false;
			// The grid's Name, CorridaLote, is the same name passed to SetComplInfo for the form.
			componDgBrabevexObjs.Name = "CorridaLote";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			componDgBrabevexObjs.LabelControl = null;
			componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
			// An EXPANDABLE grid uses ExpandProvider and ExpandFiltersDef: expanding targets the
			// FrmCorridaLote type in this namespace with one AutoId '=' filter whose value type is
			// LOCAL_FIELD.
			componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.EXPANDABLE;
			componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"FrmCorridaLote", @"PelsaZa.SGE.Siderurgia.Producao.Fronteira", @"FrmCorridaLote", @"", @"");
			componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.LOCAL_FIELD, null);
			// The grid raises these delegates for new, edit, delete, expand and select actions and
			// for column, fill and row building; each target below runs its step on
			// componDgBrabevexObjs.
			componDgBrabevexObjs.NewHandler = new System.EventHandler(this.dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.EditHandler = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
			componDgBrabevexObjs.DeleteHandler = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
			componDgBrabevexObjs.ExpandHandler = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
			componDgBrabevexObjs.SelectHandler = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
			componDgBrabevexObjs.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			// BrabevexSelLblCtrl is inherited from the base search form; the two buttons are the
			// ones created in InitializeComponent.
			componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
			// This registers the form with the search component under the entity
			// "PelsaZa.SGE.Entidade.CorridaLote" and the form version set in the constructor.
			componBrabevexFrm.SetComplInfo(@"2097", FORM_VERSION, "CorridaLote", "PelsaZa.SGE.Entidade.CorridaLote", false);
			// The search component calls brabevexObject_Fill when it fills and
			// btnBrabevexClose_Click when it closes.
			componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		}
		#endregion
		#region Aditional Form Methods
		/// <summary>
		/// Passes all three arguments straight to the search component; the grid handlers below
		/// read ExpandOnDoubleClick from componBrabevexFrm.ActivationInfo.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
		/// <summary>
		/// Delegates the whole refresh to the search component; this form adds nothing of its own.
		/// </summary>
		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}
		#endregion

		#region Getters for Form Components
		/// <summary>
		/// Read-only access to the search component; it becomes null after Dispose.
		/// </summary>
		public BrabevexSearchForm FormCompon { get => componBrabevexFrm; }

		#endregion
		#region Standard Generated Code
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.ListView dgBrabevexObjs;
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		private BrabevexNum componAutoId;
		private BrabevexUserObjectColumn componDgBrabevexObjsCorridaCorridaLote;
		private BrabevexUserObjectColumn componDgBrabevexObjsLoteCorridaLote;
		private BrabevexNumColumn componDgBrabevexObjsQuantidadeSolicitada;
		private BrabevexNumColumn componDgBrabevexObjsAutoId;
		private BrabevexGrid componDgBrabevexObjs;
		private BrabevexSearchForm componBrabevexFrm;
		/// <summary>
		/// Form own Thread
		/// </summary>
		public new BrabevexThreadContext Thread { get => base.Thread as BrabevexThreadContext; }

		/// <summary>
		/// Created in InitializeComponent and disposed, when not null, in Dispose.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Assigned in the constructor and exposed through the Resources property.
		/// </summary>
		private ResourceManager resources;
		public ResourceManager Resources { get => resources; }

		/// <summary>
		/// Creates the root panel, the Clear and Search buttons and the ListView, then adds them to
		/// the form; the button images come from Thread.Presentation.ImageList, so Thread must
		/// already resolve when this runs, and AcceptButton makes Enter trigger the Search button.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(SelCorridaLote));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
            });
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 12);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.Text = "";
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 166);
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 2;
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			// 
			// btnBrabevexRecover
			// 
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 166);
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexRecover.TabIndex = 3;
			this.btnBrabevexRecover.TabStop = true;
			this.btnBrabevexRecover.Text = " Search  ";
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
			// 
			// dgBrabevexObjs
			// 
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 206);
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 388);
			this.dgBrabevexObjs.TabIndex = 4;
			this.dgBrabevexObjs.TabStop = true;
			// 
			// SelCorridaLote
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.cpoBrabevexRoot,
			this.btnBrabevexClearCtrls,
			this.btnBrabevexRecover,
			this.dgBrabevexObjs});
			this.AcceptButton = this.btnBrabevexRecover;
			this.Name = "SelCorridaLote";
			this.ShowInTaskbar = false;
			this.Text = "Selecionar Corrida no Lote";
			this.lblBrabevexFormName.Text = "Selecionar Corrida no Lote";
			this.brabevexTip.SetToolTip(this, "Corridas nos Lotes");
			this.ResumeLayout(false);
		}
		#endregion

		public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// ClosePre produces the dialog result and the runDefault flag that Close consumes, and
		/// ClosePos runs after Close; the initial None and false are replaced by ClosePre's out
		/// values before Close reads them.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			DialogResult evClose = DialogResult.None;
			bool runDefault = false;
			try
			{
				componBrabevexFrm.ClosePre(out evClose, out runDefault);
				componBrabevexFrm.Close(evClose, runDefault);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				// Raise runs only while Exception.Number is 0, so an exception the framework
				// already recorded is kept and shown rather than replaced by this one; the same
				// guard appears in every handler here.
				if (this.Thread.Exception.Number == 0) this.Thread.Exception.Raise(@"BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexRecover_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// FillPre hands back the color that Fill receives; hasModifiedRows is passed by reference
		/// through Fill, so the caller sees whatever Fill set, even when FillPos then throws.
		/// </summary>
		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			Color oldColor = Color.Empty;
			try
			{
				componDgBrabevexObjs.FillPre(refreshing, out oldColor);
				componDgBrabevexObjs.Fill(refreshing, oldColor, ref hasModifiedRows);
				componDgBrabevexObjs.FillPos(refreshing);
			}
			catch (Exception e)
			{
				if (this.Thread.Exception.Number == 0) this.Thread.Exception.Raise(@"BrabevexCl", 36, e.Message, e);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Same three-step pattern as the fill handler; hasAppCols travels by reference into
		/// MountColumns and back to the grid that called this.
		/// </summary>
		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgBrabevexObjs.MountColumnsPre();
				componDgBrabevexObjs.MountColumns(ref hasAppCols);
				componDgBrabevexObjs.MountColumnsPos();
			}
			catch (Exception e)
			{
				if (this.Thread.Exception.Number == 0) this.Thread.Exception.Raise(@"BrabevexCl", 36, e.Message, e);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Returns the ListViewItem built by MountRow: null if MountRowPre or MountRow throws, but
		/// the already built item if only MountRowPos throws.
		/// </summary>
		public System.Windows.Forms.ListViewItem dgBrabevexObjs_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
		{
			System.Windows.Forms.ListViewItem item = null;
			// Both locals are out parameters of MountRowPre and feed MountRow unchanged.
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE evType = default(Brabevex.Event.TELOSOBJECT_EVENT_TYPE);
			Brabevex.Collections.BrabevexHashTable objEffectedCols = null;
			try
			{
				componDgBrabevexObjs.MountRowPre(objRow, out evType, out objEffectedCols, ref modified);
				item = componDgBrabevexObjs.MountRow(objRow, evType, objEffectedCols, rowIndex);
				componDgBrabevexObjs.MountRowPos(item);
			}
			catch (Exception e)
			{
				if (this.Thread.Exception.Number == 0) this.Thread.Exception.Raise(@"BrabevexCl", 36, e.Message, e);
				Thread.Presentation.ShowException();
			}
			return item;
		}
		/// <summary>
		/// Handles the delete button click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.DeleteObjectPre();
				// The int returned by DeleteObject is passed unchanged to DeleteObjectPos.
				int rowDeleted = componDgBrabevexObjs.DeleteObject();
				componDgBrabevexObjs.DeleteObjectPos(rowDeleted);
			}
			catch (Exception ex)
			{
				if (this.Thread.Exception.Number == 0) this.Thread.Exception.Raise(@"BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Handles the edit menu clikc event
		/// </summary>
		/// <param name="sender">The caller object</param>
		/// <param name="e">The arguments associated with the event</param>

		public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.EditObjectPre();
				// When ExpandOnDoubleClick is true, the row is handed back to the caller with the
				// EDIT_OBJECT event type instead of being edited here; EditObjectPre and
				// EditObjectPos run in both branches.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
				{
					componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.EDIT_OBJECT);
				}
				else
				{
					componDgBrabevexObjs.EditObject();
				}
				componDgBrabevexObjs.EditObjectPos();
			}
			catch (Exception ex)
			{
				if (this.Thread.Exception.Number == 0) this.Thread.Exception.Raise(@"BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Handles the expand menu click event
		/// </summary>
		/// <param name="sender">The caller object</param>
		/// <param name="e">The arguments associated with the event</param>

		public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is set outside the try and reset in finally, so it is restored on
			// success and after an exception alike.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgBrabevexObjs.ExpandObjectPre();
				// Unlike the edit and new handlers, this branch calls ReturnResult with no event
				// type.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
				{
					componDgBrabevexObjs.ReturnResult();
				}
				else
				{
					componDgBrabevexObjs.ExpandObject();
				}
				componDgBrabevexObjs.ExpandObjectPos();
			}
			catch (Exception ex)
			{
				if (this.Thread.Exception.Number == 0) this.Thread.Exception.Raise(@"BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Handles the new menu click event
		/// </summary>
		/// <param name="sender">The caller object</param>
		/// <param name="e">The arguments associated with the event</param>

		public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.CreateNewObjectPre();
				// With ExpandOnDoubleClick true, the new-object request goes back to the caller as
				// NEW_OBJECT; otherwise the grid creates the object itself, and both Pre and Pos
				// run either way.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
				{
					componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NEW_OBJECT);
				}
				else
				{
					componDgBrabevexObjs.CreateNewObject();
				}
				componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch (Exception ex)
			{
				if (this.Thread.Exception.Number == 0) this.Thread.Exception.Raise(@"BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Handles the select click event
		/// </summary>
		/// <param name="sender">The caller object</param>
		/// <param name="e">The arguments associated with the event</param>

		public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Selecting has no Pre or Pos step; it only returns the chosen row through the
				// grid.
				componDgBrabevexObjs.ReturnResult();
			}
			catch (Exception ex)
			{
				if (this.Thread.Exception.Number == 0) this.Thread.Exception.Raise(@"BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Attached as componBrabevexFrm.FillHandler, so it runs whenever the search component
		/// fills the form object, with the same refreshing flag passed to all three steps.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception e)
			{
				if (this.Thread.Exception.Number == 0) this.Thread.Exception.Raise(@"BrabevexCl", 36, e.Message, e);
				Thread.Presentation.ShowException();
			}
		}
		#region  Explicit Interface Member Definitions

		/// <summary>
		/// The explicit interface members only forward to the base form. This lets the framework
		/// reach the inherited controls through IFrmBrabevex, IFrmBrabevexSearch and IFrmBrabevexNet.
		/// </summary>
		System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexSelLblCtrl { get => base.BrabevexSelLblCtrl; }
		System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexConstrLblCtrl { get => base.BrabevexConstrLblCtrl; }
		string IFrmBrabevex.BrabevexFormName { get => base.BrabevexFormName; }
		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl { get => base.BrabevexFormLabelCtrl; }
		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl { get => base.BrabevexActionsCtrl; }
		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl { get => base.BrabevexDescLineCtrl; }
		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl { get => base.BrabevexStateCtrl; }
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl { get => base.BrabevexAcceptCtrl; set => base.BrabevexAcceptCtrl = value; }
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl { get => base.BrabevexCancelCtrl; set => base.BrabevexCancelCtrl = value; }

		void IFrmBrabevexNet.Hide()
		{
			base.Hide();
		}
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
		void IFrmBrabevexNet.ResumeLayout(bool v)
		{
			base.ResumeLayout(v);
		}
		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition { get => base.StartPosition; set => base.StartPosition = value; }
		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle { get => base.FormBorderStyle; set => base.FormBorderStyle = value; }
		System.Drawing.Point IFrmBrabevexNet.Location { get => base.Location; set => base.Location = value; }
		Form IFrmBrabevexNet.MdiParent { get => base.MdiParent; set => base.MdiParent = value; }
		DialogResult IFrmBrabevexNet.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl { get => base.BrabevexTools1Ctrl; }
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl { get => base.BrabevexTools2Ctrl; }
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl { get => base.BrabevexTools3Ctrl; }
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl { get => base.BrabevexFooterCtrl; }
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl { get => base.BrabevexCloseCtrl; }
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl { get => base.BrabevexHelpCtrl; }
		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl { get => base.BrabevexTipCtrl; }
		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl { get => base.BrabevexFooterMsgCtrl; }
		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl { get => base.BrabevexFooterSignCtrl; }
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls { get => base.FormControls; }
		/// <summary>
		/// The interface exposes the same Size that the constructor sets from the presentation's
		/// FormWidth and FormHeight.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size { get => base.Size; set => base.Size = value; }
		#endregion
	}
}
