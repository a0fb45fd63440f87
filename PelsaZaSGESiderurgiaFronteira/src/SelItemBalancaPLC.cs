/*
 * A search screen for ItemBalancaPLC objects: the user sets optional filters for PLC and AutoId,
 * and the search form component runs the query and fills a ListView grid. From the grid a row can
 * be selected, created, edited, deleted or expanded into FrmItemBalancaPLC. The constructor
 * creates the search form component, lays out the WinForms controls, applies the presentation's
 * size and skin, and then binds each control to a Brabevex component. The grid, close and fill
 * handlers call each component's Pre, main and Pos steps in turn. When one of those steps throws,
 * the handler records the error on the thread context and shows it instead of rethrowing.
 */
namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Resources;
	using System.Windows.Forms;
	using System.ComponentModel;

	using Brabevex;
	using Brabevex.Event;
	using Brabevex.Security;
	using Brabevex.Collections;
	using Brabevex.Context;
	using Brabevex.Reflection;

	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Client;

	/// <summary>
	/// Every filter field, the grid component and the close and fill handlers go through
	/// componBrabevexFrm, so that component is the hub of the screen.
	/// </summary>
	public class SelItemBalancaPLC : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		#region Constructors
		/// <summary>
		/// Builds the search screen. The order of steps matters: the search component must exist
		/// before configuration, and the controls must exist before they are bound.
		/// </summary>
		public SelItemBalancaPLC(Brabevex.Client.Context.BrabevexThreadContext thread)
			: base(thread)
		{
			#region Valores iniciais

			// Set before ConfigureComponentHandler, which passes this value to SetComplInfo.
			FORM_VERSION = "36a69dd0-6c7b-4301-9f5e-0bd5eef08f83";

			#endregion

			// InitializeComponent replaces this with a new Container, and Dispose later disposes
			// that container.
			components = null;
			// The Resources property returns this manager, which is keyed on this form's type.
			resources = new ResourceManager(typeof(SelItemBalancaPLC));

			// Created before InitializeComponent and ConfigureComponentHandler, because every
			// field and grid component is given this object as its Container.
			this.componBrabevexFrm = new BrabevexSearchForm(Thread);

			// InitializeComponent reads Thread.Presentation.ImageList for the button images and
			// sets base members such as brabevexTip. It therefore relies on base(thread) having
			// run first.
			InitializeComponent();

			// Runs after InitializeComponent, so the presentation's form size replaces any size
			// set during layout.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// This runs after InitializeComponent, so the controls it creates are already on the
			// form when the skin is applied.
			thread.Presentation.SetSkin(this);

			// Must run last. It binds the label and input controls that InitializeComponent
			// creates; if it ran earlier, those bindings would be null.
			ConfigureComponentHandler();
		}

		#endregion

		#region Variables
		/// <summary>
		/// The constructor assigns this once, and ConfigureComponentHandler passes it to
		/// SetComplInfo.
		/// </summary>
		private string FORM_VERSION;
		/// <summary>
		/// InitializeComponent creates this container, and Dispose releases it after
		/// componBrabevexFrm.
		/// </summary>
		private System.ComponentModel.Container components;
		private ResourceManager resources;

		/// <summary>
		/// This panel holds the two filter labels and their inputs. The buttons and the grid sit
		/// directly on the form.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblPLC;
		/// <summary>
		/// The DropDownList style means the user can only pick an existing item, shown in sorted
		/// order.
		/// </summary>
		private System.Windows.Forms.ComboBox cpoPLC;
		private System.Windows.Forms.Label lblAutoId;
		/// <summary>
		/// Input is limited to 9 characters and right-aligned, matching the AutoId column's
		/// DataLength and alignment.
		/// </summary>
		private System.Windows.Forms.TextBox cpoAutoId;
		/// <summary>
		/// ConfigureComponentHandler hands this button to componBrabevexFrm as ClearComponsControl.
		/// </summary>
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		/// <summary>
		/// This button is handed to componBrabevexFrm as RecoverControl. It is also the form's
		/// AcceptButton, so pressing Enter triggers it.
		/// </summary>
		private System.Windows.Forms.Button btnBrabevexRecover;
		/// <summary>
		/// componDgBrabevexObjs fills and drives this ListView through its GridControl property.
		/// </summary>
		private System.Windows.Forms.ListView dgBrabevexObjs;

		private BrabevexAppObject componPLC;
		private BrabevexNum componAutoId;
		private BrabevexAppObjectColumn componDgBrabevexObjsPLC;
		private BrabevexNumColumn componDgBrabevexObjsAutoId;
		/// <summary>
		/// The two column components use this grid component as their Container. The grid component
		/// itself, like the filter fields, belongs to componBrabevexFrm.
		/// </summary>
		private BrabevexGrid componDgBrabevexObjs;
		/// <summary>
		/// The constructor creates this before InitializeComponent. Dispose sets it to null.
		/// </summary>
		private BrabevexSearchForm componBrabevexFrm;

		#endregion

		#region Public methods

		/// <summary>
		/// Nulls componBrabevexFrm after disposing it, so a second Dispose call skips it instead of
		/// disposing it twice.
		/// </summary>
		public override void Dispose()
		{
			#region Liberar os componentes de tela

			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			#endregion

			// The null check lets Dispose run without error when this container has not been
			// created.
			if(components != null)
			{
				components.Dispose();
			}

			// This runs last, after the form's own components have been released.
			base.Dispose();
		}

		#endregion

		#region Configuration methods

		/// <summary>
		/// Wires each screen control to its component, and the result grid to the search form. The
		/// Name and SourceName of each grid column match the filter field of the same name.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			#region Create components

			// This method is private and only the constructor calls it, so each component is
			// created once per form.
			componPLC = new BrabevexAppObject();
			componAutoId = new BrabevexNum();
			componDgBrabevexObjsPLC = new BrabevexAppObjectColumn();
			componDgBrabevexObjsAutoId = new BrabevexNumColumn();
			componDgBrabevexObjs = new BrabevexGrid();

			#endregion

			#region Seta valores iniciais

			// PLC
			componPLC.Name = "PLC";
			componPLC.SourceName = "PLC";
			// Attaching the field to the search form component puts it at form level. The grid
			// columns below are attached to the grid component instead.
			componPLC.Container = componBrabevexFrm;
			componPLC.LabelControl = lblPLC;
			componPLC.EKControl = cpoPLC;
			// Both handlers are defined in this class and forward focus and validation back to
			// componPLC.
			componPLC.ValidatingHandler = new CancelEventHandler(cpoPLC_Validating);
			componPLC.GotFocusHandler = new EventHandler(cpoPLC_GotFocus);
			// Required is false, so the PLC filter may be left empty.
			componPLC.Required = false;
			// PLC takes two client providers in slots 0 and 1, and the grid column below repeats
			// the same pair. Keep the two in step, or the filter and the column will show the
			// value differently.
			componPLC.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componPLC.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,30", "");
			// The grid's PLC column below repeats this same ServerProvider, so the field and the
			// column name the same entity type.
			componPLC.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "PLC", "", "");

			// AutoId
			componAutoId.Name = "AutoId";
			componAutoId.SourceName = "AutoId";
			componAutoId.Container = componBrabevexFrm;
			componAutoId.LabelControl = lblAutoId;
			componAutoId.EKControl = cpoAutoId;
			componAutoId.ValidatingHandler = new CancelEventHandler(cpoAutoId_Validating);
			componAutoId.GotFocusHandler = new EventHandler(cpoAutoId_GotFocus);
			componAutoId.Required = false;
			// AutoId has a single client provider and no ServerProvider, unlike PLC.
			componAutoId.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");

			// dgBrabevexObjs - PLC
			componDgBrabevexObjsPLC.Name = "PLC";
			componDgBrabevexObjsPLC.SourceName = "PLC";
			// The column belongs to the grid component, not to the search form.
			componDgBrabevexObjsPLC.Container = componDgBrabevexObjs;
			// The header text matches lblPLC's caption.
			componDgBrabevexObjsPLC.Label = "PLC";
			componDgBrabevexObjsPLC.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
			// DataLength 9 matches MaxLength 9 on cpoAutoId and on the AutoId column, so a value
			// typed in the filter fits the column.
			componDgBrabevexObjsPLC.DataLength = 9;
			componDgBrabevexObjsPLC.PfLength = 17;
			componDgBrabevexObjsPLC.PfType = 0;
			componDgBrabevexObjsPLC.Required = false;
			componDgBrabevexObjsPLC.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componDgBrabevexObjsPLC.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,30", "");
			componDgBrabevexObjsPLC.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "PLC", "", "");

			// dgBrabevexObjs - AutoId
			componDgBrabevexObjsAutoId.Name = "AutoId";
			componDgBrabevexObjsAutoId.SourceName = "AutoId";
			componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
			componDgBrabevexObjsAutoId.Label = "Identificador Automático";
			// Right alignment matches cpoAutoId's TextAlign.
			componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
			componDgBrabevexObjsAutoId.DataLength = 9;
			componDgBrabevexObjsAutoId.PfLength = 24;
			componDgBrabevexObjsAutoId.PfType = 0;
			componDgBrabevexObjsAutoId.Required = false;
			componDgBrabevexObjsAutoId.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");

			// dgBrabevexObjs
			componDgBrabevexObjs.Name = "ItemBalancaPLC";
			componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			componDgBrabevexObjs.Container = componBrabevexFrm;
			// A null LabelControl leaves the grid without a caption label.
			componDgBrabevexObjs.LabelControl = null;
			componDgBrabevexObjs.GridControl = dgBrabevexObjs;
			componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.SEARCH;
			// ExpandObject opens the form named here when ExpandOnDoubleClick is off.
			componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmItemBalancaPLC", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmItemBalancaPLC", "", "");
			// Opening a row passes its AutoId to the detail form as an equality filter, so the
			// item opened is the one selected.
			componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.IMPORT_COMPON, null);
			// Each grid action is routed to a handler in this class that wraps the grid
			// component's Pre, main and Pos steps.
			componDgBrabevexObjs.NewHandler = new EventHandler(dgBrabevexObjs_New_Click);
			componDgBrabevexObjs.EditHandler = new EventHandler(dgBrabevexObjs_Edit_Click);
			componDgBrabevexObjs.DeleteHandler = new EventHandler(dgBrabevexObjs_Delete_Click);
			componDgBrabevexObjs.ExpandHandler = new EventHandler(dgBrabevexObjs_Expand_Click);
			componDgBrabevexObjs.SelectHandler = new EventHandler(dgBrabevexObjs_Select_Click);
			// Column building, filling and row building go through these three handlers.
			// MountRowHandler is called for each row that the fill produces.
			componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
			componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
			componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);


			// componBrabevexFrm
			componBrabevexFrm.Form = this;
			componBrabevexFrm.GridCompon = componDgBrabevexObjs;
			componBrabevexFrm.RecoverControl = btnBrabevexRecover;
			componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
			// BrabevexSelLblCtrl comes from the base form.
			componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
			// Registers the form version and the entity type this search returns. FORM_VERSION
			// must already be set at this point.
			componBrabevexFrm.SetComplInfo("3122", FORM_VERSION, "ItemBalancaPLC", "PelsaZa.SGE.Siderurgia.Entidade.ItemBalancaPLC", false);
			// brabevexObject_Fill wraps FillObjectPre, FillObject and FillObjectPos.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			// Closing goes through btnBrabevexClose_Click, which runs ClosePre, Close and ClosePos
			// in turn.
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);

			#endregion
		}

		/// <summary>
		/// This passes the activation, container and return info to the search form component. The
		/// grid handlers later read ActivationInfo.ExpandOnDoubleClick from that component.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		/// <summary>
		/// The search form component does the refresh.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		#endregion

		#region Properties and events

		/// <summary>
		/// This returns null once Dispose has run, because Dispose clears the field.
		/// </summary>
		public BrabevexSearchForm FormCompon
		{
			get
			{
				return componBrabevexFrm;
			}
		}

		/// <summary>
		/// Hides the base Thread with the client thread type. The as cast yields null if the base
		/// thread is of another type, and callers here use it without a null check.
		/// </summary>
		public new Brabevex.Client.Context.BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
			}
		}

		/// <summary>
		/// This returns the manager built in the constructor.
		/// </summary>
		public ResourceManager Resources
		{
			get
			{
				return resources;
			}
		}

		#endregion

		#region Visual methods

		/// <summary>
		/// Creates the controls and lays them out between SuspendLayout and ResumeLayout(false).
		/// The filter controls are added to cpoBrabevexRoot, while the buttons and the grid are
		/// added directly to the form.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelItemBalancaPLC));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblPLC = new System.Windows.Forms.Label();
			this.cpoPLC = new System.Windows.Forms.ComboBox();
			this.lblAutoId = new System.Windows.Forms.Label();
			this.cpoAutoId = new System.Windows.Forms.TextBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
			this.btnBrabevexRecover = new System.Windows.Forms.Button();
			this.dgBrabevexObjs = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 72);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblPLC
			// 
			this.lblPLC.Name = "lblPLC";
			this.lblPLC.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPLC.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblPLC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPLC.Location = new System.Drawing.Point(10, 12);
			this.lblPLC.Size = new System.Drawing.Size(172, 17);
			this.lblPLC.TabIndex = 2;
			this.lblPLC.Text = "PLC";
			this.lblPLC.TabStop = false;
			this.lblPLC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoPLC
			// 
			this.cpoPLC.Name = "cpoPLC";
			this.cpoPLC.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPLC.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPLC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoPLC.Location = new System.Drawing.Point(192, 12);
			this.cpoPLC.Size = new System.Drawing.Size(131, 17);
			this.cpoPLC.TabIndex = 3;
			this.cpoPLC.Text = "";
			this.brabevexTip.SetToolTip(this.cpoPLC, "PLC");
			this.cpoPLC.TabStop = true;
			this.cpoPLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoPLC.DropDownWidth = 121;
			this.cpoPLC.MaxDropDownItems = 10;
			this.cpoPLC.Sorted = true;
			// 
			// lblAutoId
			// 
			this.lblAutoId.Name = "lblAutoId";
			this.lblAutoId.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAutoId.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutoId.Location = new System.Drawing.Point(10, 39);
			this.lblAutoId.Size = new System.Drawing.Size(172, 17);
			this.lblAutoId.TabIndex = 4;
			this.lblAutoId.Text = "Identificador Automático";
			this.lblAutoId.TabStop = false;
			this.lblAutoId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoAutoId
			// 
			this.cpoAutoId.Name = "cpoAutoId";
			this.cpoAutoId.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAutoId.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAutoId.Location = new System.Drawing.Point(192, 39);
			this.cpoAutoId.Size = new System.Drawing.Size(76, 17);
			this.cpoAutoId.TabIndex = 5;
			this.cpoAutoId.Text = "";
			this.brabevexTip.SetToolTip(this.cpoAutoId, "Identificador Automático");
			this.cpoAutoId.TabStop = true;
			this.cpoAutoId.MaxLength = 9;
			this.cpoAutoId.Multiline = false;
			this.cpoAutoId.WordWrap = false;
			this.cpoAutoId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lblPLC,
																		  this.cpoPLC,
																		  this.lblAutoId,
																		  this.cpoAutoId});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 226);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 6;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 4;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnBrabevexRecover
			// 
			this.btnBrabevexRecover.Name = "btnBrabevexRecover";
			this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 226);
			this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexRecover.TabIndex = 7;
			this.btnBrabevexRecover.Text = " Search  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
			this.btnBrabevexRecover.TabStop = true;
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dgBrabevexObjs
			// 
			this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 266);
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 328);
			this.dgBrabevexObjs.TabIndex = 8;
			this.dgBrabevexObjs.TabStop = true;
			// 
			// SelItemBalancaPLC
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cpoBrabevexRoot,
																		  this.btnBrabevexClearCtrls,
																		  this.btnBrabevexRecover,
																		  this.dgBrabevexObjs});
			this.Name = "SelItemBalancaPLC";
			this.Text = "Select Ítem de Balança para PLC";
			this.lblBrabevexFormName.Text = "Select Ítem de Balança para PLC";
			this.brabevexTip.SetToolTip(this, "Ìtens de Balanças para PLC");
			this.ShowInTaskbar = false;
			this.AcceptButton = this.btnBrabevexRecover;
			this.ResumeLayout(false);

		}


		#endregion

		#region Events methods

		public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e)
		{
		}

		
		/// <summary>
		/// ClosePre supplies the dialog result and the window-button flag that Close then uses.
		/// ClosePos runs only if both earlier steps succeed.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			DialogResult result = DialogResult.None;
			bool isWindowButtonPressed = false;

			try
			{
				componBrabevexFrm.ClosePre(out result, out isWindowButtonPressed);
				componBrabevexFrm.Close(result, isWindowButtonPressed);
				componBrabevexFrm.ClosePos();
			}
			catch(Exception exception)
			{
				// Raises a new error only when none is recorded yet (Number 0), so an error the
				// framework already raised keeps its own number and message. The error is shown in
				// both cases.
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				// Always shows the error, and never rethrows it, so a failed close leaves the form
				// open with the message displayed.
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
		/// The component handles the focus event using the original sender and arguments.
		/// </summary>
		public void cpoAutoId_GotFocus(object sender, System.EventArgs e)
		{
			componAutoId.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from validation cancels the event, which keeps focus in the field until
		/// the value is accepted or changed.
		/// </summary>
		public void cpoAutoId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validate gets the raw text. Throwing is the only way it rejects a value.
				componAutoId.Validate(cpoAutoId.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		public void cpoPLC_GotFocus(object sender, System.EventArgs e)
		{
			componPLC.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern as cpoAutoId_Validating. With DropDownList style, Text is the selected
		/// item's text.
		/// </summary>
		public void cpoPLC_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPLC.Validate(cpoPLC.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}


		/// <summary>
		/// FillPre supplies the grid color that Fill uses, so the Pre, main and Pos steps must stay
		/// in this order. The same Pre, main, Pos pattern holds in the handlers below.
		/// </summary>
		public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// This is only a starting value, because FillPre assigns gridColor through its out
			// parameter.
			Color gridColor = Color.Empty;

			try
			{
				componDgBrabevexObjs.FillPre(refreshing, out gridColor);
				// hasModifiedRows is passed by ref, so Fill can update the caller's flag.
				componDgBrabevexObjs.Fill(refreshing, gridColor, ref hasModifiedRows);
				componDgBrabevexObjs.FillPos(refreshing);
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// MountColumns may set hasAppCols through the ref parameter. The Pre and Pos steps bracket
		/// it.
		/// </summary>
		public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgBrabevexObjs.MountColumnsPre();
				componDgBrabevexObjs.MountColumns(ref hasAppCols);
				componDgBrabevexObjs.MountColumnsPos();
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Returns null when building the row fails, after the error is shown; the grid receives
		/// null for that row.
		/// </summary>
		public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// If MountRowPre or MountRow throws, item stays null. If only MountRowPos throws, item
			// is already built and is still returned.
			ListViewItem item = null;
			// This is only a starting value, because MountRowPre assigns eventType through its out
			// parameter.
			TELOSOBJECT_EVENT_TYPE eventType = default(TELOSOBJECT_EVENT_TYPE);
			BrabevexHashTable propertyHT = null;

			try
			{
				// MountRowPre decides the event type and properties that MountRow then applies to
				// the row.
				componDgBrabevexObjs.MountRowPre(objRow, out eventType, out propertyHT, ref modified);
				item = componDgBrabevexObjs.MountRow(objRow, eventType, propertyHT, rowIndex);
				componDgBrabevexObjs.MountRowPos(item);
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
			return item;
		}

		/// <summary>
		/// Pre, DeleteObject and Pos run in order. An exception at any step skips the steps after
		/// it.
		/// </summary>
		public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.DeleteObjectPre();
				// The number of deleted objects is passed on to DeleteObjectPos; zero means
				// nothing was removed.
				int delObjsQtd = componDgBrabevexObjs.DeleteObject();
				componDgBrabevexObjs.DeleteObjectPos(delObjsQtd);
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				// EditObjectPre runs in both modes, before the branch below.
				componDgBrabevexObjs.EditObjectPre();
				// When the form is activated with ExpandOnDoubleClick, editing returns the row to
				// the caller marked UPDATE instead of opening an editor.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
				{
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.UPDATE);
				}
				else
				{
					componDgBrabevexObjs.EditObject();
				}
				// EditObjectPos runs after either branch.
				componDgBrabevexObjs.EditObjectPos();
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// This shows the wait cursor during expansion, which may open another form.
		/// </summary>
		public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is reset in finally, so it is restored even if showing the error
			// throws.
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			try
			{
				try
				{
					componDgBrabevexObjs.ExpandObjectPre();
					// With ExpandOnDoubleClick, expanding returns the selected row to the caller
					// instead of opening FrmItemBalancaPLC.
					if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					{
						// Unlike Edit and New, this call passes no event type to ReturnResult.
						componDgBrabevexObjs.ReturnResult();
					}
					else
					{
						componDgBrabevexObjs.ExpandObject();
					}
					// ExpandObjectPos runs after either branch.
					componDgBrabevexObjs.ExpandObjectPos();
				}
				catch(Exception exception)
				{
					if (((BrabevexThreadContext)Thread).Exception.Number == 0)
					{
						((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
					}
					Thread.Presentation.ShowException();
				}
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Pre and Pos always run, and only the middle step depends on ExpandOnDoubleClick.
		/// </summary>
		public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgBrabevexObjs.CreateNewObjectPre();
				// With ExpandOnDoubleClick, New hands control back to the caller marked CREATE
				// instead of creating the object here.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
				{
					componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.CREATE);
				}
				else
				{
					componDgBrabevexObjs.CreateNewObject();
				}
				// CreateNewObjectPos runs after either branch.
				componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The grid's SelectHandler is wired to this method.
		/// </summary>
		public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Returns the current selection to the calling form; it runs no Pre or Pos step.
				componDgBrabevexObjs.ReturnResult();
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}


		/// <summary>
		/// Runs the whole-form fill registered as the search form's FillHandler. Errors are shown,
		/// not rethrown.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// The search form component runs the Pre, main and Pos fill steps itself, each
				// getting the same refreshing flag.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception exception)
			{
				if (((BrabevexThreadContext)Thread).Exception.Number == 0)
				{
					((BrabevexThreadContext)Thread).Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				}
				Thread.Presentation.ShowException();
			}
		}



		#endregion

		#region IFrmBrabevex Members

		/// <summary>
		/// Explicit interface members pass straight through to the base form, so callers that hold
		/// the interface see the same controls as the base form.
		/// </summary>
		Label IFrmBrabevexSearch.BrabevexSelLblCtrl
		{
			get
			{
				return base.BrabevexSelLblCtrl;
			}
		}

		Label IFrmBrabevexSearch.BrabevexConstrLblCtrl
		{
			get
			{
				return base.BrabevexConstrLblCtrl;
			}
		}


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
		/// The setter writes to the base property, so a caller holding the interface can replace
		/// the accept control.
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

		/// <summary>
		/// As with the accept control, setting this through the interface changes the base form's
		/// value.
		/// </summary>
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

		#endregion

		#region IFrmBrabevexNet Members

		/// <summary>
		/// Exposes the base Form's window operations through IFrmBrabevexNet without changing what
		/// they do.
		/// </summary>
		void IFrmBrabevexNet.Hide()
		{
			base.Hide();
		}

		void IFrmBrabevexNet.Show()
		{
			base.Show();
		}

		/// <summary>
		/// Returns the base form's modal result unchanged.
		/// </summary>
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

		/// <summary>
		/// The performLayout flag is passed through to the base form.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			base.ResumeLayout(performLayout);
		}

		/// <summary>
		/// Setting these through the interface changes the base form itself.
		/// </summary>
		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition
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

		System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle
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

		System.Drawing.Point IFrmBrabevexNet.Location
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

		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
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

		/// <summary>
		/// Reads and writes the same DialogResult that the base form returns from ShowDialog.
		/// </summary>
		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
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

		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get
			{
				return base.BrabevexTools1Ctrl;
			}
		}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get
			{
				return base.BrabevexTools2Ctrl;
			}
		}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get
			{
				return base.BrabevexTools3Ctrl;
			}
		}
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get
			{
				return base.BrabevexFooterCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get
			{
				return base.BrabevexCloseCtrl;
			}
		}
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get
			{
				return base.BrabevexHelpCtrl;
			}
		}
		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get
			{
				return base.BrabevexTipCtrl;
			}
		}
		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get
			{
				return base.BrabevexFooterMsgCtrl;
			}
		}
		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get
			{
				return base.BrabevexFooterSignCtrl;
			}
		}
		/// <summary>
		/// Returns the base form's control collection as is.
		/// </summary>
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get
			{
				return base.FormControls;
			}
		}
		/// <summary>
		/// This is the same Size the constructor sets from the presentation, so a later set through
		/// the interface replaces that value.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size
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
