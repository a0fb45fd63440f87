/*
 * Provides a Windows Forms search screen that filters and lists AproveitamentoCreditoPISCOFINS
 * records by binding its designer controls to Brabevex components. The constructor creates the
 * shared BrabevexSearchForm, builds the controls in InitializeComponent and applies size and skin.
 * ConfigureComponentHandler then links each filter control and grid column to a component and
 * registers this form's handlers with the grid and form components. User actions arrive through
 * those handlers, which mostly run a Pre, main and Pos call on componDgBrabevexObjs or
 * componBrabevexFrm and report failures through Thread.Exception and Thread.Presentation. The
 * explicit interface members at the end forward to inherited form members.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;


namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
     /// <summary>
     /// This is the search form for AproveitamentoCreditoPISCOFINS records. The filters are the
     /// period that uses the credit, the earlier period, the credit type, the tax and the record
     /// number. Results appear in a grid, and most of the behaviour is delegated to BrabevexSearchForm
     /// and BrabevexGrid.
     /// </summary>
     public class SelAproveitamentoCreditoPISCOFINS : FrmBrabevexSearch, IFrmBrabevexSearch, IFrmBrabevex, IDisposable, IFrmBrabevexNet
     {
          /// <summary>
          /// Container for the five filter rows. InitializeComponent adds the fourteen label,
          /// field, button and PF controls to it, and adds only this panel, the two buttons and the
          /// grid to the form itself.
          /// </summary>
          private System.Windows.Forms.Panel	cpoBrabevexRoot;
          private System.Windows.Forms.Label	lblPeriodoAproveitador;
          /// <summary>
          /// Text entry for the period that uses the credit. Its Text is what
          /// cpoPeriodoAproveitador_Validating passes to the component's Validate, and the designer
          /// limits it to 21 characters.
          /// </summary>
          private System.Windows.Forms.TextBox	cpoPeriodoAproveitador;
          /// <summary>
          /// Its Tag names the field it belongs to, and ConfigureComponentHandler hands it to
          /// componPeriodoAproveitador as SearchControl.
          /// </summary>
          private System.Windows.Forms.Button	btnPeriodoAproveitador;
          private System.Windows.Forms.Label	lblPeriodoAproveitadorPF;
          private System.Windows.Forms.Label	lblPeriodoAnterior;
          /// <summary>
          /// Same setup as cpoPeriodoAproveitador, one row lower, with its own tooltip and the same
          /// MaxLength of 21.
          /// </summary>
          private System.Windows.Forms.TextBox	cpoPeriodoAnterior;
          private System.Windows.Forms.Button	btnPeriodoAnterior;
          private System.Windows.Forms.Label	lblPeriodoAnteriorPF;
          private System.Windows.Forms.Label	lblTipoCreditoAproveitado;
          /// <summary>
          /// Sorted DropDownList combo for the credit type. Unlike the two period fields, it has no
          /// search button or PF label.
          /// </summary>
          private System.Windows.Forms.ComboBox	cpoTipoCreditoAproveitado;
          private System.Windows.Forms.Label	lblImposto;
          /// <summary>
          /// Sorted DropDownList combo for the tax, narrower than the credit-type combo and also
          /// without a search button or PF label.
          /// </summary>
          private System.Windows.Forms.ComboBox	cpoImposto;
          private System.Windows.Forms.Label	lblAutoId;
          /// <summary>
          /// Right-aligned text box limited to 9 characters, the same 9 used as DataLength and
          /// PfLength of the AutoId grid column.
          /// </summary>
          private System.Windows.Forms.TextBox	cpoAutoId;
          /// <summary>
          /// Handed to componBrabevexFrm as ClearComponsControl in ConfigureComponentHandler.
          /// </summary>
          private System.Windows.Forms.Button	btnBrabevexClearCtrls;
          /// <summary>
          /// Handed to componBrabevexFrm as RecoverControl and also set as the form's AcceptButton,
          /// so pressing Enter on the form clicks it.
          /// </summary>
          private System.Windows.Forms.Button	btnBrabevexRecover;
          /// <summary>
          /// Plain ListView that componDgBrabevexObjs drives as its GridControl. Its rows are the
          /// ListViewItem objects built by dgBrabevexObjs_MountRow.
          /// </summary>
          private System.Windows.Forms.ListView	dgBrabevexObjs;
		

          /// <summary>
          /// FORM_VERSION is passed to SetComplInfo together with the form identifier.
          /// </summary>
          private const string FORM_VERSION = "74e53ec1-f6a4-456d-a3ed-376ad7f27d42";
		

          /// <summary>
          /// Designer component container, created in InitializeComponent and disposed in Dispose
          /// after componBrabevexFrm. The null check there covers the case where it was never
          /// created.
          /// </summary>
          private System.ComponentModel.Container components = null;
          /// <summary>
          /// Backs the new Resources property. InitializeComponent declares a local ResourceManager
          /// with the same name, so inside that method the name refers to the local and not to this
          /// field.
          /// </summary>
          private ResourceManager resources = new ResourceManager(typeof(SelAproveitamentoCreditoPISCOFINS));
		
          /// <summary>
          /// Filter components, one per input control. All of them stay null until
          /// ConfigureComponentHandler runs at the end of the constructor.
          /// </summary>
          private BrabevexUserObject           componPeriodoAproveitador;
          private BrabevexUserObject           componPeriodoAnterior;
          private BrabevexAppObject            componTipoCreditoAproveitado;
          private BrabevexAppObject            componImposto;
          private BrabevexNum                  componAutoId;
          /// <summary>
          /// Grid column components with the same Name and SourceName as the filter components
          /// above. Each one uses componDgBrabevexObjs as its Container.
          /// </summary>
          private BrabevexUserObjectColumn     componDgBrabevexObjsPeriodoAproveitador;
          private BrabevexUserObjectColumn     componDgBrabevexObjsPeriodoAnterior;
          private BrabevexAppObjectColumn      componDgBrabevexObjsTipoCreditoAproveitado;
          private BrabevexAppObjectColumn      componDgBrabevexObjsImposto;
          private BrabevexNumColumn            componDgBrabevexObjsAutoId;
          /// <summary>
          /// Grid component that ties dgBrabevexObjs to the search. Its handlers are the
          /// dgBrabevexObjs_ methods of this form.
          /// </summary>
          private BrabevexGrid                 componDgBrabevexObjs                           = null;
          /// <summary>
          /// Shared form component used by every handler. The constructor creates it first, and
          /// Dispose sets it back to null.
          /// </summary>
          private BrabevexSearchForm           componBrabevexFrm                              = null;
		

          /// <summary>
          /// Gives callers the form component. It returns null once Dispose has run.
          /// </summary>
          public BrabevexSearchForm FormCompon
          {
               get
               {
                    return componBrabevexFrm;
               }
          }

          /// <summary>
          /// The base Thread is recast as BrabevexThreadContext. It is null if the base holds any
          /// other context type.
          /// </summary>
          public new BrabevexThreadContext Thread
          {
               get
               {
                    return base.Thread as BrabevexThreadContext;
               }
          }
          /// <summary>
          /// This hides the base Resources with a manager tied to this form type.
          /// </summary>
          public new ResourceManager Resources
          {
               get
               {
                    return resources;
               }
          }
		


          /// <summary>
          /// The thread goes to the base constructor first. The new Thread property below reads it
          /// back from base.Thread, so every later use of Thread, including those in
          /// InitializeComponent, depends on the base having stored it.
          /// </summary>
          public SelAproveitamentoCreditoPISCOFINS(BrabevexThreadContext thread) : base (thread)
          {
               // componBrabevexFrm must exist before ConfigureComponentHandler runs, because every
               // field component uses it as its Container. InitializeComponent also has to run
               // first, since the handler binds the designer controls.
               componBrabevexFrm   =  new BrabevexSearchForm(Thread);
               // InitializeComponent assigns Thread.Presentation.ImageList to several buttons, so
               // Thread must already be usable at this point.
               InitializeComponent();
               // The form size comes from the presentation settings rather than from the designer.
               // The skin is applied after the controls exist so that it reaches them.
               this.Size = new System.Drawing.Size(Thread.Presentation.FormWidth, Thread.Presentation.FormHeight);
               // The cast selects the IFrmBrabevexNet view. Its explicitly implemented members at
               // the end of the class expose this form's size, layout and shared controls.
               Thread.Presentation.SetSkin((IFrmBrabevexNet) this);
               ConfigureComponentHandler();
          }
         

          /// <summary>
          /// The Brabevex search form is disposed and set to null before the designer components and
          /// the base form. The null check means a second Dispose call skips it.
          /// </summary>
          public override void Dispose()
          {
               if (componBrabevexFrm != null)
               {
                    componBrabevexFrm.Dispose();
                    componBrabevexFrm = null;
               }

               if (components != null)
               {
                    components.Dispose();
               }
               base.Dispose();
          }


          /// <summary>
          /// This binds each designer control to a Brabevex component. It sets the source field names,
          /// the client and server providers and the grid columns, then wires the grid and form
          /// handlers. Every Name and SourceName must match the field name on the
          /// AproveitamentoCreditoPISCOFINS entity.
          /// </summary>
          private void ConfigureComponentHandler()
          {
               // Every component is created before any property is set. This way the grid already
               // exists when the columns name it as Container and when
               // componBrabevexFrm.GridCompon is assigned.
               componPeriodoAproveitador = new BrabevexUserObject();
               componPeriodoAnterior = new BrabevexUserObject();
               componTipoCreditoAproveitado = new BrabevexAppObject();
               componImposto = new BrabevexAppObject();
               componAutoId = new BrabevexNum();
               componDgBrabevexObjsPeriodoAproveitador = new BrabevexUserObjectColumn();
               componDgBrabevexObjsPeriodoAnterior = new BrabevexUserObjectColumn();
               componDgBrabevexObjsTipoCreditoAproveitado = new BrabevexAppObjectColumn();
               componDgBrabevexObjsImposto = new BrabevexAppObjectColumn();
               componDgBrabevexObjsAutoId = new BrabevexNumColumn();
               componDgBrabevexObjs = new BrabevexGrid();


               // Name and SourceName are the same string for every filter and every column set up
               // in this method.
               componPeriodoAproveitador.Name = "PeriodoAproveitador";
               componPeriodoAproveitador.SourceName = "PeriodoAproveitador";
               componPeriodoAproveitador.Container = componBrabevexFrm;
               componPeriodoAproveitador.LabelControl = lblPeriodoAproveitador;
               componPeriodoAproveitador.EKControl = cpoPeriodoAproveitador;
               // The handlers given here are the form methods further down. Each of them calls
               // straight back into this same component's Validate or GotFocus.
               componPeriodoAproveitador.ValidatingHandler = new CancelEventHandler(this.cpoPeriodoAproveitador_Validating);
               componPeriodoAproveitador.GotFocusHandler = new System.EventHandler(this.cpoPeriodoAproveitador_GotFocus);
               // The search button and the PF label are the two controls placed to the right of
               // cpoPeriodoAproveitador in InitializeComponent. Only the two period fields get
               // them.
               componPeriodoAproveitador.SearchControl = this.btnPeriodoAproveitador;
               componPeriodoAproveitador.PFControl = this.lblPeriodoAproveitadorPF;
               // Required is false for every filter and every grid column set up in this method.
               componPeriodoAproveitador.Required = false;
               // Both period lookups take a word of variable length up to 10, given as "v,10", in
               // each of the two client provider slots. The server provider resolves the value to
               // a PeriodoApuracaoPISCOFINS. The search button opens SelPeriodoApuracaoPISCOFINS.
               componPeriodoAproveitador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
               componPeriodoAproveitador.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
               componPeriodoAproveitador.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PeriodoApuracaoPISCOFINS", "", "");
               // The last argument repeats the label text of lblPeriodoAproveitador.
               componPeriodoAproveitador.SearchProvider = new BrabevexProviderInfo("", "FrmPeriodoApuracaoPISCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelPeriodoApuracaoPISCOFINS", "", "Período Aproveitador");
               // Configured like componPeriodoAproveitador except for its own controls, handlers
               // and search caption.
               componPeriodoAnterior.Name = "PeriodoAnterior";
               componPeriodoAnterior.SourceName = "PeriodoAnterior";
               componPeriodoAnterior.Container = componBrabevexFrm;
               componPeriodoAnterior.LabelControl = lblPeriodoAnterior;
               componPeriodoAnterior.EKControl = cpoPeriodoAnterior;
               componPeriodoAnterior.ValidatingHandler = new CancelEventHandler(this.cpoPeriodoAnterior_Validating);
               componPeriodoAnterior.GotFocusHandler = new System.EventHandler(this.cpoPeriodoAnterior_GotFocus);
               componPeriodoAnterior.SearchControl = this.btnPeriodoAnterior;
               componPeriodoAnterior.PFControl = this.lblPeriodoAnteriorPF;
               componPeriodoAnterior.Required = false;
               componPeriodoAnterior.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
               componPeriodoAnterior.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
               componPeriodoAnterior.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PeriodoApuracaoPISCOFINS", "", "");
               componPeriodoAnterior.SearchProvider = new BrabevexProviderInfo("", "FrmPeriodoApuracaoPISCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelPeriodoApuracaoPISCOFINS", "", "Período Anterior com Crédito Aproveitado");
               // The combo-box fields set only ClientProviders[0], while the period fields also
               // fill ClientProviders[1].
               componTipoCreditoAproveitado.Name = "TipoCreditoAproveitado";
               componTipoCreditoAproveitado.SourceName = "TipoCreditoAproveitado";
               componTipoCreditoAproveitado.Container = componBrabevexFrm;
               componTipoCreditoAproveitado.LabelControl = lblTipoCreditoAproveitado;
               componTipoCreditoAproveitado.EKControl = cpoTipoCreditoAproveitado;
               componTipoCreditoAproveitado.ValidatingHandler = new CancelEventHandler(this.cpoTipoCreditoAproveitado_Validating);
               componTipoCreditoAproveitado.GotFocusHandler = new System.EventHandler(this.cpoTipoCreditoAproveitado_GotFocus);
               componTipoCreditoAproveitado.Required = false;
               // The credit type uses a fixed three-character word, given as "f,3". The tax uses a
               // string of up to six characters, given as "v,6". These formats must stay the same
               // as the matching grid columns below.
               componTipoCreditoAproveitado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,3", "");
               componTipoCreditoAproveitado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoCreditoPISCOFINS", "", "");
               // Imposto uses BrabevexString where the other text fields use BrabevexWord, and its
               // server provider is QualificadorImposto.
               componImposto.Name = "Imposto";
               componImposto.SourceName = "Imposto";
               componImposto.Container = componBrabevexFrm;
               componImposto.LabelControl = lblImposto;
               componImposto.EKControl = cpoImposto;
               componImposto.ValidatingHandler = new CancelEventHandler(this.cpoImposto_Validating);
               componImposto.GotFocusHandler = new System.EventHandler(this.cpoImposto_GotFocus);
               componImposto.Required = false;
               componImposto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,6", "");
               componImposto.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "QualificadorImposto", "", "");
               // AutoId has a BrabevexAutoNum client provider and, unlike the other filters, no
               // server provider.
               componAutoId.Name = "AutoId";
               componAutoId.SourceName = "AutoId";
               componAutoId.Container = componBrabevexFrm;
               componAutoId.LabelControl = lblAutoId;
               componAutoId.EKControl = cpoAutoId;
               componAutoId.ValidatingHandler = new CancelEventHandler(this.cpoAutoId_Validating);
               componAutoId.GotFocusHandler = new System.EventHandler(this.cpoAutoId_GotFocus);
               componAutoId.Required = false;
               componAutoId.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
               // Grid column for the period that uses the credit. Its Label is a fixed string
               // equal to the filter label text, not a label control.
               componDgBrabevexObjsPeriodoAproveitador.Name = "PeriodoAproveitador";
               componDgBrabevexObjsPeriodoAproveitador.SourceName = "PeriodoAproveitador";
               componDgBrabevexObjsPeriodoAproveitador.Container = componDgBrabevexObjs;
               componDgBrabevexObjsPeriodoAproveitador.Label = "Período Aproveitador";
               // The grid column settings repeat the providers of the matching filter fields, so
               // that the grid cells and the filters read values in the same way.
               componDgBrabevexObjsPeriodoAproveitador.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_RIGHT;
               // DataLength is 9 for every column except Imposto, which uses 6, the same number as
               // in its v,6 format. PfLength differs per column, and every column sets PfType to
               // PF_EXPLICIT.
               componDgBrabevexObjsPeriodoAproveitador.DataLength = 9;
               componDgBrabevexObjsPeriodoAproveitador.PfLength = 20;
               componDgBrabevexObjsPeriodoAproveitador.PfType = (int)BrabevexColumn.PF_TYPE.PF_EXPLICIT;
               componDgBrabevexObjsPeriodoAproveitador.Required = false;
               componDgBrabevexObjsPeriodoAproveitador.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
               componDgBrabevexObjsPeriodoAproveitador.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
               componDgBrabevexObjsPeriodoAproveitador.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PeriodoApuracaoPISCOFINS", "", "");
               // Mirrors the PeriodoAproveitador column, with its own label and a PfLength of 40
               // instead of 20.
               componDgBrabevexObjsPeriodoAnterior.Name = "PeriodoAnterior";
               componDgBrabevexObjsPeriodoAnterior.SourceName = "PeriodoAnterior";
               componDgBrabevexObjsPeriodoAnterior.Container = componDgBrabevexObjs;
               componDgBrabevexObjsPeriodoAnterior.Label = "Período Anterior com Crédito Aproveitado";
               componDgBrabevexObjsPeriodoAnterior.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_RIGHT;
               componDgBrabevexObjsPeriodoAnterior.DataLength = 9;
               componDgBrabevexObjsPeriodoAnterior.PfLength = 40;
               componDgBrabevexObjsPeriodoAnterior.PfType = (int)BrabevexColumn.PF_TYPE.PF_EXPLICIT;
               componDgBrabevexObjsPeriodoAnterior.Required = false;
               componDgBrabevexObjsPeriodoAnterior.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
               componDgBrabevexObjsPeriodoAnterior.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
               componDgBrabevexObjsPeriodoAnterior.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PeriodoApuracaoPISCOFINS", "", "");
               // Credit-type column. It uses the same f,3 word and TipoCreditoPISCOFINS server
               // provider as componTipoCreditoAproveitado.
               componDgBrabevexObjsTipoCreditoAproveitado.Name = "TipoCreditoAproveitado";
               componDgBrabevexObjsTipoCreditoAproveitado.SourceName = "TipoCreditoAproveitado";
               componDgBrabevexObjsTipoCreditoAproveitado.Container = componDgBrabevexObjs;
               componDgBrabevexObjsTipoCreditoAproveitado.Label = "Tipo de Crédito";
               componDgBrabevexObjsTipoCreditoAproveitado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_RIGHT;
               componDgBrabevexObjsTipoCreditoAproveitado.DataLength = 9;
               componDgBrabevexObjsTipoCreditoAproveitado.PfLength = 257;
               componDgBrabevexObjsTipoCreditoAproveitado.PfType = (int)BrabevexColumn.PF_TYPE.PF_EXPLICIT;
               componDgBrabevexObjsTipoCreditoAproveitado.Required = false;
               componDgBrabevexObjsTipoCreditoAproveitado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,3", "");
               componDgBrabevexObjsTipoCreditoAproveitado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoCreditoPISCOFINS", "", "");
               // Tax column, using the same BrabevexString v,6 and QualificadorImposto providers
               // as componImposto.
               componDgBrabevexObjsImposto.Name = "Imposto";
               componDgBrabevexObjsImposto.SourceName = "Imposto";
               componDgBrabevexObjsImposto.Container = componDgBrabevexObjs;
               componDgBrabevexObjsImposto.Label = "Imposto";
               componDgBrabevexObjsImposto.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_RIGHT;
               componDgBrabevexObjsImposto.DataLength = 6;
               componDgBrabevexObjsImposto.PfLength = 28;
               componDgBrabevexObjsImposto.PfType = (int)BrabevexColumn.PF_TYPE.PF_EXPLICIT;
               componDgBrabevexObjsImposto.Required = false;
               componDgBrabevexObjsImposto.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,6", "");
               componDgBrabevexObjsImposto.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "QualificadorImposto", "", "");
               // AutoId column. With DATA_ALIGN_CENTER it is the only column that is not
               // right-aligned, and its DataLength and PfLength are both 9.
               componDgBrabevexObjsAutoId.Name = "AutoId";
               componDgBrabevexObjsAutoId.SourceName = "AutoId";
               componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
               componDgBrabevexObjsAutoId.Label = "AutoId";
               componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.DATA_ALIGN_CENTER;
               componDgBrabevexObjsAutoId.DataLength = 9;
               componDgBrabevexObjsAutoId.PfLength = 9;
               componDgBrabevexObjsAutoId.PfType = (int)BrabevexColumn.PF_TYPE.PF_EXPLICIT;
               componDgBrabevexObjsAutoId.Required = false;
               componDgBrabevexObjsAutoId.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAutoNum", "", "");
               // The grid's Name is the entity name, while ObjectName is BrabevexObjs, the same
               // suffix that the ListView and the handler methods use.
               componDgBrabevexObjs.Name = "AproveitamentoCreditoPISCOFINS";
               componDgBrabevexObjs.ObjectName = "BrabevexObjs";
               componDgBrabevexObjs.Container = componBrabevexFrm;
               // The grid has no label control. In InitializeComponent it sits on the form below
               // the two buttons.
               componDgBrabevexObjs.LabelControl = null;
               componDgBrabevexObjs.GridControl = dgBrabevexObjs;
               // The grid is set to the search type, matching the BrabevexSearchForm it belongs
               // to.
               componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.GRID_TYPE_SEARCH;
               componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("", "FrmAproveitamentoCreditoPISCOFINS", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmAproveitamentoCreditoPISCOFINS", "", "");
               // Expanding a row opens FrmAproveitamentoCreditoPISCOFINS filtered by AutoId = the
               // AutoId of that row. AutoId is the key that identifies the record.
               componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE_TYPE_FIELD, null);
               // Each grid action goes to one handler method below. New, Edit and Expand check
               // ExpandOnDoubleClick, and Delete and Select do not.
               componDgBrabevexObjs.NewHandler = new System.EventHandler(this.dgBrabevexObjs_New_Click);
               componDgBrabevexObjs.EditHandler = new System.EventHandler(this.dgBrabevexObjs_Edit_Click);
               componDgBrabevexObjs.DeleteHandler = new System.EventHandler(this.dgBrabevexObjs_Delete_Click);
               componDgBrabevexObjs.ExpandHandler = new System.EventHandler(this.dgBrabevexObjs_Expand_Click);
               componDgBrabevexObjs.SelectHandler = new System.EventHandler(this.dgBrabevexObjs_Select_Click);
               // MountColumns, Fill and MountRow build the grid contents. Each of them wraps a
               // Pre, main and Pos call on the grid component.
               componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgBrabevexObjs_MountColumns);
               componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(this.dgBrabevexObjs_Fill);
               componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(this.dgBrabevexObjs_MountRow);
               // The form component is wired last, after the grid has been built, because
               // GridCompon must refer to the grid that was already configured.
               componBrabevexFrm.Form = this;
               componBrabevexFrm.GridCompon = componDgBrabevexObjs;
               componBrabevexFrm.RecoverControl = btnBrabevexRecover;
               componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
               // BrabevexSelLblCtrl is inherited from the base form. The same control is also
               // returned by IFrmBrabevexSearch.BrabevexSelLblCtrl below.
               componBrabevexFrm.SelectionLblControl = BrabevexSelLblCtrl;
               // SetComplInfo registers this screen under the identifier "3966", together with
               // FORM_VERSION and the entity type the search returns.
               componBrabevexFrm.SetComplInfo("3966", FORM_VERSION, "AproveitamentoCreditoPISCOFINS", "PelsaZa.SGE.Entidade.AproveitamentoCreditoPISCOFINS", false);
               // Form-level fill goes to brabevexObject_Fill and closing goes to
               // btnBrabevexClose_Click. The grid's own fill is a separate handler,
               // dgBrabevexObjs_Fill.
               componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
               componBrabevexFrm.CloseHandler	= new EventHandler(this.btnBrabevexClose_Click);
          }

          /// <summary>
          /// Activation is passed to the search form, which uses the activation info, for example
          /// ExpandOnDoubleClick.
          /// </summary>
          public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
          {
               // All three arguments go to componBrabevexFrm unchanged. The New, Edit and Expand
               // handlers later read componBrabevexFrm.ActivationInfo to choose between returning
               // a result and acting locally.
               componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
          }
          public virtual void RefreshObjects()
          {
               // Forwards the refresh to componBrabevexFrm and does no work of its own here.
               componBrabevexFrm.RefreshObjects();
          }
		
		

          #region Código gerado pelo Windows Form Designer
          /// <summary>
          /// Builds the fixed layout. The panel at (10,144) holds the filter rows at y 12, 39, 66,
          /// 93 and 120, 27 pixels apart, with labels at x 10, inputs at x 302, search buttons at x
          /// 470 and PF labels at x 502. Clear and Search sit at y 307, and the grid at y 347. The
          /// method uses the inherited brabevexTip and lblBrabevexFormName as well as
          /// Thread.Presentation.ImageList, and it makes btnBrabevexRecover the AcceptButton.
          /// </summary>
          private void InitializeComponent()
          {
               System.Resources.ResourceManager resources = new ResourceManager(typeof(SelAproveitamentoCreditoPISCOFINS));
               components = new System.ComponentModel.Container();
               this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
               this.lblPeriodoAproveitador = new System.Windows.Forms.Label();
               this.cpoPeriodoAproveitador = new System.Windows.Forms.TextBox();
               this.btnPeriodoAproveitador = new System.Windows.Forms.Button();
               this.lblPeriodoAproveitadorPF = new System.Windows.Forms.Label();
               this.lblPeriodoAnterior = new System.Windows.Forms.Label();
               this.cpoPeriodoAnterior = new System.Windows.Forms.TextBox();
               this.btnPeriodoAnterior = new System.Windows.Forms.Button();
               this.lblPeriodoAnteriorPF = new System.Windows.Forms.Label();
               this.lblTipoCreditoAproveitado = new System.Windows.Forms.Label();
               this.cpoTipoCreditoAproveitado = new System.Windows.Forms.ComboBox();
               this.lblImposto = new System.Windows.Forms.Label();
               this.cpoImposto = new System.Windows.Forms.ComboBox();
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
               this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 153);
               this.cpoBrabevexRoot.TabIndex = 1;
               this.cpoBrabevexRoot.Text = "";
               this.cpoBrabevexRoot.TabStop = false;
               this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
               //
               // lblPeriodoAproveitador
               //
               this.lblPeriodoAproveitador.Name = "lblPeriodoAproveitador";
               this.lblPeriodoAproveitador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
               this.lblPeriodoAproveitador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
               this.lblPeriodoAproveitador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.lblPeriodoAproveitador.Location = new System.Drawing.Point(10, 12);
               this.lblPeriodoAproveitador.Size = new System.Drawing.Size(282, 17);
               this.lblPeriodoAproveitador.TabIndex = 2;
               this.lblPeriodoAproveitador.Text = "Período Aproveitador";
               this.lblPeriodoAproveitador.TabStop = false;
               this.lblPeriodoAproveitador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
               //
               // cpoPeriodoAproveitador
               //
               this.cpoPeriodoAproveitador.Name = "cpoPeriodoAproveitador";
               this.cpoPeriodoAproveitador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
               this.cpoPeriodoAproveitador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
               this.cpoPeriodoAproveitador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.cpoPeriodoAproveitador.Location = new System.Drawing.Point(302, 12);
               this.cpoPeriodoAproveitador.Size = new System.Drawing.Size(158, 17);
               this.cpoPeriodoAproveitador.TabIndex = 3;
               this.cpoPeriodoAproveitador.Text = "";
               this.brabevexTip.SetToolTip(this.cpoPeriodoAproveitador, "Período que está aproveitando crédito dos períodos anteriores.");
               this.cpoPeriodoAproveitador.TabStop = true;
               this.cpoPeriodoAproveitador.MaxLength = 21;
               this.cpoPeriodoAproveitador.Multiline = false;
               this.cpoPeriodoAproveitador.WordWrap = false;
               this.cpoPeriodoAproveitador.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
               //
               // btnPeriodoAproveitador
               //
               this.btnPeriodoAproveitador.Name = "btnPeriodoAproveitador";
               this.btnPeriodoAproveitador.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
               this.btnPeriodoAproveitador.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
               this.btnPeriodoAproveitador.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.btnPeriodoAproveitador.Location = new System.Drawing.Point(470, 12);
               this.btnPeriodoAproveitador.Size = new System.Drawing.Size(22, 22);
               this.btnPeriodoAproveitador.TabIndex = 4;
               this.btnPeriodoAproveitador.Text = "";
               this.btnPeriodoAproveitador.TabStop = false;
               this.btnPeriodoAproveitador.Tag = "PeriodoAproveitador";
               this.btnPeriodoAproveitador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
               this.btnPeriodoAproveitador.ImageList = Thread.Presentation.ImageList;
               this.btnPeriodoAproveitador.ImageIndex = 12;
               this.btnPeriodoAproveitador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
               this.btnPeriodoAproveitador.BackColor = System.Drawing.Color.Transparent;
               //
               // lblPeriodoAproveitadorPF
               //
               this.lblPeriodoAproveitadorPF.Name = "lblPeriodoAproveitadorPF";
               this.lblPeriodoAproveitadorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
               this.lblPeriodoAproveitadorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
               this.lblPeriodoAproveitadorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.lblPeriodoAproveitadorPF.Location = new System.Drawing.Point(502, 12);
               this.lblPeriodoAproveitadorPF.Size = new System.Drawing.Size(144, 21);
               this.lblPeriodoAproveitadorPF.TabIndex = 5;
               this.lblPeriodoAproveitadorPF.Text = "";
               this.lblPeriodoAproveitadorPF.TabStop = false;
               this.lblPeriodoAproveitadorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
               this.lblPeriodoAproveitadorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
               //
               // lblPeriodoAnterior
               //
               this.lblPeriodoAnterior.Name = "lblPeriodoAnterior";
               this.lblPeriodoAnterior.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
               this.lblPeriodoAnterior.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
               this.lblPeriodoAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.lblPeriodoAnterior.Location = new System.Drawing.Point(10, 39);
               this.lblPeriodoAnterior.Size = new System.Drawing.Size(282, 17);
               this.lblPeriodoAnterior.TabIndex = 6;
               this.lblPeriodoAnterior.Text = "Período Anterior com Crédito Aproveitado";
               this.lblPeriodoAnterior.TabStop = false;
               this.lblPeriodoAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
               //
               // cpoPeriodoAnterior
               //
               this.cpoPeriodoAnterior.Name = "cpoPeriodoAnterior";
               this.cpoPeriodoAnterior.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
               this.cpoPeriodoAnterior.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
               this.cpoPeriodoAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.cpoPeriodoAnterior.Location = new System.Drawing.Point(302, 39);
               this.cpoPeriodoAnterior.Size = new System.Drawing.Size(158, 17);
               this.cpoPeriodoAnterior.TabIndex = 7;
               this.cpoPeriodoAnterior.Text = "";
               this.brabevexTip.SetToolTip(this.cpoPeriodoAnterior, "Período anterior cujo crédito será aproveitado pelo período aproveitador.");
               this.cpoPeriodoAnterior.TabStop = true;
               this.cpoPeriodoAnterior.MaxLength = 21;
               this.cpoPeriodoAnterior.Multiline = false;
               this.cpoPeriodoAnterior.WordWrap = false;
               this.cpoPeriodoAnterior.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
               //
               // btnPeriodoAnterior
               //
               this.btnPeriodoAnterior.Name = "btnPeriodoAnterior";
               this.btnPeriodoAnterior.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
               this.btnPeriodoAnterior.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
               this.btnPeriodoAnterior.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.btnPeriodoAnterior.Location = new System.Drawing.Point(470, 39);
               this.btnPeriodoAnterior.Size = new System.Drawing.Size(22, 22);
               this.btnPeriodoAnterior.TabIndex = 8;
               this.btnPeriodoAnterior.Text = "";
               this.btnPeriodoAnterior.TabStop = false;
               this.btnPeriodoAnterior.Tag = "PeriodoAnterior";
               this.btnPeriodoAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
               this.btnPeriodoAnterior.ImageList = Thread.Presentation.ImageList;
               this.btnPeriodoAnterior.ImageIndex = 12;
               this.btnPeriodoAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
               this.btnPeriodoAnterior.BackColor = System.Drawing.Color.Transparent;
               //
               // lblPeriodoAnteriorPF
               //
               this.lblPeriodoAnteriorPF.Name = "lblPeriodoAnteriorPF";
               this.lblPeriodoAnteriorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
               this.lblPeriodoAnteriorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
               this.lblPeriodoAnteriorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.lblPeriodoAnteriorPF.Location = new System.Drawing.Point(502, 39);
               this.lblPeriodoAnteriorPF.Size = new System.Drawing.Size(144, 21);
               this.lblPeriodoAnteriorPF.TabIndex = 9;
               this.lblPeriodoAnteriorPF.Text = "";
               this.lblPeriodoAnteriorPF.TabStop = false;
               this.lblPeriodoAnteriorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
               this.lblPeriodoAnteriorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
               //
               // lblTipoCreditoAproveitado
               //
               this.lblTipoCreditoAproveitado.Name = "lblTipoCreditoAproveitado";
               this.lblTipoCreditoAproveitado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
               this.lblTipoCreditoAproveitado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
               this.lblTipoCreditoAproveitado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.lblTipoCreditoAproveitado.Location = new System.Drawing.Point(10, 66);
               this.lblTipoCreditoAproveitado.Size = new System.Drawing.Size(282, 17);
               this.lblTipoCreditoAproveitado.TabIndex = 10;
               this.lblTipoCreditoAproveitado.Text = "Tipo de Crédito";
               this.lblTipoCreditoAproveitado.TabStop = false;
               this.lblTipoCreditoAproveitado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
               //
               // cpoTipoCreditoAproveitado
               //
               this.cpoTipoCreditoAproveitado.Name = "cpoTipoCreditoAproveitado";
               this.cpoTipoCreditoAproveitado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
               this.cpoTipoCreditoAproveitado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
               this.cpoTipoCreditoAproveitado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.cpoTipoCreditoAproveitado.Location = new System.Drawing.Point(302, 66);
               this.cpoTipoCreditoAproveitado.Size = new System.Drawing.Size(461, 17);
               this.cpoTipoCreditoAproveitado.TabIndex = 11;
               this.cpoTipoCreditoAproveitado.Text = "";
               this.brabevexTip.SetToolTip(this.cpoTipoCreditoAproveitado, "Tipo de crédito que foi aproveitado.");
               this.cpoTipoCreditoAproveitado.TabStop = true;
               this.cpoTipoCreditoAproveitado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cpoTipoCreditoAproveitado.DropDownWidth = 121;
               this.cpoTipoCreditoAproveitado.MaxDropDownItems = 10;
               this.cpoTipoCreditoAproveitado.Sorted = true;
               //
               // lblImposto
               //
               this.lblImposto.Name = "lblImposto";
               this.lblImposto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
               this.lblImposto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
               this.lblImposto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.lblImposto.Location = new System.Drawing.Point(10, 93);
               this.lblImposto.Size = new System.Drawing.Size(282, 17);
               this.lblImposto.TabIndex = 12;
               this.lblImposto.Text = "Imposto";
               this.lblImposto.TabStop = false;
               this.lblImposto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
               //
               // cpoImposto
               //
               this.cpoImposto.Name = "cpoImposto";
               this.cpoImposto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
               this.cpoImposto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
               this.cpoImposto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.cpoImposto.Location = new System.Drawing.Point(302, 93);
               this.cpoImposto.Size = new System.Drawing.Size(206, 17);
               this.cpoImposto.TabIndex = 13;
               this.cpoImposto.Text = "";
               this.brabevexTip.SetToolTip(this.cpoImposto, "Imposto: PIS ou COFINS.");
               this.cpoImposto.TabStop = true;
               this.cpoImposto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cpoImposto.DropDownWidth = 121;
               this.cpoImposto.MaxDropDownItems = 10;
               this.cpoImposto.Sorted = true;
               //
               // lblAutoId
               //
               this.lblAutoId.Name = "lblAutoId";
               this.lblAutoId.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
               this.lblAutoId.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
               this.lblAutoId.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.lblAutoId.Location = new System.Drawing.Point(10, 120);
               this.lblAutoId.Size = new System.Drawing.Size(282, 17);
               this.lblAutoId.TabIndex = 14;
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
               this.cpoAutoId.Location = new System.Drawing.Point(302, 120);
               this.cpoAutoId.Size = new System.Drawing.Size(76, 17);
               this.cpoAutoId.TabIndex = 15;
               this.cpoAutoId.Text = "";
               this.brabevexTip.SetToolTip(this.cpoAutoId, "AutoId");
               this.cpoAutoId.TabStop = true;
               this.cpoAutoId.MaxLength = 9;
               this.cpoAutoId.Multiline = false;
               this.cpoAutoId.WordWrap = false;
               this.cpoAutoId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
               this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblPeriodoAproveitador,
																						  this.cpoPeriodoAproveitador,
																						  this.btnPeriodoAproveitador,
																						  this.lblPeriodoAproveitadorPF,
																						  this.lblPeriodoAnterior,
																						  this.cpoPeriodoAnterior,
																						  this.btnPeriodoAnterior,
																						  this.lblPeriodoAnteriorPF,
																						  this.lblTipoCreditoAproveitado,
																						  this.cpoTipoCreditoAproveitado,
																						  this.lblImposto,
																						  this.cpoImposto,
																						  this.lblAutoId,
																						  this.cpoAutoId});
               //
               // btnBrabevexClearCtrls
               //
               this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
               this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
               this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
               this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 307);
               this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
               this.btnBrabevexClearCtrls.TabIndex = 16;
               this.btnBrabevexClearCtrls.Text = " C&lear ";
               this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
               this.btnBrabevexClearCtrls.TabStop = false;
               this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
               this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
               this.btnBrabevexClearCtrls.ImageIndex = 4;
               this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
               this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               //
               // btnBrabevexRecover
               //
               this.btnBrabevexRecover.Name = "btnBrabevexRecover";
               this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
               this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
               this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 307);
               this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
               this.btnBrabevexRecover.TabIndex = 17;
               this.btnBrabevexRecover.Text = " Search  ";
               this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
               this.btnBrabevexRecover.TabStop = true;
               this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
               this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
               this.btnBrabevexRecover.ImageIndex = 5;
               this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
               this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
               //
               // dgBrabevexObjs
               //
               this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
               this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
               this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 347);
               this.dgBrabevexObjs.Name = "dgBrabevexObjs";
               this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 247);
               this.dgBrabevexObjs.TabIndex = 18;
               this.dgBrabevexObjs.TabStop = true;
               //
               // SelAproveitamentoCreditoPISCOFINS
               //
               this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot,
																			 this.btnBrabevexClearCtrls,
																			 this.btnBrabevexRecover,
																			 this.dgBrabevexObjs});
               this.Name = "SelAproveitamentoCreditoPISCOFINS";
               this.Text = "Select Aproveitamento de Crédito PIS/COFINS";
               this.lblBrabevexFormName.Text = "Select Aproveitamento de Crédito PIS/COFINS";
               this.brabevexTip.SetToolTip(this, "Aproveitamentos de créditos de períodos anteriores de PIS/COFINS, conforme SPED PIS/COFINS bloco 1 registro 1100.");
               this.ShowInTaskbar = false;
               this.AcceptButton = this.btnBrabevexRecover;
               this.ResumeLayout(false);
          }
          #endregion
		
          public void btnPeriodoAnterior_Click(Object sender, System.EventArgs e)
          {
          }

          public void btnPeriodoAproveitador_Click(Object sender, System.EventArgs e)
          {
          }

          public void btnBrabevexClearCtrls_Click(Object sender, System.EventArgs e)
          {
          }
          /// <summary>
          /// Registered as componBrabevexFrm.CloseHandler. Its error handling matches the grid
          /// handlers below.
          /// </summary>
          public void btnBrabevexClose_Click(Object sender, System.EventArgs e)
          {
               // Both locals are assigned only by ClosePre, through its out parameters.
               DialogResult	formDialogResult;
               bool		cancel;
               try
               {
                    // The close runs in three steps: ClosePre decides the dialog result and
                    // whether to cancel, Close acts on that decision, and ClosePos runs
                    // afterwards. Close needs both values from ClosePre, so the order must stay as
                    // it is.
                    componBrabevexFrm.ClosePre(out formDialogResult, out cancel);
                    componBrabevexFrm.Close(formDialogResult, cancel);
                    componBrabevexFrm.ClosePos();
               }
               catch (Exception e_2)
               {
                    // A Brabevex exception is raised only when none has been recorded on the thread
                    // yet. This keeps the first, more specific error instead of overwriting it
                    // with this generic event-handler wrapper. ShowException then displays
                    // whichever error was recorded.
                    if (Thread.Exception.Number == 0)
                    {
                         // The error is recorded under the BrabevexCl source with the
                         // event-handler code, and the call passes along the caught exception and
                         // its message.
                         Thread.Exception.Raise("BrabevexCl", (int) BrabevexExceptionEnum.BrabevexClExceptionEnum.BRABEVEX_EXCEPTION_EVENT_HANDLER, e_2.Message, e_2);
                    }
                    // ShowException runs on every failure, whether or not this handler recorded
                    // the error.
                    Thread.Presentation.ShowException();
               }
          }

          public void btnBrabevexHelp_Click(Object sender, System.EventArgs e)
          {
          }

          public void btnBrabevexRecover_Click(Object sender, System.EventArgs e)
          {
          }

          /// <summary>
          /// Registered as componAutoId.GotFocusHandler in ConfigureComponentHandler. The other
          /// four GotFocus methods follow the same one-line pattern.
          /// </summary>
          public void cpoAutoId_GotFocus(Object sender, System.EventArgs e)
          {
               // Focus handling is passed to the Brabevex component bound to this field.
               componAutoId.GotFocus(sender, e);
          }

          /// <summary>
          /// Registered as componAutoId.ValidatingHandler. The raw cpoAutoId.Text is what the
          /// component validates.
          /// </summary>
          public void cpoAutoId_Validating(Object sender, CancelEventArgs e)
          {
               try
               {
                    // A failed validation keeps the focus in the field by cancelling the event.
                    // The exception itself is dropped here and is not shown.
                    componAutoId.Validate(cpoAutoId.Text);
               }
               catch (Exception)
               {
                    e.Cancel = true;
               }
          }

          public void cpoImposto_GotFocus(Object sender, System.EventArgs e)
          {
               componImposto.GotFocus(sender, e);
          }

          /// <summary>
          /// None of the field validators records the failure on Thread.Exception. Setting e.Cancel
          /// is their only response.
          /// </summary>
          public void cpoImposto_Validating(Object sender, CancelEventArgs e)
          {
               try
               {
                    // The combo text is validated against the QualificadorImposto server provider.
                    // A failure cancels the focus change.
                    componImposto.Validate(cpoImposto.Text);
               }
               catch (Exception)
               {
                    e.Cancel = true;
               }
          }

          public void cpoPeriodoAnterior_GotFocus(Object sender, System.EventArgs e)
          {
               componPeriodoAnterior.GotFocus(sender, e);
          }

          public void cpoPeriodoAnterior_Validating(Object sender, CancelEventArgs e)
          {
               try
               {
                    // This field follows the same rule as the other lookups: any validation
                    // exception cancels leaving the field.
                    componPeriodoAnterior.Validate(cpoPeriodoAnterior.Text);
               }
               catch (Exception)
               {
                    e.Cancel = true;
               }
          }

          public void cpoPeriodoAproveitador_GotFocus(Object sender, System.EventArgs e)
          {
               componPeriodoAproveitador.GotFocus(sender, e);
          }

          public void cpoPeriodoAproveitador_Validating(Object sender, CancelEventArgs e)
          {
               try
               {
                    // The typed text is checked against the PeriodoApuracaoPISCOFINS provider. A
                    // failure keeps the focus in the field.
                    componPeriodoAproveitador.Validate(cpoPeriodoAproveitador.Text);
               }
               catch (Exception)
               {
                    e.Cancel = true;
               }
          }

          public void cpoTipoCreditoAproveitado_GotFocus(Object sender, System.EventArgs e)
          {
               componTipoCreditoAproveitado.GotFocus(sender, e);
          }

          public void cpoTipoCreditoAproveitado_Validating(Object sender, CancelEventArgs e)
          {
               try
               {
                    // An invalid credit-type selection cancels the Validating event, so the focus
                    // stays in the combo.
                    componTipoCreditoAproveitado.Validate(cpoTipoCreditoAproveitado.Text);
               }
               catch (Exception)
               {
                    e.Cancel = true;
               }
          }

          /// <summary>
          /// Registered as the grid's FillHandler. The refreshing flag is passed unchanged to all
          /// three grid calls.
          /// </summary>
          public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows)
          {
               // Set by FillPre through an out parameter and read only by Fill.
               Color listColor;
               try
               {
                    // FillPre chooses the list colour, and Fill uses it, so FillPre must run
                    // first. hasModifiedRows is written by Fill. It is left unchanged if FillPre
                    // throws first.
                    componDgBrabevexObjs.FillPre(refreshing, out listColor);
                    componDgBrabevexObjs.Fill(refreshing, listColor, ref hasModifiedRows);
                    // FillPos runs only when FillPre and Fill have both succeeded. Any exception
                    // skips it and goes to the shared error path.
                    componDgBrabevexObjs.FillPos(refreshing);
               }
               catch (Exception e)
               {
                    if (Thread.Exception.Number == 0)
                    {
                         Thread.Exception.Raise("BrabevexCl", (int) BrabevexExceptionEnum.BrabevexClExceptionEnum.BRABEVEX_EXCEPTION_EVENT_HANDLER, e.Message, e);
                    }
                    Thread.Presentation.ShowException();
               }
          }

          /// <summary>
          /// Registered as the grid's MountColumnsHandler. hasAppCols is a ref parameter, so the
          /// value MountColumns writes is seen by whoever invokes the handler.
          /// </summary>
          public void dgBrabevexObjs_MountColumns(ref bool hasAppCols)
          {
               try
               {
                    componDgBrabevexObjs.MountColumnsPre();
                    // hasAppCols is set only by MountColumns. If MountColumnsPre throws, the
                    // caller's value is kept.
                    componDgBrabevexObjs.MountColumns(ref hasAppCols);
                    componDgBrabevexObjs.MountColumnsPos();
               }
               catch (Exception e)
               {
                    if (Thread.Exception.Number == 0)
                    {
                         Thread.Exception.Raise("BrabevexCl", (int) BrabevexExceptionEnum.BrabevexClExceptionEnum.BRABEVEX_EXCEPTION_EVENT_HANDLER, e.Message, e);
                    }
                    Thread.Presentation.ShowException();
               }
          }
		
          /// <summary>
          /// Registered as MountRowHandler. It builds the ListViewItem for one DataRow, passes
          /// rowIndex through to MountRow, and lets MountRowPre update modified.
          /// </summary>
          public System.Windows.Forms.ListViewItem dgBrabevexObjs_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
          {
               System.Windows.Forms.ListViewItem	row = null;
               // eventType and objAux come only from the out parameters of MountRowPre.
               TELOSOBJECT_EVENT_TYPE		eventType;
               BrabevexHashTable			objAux;
			
               try
               {
                    // MountRowPre supplies the event type, the auxiliary hash table and the
                    // modified flag that MountRow needs, so these calls cannot be reordered.
                    componDgBrabevexObjs.MountRowPre(objRow, out eventType, out objAux, ref modified);
                    row = componDgBrabevexObjs.MountRow(objRow, eventType, objAux, rowIndex);
                    // MountRowPos receives the row that MountRow has just built.
                    componDgBrabevexObjs.MountRowPos(row);
               }
               catch (Exception e)
               {
                    if (Thread.Exception.Number == 0)
                    {
                         Thread.Exception.Raise("BrabevexCl", (int) BrabevexExceptionEnum.BrabevexClExceptionEnum.BRABEVEX_EXCEPTION_EVENT_HANDLER, e.Message, e);
                    }
                    Thread.Presentation.ShowException();
               }
               // If mounting fails, row stays null. The null row is returned after the error has
               // been shown.
               return row;
          }
		
          /// <summary>
          /// Registered as DeleteHandler. Unlike New, Edit and Expand, it never checks
          /// ExpandOnDoubleClick, so DeleteObject is called whatever the activation.
          /// </summary>
          public void dgBrabevexObjs_Delete_Click(Object sender, System.EventArgs e)
          {
               // The number returned by DeleteObject is passed unchanged to DeleteObjectPos, which
               // handles what happens after the delete.
               try
               {
                    componDgBrabevexObjs.DeleteObjectPre();
                    int rtn = componDgBrabevexObjs.DeleteObject();
                    componDgBrabevexObjs.DeleteObjectPos(rtn);
               }
               catch (Exception excep)
               {
                    if (Thread.Exception.Number == 0)
                    {
                         Thread.Exception.Raise("BrabevexCl", (int) BrabevexExceptionEnum.BrabevexClExceptionEnum.BRABEVEX_EXCEPTION_EVENT_HANDLER, excep.Message, excep);
                    }
                    Thread.Presentation.ShowException();
               }
          }
		
          /// <summary>
          /// Registered as EditHandler. EditObjectPre and EditObjectPos run on both branches.
          /// </summary>
          public void dgBrabevexObjs_Edit_Click(Object sender, System.EventArgs e)
          {
               try
               {
                    componDgBrabevexObjs.EditObjectPre();
                    // When the form was opened with ExpandOnDoubleClick, editing does not open the
                    // record here. The selected row is handed back to the caller with EVENT_EDIT,
                    // and the caller acts on it. Otherwise the grid opens the record itself
                    // through ExpandProvider.
                    if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
                    {
                         // Only Edit and New pass an event type to ReturnResult. Expand and Select
                         // call it without one.
                         componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.EVENT_EDIT);
                    }
                    else
                    {
                         componDgBrabevexObjs.EditObject();
                    }
                    componDgBrabevexObjs.EditObjectPos();
               }
               catch (Exception excep)
               {
                    if (Thread.Exception.Number == 0)
                    {
                         Thread.Exception.Raise("BrabevexCl", (int) BrabevexExceptionEnum.BrabevexClExceptionEnum.BRABEVEX_EXCEPTION_EVENT_HANDLER, excep.Message, excep);
                    }
                    Thread.Presentation.ShowException();
               }
          }
		
          /// <summary>
          /// Registered as ExpandHandler. Of the grid handlers, it is the only one that changes the
          /// cursor.
          /// </summary>
          public void dgBrabevexObjs_Expand_Click(Object sender, System.EventArgs e)
          {
               // The wait cursor stays on for the whole expand, since opening the detail form can
               // take time. The finally block restores the default cursor even when the expand
               // fails.
               System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
               try
               {
                    componDgBrabevexObjs.ExpandObjectPre();
                    // This follows the same activation rule as edit and new. With
                    // ExpandOnDoubleClick set, expanding returns the selected row to the caller
                    // instead of opening FrmAproveitamentoCreditoPISCOFINS.
                    if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
                    {
                         componDgBrabevexObjs.ReturnResult();
                    }
                    else
                    {
                         componDgBrabevexObjs.ExpandObject();
                    }
                    componDgBrabevexObjs.ExpandObjectPos();
               }
               catch (Exception excep)
               {
                    if (Thread.Exception.Number == 0)
                    {
                         Thread.Exception.Raise("BrabevexCl", (int) BrabevexExceptionEnum.BrabevexClExceptionEnum.BRABEVEX_EXCEPTION_EVENT_HANDLER, excep.Message, excep);
                    }
                    Thread.Presentation.ShowException();
               }
               finally
               {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
               }
          }
		
          /// <summary>
          /// Registered as NewHandler. As in Edit, the Pre and Pos steps run on both branches.
          /// </summary>
          public void dgBrabevexObjs_New_Click(Object sender, System.EventArgs e)
          {
               try
               {
                    componDgBrabevexObjs.CreateNewObjectPre();
                    // With ExpandOnDoubleClick set, the caller receives EVENT_NEW and creates the
                    // record. Otherwise this screen creates the record itself.
                    if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
                    {
                         componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.EVENT_NEW);
                    }
                    else
                    {
                         componDgBrabevexObjs.CreateNewObject();
                    }
                    componDgBrabevexObjs.CreateNewObjectPos();
               }
               catch (Exception excep)
               {
                    if (Thread.Exception.Number == 0)
                    {
                         Thread.Exception.Raise("BrabevexCl", (int) BrabevexExceptionEnum.BrabevexClExceptionEnum.BRABEVEX_EXCEPTION_EVENT_HANDLER, excep.Message, excep);
                    }
                    Thread.Presentation.ShowException();
               }
          }
		
          /// <summary>
          /// Registered as SelectHandler. Unlike the other grid actions, it has no Pre or Pos step.
          /// </summary>
          public void dgBrabevexObjs_Select_Click(Object sender, System.EventArgs e)
          {
               try
               {
                    // Select always returns the chosen row to the caller. Unlike edit, new and
                    // expand, it does not depend on ExpandOnDoubleClick.
                    componDgBrabevexObjs.ReturnResult();
               }
               catch (Exception excep)
               {
                    if (Thread.Exception.Number == 0)
                    {
                         Thread.Exception.Raise("BrabevexCl", (int) BrabevexExceptionEnum.BrabevexClExceptionEnum.BRABEVEX_EXCEPTION_EVENT_HANDLER, excep.Message, excep);
                    }
                    Thread.Presentation.ShowException();
               }
          }
		
          /// <summary>
          /// Registered as componBrabevexFrm.FillHandler, the form-level fill. It is separate from
          /// the grid fill in dgBrabevexObjs_Fill.
          /// </summary>
          public void brabevexObject_Fill(bool refreshing)
          {
               try
               {
                    // The object fill runs in three steps, pre, fill and post, all with the same
                    // refreshing flag.
                    componBrabevexFrm.FillObjectPre(refreshing);
                    componBrabevexFrm.FillObject(refreshing);
                    // FillObjectPos is reached only if both earlier steps succeed. An exception
                    // skips it and goes to the error path.
                    componBrabevexFrm.FillObjectPos(refreshing);
               }
               catch (Exception e_28)
               {
                    if (Thread.Exception.Number == 0)
                    {
                         Thread.Exception.Raise("BrabevexCl", (int) BrabevexExceptionEnum.BrabevexClExceptionEnum.BRABEVEX_EXCEPTION_EVENT_HANDLER, e_28.Message, e_28);
                    }
                    Thread.Presentation.ShowException();
               }
          }


          /// <summary>
          /// The explicit implementations from here on expose inherited members through the
          /// Brabevex interfaces. Each getter returns the inherited member of the same name and
          /// each setter writes it, so nothing is stored in this class.
          /// </summary>
          System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexSelLblCtrl
          {
               get
               {
                    return BrabevexSelLblCtrl;
               }
          }

          System.Windows.Forms.Label IFrmBrabevexSearch.BrabevexConstrLblCtrl
          {
               get
               {
                    return BrabevexConstrLblCtrl;
               }
          }

          string IFrmBrabevex.BrabevexFormName
          {
               get
               {
                    return BrabevexFormName;
               }
          }

          System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
          {

               get
               {
                    return BrabevexFormLabelCtrl;
               }
          }

          System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
          {

               get
               {
                    return BrabevexActionsCtrl;
               }
          }

          System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
          {

               get
               {
                    return BrabevexDescLineCtrl;
               }
          }

          System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
          {

               get
               {
                    return BrabevexStateCtrl;
               }
          }

          /// <summary>
          /// This is one of the two IFrmBrabevex members here with a setter, and both write
          /// straight to the inherited property.
          /// </summary>
          System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
          {
               set
               {
                    BrabevexAcceptCtrl = value;
               }

               get
               {
                    return BrabevexAcceptCtrl;
               }
          }

          System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
          {
               set
               {
                    BrabevexCancelCtrl = value;
               }

               get
               {
                    return BrabevexCancelCtrl;
               }
          }
          /// <summary>
          /// Inside the class, the unqualified Hide() binds to the inherited Form method and not
          /// back to this explicit implementation, so the call does not recurse. Show, ShowDialog,
          /// Close and the layout methods below work the same way.
          /// </summary>
          void IFrmBrabevexNet.Hide()
          {
               Hide();
          }

          void IFrmBrabevexNet.Show()
          {
               Show();
          }

          /// <summary>
          /// Returns the result of the modal Form.ShowDialog, which blocks until the form closes.
          /// </summary>
          DialogResult IFrmBrabevexNet.ShowDialog()
          {
               return ShowDialog();
          }

          void IFrmBrabevexNet.Close()
          {
               Close();
          }

          /// <summary>
          /// SuspendLayout and ResumeLayout are meant to be called in pairs, as InitializeComponent
          /// does with its own calls.
          /// </summary>
          void IFrmBrabevexNet.SuspendLayout()
          {
               SuspendLayout();
          }

          void IFrmBrabevexNet.ResumeLayout(bool performLayout)
          {
               ResumeLayout(performLayout);
          }

          /// <summary>
          /// Form.StartPosition only takes effect when the form is first shown, so it has to be set
          /// before Show or ShowDialog.
          /// </summary>
          System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition
          {
               set
               {
                    StartPosition = value;
               }

               get
               {
                    return StartPosition;
               }
          }

          System.Windows.Forms.FormBorderStyle IFrmBrabevexNet.FormBorderStyle
          {
               set
               {
                    FormBorderStyle = value;
               }

               get
               {
                    return FormBorderStyle;
               }
          }

          System.Drawing.Point IFrmBrabevexNet.Location
          {
               set
               {
                    Location = value;
               }

               get
               {
                    return Location;
               }
          }

          /// <summary>
          /// Setting MdiParent makes this form a child of that MDI container. Windows Forms rejects
          /// a parent that is not an MDI container.
          /// </summary>
          System.Windows.Forms.Form IFrmBrabevexNet.MdiParent
          {
               set
               {
                    MdiParent = value;
               }

               get
               {
                    return MdiParent;
               }
          }

          /// <summary>
          /// For a form shown with ShowDialog, setting DialogResult to a value other than None
          /// closes it.
          /// </summary>
          System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult
          {
               set
               {
                    DialogResult = value;
               }

               get
               {
                    return DialogResult;
               }
          }

          /// <summary>
          /// The tool panels, footer, close, help, tip and footer-message controls are all
          /// inherited from the base form and are only passed through here.
          /// </summary>
          System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
          {

               get
               {
                    return BrabevexTools1Ctrl;
               }
          }

          System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
          {

               get
               {
                    return BrabevexTools2Ctrl;
               }
          }

          System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
          {

               get
               {
                    return BrabevexTools3Ctrl;
               }
          }

          System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
          {

               get
               {
                    return BrabevexFooterCtrl;
               }
          }

          System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
          {

               get
               {
                    return BrabevexCloseCtrl;
               }
          }

          System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
          {

               get
               {
                    return BrabevexHelpCtrl;
               }
          }

          System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
          {

               get
               {
                    return BrabevexTipCtrl;
               }
          }

          System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
          {

               get
               {
                    return BrabevexFooterMsgCtrl;
               }
          }

          System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
          {

               get
               {
                    return BrabevexFooterSignCtrl;
               }
          }

          System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
          {
               get
               {
                    return FormControls;
               }
          }

          /// <summary>
          /// The constructor sets Size from Thread.Presentation after InitializeComponent. Writing
          /// through this setter changes the same Form.Size.
          /// </summary>
          System.Drawing.Size IFrmBrabevexNet.Size
          {
               set
               {
                    Size = value;
               }

               get
               {
                    return Size;
               }
          }
     }
}
