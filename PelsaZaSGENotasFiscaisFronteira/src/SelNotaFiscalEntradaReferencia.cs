/*
 * A search screen for NotaFiscalEntradaReferencia records. The user fills in two NotaFiscalEntrada
 * lookup fields and an AutoId field, runs a search and works with the results in a grid. The
 * constructor builds the plain WinForms controls, then ConfigureComponentHandler wraps each
 * control in a framework component and attaches them all to one search-form component,
 * componBrabevexFrm, which drives searching, clearing, closing and filling. Every grid callback
 * except Select calls a Pre step, the action and a Pos step on the grid component, and each one
 * routes failures through the thread's exception object to ShowException. When
 * ActivationInfo.ExpandOnDoubleClick is set, New, Edit and Expand hand a result back to the caller
 * instead of acting here.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
  using System;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Resources;
  using System.ComponentModel;
  using Brabevex;
  using Brabevex.Client.Context;
  using Brabevex.Client.Presentation.Forms;
  using Brabevex.Client.Component;
  using Brabevex.Client.Component.Compounds;
  using Brabevex.Client.Component.Atomics;  
  using Brabevex.Client.Component.Compounds.Forms;
  using Brabevex.Client;
  /// <summary>
  /// Prepare and RefreshObjects pass straight through to componBrabevexFrm, and FormCompon exposes
  /// that component directly, so all search behaviour lives in the component rather than in this
  /// class.
  /// </summary>
  public class SelNotaFiscalEntradaReferencia : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IFrmBrabevexNet
    {
      #region Boilerplate Members

      #region Constants

      /// <summary>
      /// Fixed identifier handed to SetComplInfo together with the entity names; although declared
      /// as a field rather than a constant, nothing in this class assigns it after initialization.
      /// </summary>
      private string FORM_VERSION = "73a48058-5863-4527-9bfb-ab3aaf232f85";
    
      #endregion

      #region Brabevex Attributes

      /// <summary>
      /// Holds the three constraint rows: label, text box, lookup button and PF label for each
      /// NotaFiscalEntrada field, and label plus text box for AutoId. The Clear and Search buttons
      /// and the grid sit on the form outside this panel.
      /// </summary>
      private Panel cpoBrabevexRoot;
      private Label lblNotaFiscalComplementar;
      private TextBox cpoNotaFiscalComplementar;
      private Button btnNotaFiscalComplementar;
      private Label lblNotaFiscalComplementarPF;
      private Label lblNotaFiscalReferencia;
      private TextBox cpoNotaFiscalReferencia;
      private Button btnNotaFiscalReferencia;
      private Label lblNotaFiscalReferenciaPF;
      private Label lblAutoId;
      private TextBox cpoAutoId;
      private Button btnBrabevexClearCtrls;
      private Button btnBrabevexRecover;
      private ListView dgBrabevexObjs;
      /// <summary>
      /// Framework components created in ConfigureComponentHandler, each pairing one of the plain
      /// controls above with validation, focus and lookup behaviour; they stay null until the
      /// constructor reaches that call.
      /// </summary>
      private BrabevexUserObject componNotaFiscalComplementar;
      private BrabevexUserObject componNotaFiscalReferencia;
      private BrabevexNum componAutoId;
      /// <summary>
      /// Column definitions for the result grid, mirroring the three constraint fields by Name and
      /// SourceName.
      /// </summary>
      private BrabevexUserObjectColumn componDgBrabevexObjsNotaFiscalComplementar;
      private BrabevexUserObjectColumn componDgBrabevexObjsNotaFiscalReferencia;
      private BrabevexNumColumn componDgBrabevexObjsAutoId;
      private BrabevexGrid componDgBrabevexObjs;
      /// <summary>
      /// Central search-form component: every field and the grid name it as Container (the columns
      /// reach it through the grid), and Dispose releases it and sets it to null.
      /// </summary>
      private BrabevexSearchForm componBrabevexFrm;      
      /// <summary>
      /// Created in InitializeComponent and disposed in Dispose whenever it is not null.
      /// </summary>
      private System.ComponentModel.Container components = null;
      /// <summary>
      /// Built for this form's type when the instance is created and returned by the Resources
      /// property.
      /// </summary>
      private ResourceManager resources = new ResourceManager(typeof(SelNotaFiscalEntradaReferencia));

      #endregion
     
      #region Stream Methods

      /// <summary>
      /// The base constructor stores the thread before any of this runs, and InitializeComponent
      /// reads Thread.Presentation.ImageList, so the thread passed in must be usable through the
      /// Thread property by then; a thread of another type makes Thread return null there.
      /// </summary>
      public SelNotaFiscalEntradaReferencia(BrabevexThreadContext thread): base(thread)
      {
        // The search-form component is created before InitializeComponent and
        // ConfigureComponentHandler because both wire controls and components to it; moving it
        // later would leave those references null.
        this.componBrabevexFrm = new BrabevexSearchForm(this.Thread);
        this.InitializeComponent();
        // Size comes from the presentation settings after InitializeComponent, so it overrides any
        // size the designer code sets.
        this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
        thread.Presentation.SetSkin(this);
        // Components are wired only after the skin is applied, so the skin works on the plain
        // controls before Brabevex takes them over.
        this.ConfigureComponentHandler();
      }

      /// <summary>
      /// Creates the seven framework components (three fields, three grid columns and the grid),
      /// gives each its names, container, controls, handlers and providers, then registers the
      /// form, grid and buttons on componBrabevexFrm and sets its complement info and fill and
      /// close handlers. It must run after InitializeComponent because it reads the controls built
      /// there, and it writes into ClientProviders and ExpandFiltersDef by index, so those
      /// collections need room at the indexes used.
      /// </summary>
      private void ConfigureComponentHandler()
        {
            componNotaFiscalComplementar = new BrabevexUserObject();
            componNotaFiscalReferencia = new BrabevexUserObject();
            componAutoId = new BrabevexNum();
            componDgBrabevexObjsNotaFiscalComplementar = new BrabevexUserObjectColumn();
            componDgBrabevexObjsNotaFiscalReferencia = new BrabevexUserObjectColumn();
            componDgBrabevexObjsAutoId = new BrabevexNumColumn();
            componDgBrabevexObjs = new BrabevexGrid();
            // Name and SourceName hold the same string for every field and column on this form.
            componNotaFiscalComplementar.Name = "NotaFiscalComplementar";
            componNotaFiscalComplementar.SourceName = "NotaFiscalComplementar";
            componNotaFiscalComplementar.Container = componBrabevexFrm;
            // The label, the text box the user types into, the lookup button and the PF label of
            // the same row are handed over to the component here.
            componNotaFiscalComplementar.LabelControl = lblNotaFiscalComplementar;
            componNotaFiscalComplementar.EKControl = cpoNotaFiscalComplementar;
            // The Validating and GotFocus handlers are attached through the component rather than
            // directly on the text box; each of these methods forwards back to the same
            // component's Validate or GotFocus.
            componNotaFiscalComplementar.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNotaFiscalComplementar_Validating);
            componNotaFiscalComplementar.GotFocusHandler = new System.EventHandler(this.cpoNotaFiscalComplementar_GotFocus);
            componNotaFiscalComplementar.SearchControl = btnNotaFiscalComplementar;
            componNotaFiscalComplementar.PFControl = lblNotaFiscalComplementarPF;
            // Required is false on every field and every column, so each constraint may be left
            // empty.
            componNotaFiscalComplementar.Required = false;
            // The seven client providers describe the parts of a NotaFiscalEntrada key as typed on
            // this field; the same list is repeated for the reference field and both grid columns,
            // so a change to the key must be made in all four places.
            componNotaFiscalComplementar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componNotaFiscalComplementar.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componNotaFiscalComplementar.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            componNotaFiscalComplementar.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            componNotaFiscalComplementar.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            componNotaFiscalComplementar.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
            componNotaFiscalComplementar.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            // The search field is resolved against NotaFiscalEntrada, not against the reference
            // entity this screen lists; the button opens SelNotaFiscalEntrada to pick one.
            componNotaFiscalComplementar.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
            // The last argument is the caption for the lookup and matches the row's label text;
            // the reference field's search provider further down differs only in this caption.
            componNotaFiscalComplementar.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "Nota Fiscal Complementar");
            // The reference field is set up exactly like the complementary one apart from its
            // controls, handlers and lookup caption; both resolve against NotaFiscalEntrada.
            componNotaFiscalReferencia.Name = "NotaFiscalReferencia";
            componNotaFiscalReferencia.SourceName = "NotaFiscalReferencia";
            componNotaFiscalReferencia.Container = componBrabevexFrm;
            componNotaFiscalReferencia.LabelControl = lblNotaFiscalReferencia;
            componNotaFiscalReferencia.EKControl = cpoNotaFiscalReferencia;
            componNotaFiscalReferencia.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNotaFiscalReferencia_Validating);
            componNotaFiscalReferencia.GotFocusHandler = new System.EventHandler(this.cpoNotaFiscalReferencia_GotFocus);
            componNotaFiscalReferencia.SearchControl = btnNotaFiscalReferencia;
            componNotaFiscalReferencia.PFControl = lblNotaFiscalReferenciaPF;
            componNotaFiscalReferencia.Required = false;
            componNotaFiscalReferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componNotaFiscalReferencia.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componNotaFiscalReferencia.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            componNotaFiscalReferencia.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            componNotaFiscalReferencia.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            componNotaFiscalReferencia.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
            componNotaFiscalReferencia.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            componNotaFiscalReferencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
            componNotaFiscalReferencia.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "Nota Fiscal de Referência");
            // AutoId is a plain numeric field: it gets no SearchControl, PFControl, ServerProvider
            // or SearchProvider, and a single client provider of the auto-number primitive type.
            componAutoId.Name = "AutoId";
            componAutoId.SourceName = "AutoId";
            componAutoId.Container = componBrabevexFrm;
            componAutoId.LabelControl = lblAutoId;
            componAutoId.EKControl = cpoAutoId;
            componAutoId.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoAutoId_Validating);
            componAutoId.GotFocusHandler = new System.EventHandler(this.cpoAutoId_GotFocus);
            componAutoId.Required = false;
            componAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            // Grid columns take a Label string instead of a label control, use the grid as
            // Container and get no SearchProvider.
            componDgBrabevexObjsNotaFiscalComplementar.Name = "NotaFiscalComplementar";
            componDgBrabevexObjsNotaFiscalComplementar.SourceName = "NotaFiscalComplementar";
            componDgBrabevexObjsNotaFiscalComplementar.Container = componDgBrabevexObjs;
            componDgBrabevexObjsNotaFiscalComplementar.Label = "Nota Fiscal Complementar";
            // Both lookup columns align right, while the AutoId column uses OnEdge.
            componDgBrabevexObjsNotaFiscalComplementar.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
            // DataLength 9 matches the 9-character AutoId text box, while PfLength sets the width
            // of the description part shown beside the key.
            componDgBrabevexObjsNotaFiscalComplementar.DataLength = 9;
            componDgBrabevexObjsNotaFiscalComplementar.PfLength = 24;
            componDgBrabevexObjsNotaFiscalComplementar.PfType = ExternalVarsPackage.FullExternalVar;
            componDgBrabevexObjsNotaFiscalComplementar.Required = false;
            componDgBrabevexObjsNotaFiscalComplementar.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componDgBrabevexObjsNotaFiscalComplementar.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componDgBrabevexObjsNotaFiscalComplementar.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            componDgBrabevexObjsNotaFiscalComplementar.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            componDgBrabevexObjsNotaFiscalComplementar.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            componDgBrabevexObjsNotaFiscalComplementar.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
            componDgBrabevexObjsNotaFiscalComplementar.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            componDgBrabevexObjsNotaFiscalComplementar.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
            componDgBrabevexObjsNotaFiscalReferencia.Name = "NotaFiscalReferencia";
            componDgBrabevexObjsNotaFiscalReferencia.SourceName = "NotaFiscalReferencia";
            componDgBrabevexObjsNotaFiscalReferencia.Container = componDgBrabevexObjs;
            componDgBrabevexObjsNotaFiscalReferencia.Label = "Nota Fiscal de Referência";
            componDgBrabevexObjsNotaFiscalReferencia.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
            componDgBrabevexObjsNotaFiscalReferencia.DataLength = 9;
            componDgBrabevexObjsNotaFiscalReferencia.PfLength = 25;
            componDgBrabevexObjsNotaFiscalReferencia.PfType = ExternalVarsPackage.FullExternalVar;
            componDgBrabevexObjsNotaFiscalReferencia.Required = false;
            componDgBrabevexObjsNotaFiscalReferencia.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componDgBrabevexObjsNotaFiscalReferencia.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
            componDgBrabevexObjsNotaFiscalReferencia.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            componDgBrabevexObjsNotaFiscalReferencia.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
            componDgBrabevexObjsNotaFiscalReferencia.ClientProviders[4] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
            componDgBrabevexObjsNotaFiscalReferencia.ClientProviders[5] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
            componDgBrabevexObjsNotaFiscalReferencia.ClientProviders[6] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
            componDgBrabevexObjsNotaFiscalReferencia.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
            componDgBrabevexObjsAutoId.Name = "AutoId";
            componDgBrabevexObjsAutoId.SourceName = "AutoId";
            componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
            // The header text matches the AutoId label on the form.
            componDgBrabevexObjsAutoId.Label = "Identificador Automático";
            componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.OnEdge;
            componDgBrabevexObjsAutoId.DataLength = 9;
            componDgBrabevexObjsAutoId.PfLength = 24;
            componDgBrabevexObjsAutoId.PfType = ExternalVarsPackage.FullExternalVar;
            componDgBrabevexObjsAutoId.Required = false;
            componDgBrabevexObjsAutoId.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
            // The grid's Name is the entity name while ObjectName is BrabevexObjs; it lives in
            // componBrabevexFrm and uses the dgBrabevexObjs ListView as its control.
            componDgBrabevexObjs.Name = "NotaFiscalEntradaReferencia";
            componDgBrabevexObjs.ObjectName = "BrabevexObjs";
            componDgBrabevexObjs.Container = componBrabevexFrm;
            // No label control is built for the grid on this form, so none is given.
            componDgBrabevexObjs.LabelControl = null;
            componDgBrabevexObjs.GridControl = dgBrabevexObjs;
            // MulSize sets how the grid lays out rows and columns for the ListView.
            componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.MulSize;
            // Expand opens FrmNotaFiscalEntradaReferencia from this same namespace, outside
            // picking mode.
            componDgBrabevexObjs.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmNotaFiscalEntradaReferencia", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntradaReferencia", "", "");
            // Expanding a row filters the detail form by AutoId equal to the row's value, so
            // AutoId must stay a grid column for expand to find the record.
            componDgBrabevexObjs.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.DataType, null);
            // These are the form methods further down; the grid calls them for its New, Edit,
            // Delete, Expand and Select actions and for filling, mounting columns and mounting
            // each row.
            componDgBrabevexObjs.NewHandler =  new System.EventHandler(this.dgBrabevexObjs_New_Click);
            componDgBrabevexObjs.EditHandler =  new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
            componDgBrabevexObjs.DeleteHandler =  new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
            componDgBrabevexObjs.ExpandHandler =  new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
            componDgBrabevexObjs.SelectHandler =  new System.EventHandler(this.dgBrabevexObjs_Select_Click);
            componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
            componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
            componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
            // The search component needs the form, grid and the Recover and Clear buttons before
            // Prepare is called, since it drives search and clearing through them.
            componBrabevexFrm.Form = this;
            componBrabevexFrm.GridCompon = componDgBrabevexObjs;
            componBrabevexFrm.RecoverControl = btnBrabevexRecover;
            componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
            // The selection label comes from the base form's BrabevexSelLblCtrl, not from a
            // control built in InitializeComponent.
            componBrabevexFrm.SelectionLblControl = this.BrabevexSelLblCtrl;
            // "NotaFiscalEntradaReferencia" and its full entity type name tie this search to the
            // objects it recovers; FORM_VERSION is passed along with them.
            componBrabevexFrm.SetComplInfo("3261", FORM_VERSION, "NotaFiscalEntradaReferencia", "PelsaZa.SGE.Entidade.NotaFiscalEntradaReferencia", false);
            // This FillHandler belongs to the search form and points at brabevexObject_Fill,
            // separate from the grid's FillHandler set above; CloseHandler sends closing through
            // btnBrabevexClose_Click.
            componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
            componBrabevexFrm.CloseHandler =  new System.EventHandler(this.btnBrabevexClose_Click);
        }

      /// <summary>
      /// Passes the activation info, container and returned info unchanged to componBrabevexFrm.
      /// </summary>
      public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
      {
        componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
      }

      /// <summary>
      /// The form holds no object list of its own, so refreshing is left entirely to
      /// componBrabevexFrm.
      /// </summary>
      public virtual void RefreshObjects()
      {
        componBrabevexFrm.RefreshObjects();
      }

      public override void Dispose()
      {
        // componBrabevexFrm is nulled after disposing so a second Dispose call skips it.
        if(componBrabevexFrm != null)
        {
          componBrabevexFrm.Dispose();
          this.componBrabevexFrm = null;
        }
        if(components != null)
        {
          components.Dispose();
        }
        // base.Dispose runs last so the Brabevex components are released while the form and its
        // controls still exist.
        base.Dispose();
      }
      #endregion
      
      #region get/set


      /// <summary>
      /// Exposes the search-form component; it returns null once Dispose has run.
      /// </summary>
      public BrabevexSearchForm FormCompon
      {
        get { return this.componBrabevexFrm; }
      }

      /// <summary>
      /// Hides the base Thread with the Brabevex thread context type; returns null if the base thread
      /// is of another type.
      /// </summary>
      public new BrabevexThreadContext Thread
        {
            get { return base.Thread as BrabevexThreadContext; }
        }

      /// <summary>
      /// Returns the form-level ResourceManager created with the instance.
      /// </summary>
      public ResourceManager Resources
      {
        get { return this.resources; }
      }

      #endregion 

      #endregion

      #region Windows Forms methods

    /// <summary>
    /// Creates the plain controls and sets their colours, fonts, positions, sizes, tab order and
    /// tooltips, then nests the three constraint rows inside cpoBrabevexRoot and adds the panel,
    /// the Clear and Search buttons and the grid to the form. It uses brabevexTip and
    /// lblBrabevexFormName from the base form and Thread.Presentation.ImageList for button images,
    /// so the base constructor must already have run. Search is set as AcceptButton, so Enter
    /// starts a search, and SuspendLayout and ResumeLayout bracket the setup so layout is not
    /// recomputed for each control.
    /// </summary>
    private void InitializeComponent() {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelNotaFiscalEntradaReferencia));
      this.components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.lblNotaFiscalComplementar = new System.Windows.Forms.Label();
      this.cpoNotaFiscalComplementar = new System.Windows.Forms.TextBox();
      this.btnNotaFiscalComplementar = new System.Windows.Forms.Button();
      this.lblNotaFiscalComplementarPF = new System.Windows.Forms.Label();
      this.lblNotaFiscalReferencia = new System.Windows.Forms.Label();
      this.cpoNotaFiscalReferencia = new System.Windows.Forms.TextBox();
      this.btnNotaFiscalReferencia = new System.Windows.Forms.Button();
      this.lblNotaFiscalReferenciaPF = new System.Windows.Forms.Label();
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
      this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(245)), ((byte)(245)), ((byte)(245)));
      this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(70)), ((byte)(130)), ((byte)(180)));
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 99);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.Text = "";
      this.cpoBrabevexRoot.TabStop = false;
      this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
      // 
      // lblNotaFiscalComplementar
      // 
      this.lblNotaFiscalComplementar.Name = "lblNotaFiscalComplementar";
      this.lblNotaFiscalComplementar.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
      this.lblNotaFiscalComplementar.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(70)), ((byte)(130)), ((byte)(180)));
      this.lblNotaFiscalComplementar.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNotaFiscalComplementar.Location = new System.Drawing.Point(10, 12);
      this.lblNotaFiscalComplementar.Size = new System.Drawing.Size(179, 17);
      this.lblNotaFiscalComplementar.TabIndex = 2;
      this.lblNotaFiscalComplementar.Text = "Nota Fiscal Complementar";
      this.lblNotaFiscalComplementar.TabStop = false;
      this.lblNotaFiscalComplementar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoNotaFiscalComplementar
      // 
      this.cpoNotaFiscalComplementar.Name = "cpoNotaFiscalComplementar";
      this.cpoNotaFiscalComplementar.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
      this.cpoNotaFiscalComplementar.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)), ((byte)(0)));
      this.cpoNotaFiscalComplementar.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoNotaFiscalComplementar.Location = new System.Drawing.Point(199, 12);
      this.cpoNotaFiscalComplementar.Size = new System.Drawing.Size(502, 17);
      this.cpoNotaFiscalComplementar.TabIndex = 3;
      this.cpoNotaFiscalComplementar.Text = "";
      brabevexTip.SetToolTip(this.cpoNotaFiscalComplementar, "Nota Fiscal Complementar");
      this.cpoNotaFiscalComplementar.TabStop = true;
      this.cpoNotaFiscalComplementar.MaxLength = 71;
      this.cpoNotaFiscalComplementar.Multiline = false;
      this.cpoNotaFiscalComplementar.WordWrap = false;
      this.cpoNotaFiscalComplementar.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      // 
      // btnNotaFiscalComplementar
      // 
      this.btnNotaFiscalComplementar.Name = "btnNotaFiscalComplementar";
      this.btnNotaFiscalComplementar.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)), ((byte)(0)));
      this.btnNotaFiscalComplementar.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)), ((byte)(0)));
      this.btnNotaFiscalComplementar.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnNotaFiscalComplementar.Location = new System.Drawing.Point(711, 12);
      this.btnNotaFiscalComplementar.Size = new System.Drawing.Size(22, 22);
      this.btnNotaFiscalComplementar.TabIndex = 4;
      this.btnNotaFiscalComplementar.Text = "";
      this.btnNotaFiscalComplementar.TabStop = false;
      this.btnNotaFiscalComplementar.Tag = "NotaFiscalComplementar";
      this.btnNotaFiscalComplementar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnNotaFiscalComplementar.ImageList = Thread.Presentation.ImageList;
      this.btnNotaFiscalComplementar.ImageIndex = 12;
      this.btnNotaFiscalComplementar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnNotaFiscalComplementar.BackColor = System.Drawing.Color.Transparent;
      // 
      // lblNotaFiscalComplementarPF
      // 
      this.lblNotaFiscalComplementarPF.Name = "lblNotaFiscalComplementarPF";
      this.lblNotaFiscalComplementarPF.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
      this.lblNotaFiscalComplementarPF.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(128)), ((byte)(128)), ((byte)(128)));
      this.lblNotaFiscalComplementarPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNotaFiscalComplementarPF.Location = new System.Drawing.Point(743, 12);
      this.lblNotaFiscalComplementarPF.Size = new System.Drawing.Size(20, 21);
      this.lblNotaFiscalComplementarPF.TabIndex = 5;
      this.lblNotaFiscalComplementarPF.Text = "";
      this.lblNotaFiscalComplementarPF.TabStop = false;
      this.lblNotaFiscalComplementarPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNotaFiscalComplementarPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      // 
      // lblNotaFiscalReferencia
      // 
      this.lblNotaFiscalReferencia.Name = "lblNotaFiscalReferencia";
      this.lblNotaFiscalReferencia.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
      this.lblNotaFiscalReferencia.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(70)), ((byte)(130)), ((byte)(180)));
      this.lblNotaFiscalReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNotaFiscalReferencia.Location = new System.Drawing.Point(10, 39);
      this.lblNotaFiscalReferencia.Size = new System.Drawing.Size(179, 17);
      this.lblNotaFiscalReferencia.TabIndex = 6;
      this.lblNotaFiscalReferencia.Text = "Nota Fiscal de Referência";
      this.lblNotaFiscalReferencia.TabStop = false;
      this.lblNotaFiscalReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoNotaFiscalReferencia
      // 
      this.cpoNotaFiscalReferencia.Name = "cpoNotaFiscalReferencia";
      this.cpoNotaFiscalReferencia.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
      this.cpoNotaFiscalReferencia.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)), ((byte)(0)));
      this.cpoNotaFiscalReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoNotaFiscalReferencia.Location = new System.Drawing.Point(199, 39);
      this.cpoNotaFiscalReferencia.Size = new System.Drawing.Size(502, 17);
      this.cpoNotaFiscalReferencia.TabIndex = 7;
      this.cpoNotaFiscalReferencia.Text = "";
      brabevexTip.SetToolTip(this.cpoNotaFiscalReferencia, "Nota Fiscal de Referência");
      this.cpoNotaFiscalReferencia.TabStop = true;
      this.cpoNotaFiscalReferencia.MaxLength = 71;
      this.cpoNotaFiscalReferencia.Multiline = false;
      this.cpoNotaFiscalReferencia.WordWrap = false;
      this.cpoNotaFiscalReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      // 
      // btnNotaFiscalReferencia
      // 
      this.btnNotaFiscalReferencia.Name = "btnNotaFiscalReferencia";
      this.btnNotaFiscalReferencia.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)), ((byte)(0)));
      this.btnNotaFiscalReferencia.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)), ((byte)(0)));
      this.btnNotaFiscalReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnNotaFiscalReferencia.Location = new System.Drawing.Point(711, 39);
      this.btnNotaFiscalReferencia.Size = new System.Drawing.Size(22, 22);
      this.btnNotaFiscalReferencia.TabIndex = 8;
      this.btnNotaFiscalReferencia.Text = "";
      this.btnNotaFiscalReferencia.TabStop = false;
      this.btnNotaFiscalReferencia.Tag = "NotaFiscalReferencia";
      this.btnNotaFiscalReferencia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnNotaFiscalReferencia.ImageList = Thread.Presentation.ImageList;
      this.btnNotaFiscalReferencia.ImageIndex = 12;
      this.btnNotaFiscalReferencia.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnNotaFiscalReferencia.BackColor = System.Drawing.Color.Transparent;
      // 
      // lblNotaFiscalReferenciaPF
      // 
      this.lblNotaFiscalReferenciaPF.Name = "lblNotaFiscalReferenciaPF";
      this.lblNotaFiscalReferenciaPF.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
      this.lblNotaFiscalReferenciaPF.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(128)), ((byte)(128)), ((byte)(128)));
      this.lblNotaFiscalReferenciaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNotaFiscalReferenciaPF.Location = new System.Drawing.Point(743, 39);
      this.lblNotaFiscalReferenciaPF.Size = new System.Drawing.Size(20, 21);
      this.lblNotaFiscalReferenciaPF.TabIndex = 9;
      this.lblNotaFiscalReferenciaPF.Text = "";
      this.lblNotaFiscalReferenciaPF.TabStop = false;
      this.lblNotaFiscalReferenciaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNotaFiscalReferenciaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      // 
      // lblAutoId
      // 
      this.lblAutoId.Name = "lblAutoId";
      this.lblAutoId.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
      this.lblAutoId.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(70)), ((byte)(130)), ((byte)(180)));
      this.lblAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAutoId.Location = new System.Drawing.Point(10, 66);
      this.lblAutoId.Size = new System.Drawing.Size(179, 17);
      this.lblAutoId.TabIndex = 10;
      this.lblAutoId.Text = "Identificador Automático";
      this.lblAutoId.TabStop = false;
      this.lblAutoId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoAutoId
      // 
      this.cpoAutoId.Name = "cpoAutoId";
      this.cpoAutoId.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)), ((byte)(255)));
      this.cpoAutoId.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)), ((byte)(0)));
      this.cpoAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpoAutoId.Location = new System.Drawing.Point(199, 66);
      this.cpoAutoId.Size = new System.Drawing.Size(76, 17);
      this.cpoAutoId.TabIndex = 11;
      this.cpoAutoId.Text = "";
      brabevexTip.SetToolTip(this.cpoAutoId, "Identificador Automático");
      this.cpoAutoId.TabStop = true;
      this.cpoAutoId.MaxLength = 9;
      this.cpoAutoId.Multiline = false;
      this.cpoAutoId.WordWrap = false;
      this.cpoAutoId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
      this.lblNotaFiscalComplementar,
      this.cpoNotaFiscalComplementar,
      this.btnNotaFiscalComplementar,
      this.lblNotaFiscalComplementarPF,
      this.lblNotaFiscalReferencia,
      this.cpoNotaFiscalReferencia,
      this.btnNotaFiscalReferencia,
      this.lblNotaFiscalReferenciaPF,
      this.lblAutoId,
      this.cpoAutoId});
      // 
      // btnBrabevexClearCtrls
      // 
      this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
      this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(245)), ((byte)(245)), ((byte)(245)));
      this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(65)), ((byte)(105)), ((byte)(225)));
      this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 253);
      this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
      this.btnBrabevexClearCtrls.TabIndex = 12;
      this.btnBrabevexClearCtrls.Text = " C&lear ";
      brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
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
      this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(245)), ((byte)(245)), ((byte)(245)));
      this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(65)), ((byte)(105)), ((byte)(225)));
      this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 253);
      this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
      this.btnBrabevexRecover.TabIndex = 13;
      this.btnBrabevexRecover.Text = " Search  ";
      brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
      this.btnBrabevexRecover.TabStop = true;
      this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
      this.btnBrabevexRecover.ImageIndex = 5;
      this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // dgBrabevexObjs
      // 
      this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(((byte)(245)), ((byte)(245)), ((byte)(245)));
      this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 293);
      this.dgBrabevexObjs.Name = "dgBrabevexObjs";
      this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 301);
      this.dgBrabevexObjs.TabIndex = 14;
      this.dgBrabevexObjs.TabStop = true;
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
      this.cpoBrabevexRoot,
      this.btnBrabevexClearCtrls,
      this.btnBrabevexRecover,
      this.dgBrabevexObjs});
      // 
      // SelNotaFiscalEntradaReferencia
      // 
      this.Name = "SelNotaFiscalEntradaReferencia";
      this.Text = "Selecionar Nota Fiscal de Entrada Referência";
      this.lblBrabevexFormName.Text = "Selecionar Nota Fiscal de Entrada Referência";
      brabevexTip.SetToolTip(this, "Notas Fiscais de Entrada Referência");
      this.ShowInTaskbar = false;
      this.AcceptButton = btnBrabevexRecover;
      this.ResumeLayout(false);
    }

    #endregion

      #region Event Handlers

        public void btnNotaFiscalComplementar_Click(object sender, System.EventArgs e)
        {
        }

        public void btnNotaFiscalReferencia_Click(object sender, System.EventArgs e)
        {
        }

        public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e)
        {
        }

			/// <summary>
			/// Closing runs in three steps, ClosePre deciding the dialog result and whether to
			/// cancel, Close acting on them, and ClosePos finishing.
			/// </summary>
			public void btnBrabevexClose_Click(object sender, System.EventArgs e)
			{
				DialogResult	dialogResult;
				bool	cancel;

				try
				{
					componBrabevexFrm.ClosePre(out dialogResult, out cancel);
					componBrabevexFrm.Close(dialogResult, cancel);
					componBrabevexFrm.ClosePos();
				}
				catch (Exception exc)
				{
					// A zero Number means nothing has been raised on the thread yet, so the
					// exception is wrapped as "BrabevexCl" 36; an error already raised deeper keeps
					// its own number and text before being shown.
					if (Thread.Exception.Number == 0)
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
					// ShowException runs whatever the number was, so both wrapped and previously
					// raised errors reach the user and no exception leaves the handler.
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
        /// Forwards focus to the AutoId component, which registered this method as its
        /// GotFocusHandler.
        /// </summary>
        public void cpoAutoId_GotFocus(object sender, System.EventArgs e)
        {
            componAutoId.GotFocus(sender,e);
        }

        /// <summary>
        /// The component receives the raw text as typed, including an empty string, and decides
        /// alone whether it is acceptable.
        /// </summary>
        public void cpoAutoId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validate reports a bad value by throwing; any exception cancels Validating,
                // which keeps focus in the field until the text is corrected or cleared.
                componAutoId.Validate(cpoAutoId.Text);
            }
			catch
            {
                // The exception is swallowed here, so the message shown to the user, if any, comes
                // from the component itself.
                e.Cancel = true;
            }
        }

        public void cpoNotaFiscalComplementar_GotFocus(object sender, System.EventArgs e)
        {
            componNotaFiscalComplementar.GotFocus(sender,e);
        }

        /// <summary>
        /// Same pattern as the AutoId handler: the lookup component checks the typed key text, and
        /// any exception keeps focus in the field.
        /// </summary>
        public void cpoNotaFiscalComplementar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNotaFiscalComplementar.Validate(cpoNotaFiscalComplementar.Text);
            }
			catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Forwards focus to the reference lookup component.
        /// </summary>
        public void cpoNotaFiscalReferencia_GotFocus(object sender, System.EventArgs e)
        {
            componNotaFiscalReferencia.GotFocus(sender,e);
        }

        /// <summary>
        /// Same as the complementary handler, but for the reference text box and its component.
        /// </summary>
        public void cpoNotaFiscalReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNotaFiscalReferencia.Validate(cpoNotaFiscalReferencia.Text);
            }
			catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Fills the grid in three steps; hasModifiedRows is set by Fill and stays as passed in if
        /// FillPre throws first.
        /// </summary>
        public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color gridForeColor;
                // FillPre produces the foreground colour that Fill then applies, so the two calls
                // must stay in this order; FillPos runs only if Fill returns normally.
                componDgBrabevexObjs.FillPre(refreshing, out gridForeColor);            
                componDgBrabevexObjs.Fill(refreshing, gridForeColor, ref hasModifiedRows);
                componDgBrabevexObjs.FillPos(refreshing);
            }
            catch(Exception exc)
            {
				// Errors are shown rather than rethrown, so the grid sees a normal return,
				// possibly with hasModifiedRows unchanged.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// hasAppCols is set by MountColumns and stays as passed in if MountColumnsPre throws.
        /// </summary>
        public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
        {
            try
            {
                // The three column steps run in sequence; a failure in any one of them skips the
                // rest and takes the shared error path.
                componDgBrabevexObjs.MountColumnsPre();          
                componDgBrabevexObjs.MountColumns(ref hasAppCols);          
                componDgBrabevexObjs.MountColumnsPos();
            }
            catch(Exception exc)
            {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Called once for each data row with its index; modified is passed by reference into
        /// MountRowPre, which may update it for the caller.
        /// </summary>
        public ListViewItem dgBrabevexObjs_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem		row = null;
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE		eventType;
            Brabevex.Collections.BrabevexHashTable		rowState;

            try
            {
                // MountRowPre yields the event type and row state that MountRow needs, so the two
                // calls must stay in this order.
                componDgBrabevexObjs.MountRowPre(objRow, out eventType, out rowState, ref modified);            
                row = componDgBrabevexObjs.MountRow(objRow, eventType, rowState, rowIndex);
                // Receives the item just built, and runs only when MountRow returned without
                // throwing.
                componDgBrabevexObjs.MountRowPos(row);
            }
            catch(Exception exc )
            {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
            }
            
            // If MountRow throws, the error is shown and null is returned, so the grid receives no
            // item for that row.
            return row;
        }

        /// <summary>
        /// Deletion runs Pre, the delete itself and Pos; unlike New, Edit and Expand it never
        /// checks ExpandOnDoubleClick, so it behaves the same in picking mode.
        /// </summary>
        public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e)
        {
            int		returnValue;

            try
            {
                componDgBrabevexObjs.DeleteObjectPre();
                // The value DeleteObject returns is handed to DeleteObjectPos so the post step can
                // react to the outcome.
                returnValue = componDgBrabevexObjs.DeleteObject();
                componDgBrabevexObjs.DeleteObjectPos(returnValue);
            }
#region exception
            catch(Exception exc)
            {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
            }
#endregion
        }

        /// <summary>
        /// Pre and Pos run in both modes; only the middle step depends on ExpandOnDoubleClick.
        /// </summary>
        public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgBrabevexObjs.EditObjectPre();
                // When the screen was opened to pick a value, ExpandOnDoubleClick is set and
                // editing hands the row back to the caller tagged EDIT instead of opening the edit
                // form here.
                if(componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
                {
                    componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.EDIT);
                }
                else
                {
                    componDgBrabevexObjs.EditObject();
                }
                componDgBrabevexObjs.EditObjectPos();
            }
            catch(Exception exc)
            {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
            }
        }

        public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e)
        {

            // The wait cursor is restored in finally, so it is reset even when expanding fails.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                componDgBrabevexObjs.ExpandObjectPre();
                // Under ExpandOnDoubleClick the expand action returns the selected row to the
                // caller rather than opening FrmNotaFiscalEntradaReferencia.
                if(componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
                {
                    // No event type is passed here, unlike the EDIT and NEW results of the other
                    // handlers.
                    componDgBrabevexObjs.ReturnResult();
                }
                else
                {
                    componDgBrabevexObjs.ExpandObject();
                }
                componDgBrabevexObjs.ExpandObjectPos();
            }
            catch(Exception exc)
            {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
 
        }

        public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                componDgBrabevexObjs.CreateNewObjectPre();
                // In picking mode a new object is not created here; the caller receives a NEW
                // result and decides what to do.
                if(componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick == true)
                {
                    componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NEW);
                }
                else
                {
                    // Outside picking mode the grid component creates the object itself;
                    // CreateNewObjectPos runs after either branch.
                    componDgBrabevexObjs.CreateNewObject();
                }
                componDgBrabevexObjs.CreateNewObjectPos();
            }
            catch(Exception exc)
            {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Select always returns the chosen row to the caller, whatever ExpandOnDoubleClick says.
        /// </summary>
        public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e)
        {
            try 
            {
                // No Pre or Pos step runs, and ReturnResult is called without an event type, the
                // same call Expand makes in picking mode.
                componDgBrabevexObjs.ReturnResult();
            }
            catch(Exception exc)
            {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Fills the search form itself in three steps, apart from the grid fill.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                // Registered as componBrabevexFrm.FillHandler; refreshing is passed unchanged to
                // all three steps, and a failure in one skips the rest.
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch(Exception exc)
            {
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				Thread.Presentation.ShowException();
            }
        }

      #endregion
    }
}
