/*
 * Implements a Windows Forms search screen that filters RateioItemNFEProdutoCentroResultado
 * records by ItemNFE, CentroResultadoDestino and AutoId, and lists the matches in a ListView. The
 * constructor builds the controls, then ConfigureComponentHandler wraps each label, text box and
 * button in a Brabevex filter wrapper, builds three grid columns, and registers this form's
 * methods as callbacks on the grid and on the search component. At run time those wrappers call
 * back into the handlers. Each handler runs a Pre, main and Pos step on one wrapper and sends any
 * exception through Thread.Exception and Thread.Presentation instead of letting it escape. The
 * explicit interface members at the end only forward to the base form.
 */
#pragma warning disable 105

using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Client.Context;
using System.Resources;
using System.ComponentModel;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>
	/// A search form over RateioItemNFEProdutoCentroResultado records. Every action goes through
	/// the BrabevexSearchForm and the BrabevexGrid wrappers; the handlers here only sequence their Pre,
	/// main and Pos steps and report errors.
	/// </summary>
	public class SelRateioItemNFEProdutoCentroResultado : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IFrmBrabevexNet
	{
		/// <summary>
		/// Holds the ten filter controls. InitializeComponent adds this panel, the Clear and Search
		/// buttons and the list view to the form's Controls.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblItemNFE;
		/// <summary>
		/// Its MaxLength is 78 characters, and the wrapper reads the raw Text from it in
		/// cpoItemNFE_Validating.
		/// </summary>
		private System.Windows.Forms.TextBox cpoItemNFE;
		private System.Windows.Forms.Button btnItemNFE;
		/// <summary>
		/// Handed to the filter wrapper as PFControl. The designer code leaves its Text empty.
		/// </summary>
		private System.Windows.Forms.Label lblItemNFEPF;
		private System.Windows.Forms.Label lblCentroResultadoDestino;
		private System.Windows.Forms.TextBox cpoCentroResultadoDestino;
		private System.Windows.Forms.Button btnCentroResultadoDestino;
		private System.Windows.Forms.Label lblCentroResultadoDestinoPF;
		private System.Windows.Forms.Label lblAutoId;
		private System.Windows.Forms.TextBox cpoAutoId;
		private System.Windows.Forms.Button btnBrabevexClearCtrls;
		private System.Windows.Forms.Button btnBrabevexRecover;
		/// <summary>
		/// The BrabevexGrid wrapper drives this list view as its GridControl. Its columns and rows
		/// come from the MountColumns and MountRow callbacks, not from designer code.
		/// </summary>
		private System.Windows.Forms.ListView dgBrabevexObjs;
		/// <summary>
		/// These wrappers stay null until ConfigureComponentHandler runs at the end of the
		/// constructor.
		/// </summary>
		private BrabevexUserObject componItemNFE = null;
		private BrabevexUserObject componCentroResultadoDestino = null;
		private BrabevexNum componAutoId = null;
		private BrabevexUserObjectColumn componDgBrabevexObjsItemNFE = null;
		private BrabevexUserObjectColumn componDgBrabevexObjsCentroResultadoDestino = null;
		private BrabevexNumColumn componDgBrabevexObjsAutoId = null;
		/// <summary>
		/// The three column wrappers name this grid as their Container. The grid itself is
		/// contained by componBrabevexFrm, which also receives it as GridCompon.
		/// </summary>
		private BrabevexGrid componDgBrabevexObjs = null;
		/// <summary>
		/// Unlike the other wrappers, this one is created in the constructor before
		/// InitializeComponent. Dispose sets it back to null, so FormCompon returns null after
		/// disposal.
		/// </summary>
		private BrabevexSearchForm componBrabevexFrm = null;

		/// <summary>
		/// InitializeComponent reads this.Thread.Presentation.ImageList for four buttons. The
		/// thread therefore has to be stored by the base constructor and resolve as a
		/// BrabevexThreadContext before InitializeComponent runs.
		/// </summary>
		public SelRateioItemNFEProdutoCentroResultado(BrabevexThreadContext thread)
			: base(thread)
		{
			// This identifier is only read by SetComplInfo at 194.
			this.FORM_VERSION = "ae5b309f-a993-49d5-98b0-edde44374b1a";
			// InitializeComponent replaces this with a new Container, and Dispose releases it.
			this.components = null;
			// Backs the Resources property. InitializeComponent creates its own local
			// ResourceManager of the same type and does not store it in this field.
			this.resources = new System.Resources.ResourceManager(typeof(SelRateioItemNFEProdutoCentroResultado));
			// Created before ConfigureComponentHandler, which sets this object as the Container of
			// every filter wrapper and of the grid.
			this.componBrabevexFrm = new BrabevexSearchForm(this.Thread);
			// Creates every control field and the components Container, so none of the control
			// fields may be read before this call.
			InitializeComponent();
			// The form size comes from the presentation settings of the thread, not from the
			// designer code.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Called after InitializeComponent so that all child controls exist when the skin is
			// applied.
			thread.Presentation.SetSkin(this);
			// Must run after InitializeComponent, because it hands the label, text box and button
			// fields to the wrappers, and those fields are null until InitializeComponent creates
			// them.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Assigned once in the constructor and read only when ConfigureComponentHandler passes it
		/// to SetComplInfo.
		/// </summary>
		private String FORM_VERSION;
		/// <summary>
		/// Filled by InitializeComponent and released in Dispose after the search component.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Exposed through the Resources property and not read anywhere else in this form.
		/// </summary>
		private ResourceManager resources = null;

		/// <summary>
		/// Releases the search component first and nulls it, so a repeated Dispose skips it, then
		/// releases the designer container, then calls the base.
		/// </summary>
		public override void Dispose()
		{
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
			// The null check keeps Dispose from throwing if InitializeComponent never ran.
			if (this.components != null)
			{
				this.components.Dispose();
			}
			// The base form is released last, after the Brabevex search component and the designer
			// container.
			base.Dispose();
		}

		/// <summary>
		/// Runs once from the constructor. Each filter wrapper gets a Name, SourceName, Container,
		/// its label, text box, optional search button and PF label, this form's GotFocus and
		/// Validating delegates, and a provider list. Each grid column instead gets a text Label,
		/// an alignment, display lengths and the same providers as its filter.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			// Init
			this.componItemNFE = new BrabevexUserObject();
			this.componCentroResultadoDestino = new BrabevexUserObject();
			this.componAutoId = new BrabevexNum();
			this.componDgBrabevexObjsItemNFE = new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsCentroResultadoDestino = new BrabevexUserObjectColumn();
			this.componDgBrabevexObjsAutoId = new BrabevexNumColumn();
			// This wrapper is created here but configured last, after its three columns, because
			// each column names it as Container.
			this.componDgBrabevexObjs = new BrabevexGrid();
			// Configure
			this.componItemNFE.Name = "ItemNFE";
			// Name and SourceName hold the same string for every wrapper in this method, and a
			// filter and a column with that string refer to the same property.
			this.componItemNFE.SourceName = "ItemNFE";
			// Filters belong to the search component, while grid columns (135) belong to the grid.
			this.componItemNFE.Container = this.componBrabevexFrm;
			this.componItemNFE.LabelControl = this.lblItemNFE;
			this.componItemNFE.EKControl = this.cpoItemNFE;
			// InitializeComponent subscribes no events on cpoItemNFE. The Validating and GotFocus
			// delegates are handed to the wrapper instead.
			this.componItemNFE.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoItemNFE_Validating);
			this.componItemNFE.GotFocusHandler = new System.EventHandler(this.cpoItemNFE_GotFocus);
			// btnItemNFE carries Tag "ItemNFE", which is the same string as this wrapper's Name.
			this.componItemNFE.SearchControl = this.btnItemNFE;
			this.componItemNFE.PFControl = this.lblItemNFEPF;
			// Like the other two filters, this one is not required.
			this.componItemNFE.Required = false;
			// The grid column at 142 repeats this provider list entry for entry against the same
			// ItemNFEProduto entity, so a change here belongs there too.
			this.componItemNFE.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			// The eight entries fill indexes 0 to 7 by assignment. A change to their order or
			// count has to be copied to the matching column wrapper.
			this.componItemNFE.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componItemNFE.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componItemNFE.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componItemNFE.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componItemNFE.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			this.componItemNFE.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componItemNFE.ClientProviders[7] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// ServerProvider names the entity type behind the filter value. SearchProvider names a
			// separate selection form class, SelItemNFEProduto, whose last argument repeats the
			// label text.
			this.componItemNFE.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ItemNFEProduto", "", "");
			this.componItemNFE.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmItemNFEProduto", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelItemNFEProduto", "", "Item da Nota Fiscal de Entrada");
			// This second object filter is configured the same way as ItemNFE, with its own
			// controls and two provider entries.
			this.componCentroResultadoDestino.Name = "CentroResultadoDestino";
			this.componCentroResultadoDestino.SourceName = "CentroResultadoDestino";
			this.componCentroResultadoDestino.Container = this.componBrabevexFrm;
			this.componCentroResultadoDestino.LabelControl = this.lblCentroResultadoDestino;
			this.componCentroResultadoDestino.EKControl = this.cpoCentroResultadoDestino;
			this.componCentroResultadoDestino.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoCentroResultadoDestino_Validating);
			this.componCentroResultadoDestino.GotFocusHandler = new System.EventHandler(this.cpoCentroResultadoDestino_GotFocus);
			this.componCentroResultadoDestino.SearchControl = this.btnCentroResultadoDestino;
			this.componCentroResultadoDestino.PFControl = this.lblCentroResultadoDestinoPF;
			this.componCentroResultadoDestino.Required = false;
			// Mirrored at 160 for the grid column over the same CentroResultado entity.
			this.componCentroResultadoDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
			this.componCentroResultadoDestino.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
			this.componCentroResultadoDestino.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
			// The result-centre selection form lives in PelsaZa.SGE.Fronteira, not in this
			// NotasFiscais namespace.
			this.componCentroResultadoDestino.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "Centro de Resultado");
			// AutoId uses a BrabevexNum wrapper rather than BrabevexUserObject, and cpoAutoId is
			// right-aligned with MaxLength 9.
			this.componAutoId.Name = "AutoId";
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = this.componBrabevexFrm;
			this.componAutoId.LabelControl = this.lblAutoId;
			this.componAutoId.EKControl = this.cpoAutoId;
			this.componAutoId.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAutoId_Validating);
			this.componAutoId.GotFocusHandler = new System.EventHandler(this.cpoAutoId_GotFocus);
			// AutoId is a plain number filter, so unlike the two object filters it has no search
			// button and no description label.
			this.componAutoId.Required = false;
			// A single client provider and no ServerProvider or SearchProvider, because AutoId is
			// a plain number and not a reference to another entity.
			this.componAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			this.componDgBrabevexObjsItemNFE.Name = "ItemNFE";
			this.componDgBrabevexObjsItemNFE.SourceName = "ItemNFE";
			// The column Name and SourceName match the filter at 90, so both refer to the same
			// ItemNFE property.
			this.componDgBrabevexObjsItemNFE.Container = this.componDgBrabevexObjs;
			// The column caption is the same text as lblItemNFE, so the filter and the column read
			// alike.
			this.componDgBrabevexObjsItemNFE.Label = "Item da Nota Fiscal de Entrada";
			this.componDgBrabevexObjsItemNFE.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_RIGHT;
			// All three columns use DataLength 9, which also matches cpoAutoId's MaxLength.
			this.componDgBrabevexObjsItemNFE.DataLength = 9;
			this.componDgBrabevexObjsItemNFE.PfLength = 30;
			// The item column shows the object code in 30 characters, while the centre column at
			// 158 shows the description in 96.
			this.componDgBrabevexObjsItemNFE.PfType = Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn.COL_UO_TYPE.UO_CODE;
			// Column wrappers also carry Required = false, matching their filters.
			this.componDgBrabevexObjsItemNFE.Required = false;
			this.componDgBrabevexObjsItemNFE.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgBrabevexObjsItemNFE.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgBrabevexObjsItemNFE.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			this.componDgBrabevexObjsItemNFE.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			this.componDgBrabevexObjsItemNFE.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
			this.componDgBrabevexObjsItemNFE.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
			this.componDgBrabevexObjsItemNFE.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			this.componDgBrabevexObjsItemNFE.ClientProviders[7] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			// The same entity type as the filter's ServerProvider. The column has no
			// SearchProvider because it does not open a selection form.
			this.componDgBrabevexObjsItemNFE.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ItemNFEProduto", "", "");
			this.componDgBrabevexObjsCentroResultadoDestino.Name = "CentroResultadoDestino";
			this.componDgBrabevexObjsCentroResultadoDestino.SourceName = "CentroResultadoDestino";
			this.componDgBrabevexObjsCentroResultadoDestino.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsCentroResultadoDestino.Label = "Centro de Resultado";
			this.componDgBrabevexObjsCentroResultadoDestino.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_RIGHT;
			this.componDgBrabevexObjsCentroResultadoDestino.DataLength = 9;
			// PfLength is 96 here, compared with 30 for the item column and 9 for AutoId.
			this.componDgBrabevexObjsCentroResultadoDestino.PfLength = 96;
			this.componDgBrabevexObjsCentroResultadoDestino.PfType = Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn.COL_UO_TYPE.UO_DESC;
			this.componDgBrabevexObjsCentroResultadoDestino.Required = false;
			this.componDgBrabevexObjsCentroResultadoDestino.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
			this.componDgBrabevexObjsCentroResultadoDestino.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "V,6", "");
			this.componDgBrabevexObjsCentroResultadoDestino.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
			this.componDgBrabevexObjsAutoId.Name = "AutoId";
			this.componDgBrabevexObjsAutoId.SourceName = "AutoId";
			this.componDgBrabevexObjsAutoId.Container = this.componDgBrabevexObjs;
			this.componDgBrabevexObjsAutoId.Label = "AutoId";
			// AutoId is the only column aligned to the centre. The other two align right.
			this.componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.ALIGN_CENTER;
			this.componDgBrabevexObjsAutoId.DataLength = 9;
			this.componDgBrabevexObjsAutoId.PfLength = 9;
			this.componDgBrabevexObjsAutoId.PfType = Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn.COL_UO_TYPE.UO_CODE;
			this.componDgBrabevexObjsAutoId.Required = false;
			this.componDgBrabevexObjsAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
			// The grid's Name is the entity name, while ObjectName matches the suffix of the
			// dgBrabevexObjs control name.
			this.componDgBrabevexObjs.Name = "RateioItemNFEProdutoCentroResultado";
			this.componDgBrabevexObjs.ObjectName = "BrabevexObjs";
			this.componDgBrabevexObjs.Container = this.componBrabevexFrm;
			// The grid has no caption label, unlike the filters.
			this.componDgBrabevexObjs.LabelControl = null;
			this.componDgBrabevexObjs.GridControl = this.dgBrabevexObjs;
			// GRID_LIST goes with the ListView control passed as GridControl.
			this.componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.GRID_LIST;
			// Expanding a row opens the FrmRateioItemNFEProdutoCentroResultado form. The single
			// filter matches AutoId with "=", and its value is left null here.
			this.componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmRateioItemNFEProdutoCentroResultado", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmRateioItemNFEProdutoCentroResultado", "", "");
			this.componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.VALUE_OBJECT, (string)null);
			// New, Edit and Expand branch on componBrabevexFrm.ActivationInfo, which this form
			// hands over through Prepare. Delete and Select do not branch.
			this.componDgBrabevexObjs.NewHandler = new System.EventHandler(this.dgBrabevexObjs_New_Click);
			this.componDgBrabevexObjs.EditHandler = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
			this.componDgBrabevexObjs.DeleteHandler = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
			this.componDgBrabevexObjs.ExpandHandler = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
			this.componDgBrabevexObjs.SelectHandler = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
			// The grid calls back into these three handlers to build its columns, fill its rows
			// and mount each row.
			this.componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
			this.componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
			this.componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
			// The search component is wired last, after the grid is fully configured, because
			// GridCompon hands it that grid.
			this.componBrabevexFrm.Form = this;
			// Filters reach the search component through their own Container property, while the
			// grid is also named here as the component's grid.
			this.componBrabevexFrm.GridCompon = this.componDgBrabevexObjs;
			// btnBrabevexRecover is also the form's AcceptButton, so pressing Enter clicks it.
			this.componBrabevexFrm.RecoverControl = this.btnBrabevexRecover;
			this.componBrabevexFrm.ClearComponsControl = this.btnBrabevexClearCtrls;
			// The selection label comes from the base form and is the same control that
			// IFrmBrabevexSearch.BrabevexSelLblCtrl returns.
			this.componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
			// FORM_VERSION is passed here together with the entity's type name, so changing the
			// value at 51 changes what the search component receives.
			this.componBrabevexFrm.SetComplInfo("3761", this.FORM_VERSION, "RateioItemNFEProdutoCentroResultado", "PelsaZa.SGE.Entidade.RateioItemNFEProdutoCentroResultado", false);
			// These two registrations connect the search component to brabevexObject_Fill and
			// btnBrabevexClose_Click. Neither method is attached to a control event in this form.
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		}

		/// <summary>
		/// The activation info given here is what the New, Edit and Expand handlers later read
		/// through ActivationInfo.ExpandOnDoubleClick.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// All three arguments go straight to the search component, and this form keeps no copy
			// of them.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}

		public virtual void RefreshObjects()
		{
			// A refresh goes through the search component, which then calls the FillHandler
			// callbacks registered on it and on the grid.
			this.componBrabevexFrm.RefreshObjects();
		}

		public BrabevexSearchForm FormCompon
		{
			get
			{
				// Returns null once Dispose has run.
				return this.componBrabevexFrm;
			}
		}

		/// <summary>
		/// Because of the "as" cast, this returns null when the base thread is not a
		/// BrabevexThreadContext, and every Thread.Presentation or Thread.Exception access would then
		/// throw.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as BrabevexThreadContext;
			}
		}

		public ResourceManager Resources
		{
			get
			{
				// The field is set in the constructor and never reassigned.
				return this.resources;
			}
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelRateioItemNFEProdutoCentroResultado));
			
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblItemNFE = new System.Windows.Forms.Label();
			this.cpoItemNFE = new System.Windows.Forms.TextBox();
			this.btnItemNFE = new System.Windows.Forms.Button();
			this.lblItemNFEPF = new System.Windows.Forms.Label();
			this.lblCentroResultadoDestino = new System.Windows.Forms.Label();
			this.cpoCentroResultadoDestino = new System.Windows.Forms.TextBox();
			this.btnCentroResultadoDestino = new System.Windows.Forms.Button();
			this.lblCentroResultadoDestinoPF = new System.Windows.Forms.Label();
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
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 99);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblItemNFE
			// 
			this.lblItemNFE.Name = "lblItemNFE";
			this.lblItemNFE.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblItemNFE.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblItemNFE.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblItemNFE.Location = new System.Drawing.Point(10, 12);
			this.lblItemNFE.Size = new System.Drawing.Size(213, 17);
			this.lblItemNFE.TabIndex = 2;
			this.lblItemNFE.Text = "Item da Nota Fiscal de Entrada";
			this.lblItemNFE.TabStop = false;
			this.lblItemNFE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoItemNFE
			// 
			this.cpoItemNFE.Name = "cpoItemNFE";
			this.cpoItemNFE.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoItemNFE.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoItemNFE.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoItemNFE.Location = new System.Drawing.Point(233, 12);
			this.cpoItemNFE.Size = new System.Drawing.Size(530, 17);
			this.cpoItemNFE.TabIndex = 3;
			this.cpoItemNFE.Text = "";
			this.brabevexTip.SetToolTip(this.cpoItemNFE, "Item da nota fiscal de entrada que é rateado.");
			this.cpoItemNFE.TabStop = true;
			this.cpoItemNFE.MaxLength = 78;
			this.cpoItemNFE.Multiline = false;
			this.cpoItemNFE.WordWrap = false;
			this.cpoItemNFE.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnItemNFE
			// 
			this.btnItemNFE.Name = "btnItemNFE";
			this.btnItemNFE.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnItemNFE.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnItemNFE.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnItemNFE.Location = new System.Drawing.Point(773, 12);
			this.btnItemNFE.Size = new System.Drawing.Size(0, 22);
			this.btnItemNFE.TabIndex = 4;
			this.btnItemNFE.Text = "";
			this.btnItemNFE.TabStop = false;
			this.btnItemNFE.Tag = "ItemNFE";
			this.btnItemNFE.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnItemNFE.ImageList = this.Thread.Presentation.ImageList;
			this.btnItemNFE.ImageIndex = 12;
			this.btnItemNFE.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnItemNFE.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblItemNFEPF
			// 
			this.lblItemNFEPF.Name = "lblItemNFEPF";
			this.lblItemNFEPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblItemNFEPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblItemNFEPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblItemNFEPF.Location = new System.Drawing.Point(805, 12);
			this.lblItemNFEPF.Size = new System.Drawing.Size(0, 21);
			this.lblItemNFEPF.TabIndex = 5;
			this.lblItemNFEPF.Text = "";
			this.lblItemNFEPF.TabStop = false;
			this.lblItemNFEPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblItemNFEPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblCentroResultadoDestino
			// 
			this.lblCentroResultadoDestino.Name = "lblCentroResultadoDestino";
			this.lblCentroResultadoDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCentroResultadoDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblCentroResultadoDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCentroResultadoDestino.Location = new System.Drawing.Point(10, 39);
			this.lblCentroResultadoDestino.Size = new System.Drawing.Size(213, 17);
			this.lblCentroResultadoDestino.TabIndex = 6;
			this.lblCentroResultadoDestino.Text = "Centro de Resultado";
			this.lblCentroResultadoDestino.TabStop = false;
			this.lblCentroResultadoDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoCentroResultadoDestino
			// 
			this.cpoCentroResultadoDestino.Name = "cpoCentroResultadoDestino";
			this.cpoCentroResultadoDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoCentroResultadoDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoCentroResultadoDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoCentroResultadoDestino.Location = new System.Drawing.Point(233, 39);
			this.cpoCentroResultadoDestino.Size = new System.Drawing.Size(282, 17);
			this.cpoCentroResultadoDestino.TabIndex = 7;
			this.cpoCentroResultadoDestino.Text = "";
			this.brabevexTip.SetToolTip(this.cpoCentroResultadoDestino, "Centro de resultado para o qual se destina a quantidade especificada no rateio.");
			this.cpoCentroResultadoDestino.TabStop = true;
			this.cpoCentroResultadoDestino.MaxLength = 39;
			this.cpoCentroResultadoDestino.Multiline = false;
			this.cpoCentroResultadoDestino.WordWrap = false;
			this.cpoCentroResultadoDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnCentroResultadoDestino
			// 
			this.btnCentroResultadoDestino.Name = "btnCentroResultadoDestino";
			this.btnCentroResultadoDestino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCentroResultadoDestino.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnCentroResultadoDestino.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCentroResultadoDestino.Location = new System.Drawing.Point(525, 39);
			this.btnCentroResultadoDestino.Size = new System.Drawing.Size(22, 22);
			this.btnCentroResultadoDestino.TabIndex = 8;
			this.btnCentroResultadoDestino.Text = "";
			this.btnCentroResultadoDestino.TabStop = false;
			this.btnCentroResultadoDestino.Tag = "CentroResultadoDestino";
			this.btnCentroResultadoDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCentroResultadoDestino.ImageList = this.Thread.Presentation.ImageList;
			this.btnCentroResultadoDestino.ImageIndex = 12;
			this.btnCentroResultadoDestino.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnCentroResultadoDestino.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblCentroResultadoDestinoPF
			// 
			this.lblCentroResultadoDestinoPF.Name = "lblCentroResultadoDestinoPF";
			this.lblCentroResultadoDestinoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblCentroResultadoDestinoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblCentroResultadoDestinoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCentroResultadoDestinoPF.Location = new System.Drawing.Point(557, 39);
			this.lblCentroResultadoDestinoPF.Size = new System.Drawing.Size(206, 21);
			this.lblCentroResultadoDestinoPF.TabIndex = 9;
			this.lblCentroResultadoDestinoPF.Text = "";
			this.lblCentroResultadoDestinoPF.TabStop = false;
			this.lblCentroResultadoDestinoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCentroResultadoDestinoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblAutoId
			// 
			this.lblAutoId.Name = "lblAutoId";
			this.lblAutoId.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblAutoId.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAutoId.Location = new System.Drawing.Point(10, 66);
			this.lblAutoId.Size = new System.Drawing.Size(213, 17);
			this.lblAutoId.TabIndex = 10;
			this.lblAutoId.Text = "AutoId";
			this.lblAutoId.TabStop = false;
			this.lblAutoId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoAutoId
			// 
			this.cpoAutoId.Name = "cpoAutoId";
			this.cpoAutoId.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoAutoId.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoAutoId.Location = new System.Drawing.Point(233, 66);
			this.cpoAutoId.Size = new System.Drawing.Size(76, 17);
			this.cpoAutoId.TabIndex = 11;
			this.cpoAutoId.Text = "";
			this.brabevexTip.SetToolTip(this.cpoAutoId, "AutoId");
			this.cpoAutoId.TabStop = true;
			this.cpoAutoId.MaxLength = 9;
			this.cpoAutoId.Multiline = false;
			this.cpoAutoId.WordWrap = false;
			this.cpoAutoId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cpoBrabevexRoot.Controls
			// 
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblItemNFE,
				this.cpoItemNFE,
				this.btnItemNFE,
				this.lblItemNFEPF,
				this.lblCentroResultadoDestino,
				this.cpoCentroResultadoDestino,
				this.btnCentroResultadoDestino,
				this.lblCentroResultadoDestinoPF,
				this.lblAutoId,
				this.cpoAutoId});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 253);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 12;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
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
			this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 253);
			this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
			this.btnBrabevexRecover.TabIndex = 13;
			this.btnBrabevexRecover.Text = " Search  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
			this.btnBrabevexRecover.TabStop = true;
			this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRecover.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexRecover.ImageIndex = 5;
			this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dgBrabevexObjs
			// 
			this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 293);
			this.dgBrabevexObjs.Name = "dgBrabevexObjs";
			this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 301);
			this.dgBrabevexObjs.TabIndex = 14;
			this.dgBrabevexObjs.TabStop = true;
			// 
			// Controls
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexRecover,
				this.dgBrabevexObjs});
			// 
			// SelRateioItemNFEProdutoCentroResultado
			// 
			this.Name = "SelRateioItemNFEProdutoCentroResultado";
			this.Text = "Select Rateio dos Produtos da NFE por Centro de Resultado";
			this.lblBrabevexFormName.Text = "Select Rateio dos Produtos da NFE por Centro de Resultado";
			this.brabevexTip.SetToolTip(this, "Rateios de um item de nota fiscal de entrada por centro de resultado.");
			this.ShowInTaskbar = false;
			this.AcceptButton = this.btnBrabevexRecover;
			this.ResumeLayout(false);
		}

		public void btnCentroResultadoDestino_Click(object sender, System.EventArgs e) {
		}

		public void btnItemNFE_Click(object sender, System.EventArgs e) {
		}

		public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// No control event calls this method in this form. The search component reaches it through
		/// its CloseHandler.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
			// None and false are only starting values, because ClosePre overwrites both through
			// out parameters before Close reads them.
			DialogResult resultPre = DialogResult.None;
			Boolean checkQueryModified = false;
			try {
				// ClosePre fills resultPre and checkQueryModified by reference, and Close consumes
				// both, so the three calls must stay in this order. If ClosePre or Close throws,
				// ClosePos is skipped.
				this.componBrabevexFrm.ClosePre(out resultPre, out checkQueryModified);
				this.componBrabevexFrm.Close(resultPre, checkQueryModified);
				this.componBrabevexFrm.ClosePos();
			} catch (Exception exception) {
				// Raise only when Thread.Exception.Number is 0, that is, when nothing is recorded
				// yet, so an error already raised deeper in the call keeps its own code and
				// message. ShowException then displays it, and the exception never reaches Windows
				// Forms. Every handler below repeats this pattern.
				if(this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				// ShowException runs every time this catch is entered, whether or not Raise ran
				// above. An error the framework recorded earlier is therefore what gets displayed.
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
		}

		public void btnBrabevexRecover_Click(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Focus handling is forwarded to the number wrapper, which receives the original sender
		/// and arguments.
		/// </summary>
		public void cpoAutoId_GotFocus(object sender, System.EventArgs e) {
			this.componAutoId.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate cancels the Validating event, which keeps focus in the
		/// field. Nothing is shown to the user here.
		/// </summary>
		public void cpoAutoId_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				// The raw Text is passed, so an untouched field reaches Validate as an empty
				// string. Whether that passes is up to the wrapper, and this filter is not
				// required.
				this.componAutoId.Validate(this.cpoAutoId.Text);
			} catch {
				// The catch takes every exception type, so the field stays focused whatever the
				// failure was.
				e.Cancel = true;
			}						
		}

		public void cpoCentroResultadoDestino_GotFocus(object sender, System.EventArgs e) {
			this.componCentroResultadoDestino.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern as cpoAutoId_Validating: any exception from the object wrapper cancels the
		/// event and keeps focus on cpoCentroResultadoDestino.
		/// </summary>
		public void cpoCentroResultadoDestino_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				this.componCentroResultadoDestino.Validate(this.cpoCentroResultadoDestino.Text);
			} catch {
				e.Cancel = true;
			}						
		}

		public void cpoItemNFE_GotFocus(object sender, System.EventArgs e) {
			this.componItemNFE.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern for cpoItemNFE, with no message shown to the user.
		/// </summary>
		public void cpoItemNFE_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				this.componItemNFE.Validate(this.cpoItemNFE.Text);
			} catch {
				e.Cancel = true;
			}						
		}

		/// <summary>
		/// hasModifiedRows is passed by reference only to Fill. If FillPre throws, it keeps the
		/// caller's value, and if Fill throws part way, it keeps whatever Fill left in it.
		/// </summary>
		public void dgBrabevexObjs_Fill(Boolean refreshing, ref Boolean hasModifiedRows) { 
			// Starts as the empty Color; FillPre may replace it by reference before Fill paints
			// the rows with it.
			Color rowColor = new Color();
			try {
				this.componDgBrabevexObjs.FillPre(refreshing, out rowColor);
				this.componDgBrabevexObjs.Fill(refreshing, rowColor, ref hasModifiedRows);
				// FillPos runs only when FillPre and Fill both succeed.
				this.componDgBrabevexObjs.FillPos(refreshing);
			} catch (Exception exception) {
				if(this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The grid calls this to build its columns through MountColumnsPre, MountColumns and
		/// MountColumnsPos. A failure in any step shows the error and leaves hasAppCols as the
		/// steps left it.
		/// </summary>
		public void dgBrabevexObjs_MountColumns(ref Boolean hasAppCols) {
			try {
				this.componDgBrabevexObjs.MountColumnsPre();
				this.componDgBrabevexObjs.MountColumns(ref hasAppCols);
				// hasAppCols is set by MountColumns by reference, and the caller reads it after
				// this handler returns.
				this.componDgBrabevexObjs.MountColumnsPos();
			} catch (Exception exception) {
				if(this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Returns null when any step throws, so the grid may receive a null item for this row.
		/// MountRowPre supplies eventType and rowValues by reference before MountRow uses them.
		/// </summary>
		public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref Boolean modified) {
			// Stays null unless MountRow returns normally. If only MountRowPos throws, the item
			// MountRow built is still returned, because it was assigned before that call.
			ListViewItem listViewItem1 = null;
			// NULL and null are only starting values. MountRowPre sets both through out
			// parameters, and if it throws they are never used.
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType = Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NULL;
			BrabevexHashTable rowValues = null;
			try {
				this.componDgBrabevexObjs.MountRowPre(objRow, out eventType, out rowValues, ref modified);
				listViewItem1 = this.componDgBrabevexObjs.MountRow(objRow, eventType, rowValues, rowIndex);
				this.componDgBrabevexObjs.MountRowPos(listViewItem1);
			} catch (Exception exception) {
				if(this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				this.Thread.Presentation.ShowException();
			}
			return listViewItem1;
		}

		/// <summary>
		/// Delete has no ExpandOnDoubleClick branch, so it always runs the Pre, delete and Pos
		/// steps.
		/// </summary>
		public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e) {
			try {
				this.componDgBrabevexObjs.DeleteObjectPre();
				// The count returned by DeleteObject is passed on to DeleteObjectPos. If
				// DeleteObject throws, DeleteObjectPos is not called.
				int count = this.componDgBrabevexObjs.DeleteObject();
				// For example, if DeleteObject reports 2, DeleteObjectPos receives 2. A failure
				// shows the error without calling DeleteObjectPos.
				this.componDgBrabevexObjs.DeleteObjectPos(count);
			} catch (Exception exception) {
				if(this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				this.Thread.Presentation.ShowException();
			} 
		}

		/// <summary>
		/// Edit opens the editor only when ExpandOnDoubleClick is false. Otherwise it hands the
		/// selected row back as an update.
		/// </summary>
		public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e) {
			try {
				this.componDgBrabevexObjs.EditObjectPre();
				// With ExpandOnDoubleClick set, Edit does not open the editor; it hands the
				// selected row back to the caller tagged UPDATE. New does the same with INSERT,
				// and Expand returns it with no event type.
				if(this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					this.componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.UPDATE);
				else 
					this.componDgBrabevexObjs.EditObject();
				// EditObjectPos runs in both branches, after either returning the row or opening
				// the editor.
				this.componDgBrabevexObjs.EditObjectPos();
			} catch (Exception exception) {
				if(this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				this.Thread.Presentation.ShowException();
			} 
		}

		/// <summary>
		/// Expand is the only handler that sets a wait cursor, because opening the expanded form
		/// can take a while.
		/// </summary>
		public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e) { 
			// The finally block restores the default cursor even when the expand fails.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try {
				this.componDgBrabevexObjs.ExpandObjectPre();
				// When ExpandOnDoubleClick is set, no form is opened. The row is handed back with
				// the argument-less ReturnResult.
				if(this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					this.componDgBrabevexObjs.ReturnResult();
				else
					this.componDgBrabevexObjs.ExpandObject();
				this.componDgBrabevexObjs.ExpandObjectPos();
			} catch (Exception exception) {
				if(this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				this.Thread.Presentation.ShowException();
			} finally {
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// New has the same Pre, branch and Pos shape as Edit, so CreateNewObjectPos runs whichever
		/// branch was taken.
		/// </summary>
		public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e) {
			try {
				this.componDgBrabevexObjs.CreateNewObjectPre();
				if(this.componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
					this.componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.INSERT);
				else 
					this.componDgBrabevexObjs.CreateNewObject();
				this.componDgBrabevexObjs.CreateNewObjectPos();
			} catch (Exception exception) {
				if(this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Select has no Pre or Pos step and does not check ActivationInfo.
		/// </summary>
		public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e) { 
			try {
				// Unlike New, Edit and Expand, Select returns the selection whatever
				// ExpandOnDoubleClick says.
				this.componDgBrabevexObjs.ReturnResult();
			} catch (Exception exception) {
				if(this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				this.Thread.Presentation.ShowException();
			} 
		}

		/// <summary>
		/// The form-level fill registered at 195, separate from the grid fill at 568.
		/// </summary>
		public void brabevexObject_Fill(Boolean refreshing) {
			try {
				// Unlike the grid fill, there is no colour or modified-rows flag here. refreshing
				// is the only value passed to all three steps.
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			} catch (Exception exception) {
				if(this.Thread.Exception.Number == 0)
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// The explicit interface members below only forward to the base form, so the Brabevex
		/// framework reaches these controls through the interfaces.
		/// </summary>
		Label IFrmBrabevexSearch.BrabevexSelLblCtrl
		{
			// This is the same label that ConfigureComponentHandler hands to the search component
			// as SelectionLblControl.
			get { return base.BrabevexSelLblCtrl; }
		}

		Label IFrmBrabevexSearch.BrabevexConstrLblCtrl
		{
			get { return base.BrabevexConstrLblCtrl; }
		}

		/// <summary>
		/// The form name comes from the base form. lblBrabevexFormName's Text is set in
		/// InitializeComponent to the same string as the form's Text.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName
		{
			get { return base.BrabevexFormName; }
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
		/// AcceptCtrl and CancelCtrl are the only IFrmBrabevex properties here with setters, so
		/// callers through this interface can replace both on the base form.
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

		/// <summary>
		/// Hide, Show, ShowDialog, Close and the layout calls forward to the Form members of the
		/// same name.
		/// </summary>
		void IFrmBrabevexNet.Hide() 
		{ 
			// These IFrmBrabevexNet methods call the Form members on base, so any override of
			// those members in this class would be bypassed.
			base.Hide(); 
		}

		void IFrmBrabevexNet.Show() 
		{
			base.Show(); 
		}

		DialogResult IFrmBrabevexNet.ShowDialog() 
		{ 
			// Returns the base dialog result unchanged, which the caller can also read later
			// through IFrmBrabevexNet.DialogResult.
			return base.ShowDialog(); 
		}

		/// <summary>
		/// Closing through the interface goes to Form.Close, not to btnBrabevexClose_Click, so the
		/// ClosePre, Close and ClosePos sequence is not run on this path.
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
		/// performLayout is passed through unchanged to the base call.
		/// </summary>
		void IFrmBrabevexNet.ResumeLayout(bool performLayout) 
		{ 
			base.ResumeLayout(performLayout); 
		}

		/// <summary>
		/// Read and write pass through to the base form, so a caller can position the form before
		/// showing it.
		/// </summary>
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

		/// <summary>
		/// Lets the framework place this search form inside an MDI parent through the interface.
		/// </summary>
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

		/// <summary>
		/// The three tool panels and the footer below are controls of the base form and are exposed
		/// read-only.
		/// </summary>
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

		/// <summary>
		/// Returns the base form's FormControls collection, not this form's Controls, to which
		/// InitializeComponent added the root panel, buttons and list view.
		/// </summary>
		Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			get { return base.FormControls; }
		}

		/// <summary>
		/// The constructor sets this size from the presentation settings at 56.
		/// </summary>
		Size IFrmBrabevexNet.Size
		{
			get { return base.Size; }
			// A size set through the interface replaces the one the constructor took from
			// thread.Presentation.
			set { base.Size = value; }
		}
	}
}
