/*
 * Runs a Windows Forms search screen for production lots. The user sets filters (lot number,
 * product, warehouse, opening and closing date ranges, an open-status box and a finished-product
 * box), and the results are listed in a ListView through a framework grid component. The
 * constructor builds the designer controls first. ConfigureComponentHandler then wraps each
 * control in a framework component tied to a lot field and registers the grid, fill and close
 * handlers, so it must run after the controls exist. A hidden company filter and the warehouse
 * field both read "EmpresaCorrente" from the session Hashtable, which ties search results and
 * warehouse codes to the current company. Prepare applies the activation values and then presets
 * the checkboxes. The grid handlers either return a row to the calling screen or open
 * FrmLoteProducao, depending on ActivationInfo.ExpandOnDoubleClick.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Resources;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client;
namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
 /// <summary>
 /// Search form for production lots. The three framework form interfaces are implemented explicitly
 /// near the end of the class, and each member forwards to the base form.
 /// </summary>
 public class SelLoteProducao : FrmBrabevexSearch,IFrmBrabevexSearch,IFrmBrabevexNet
  {  
  // Campos
  #region DECLARACOES 
  private string FORM_VERSION = "46223a67-7330-4f0c-8598-59432ee53aae";
  /// <summary>
  /// Designer container, created in InitializeComponent. Dispose releases it only when it is not
  /// null.
  /// </summary>
  private System.ComponentModel.Container components = null;
  /// <summary>
  /// Returned by the Resources property. InitializeComponent declares its own local ResourceManager
  /// with the same name, which hides this field inside that method.
  /// </summary>
  private ResourceManager resources = new ResourceManager(typeof(SelLoteProducao));
  /// <summary>
  /// Filter components, one per search criterion. Each stays null until ConfigureComponentHandler
  /// creates it, so no handler that touches them may run before the constructor finishes.
  /// </summary>
  private BrabevexUserObject	componEmpresaLote 	= null;
  private BrabevexText 	componNumeroLote 	= null;
  private BrabevexUserObject	componMaterialLote 	= null;
  private BrabevexUserObject	componAlmoxarifadoLote 	= null;
  private BrabevexDate	componDataAberturaInicial 	= null;
  private BrabevexDate	componDataAberturaFinal 	= null;
  /// <summary>
  /// Numeric component for the lot identifier. It is configured as a hidden filter with no control
  /// bound to it.
  /// </summary>
  private BrabevexNum	componAutoId 	= null;
  private BrabevexDate	componDataFechamentoInicial 	= null;
  private BrabevexDate	componDataFechamentoFinal 	= null;
  private BrabevexBoolean	componStatusLote 	= null;
  private BrabevexBoolean	componLotePA 	= null;
  /// <summary>
  /// Grid column components. They mirror the filters by Name and SourceName and describe how each
  /// lot field appears as a column in the result list.
  /// </summary>
  private BrabevexTextColumn	componDgBrabevexObjsNumeroLote 	= null;
  private BrabevexUserObjectColumn	componDgBrabevexObjsMaterialLote 	= null;
  private BrabevexUserObjectColumn	componDgBrabevexObjsAlmoxarifadoLote 	= null;
  private BrabevexDateColumn	componDgBrabevexObjsDataAberturaInicial 	= null;
  private BrabevexDateColumn	componDgBrabevexObjsDataAberturaFinal 	= null;
  private BrabevexNumColumn	componDgBrabevexObjsAutoId 	= null;
  private BrabevexDateColumn	componDgBrabevexObjsDataFechamentoInicial 	= null;
  private BrabevexDateColumn	componDgBrabevexObjsDataFechamentoFinal 	= null;
  private BrabevexBooleanColumn	componDgBrabevexObjsStatusLote 	= null;
  private BrabevexBooleanColumn	componDgBrabevexObjsLotePA 	= null;
  /// <summary>
  /// Framework grid that drives the dgBrabevexObjs ListView. Its columns point to it as their
  /// Container.
  /// </summary>
  private BrabevexGrid	componDgBrabevexObjs;
  
  #endregion
  
  // Construtores
  
  

  public SelLoteProducao(BrabevexThreadContext thread) : base(thread) {
   // Created first because ConfigureComponentHandler sets this object as the Container of every
   // filter and of the grid. The field initializer at the end of the class leaves it null until
   // this line.
   componBrabevexFrm = new BrabevexSearchForm(Thread);
   // Must run before ConfigureComponentHandler. That method copies the label, text box, button and
   // ListView references into the components, and calling it earlier would store nulls.
   InitializeComponent();
   // The size comes from the presentation settings and replaces any size the designer set.
   Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
   // The cast hands the skin logic the IFrmBrabevexNet view of the form, whose explicit members
   // near the end of this class forward to the base form.
   thread.Presentation.SetSkin((IFrmBrabevexNet)this);
   // Runs last, once the search component and all designer controls exist, to bind them together
   // and register the handlers.
   ConfigureComponentHandler();
  }
#region DESCARTE
  /// <summary>
  /// The search component is released before the designer container and the base form, and its
  /// field is set to null so a second Dispose skips it.
  /// </summary>
  public override void Dispose() {
   if (componBrabevexFrm != null) {
    componBrabevexFrm.Dispose();
    componBrabevexFrm = null;
   }
   if (components != null) 
    components.Dispose();
   // The base form is disposed after the search component and the designer container.
   base.Dispose();
  }
#endregion
#region CONFIGURACAO
  /// <summary>
  /// Supplies the default for the hidden company filter from the session Hashtable. If
  /// "EmpresaCorrente" is missing, the indexer returns null and ToString throws
  /// NullReferenceException.
  /// </summary>
  private object cpoEmpresaLote_GetDValue() {
   // The cast throws InvalidCastException if CustomValue is not a Hashtable. Calling ToString
   // means the filter always receives text, whatever type is stored under the key.
   return ((System.Collections.Hashtable)(Thread.Session).CustomValue)["EmpresaCorrente"].ToString();
  }
  /// <summary>
  /// Every Validating handler below follows the same rule: any exception from the component's
  /// Validate cancels the event. Focus then stays in the field until the value is accepted.
  /// </summary>
  public void cpoNumeroLote_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
   try {
    // The text goes to the component exactly as typed. An empty box is passed as an empty string
    // and left to the component to accept or reject.
    componNumeroLote.Validate(cpoNumeroLote.Text);
   }
   catch {
    e.Cancel = true;
   }
  }
  public void cpoMaterialLote_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
   try {
    // Only the typed material code is validated here. The lookup button and the framed label
    // beside the field are bound in ConfigureComponentHandler.
    componMaterialLote.Validate(cpoMaterialLote.Text);
   }
   catch {
    e.Cancel = true;
   }
  }
  /// <summary>
  /// Rewrites the warehouse code as "&lt;current company&gt;.&lt;sequence&gt;" before validating,
  /// so the user types only the sequence. For example, company "01" with input "07" or "02.07"
  /// becomes "01.07", because only the text after the last dot is kept.
  /// </summary>
  public void cpoAlmoxarifadoLote_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
   try {
    // seq is assigned on every path inside the rewrite branch, so it is always set before the
    // concatenation reads it.
    string seq;
    // Stays empty unless the rewrite branch runs, and it is read only inside that branch.
    string codigo="";
    // Empty text, and text that Utilidades.CaractereReservado flags, skip the rewrite and are
    // validated exactly as typed.
    if ((!this.cpoAlmoxarifadoLote.Text.Equals("")) && (!PelsaZa.OfficeManager.ControleCl.Utilidades.CaractereReservado(this.cpoAlmoxarifadoLote.Text)))
      {
          // If a lone "." passes CaractereReservado, it is kept whole as the sequence. With
          // company "01" the control then holds "01..".
          if (!this.cpoAlmoxarifadoLote.Text.Equals("."))
          {
              // The part after the last dot is used only when a dot exists and at least one
              // character follows it. Otherwise, as with "ab.", the whole text becomes the
              // sequence.
              if (!this.cpoAlmoxarifadoLote.Text.LastIndexOf('.').Equals(-1) && (this.cpoAlmoxarifadoLote.Text.Length > this.cpoAlmoxarifadoLote.Text.LastIndexOf('.') + 1))
              {
                  // Example: for "ab.cd", LastIndexOf gives 2, the length 5 is greater than 3, and
                  // Substring(3) keeps "cd". With company "01" the final text is "01.cd".
                  seq = this.cpoAlmoxarifadoLote.Text.Substring(this.cpoAlmoxarifadoLote.Text.LastIndexOf('.') + 1);
              }
              else
              {
                  // Text without any dot, such as "07", also reaches this branch because
                  // LastIndexOf returns -1. With company "01" it becomes "01.07".
                  seq = this.cpoAlmoxarifadoLote.Text;
              }
          }
          else
          {
              seq = this.cpoAlmoxarifadoLote.Text;
          }
          // Reads the same session key as cpoEmpresaLote_GetDValue, so the prefix always matches
          // the hidden company filter.
          codigo = ((System.Collections.Hashtable)(Thread.Session).CustomValue)["EmpresaCorrente"].ToString() + "." + seq;
          // Writing Text here changes the control's value during validation. The component below
          // validates the prefixed form, not what was typed.
          this.cpoAlmoxarifadoLote.Text = codigo; 
       }
    // Runs whether or not the text was rewritten. An exception here, or from the session lookup
    // above, lands in the catch and cancels the event. After a rewrite the control keeps the
    // prefixed text even if validation fails.
    componAlmoxarifadoLote.Validate(cpoAlmoxarifadoLote.Text);
   }
   catch {
    e.Cancel = true;
   }
  }
  /// <summary>
  /// Date text is handed over as a string. Turning it into a date, and rejecting bad input, happens
  /// inside the date component.
  /// </summary>
  public void cpoDataAberturaInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
   try {
    componDataAberturaInicial.Validate(cpoDataAberturaInicial.Text);
   }
   catch {
    e.Cancel = true;
   }
  }
  public void cpoDataAberturaFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
   try {
    componDataAberturaFinal.Validate(cpoDataAberturaFinal.Text);
   }
   catch {
    e.Cancel = true;
   }
  }
  /// <summary>
  /// The closing-date handlers repeat the opening-date pattern for the second range.
  /// </summary>
  public void cpoDataFechamentoInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
   try {
    componDataFechamentoInicial.Validate(cpoDataFechamentoInicial.Text);
   }
   catch {
    e.Cancel = true;
   }
  }
  public void cpoDataFechamentoFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
   try {
    componDataFechamentoFinal.Validate(cpoDataFechamentoFinal.Text);
   }
   catch {
    e.Cancel = true;
   }
  }
  /// <summary>
  /// The two checkboxes pass their Checked value, so these components validate a bool rather than
  /// text.
  /// </summary>
  public void cpoStatusLote_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
   try {
    componStatusLote.Validate(cpoStatusLote.Checked);
   }
   catch {
    e.Cancel = true;
   }
  }
  public void cpoLotePA_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
   try {
    componLotePA.Validate(cpoLotePA.Checked);
   }
   catch {
    e.Cancel = true;
   }
  }
  /// <summary>
  /// Each GotFocus handler forwards sender and event args to its component unchanged. Only the
  /// warehouse handler adds a step of its own.
  /// </summary>
  public void cpoNumeroLote_GotFocus(object sender, System.EventArgs e) {
   componNumeroLote.GotFocus(sender, e);
  }
  public void cpoMaterialLote_GotFocus(object sender, System.EventArgs e) {
   componMaterialLote.GotFocus(sender, e);
  }
  /// <summary>
  /// Reverses the prefixing done in cpoAlmoxarifadoLote_Validating so the user edits only the
  /// sequence. For example, "01.07" shows as "07" on focus. The base GotFocus runs first, on the
  /// full value.
  /// </summary>
  public void cpoAlmoxarifadoLote_GotFocus(object sender, System.EventArgs e) {
   // Round trip with the Validating handler: with company "01", leaving the field turns "07" into
   // "01.07", and focusing it again shows "07".
   componAlmoxarifadoLote.GotFocus(sender, e);
   // Text without a dot is left unchanged, because LastIndexOf returns -1 and Substring(0) returns
   // the whole string.
   if (!this.cpoAlmoxarifadoLote.Text.Equals(""))
       this.cpoAlmoxarifadoLote.Text = this.cpoAlmoxarifadoLote.Text.Substring(this.cpoAlmoxarifadoLote.Text.LastIndexOf('.') + 1);
  }
  public void cpoDataAberturaInicial_GotFocus(object sender, System.EventArgs e) {
   componDataAberturaInicial.GotFocus(sender, e);
  }
  public void cpoDataAberturaFinal_GotFocus(object sender, System.EventArgs e) {
   componDataAberturaFinal.GotFocus(sender, e);
  }
  public void cpoDataFechamentoInicial_GotFocus(object sender, System.EventArgs e) {
   componDataFechamentoInicial.GotFocus(sender, e);
  }
  public void cpoDataFechamentoFinal_GotFocus(object sender, System.EventArgs e) {
   componDataFechamentoFinal.GotFocus(sender, e);
  }
  public void cpoStatusLote_GotFocus(object sender, System.EventArgs e) {
   componStatusLote.GotFocus(sender, e);
  }
  public void cpoLotePA_GotFocus(object sender, System.EventArgs e) {
   componLotePA.GotFocus(sender, e);
  }
  /// <summary>
  /// Pairs each filter and grid column with its control, label, validation and lookup providers.
  /// The Name is the key the framework uses, and the SourceName is the lot field it maps to.
  /// </summary>
  private void ConfigureComponentHandler() {
  // All components are created before any is configured, because the grid columns later set their
  // Container to the grid instance, which must already exist.
  componEmpresaLote 	= new BrabevexUserObject();
  componNumeroLote 	= new BrabevexText();
  componMaterialLote 	= new BrabevexUserObject();
  componAlmoxarifadoLote 	= new BrabevexUserObject();
  componDataAberturaInicial 	= new BrabevexDate();
  componDataAberturaFinal 	= new BrabevexDate();
  componAutoId 	= new BrabevexNum();
  componDataFechamentoInicial 	= new BrabevexDate();
  componDataFechamentoFinal 	= new BrabevexDate();
  componStatusLote 	= new BrabevexBoolean();
  componLotePA 	= new BrabevexBoolean();
  componDgBrabevexObjsNumeroLote 	= new BrabevexTextColumn();
  componDgBrabevexObjsMaterialLote 	= new BrabevexUserObjectColumn();
  componDgBrabevexObjsAlmoxarifadoLote 	= new BrabevexUserObjectColumn();
  componDgBrabevexObjsDataAberturaInicial 	= new BrabevexDateColumn();
  componDgBrabevexObjsDataAberturaFinal 	= new BrabevexDateColumn();
  componDgBrabevexObjsAutoId 	= new BrabevexNumColumn();
  componDgBrabevexObjsDataFechamentoInicial 	= new BrabevexDateColumn();
  componDgBrabevexObjsDataFechamentoFinal 	= new BrabevexDateColumn();
  componDgBrabevexObjsStatusLote 	= new BrabevexBooleanColumn();
  componDgBrabevexObjsLotePA 	= new BrabevexBooleanColumn();
  // The grid is created last in this block but before the column settings below refer to it as
  // their Container.
  componDgBrabevexObjs 	= new BrabevexGrid();
  // This hidden, non-required company filter gets its value only through DValueHandler. It is not
  // bound to any control, so the user cannot change it.
  componEmpresaLote.Name = "EmpresaLote";
  // SourceName is the lot field that the filter applies to, here the same text as Name.
  componEmpresaLote.SourceName = "EmpresaLote";
  componEmpresaLote.Container = componBrabevexFrm;
  componEmpresaLote.Required = false;
  componEmpresaLote.Visible = false;
  componEmpresaLote.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoEmpresaLote_GetDValue);
  // ServerProvider names the entity the company value refers to. This filter has no
  // ClientProviders, LabelControl or EKControl, so its only input is DValueHandler.
  componEmpresaLote.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Empresa","","");
  componNumeroLote.Name = "NumeroLote";
  componNumeroLote.SourceName = "NumeroLote";
  componNumeroLote.Container = componBrabevexFrm;
  // LabelControl and EKControl link the designer label and text box to this component. The
  // Validating and GotFocus handlers are given to the component here rather than attached to the
  // control in this class.
  componNumeroLote.LabelControl = lblNumeroLote;
  componNumeroLote.EKControl = cpoNumeroLote;
  componNumeroLote.ValidatingHandler = new CancelEventHandler(cpoNumeroLote_Validating);
  componNumeroLote.GotFocusHandler = new EventHandler(cpoNumeroLote_GotFocus);
  componNumeroLote.Required = false;
  // The same provider with the same parameter string is set on the NumeroLote grid column.
  componNumeroLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
  componMaterialLote.Name = "MaterialLote";
  componMaterialLote.SourceName = "MaterialLote";
  componMaterialLote.Container = componBrabevexFrm;
  componMaterialLote.LabelControl = lblMaterialLote;
  componMaterialLote.EKControl = cpoMaterialLote;
  componMaterialLote.ValidatingHandler = new CancelEventHandler(cpoMaterialLote_Validating);
  componMaterialLote.GotFocusHandler = new EventHandler(cpoMaterialLote_GotFocus);
  // SearchControl is the lookup button beside the field, and PFControl the framed label to its
  // right. Both come from InitializeComponent.
  componMaterialLote.SearchControl = btnMaterialLote;
  componMaterialLote.PFControl = lblMaterialLotePF;
  componMaterialLote.Required = false;
  componMaterialLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
  componMaterialLote.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Material","","");
  // SearchProvider points to the SelMaterial screen in another front-end namespace. Its last
  // argument matches the field's label text, "Produto".
  componMaterialLote.SearchProvider = new BrabevexProviderInfo("","FrmMaterial","PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira","SelMaterial","","Produto");
  componAlmoxarifadoLote.Name = "AlmoxarifadoLote";
  componAlmoxarifadoLote.SourceName = "AlmoxarifadoLote";
  componAlmoxarifadoLote.Container = componBrabevexFrm;
  componAlmoxarifadoLote.LabelControl = lblAlmoxarifadoLote;
  componAlmoxarifadoLote.EKControl = cpoAlmoxarifadoLote;
  componAlmoxarifadoLote.ValidatingHandler = new CancelEventHandler(cpoAlmoxarifadoLote_Validating);
  componAlmoxarifadoLote.GotFocusHandler = new EventHandler(cpoAlmoxarifadoLote_GotFocus);
  componAlmoxarifadoLote.SearchControl = btnAlmoxarifadoLote;
  componAlmoxarifadoLote.PFControl = lblAlmoxarifadoLotePF;
  componAlmoxarifadoLote.Required = false;
  // The warehouse field gets two client providers whose parameter strings differ only in letter
  // case. The warehouse grid column repeats both.
  componAlmoxarifadoLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
  componAlmoxarifadoLote.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,10", "");
  componAlmoxarifadoLote.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Almoxarifado","","");
  // SearchProvider for the warehouse opens SelAlmoxarifado. The value it returns passes through
  // cpoAlmoxarifadoLote_Validating like typed text.
  componAlmoxarifadoLote.SearchProvider = new BrabevexProviderInfo("","FrmAlmoxarifado","PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira","SelAlmoxarifado","","Almoxarifado");
  componDataAberturaInicial.Name = "DataAberturaInicial";
  // The opening-date start and end filters share SourceName "DataAbertura" and differ only by
  // Name. Together they form a range over one field, and the closing-date pair works the same way.
  componDataAberturaInicial.SourceName = "DataAbertura";
  // Every filter shares componBrabevexFrm as its Container, while the grid columns use the grid.
  componDataAberturaInicial.Container = componBrabevexFrm;
  componDataAberturaInicial.LabelControl = lblDataAberturaInicial;
  componDataAberturaInicial.EKControl = cpoDataAberturaInicial;
  componDataAberturaInicial.ValidatingHandler = new CancelEventHandler(cpoDataAberturaInicial_Validating);
  componDataAberturaInicial.GotFocusHandler = new EventHandler(cpoDataAberturaInicial_GotFocus);
  componDataAberturaInicial.Required = false;
  componDataAberturaInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
  componDataAberturaFinal.Name = "DataAberturaFinal";
  componDataAberturaFinal.SourceName = "DataAbertura";
  componDataAberturaFinal.Container = componBrabevexFrm;
  componDataAberturaFinal.LabelControl = lblDataAberturaFinal;
  componDataAberturaFinal.EKControl = cpoDataAberturaFinal;
  componDataAberturaFinal.ValidatingHandler = new CancelEventHandler(cpoDataAberturaFinal_Validating);
  componDataAberturaFinal.GotFocusHandler = new EventHandler(cpoDataAberturaFinal_GotFocus);
  componDataAberturaFinal.Required = false;
  // Each of the four date filters uses the same BrabevexDate client provider with empty
  // parameters.
  componDataAberturaFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
  // AutoId is hidden in both the filters and the grid. It exists so a selected row carries its
  // identifier to the lot editor.
  componAutoId.Name = "AutoId";
  componAutoId.SourceName = "AutoId";
  // No LabelControl or EKControl is set, so nothing on screen edits this filter.
  componAutoId.Container = componBrabevexFrm;
  componAutoId.Required = false;
  componAutoId.Visible = false;
  componDataFechamentoInicial.Name = "DataFechamentoInicial";
  componDataFechamentoInicial.SourceName = "DataFechamento";
  componDataFechamentoInicial.Container = componBrabevexFrm;
  componDataFechamentoInicial.LabelControl = lblDataFechamentoInicial;
  componDataFechamentoInicial.EKControl = cpoDataFechamentoInicial;
  componDataFechamentoInicial.ValidatingHandler = new CancelEventHandler(cpoDataFechamentoInicial_Validating);
  componDataFechamentoInicial.GotFocusHandler = new EventHandler(cpoDataFechamentoInicial_GotFocus);
  componDataFechamentoInicial.Required = false;
  componDataFechamentoInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
  componDataFechamentoFinal.Name = "DataFechamentoFinal";
  componDataFechamentoFinal.SourceName = "DataFechamento";
  componDataFechamentoFinal.Container = componBrabevexFrm;
  componDataFechamentoFinal.LabelControl = lblDataFechamentoFinal;
  componDataFechamentoFinal.EKControl = cpoDataFechamentoFinal;
  componDataFechamentoFinal.ValidatingHandler = new CancelEventHandler(cpoDataFechamentoFinal_Validating);
  componDataFechamentoFinal.GotFocusHandler = new EventHandler(cpoDataFechamentoFinal_GotFocus);
  componDataFechamentoFinal.Required = false;
  componDataFechamentoFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
  // StatusLote and LotePA have no LabelControl because each CheckBox shows its own caption text.
  // They also have no ClientProviders.
  componStatusLote.Name = "StatusLote";
  componStatusLote.SourceName = "StatusLote";
  componStatusLote.Container = componBrabevexFrm;
  // EKControl is a CheckBox here, which matches the Checked-based Validating handlers above.
  componStatusLote.EKControl = cpoStatusLote;
  componStatusLote.ValidatingHandler = new CancelEventHandler(cpoStatusLote_Validating);
  componStatusLote.GotFocusHandler = new EventHandler(cpoStatusLote_GotFocus);
  componStatusLote.Required = false;
  componLotePA.Name = "LotePA";
  componLotePA.SourceName = "LotePA";
  componLotePA.Container = componBrabevexFrm;
  componLotePA.EKControl = cpoLotePA;
  componLotePA.ValidatingHandler = new CancelEventHandler(cpoLotePA_Validating);
  componLotePA.GotFocusHandler = new EventHandler(cpoLotePA_GotFocus);
  componLotePA.Required = false;
  // Grid columns use the same Name and SourceName as the filters, but their Container is the grid.
  // Each has a fixed Label string instead of a label control, plus alignment and length settings.
  componDgBrabevexObjsNumeroLote.Name = "NumeroLote";
  componDgBrabevexObjsNumeroLote.SourceName = "NumeroLote";
  componDgBrabevexObjsNumeroLote.Container = componDgBrabevexObjs;
  componDgBrabevexObjsNumeroLote.Label = "Lote";
  componDgBrabevexObjsNumeroLote.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
  // DataLength 6 equals the MaxLength of cpoNumeroLote set in InitializeComponent.
  componDgBrabevexObjsNumeroLote.DataLength = 6;
  componDgBrabevexObjsNumeroLote.PfLength = 6;
  componDgBrabevexObjsNumeroLote.PfType = 0;
  componDgBrabevexObjsNumeroLote.Required = false;
  componDgBrabevexObjsNumeroLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,6", "");
  componDgBrabevexObjsMaterialLote.Name = "MaterialLote";
  componDgBrabevexObjsMaterialLote.SourceName = "MaterialLote";
  componDgBrabevexObjsMaterialLote.Container = componDgBrabevexObjs;
  componDgBrabevexObjsMaterialLote.Label = "Produto";
  componDgBrabevexObjsMaterialLote.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
  componDgBrabevexObjsMaterialLote.DataLength = 9;
  componDgBrabevexObjsMaterialLote.PfLength = 64;
  componDgBrabevexObjsMaterialLote.PfType = 0;
  componDgBrabevexObjsMaterialLote.Required = false;
  componDgBrabevexObjsMaterialLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,8", "");
  // The product column keeps the Material ServerProvider but has no SearchProvider, so the lookup
  // screen belongs to the filter only.
  componDgBrabevexObjsMaterialLote.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Material","","");
  componDgBrabevexObjsAlmoxarifadoLote.Name = "AlmoxarifadoLote";
  componDgBrabevexObjsAlmoxarifadoLote.SourceName = "AlmoxarifadoLote";
  componDgBrabevexObjsAlmoxarifadoLote.Container = componDgBrabevexObjs;
  componDgBrabevexObjsAlmoxarifadoLote.Label = "Almoxarifado";
  componDgBrabevexObjsAlmoxarifadoLote.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
  componDgBrabevexObjsAlmoxarifadoLote.DataLength = 9;
  componDgBrabevexObjsAlmoxarifadoLote.PfLength = 50;
  componDgBrabevexObjsAlmoxarifadoLote.PfType = 0;
  componDgBrabevexObjsAlmoxarifadoLote.Required = false;
  componDgBrabevexObjsAlmoxarifadoLote.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
  componDgBrabevexObjsAlmoxarifadoLote.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "V,10", "");
  // The warehouse column has the same two client providers and the same ServerProvider as the
  // warehouse filter.
  componDgBrabevexObjsAlmoxarifadoLote.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Almoxarifado","","");
  componDgBrabevexObjsDataAberturaInicial.Name = "DataAberturaInicial";
  componDgBrabevexObjsDataAberturaInicial.SourceName = "DataAbertura";
  componDgBrabevexObjsDataAberturaInicial.Container = componDgBrabevexObjs;
  componDgBrabevexObjsDataAberturaInicial.Label = "Data Abertura Inicial";
  componDgBrabevexObjsDataAberturaInicial.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
  componDgBrabevexObjsDataAberturaInicial.DataLength = 10;
  componDgBrabevexObjsDataAberturaInicial.PfLength = 21;
  componDgBrabevexObjsDataAberturaInicial.PfType = 0;
  componDgBrabevexObjsDataAberturaInicial.Required = false;
  componDgBrabevexObjsDataAberturaInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
  componDgBrabevexObjsDataAberturaFinal.Name = "DataAberturaFinal";
  componDgBrabevexObjsDataAberturaFinal.SourceName = "DataAbertura";
  componDgBrabevexObjsDataAberturaFinal.Container = componDgBrabevexObjs;
  componDgBrabevexObjsDataAberturaFinal.Label = "Data Abertura Final";
  componDgBrabevexObjsDataAberturaFinal.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
  componDgBrabevexObjsDataAberturaFinal.DataLength = 10;
  componDgBrabevexObjsDataAberturaFinal.PfLength = 19;
  componDgBrabevexObjsDataAberturaFinal.PfType = 0;
  componDgBrabevexObjsDataAberturaFinal.Required = false;
  componDgBrabevexObjsDataAberturaFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
  componDgBrabevexObjsAutoId.Name = "AutoId";
  componDgBrabevexObjsAutoId.SourceName = "AutoId";
  componDgBrabevexObjsAutoId.Container = componDgBrabevexObjs;
  componDgBrabevexObjsAutoId.Label = "Identificador Automático";
  // AutoId is the only column aligned right and the only one hidden through Visible, set a few
  // lines below.
  componDgBrabevexObjsAutoId.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
  componDgBrabevexObjsAutoId.DataLength = 9;
  componDgBrabevexObjsAutoId.PfLength = 24;
  componDgBrabevexObjsAutoId.PfType = 0;
  componDgBrabevexObjsAutoId.Required = false;
  componDgBrabevexObjsAutoId.Visible = false;
  componDgBrabevexObjsDataFechamentoInicial.Name = "DataFechamentoInicial";
  componDgBrabevexObjsDataFechamentoInicial.SourceName = "DataFechamento";
  componDgBrabevexObjsDataFechamentoInicial.Container = componDgBrabevexObjs;
  componDgBrabevexObjsDataFechamentoInicial.Label = "Data Fechamento Inicial";
  componDgBrabevexObjsDataFechamentoInicial.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
  componDgBrabevexObjsDataFechamentoInicial.DataLength = 10;
  componDgBrabevexObjsDataFechamentoInicial.PfLength = 23;
  componDgBrabevexObjsDataFechamentoInicial.PfType = 0;
  componDgBrabevexObjsDataFechamentoInicial.Required = false;
  componDgBrabevexObjsDataFechamentoInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
  componDgBrabevexObjsDataFechamentoFinal.Name = "DataFechamentoFinal";
  componDgBrabevexObjsDataFechamentoFinal.SourceName = "DataFechamento";
  componDgBrabevexObjsDataFechamentoFinal.Container = componDgBrabevexObjs;
  componDgBrabevexObjsDataFechamentoFinal.Label = "Data Fechamento Final";
  componDgBrabevexObjsDataFechamentoFinal.DataAlign = BrabevexEditableComponent.DATA_ALIGN.LEFT;
  componDgBrabevexObjsDataFechamentoFinal.DataLength = 10;
  componDgBrabevexObjsDataFechamentoFinal.PfLength = 21;
  componDgBrabevexObjsDataFechamentoFinal.PfType = 0;
  componDgBrabevexObjsDataFechamentoFinal.Required = false;
  componDgBrabevexObjsDataFechamentoFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
  componDgBrabevexObjsStatusLote.Name = "StatusLote";
  componDgBrabevexObjsStatusLote.SourceName = "StatusLote";
  componDgBrabevexObjsStatusLote.Container = componDgBrabevexObjs;
  componDgBrabevexObjsStatusLote.Label = "Aberto";
  // Both boolean columns centre their data, use DataLength 1 and set no ClientProviders.
  componDgBrabevexObjsStatusLote.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
  componDgBrabevexObjsStatusLote.DataLength = 1;
  componDgBrabevexObjsStatusLote.PfLength = 6;
  componDgBrabevexObjsStatusLote.PfType = 0;
  componDgBrabevexObjsStatusLote.Required = false;
  componDgBrabevexObjsLotePA.Name = "LotePA";
  componDgBrabevexObjsLotePA.SourceName = "LotePA";
  componDgBrabevexObjsLotePA.Container = componDgBrabevexObjs;
  componDgBrabevexObjsLotePA.Label = "Constitui Lote de Produto Acabado?";
  componDgBrabevexObjsLotePA.DataAlign = BrabevexEditableComponent.DATA_ALIGN.CENTER;
  componDgBrabevexObjsLotePA.DataLength = 1;
  componDgBrabevexObjsLotePA.PfLength = 34;
  componDgBrabevexObjsLotePA.PfType = 0;
  componDgBrabevexObjsLotePA.Required = false;
  // The grid component's Name is the entity name, and ObjectName is the member name, which shares
  // its stem with the dgBrabevexObjs field.
  componDgBrabevexObjs.Name = "LoteProducao";
  componDgBrabevexObjs.ObjectName = "BrabevexObjs";
  componDgBrabevexObjs.Container = componBrabevexFrm;
  // Set to null explicitly because the result list has no label control of its own.
  componDgBrabevexObjs.LabelControl = null;
  // Binds the framework grid to the ListView built in InitializeComponent.
  componDgBrabevexObjs.GridControl = dgBrabevexObjs;
  componDgBrabevexObjs.GridType = BrabevexGrid.GRID_TYPE.APP;
  // ExpandProvider names FrmLoteProducao in this same namespace as the screen that opens for a
  // row.
  componDgBrabevexObjs.ExpandProvider = new BrabevexProviderInfo("","FrmLoteProducao","PelsaZa.SGE.Siderurgia.Producao.Fronteira","FrmLoteProducao","","");
  // Opening a row passes its AutoId with "=" to FrmLoteProducao, so the editor loads exactly that
  // lot.
  componDgBrabevexObjs.ExpandFiltersDef[0] = new BrabevexFilterDef("AutoId", "", "=", BrabevexFilterDef.VALUE_TYPE.CONTROL, null);
  // Each grid action is routed to a handler in the HANDLERS region. Each handler runs the
  // component's Pre step, then the main step or ReturnResult, then the Pos step, all inside one
  // error handler.
  componDgBrabevexObjs.NewHandler = new EventHandler(dgBrabevexObjs_New_Click);
  componDgBrabevexObjs.EditHandler = new EventHandler(dgBrabevexObjs_Edit_Click);
  componDgBrabevexObjs.DeleteHandler = new EventHandler(dgBrabevexObjs_Delete_Click);
  componDgBrabevexObjs.ExpandHandler = new EventHandler(dgBrabevexObjs_Expand_Click);
  componDgBrabevexObjs.SelectHandler = new EventHandler(dgBrabevexObjs_Select_Click);
  componDgBrabevexObjs.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgBrabevexObjs_MountColumns);
  componDgBrabevexObjs.FillHandler = new BrabevexGridFillHandler(dgBrabevexObjs_Fill);
  componDgBrabevexObjs.MountRowHandler = new BrabevexGridMountRowHandler(dgBrabevexObjs_MountRow);
  // Form gives the search component its window, and GridCompon links it to the grid configured
  // above.
  componBrabevexFrm.Form = this;
  componBrabevexFrm.GridCompon = componDgBrabevexObjs;
  // The designer also makes btnBrabevexRecover the form's AcceptButton, so pressing Enter clicks
  // it.
  componBrabevexFrm.RecoverControl = btnBrabevexRecover;
  componBrabevexFrm.ClearComponsControl = btnBrabevexClearCtrls;
  // BrabevexSelLblCtrl is the base form's selection label, also exposed through the explicit
  // IFrmBrabevexSearch member.
  componBrabevexFrm.SelectionLblControl = BrabevexSelLblCtrl;
  // The entity type named here, PelsaZa.SGE.Entidade.LoteProducao, is the type whose objects fill
  // the grid. FORM_VERSION is passed along with it.
  componBrabevexFrm.SetComplInfo("2095",FORM_VERSION,"LoteProducao","PelsaZa.SGE.Entidade.LoteProducao",false);
  // brabevexObject_Fill and btnBrabevexClose_Click are handed to the search component rather than
  // attached to control events here.
  componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
  componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
  }
  
#endregion
  /// <summary>
  /// The framework Prepare runs first, so the settings below are applied after the activation
  /// values and are not overwritten by them. Both branches check the finished-product box, so that
  /// filter is on whenever the screen opens.
  /// </summary>
  public virtual void Prepare(BrabevexActivationInfo activationInfo,IBrabevexFormComponent container,BrabevexReturnedInfo returnedInfo) {
      this.componBrabevexFrm.Prepare(activationInfo,container,returnedInfo);
      // "PesagemCorrida" is a one-shot flag. It is removed once consumed, so the next Prepare in
      // this session takes the else branch.
      if (((System.Collections.Hashtable)(Thread.Session).CustomValue).ContainsKey("PesagemCorrida"))
      {
          this.cpoLotePA.Checked = true;
          this.cpoStatusLote.Checked = true;
          // Validate feeds the values straight into the components used for the search, instead of
          // waiting for a focus change to fire Validating.
          this.componStatusLote.Validate(true);
          this.componLotePA.Validate(true);
          ((System.Collections.Hashtable)(Thread.Session).CustomValue).Remove("PesagemCorrida");
      }
      else
      {
          // Only the checkbox is set in this branch. componLotePA.Validate is not called, so the
          // component gets the value through cpoLotePA_Validating.
          this.cpoLotePA.Checked = true;
      }
  }
 
  /// <summary>
  /// Delegates to the search component, which owns the grid.
  /// </summary>
  public virtual void RefreshObjects() {
   componBrabevexFrm.RefreshObjects();
  }
  
#region Propriedades
  /// <summary>
  /// Exposes the search component. Dispose sets the field to null, so this returns null afterwards.
  /// </summary>
  public BrabevexSearchForm FormCompon {
   get {return componBrabevexFrm;}
  }
  
  /// <summary>
  /// Hides the base property so callers get the thread context already cast. The result is null if
  /// the base thread is of another type.
  /// </summary>
  public new BrabevexThreadContext Thread {
   get {return base.Thread as BrabevexThreadContext;}
  }
  
  /// <summary>
  /// Returns the field created with the form, not the local manager built in InitializeComponent.
  /// </summary>
  public ResourceManager Resources {
   get {return resources;}
  }
  
#endregion
#region DESIGNER
  /// <summary>
  /// Requerido pelo suporte ao Designer - não modifique
  /// o conteúdo deste método com o editor de código.
  /// </summary>
  private void InitializeComponent() {
   System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelLoteProducao));
   this.components = new System.ComponentModel.Container();
   this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
   this.lblNumeroLote = new System.Windows.Forms.Label();
   this.cpoNumeroLote = new System.Windows.Forms.TextBox();
   this.lblMaterialLote = new System.Windows.Forms.Label();
   this.cpoMaterialLote = new System.Windows.Forms.TextBox();
   this.btnMaterialLote = new System.Windows.Forms.Button();
   this.lblMaterialLotePF = new System.Windows.Forms.Label();
   this.lblAlmoxarifadoLote = new System.Windows.Forms.Label();
   this.cpoAlmoxarifadoLote = new System.Windows.Forms.TextBox();
   this.btnAlmoxarifadoLote = new System.Windows.Forms.Button();
   this.lblAlmoxarifadoLotePF = new System.Windows.Forms.Label();
   this.lblDataAberturaInicial = new System.Windows.Forms.Label();
   this.cpoDataAberturaInicial = new System.Windows.Forms.TextBox();
   this.lblDataAberturaFinal = new System.Windows.Forms.Label();
   this.cpoDataAberturaFinal = new System.Windows.Forms.TextBox();
   this.lblDataFechamentoInicial = new System.Windows.Forms.Label();
   this.cpoDataFechamentoInicial = new System.Windows.Forms.TextBox();
   this.lblDataFechamentoFinal = new System.Windows.Forms.Label();
   this.cpoDataFechamentoFinal = new System.Windows.Forms.TextBox();
   this.cpoStatusLote = new System.Windows.Forms.CheckBox();
   this.cpoLotePA = new System.Windows.Forms.CheckBox();
   this.btnBrabevexClearCtrls = new System.Windows.Forms.Button();
   this.btnBrabevexRecover = new System.Windows.Forms.Button();
   this.dgBrabevexObjs = new System.Windows.Forms.ListView();
   this.SuspendLayout();
   // 
   // cpoBrabevexRoot
   // 
   this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
   this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
   this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
   this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 144);
   this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 163);
   this.cpoBrabevexRoot.TabIndex = 1;
   this.cpoBrabevexRoot.TabStop = false;
   this.cpoBrabevexRoot.Text = "";
   this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
   // 
   // lblNumeroLote
   // 
   this.lblNumeroLote.Name = "lblNumeroLote";
   this.lblNumeroLote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.lblNumeroLote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
   this.lblNumeroLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblNumeroLote.Location = new System.Drawing.Point(10, 12);
   this.lblNumeroLote.Size = new System.Drawing.Size(172, 17);
   this.lblNumeroLote.TabIndex = 2;
   this.lblNumeroLote.TabStop = false;
   this.lblNumeroLote.Text = "Lote";
   this.lblNumeroLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // cpoNumeroLote
   // 
   this.cpoNumeroLote.Name = "cpoNumeroLote";
   this.cpoNumeroLote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.cpoNumeroLote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
   this.cpoNumeroLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cpoNumeroLote.Location = new System.Drawing.Point(192, 12);
   this.cpoNumeroLote.Size = new System.Drawing.Size(151, 17);
   this.cpoNumeroLote.TabIndex = 3;
   this.cpoNumeroLote.TabStop = true;
   this.cpoNumeroLote.Text = "";
   this.brabevexTip.SetToolTip(this.cpoNumeroLote, "Código do Lote");
   this.cpoNumeroLote.MaxLength = 6;
   this.cpoNumeroLote.Multiline = false;
   this.cpoNumeroLote.WordWrap = false;
   this.cpoNumeroLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // lblMaterialLote
   // 
   this.lblMaterialLote.Name = "lblMaterialLote";
   this.lblMaterialLote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.lblMaterialLote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
   this.lblMaterialLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblMaterialLote.Location = new System.Drawing.Point(353, 12);
   this.lblMaterialLote.Size = new System.Drawing.Size(55, 17);
   this.lblMaterialLote.TabIndex = 4;
   this.lblMaterialLote.TabStop = false;
   this.lblMaterialLote.Text = "Produto";
   this.lblMaterialLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // cpoMaterialLote
   // 
   this.cpoMaterialLote.Name = "cpoMaterialLote";
   this.cpoMaterialLote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.cpoMaterialLote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
   this.cpoMaterialLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cpoMaterialLote.Location = new System.Drawing.Point(418, 12);
   this.cpoMaterialLote.Size = new System.Drawing.Size(62, 17);
   this.cpoMaterialLote.TabIndex = 5;
   this.cpoMaterialLote.TabStop = true;
   this.cpoMaterialLote.Text = "";
   this.brabevexTip.SetToolTip(this.cpoMaterialLote, "Produto");
   this.cpoMaterialLote.MaxLength = 8;
   this.cpoMaterialLote.Multiline = false;
   this.cpoMaterialLote.WordWrap = false;
   this.cpoMaterialLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // btnMaterialLote
   // 
   this.btnMaterialLote.Name = "btnMaterialLote";
   this.btnMaterialLote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
   this.btnMaterialLote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
   this.btnMaterialLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btnMaterialLote.Location = new System.Drawing.Point(490, 12);
   this.btnMaterialLote.Size = new System.Drawing.Size(22, 22);
   this.btnMaterialLote.TabIndex = 6;
   this.btnMaterialLote.TabStop = false;
   this.btnMaterialLote.Tag = "MaterialLote";
   this.btnMaterialLote.Text = "";
   this.btnMaterialLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
   this.btnMaterialLote.ImageList = Thread.Presentation.ImageList;
   this.btnMaterialLote.ImageIndex = 12;
   this.btnMaterialLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
   this.btnMaterialLote.BackColor = System.Drawing.Color.Transparent;
   // 
   // lblMaterialLotePF
   // 
   this.lblMaterialLotePF.Name = "lblMaterialLotePF";
   this.lblMaterialLotePF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.lblMaterialLotePF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
   this.lblMaterialLotePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblMaterialLotePF.Location = new System.Drawing.Point(522, 12);
   this.lblMaterialLotePF.Size = new System.Drawing.Size(241, 21);
   this.lblMaterialLotePF.TabIndex = 7;
   this.lblMaterialLotePF.TabStop = false;
   this.lblMaterialLotePF.Text = "";
   this.lblMaterialLotePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   this.lblMaterialLotePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   // 
   // lblAlmoxarifadoLote
   // 
   this.lblAlmoxarifadoLote.Name = "lblAlmoxarifadoLote";
   this.lblAlmoxarifadoLote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.lblAlmoxarifadoLote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
   this.lblAlmoxarifadoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblAlmoxarifadoLote.Location = new System.Drawing.Point(10, 39);
   this.lblAlmoxarifadoLote.Size = new System.Drawing.Size(172, 17);
   this.lblAlmoxarifadoLote.TabIndex = 8;
   this.lblAlmoxarifadoLote.TabStop = false;
   this.lblAlmoxarifadoLote.Text = "Almoxarifado";
   this.lblAlmoxarifadoLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // cpoAlmoxarifadoLote
   // 
   this.cpoAlmoxarifadoLote.Name = "cpoAlmoxarifadoLote";
   this.cpoAlmoxarifadoLote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.cpoAlmoxarifadoLote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
   this.cpoAlmoxarifadoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cpoAlmoxarifadoLote.Location = new System.Drawing.Point(192, 39);
   this.cpoAlmoxarifadoLote.Size = new System.Drawing.Size(151, 17);
   this.cpoAlmoxarifadoLote.TabIndex = 9;
   this.cpoAlmoxarifadoLote.TabStop = true;
   this.cpoAlmoxarifadoLote.Text = "";
   this.brabevexTip.SetToolTip(this.cpoAlmoxarifadoLote, "Almoxarifado");
   this.cpoAlmoxarifadoLote.MaxLength = 21;
   this.cpoAlmoxarifadoLote.Multiline = false;
   this.cpoAlmoxarifadoLote.WordWrap = false;
   this.cpoAlmoxarifadoLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // btnAlmoxarifadoLote
   // 
   this.btnAlmoxarifadoLote.Name = "btnAlmoxarifadoLote";
   this.btnAlmoxarifadoLote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
   this.btnAlmoxarifadoLote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
   this.btnAlmoxarifadoLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btnAlmoxarifadoLote.Location = new System.Drawing.Point(353, 39);
   this.btnAlmoxarifadoLote.Size = new System.Drawing.Size(22, 22);
   this.btnAlmoxarifadoLote.TabIndex = 10;
   this.btnAlmoxarifadoLote.TabStop = false;
   this.btnAlmoxarifadoLote.Tag = "AlmoxarifadoLote";
   this.btnAlmoxarifadoLote.Text = "";
   this.btnAlmoxarifadoLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
   this.btnAlmoxarifadoLote.ImageList = Thread.Presentation.ImageList;
   this.btnAlmoxarifadoLote.ImageIndex = 12;
   this.btnAlmoxarifadoLote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
   this.btnAlmoxarifadoLote.BackColor = System.Drawing.Color.Transparent;
   // 
   // lblAlmoxarifadoLotePF
   // 
   this.lblAlmoxarifadoLotePF.Name = "lblAlmoxarifadoLotePF";
   this.lblAlmoxarifadoLotePF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.lblAlmoxarifadoLotePF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
   this.lblAlmoxarifadoLotePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblAlmoxarifadoLotePF.Location = new System.Drawing.Point(385, 39);
   this.lblAlmoxarifadoLotePF.Size = new System.Drawing.Size(351, 21);
   this.lblAlmoxarifadoLotePF.TabIndex = 11;
   this.lblAlmoxarifadoLotePF.TabStop = false;
   this.lblAlmoxarifadoLotePF.Text = "";
   this.lblAlmoxarifadoLotePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   this.lblAlmoxarifadoLotePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   // 
   // lblDataAberturaInicial
   // 
   this.lblDataAberturaInicial.Name = "lblDataAberturaInicial";
   this.lblDataAberturaInicial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.lblDataAberturaInicial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
   this.lblDataAberturaInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblDataAberturaInicial.Location = new System.Drawing.Point(10, 66);
   this.lblDataAberturaInicial.Size = new System.Drawing.Size(172, 17);
   this.lblDataAberturaInicial.TabIndex = 12;
   this.lblDataAberturaInicial.TabStop = false;
   this.lblDataAberturaInicial.Text = "Data Abertura Inicial";
   this.lblDataAberturaInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // cpoDataAberturaInicial
   // 
   this.cpoDataAberturaInicial.Name = "cpoDataAberturaInicial";
   this.cpoDataAberturaInicial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.cpoDataAberturaInicial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
   this.cpoDataAberturaInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cpoDataAberturaInicial.Location = new System.Drawing.Point(192, 66);
   this.cpoDataAberturaInicial.Size = new System.Drawing.Size(110, 17);
   this.cpoDataAberturaInicial.TabIndex = 13;
   this.cpoDataAberturaInicial.TabStop = true;
   this.cpoDataAberturaInicial.Text = "";
   this.brabevexTip.SetToolTip(this.cpoDataAberturaInicial, "Data de Abertura do Lote");
   this.cpoDataAberturaInicial.MaxLength = 10;
   this.cpoDataAberturaInicial.Multiline = false;
   this.cpoDataAberturaInicial.WordWrap = false;
   this.cpoDataAberturaInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // lblDataAberturaFinal
   // 
   this.lblDataAberturaFinal.Name = "lblDataAberturaFinal";
   this.lblDataAberturaFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.lblDataAberturaFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
   this.lblDataAberturaFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblDataAberturaFinal.Location = new System.Drawing.Point(312, 66);
   this.lblDataAberturaFinal.Size = new System.Drawing.Size(137, 17);
   this.lblDataAberturaFinal.TabIndex = 14;
   this.lblDataAberturaFinal.TabStop = false;
   this.lblDataAberturaFinal.Text = "Data Abertura Final";
   this.lblDataAberturaFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // cpoDataAberturaFinal
   // 
   this.cpoDataAberturaFinal.Name = "cpoDataAberturaFinal";
   this.cpoDataAberturaFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.cpoDataAberturaFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
   this.cpoDataAberturaFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cpoDataAberturaFinal.Location = new System.Drawing.Point(459, 66);
   this.cpoDataAberturaFinal.Size = new System.Drawing.Size(110, 17);
   this.cpoDataAberturaFinal.TabIndex = 15;
   this.cpoDataAberturaFinal.TabStop = true;
   this.cpoDataAberturaFinal.Text = "";
   this.brabevexTip.SetToolTip(this.cpoDataAberturaFinal, "Data de Abertura do Lote");
   this.cpoDataAberturaFinal.MaxLength = 10;
   this.cpoDataAberturaFinal.Multiline = false;
   this.cpoDataAberturaFinal.WordWrap = false;
   this.cpoDataAberturaFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // lblDataFechamentoInicial
   // 
   this.lblDataFechamentoInicial.Name = "lblDataFechamentoInicial";
   this.lblDataFechamentoInicial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.lblDataFechamentoInicial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
   this.lblDataFechamentoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblDataFechamentoInicial.Location = new System.Drawing.Point(10, 93);
   this.lblDataFechamentoInicial.Size = new System.Drawing.Size(172, 17);
   this.lblDataFechamentoInicial.TabIndex = 16;
   this.lblDataFechamentoInicial.TabStop = false;
   this.lblDataFechamentoInicial.Text = "Data Fechamento Inicial";
   this.lblDataFechamentoInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // cpoDataFechamentoInicial
   // 
   this.cpoDataFechamentoInicial.Name = "cpoDataFechamentoInicial";
   this.cpoDataFechamentoInicial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.cpoDataFechamentoInicial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
   this.cpoDataFechamentoInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cpoDataFechamentoInicial.Location = new System.Drawing.Point(192, 93);
   this.cpoDataFechamentoInicial.Size = new System.Drawing.Size(110, 17);
   this.cpoDataFechamentoInicial.TabIndex = 17;
   this.cpoDataFechamentoInicial.TabStop = true;
   this.cpoDataFechamentoInicial.Text = "";
   this.brabevexTip.SetToolTip(this.cpoDataFechamentoInicial, "Data de Fechamento do Lote");
   this.cpoDataFechamentoInicial.MaxLength = 10;
   this.cpoDataFechamentoInicial.Multiline = false;
   this.cpoDataFechamentoInicial.WordWrap = false;
   this.cpoDataFechamentoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // lblDataFechamentoFinal
   // 
   this.lblDataFechamentoFinal.Name = "lblDataFechamentoFinal";
   this.lblDataFechamentoFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.lblDataFechamentoFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
   this.lblDataFechamentoFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.lblDataFechamentoFinal.Location = new System.Drawing.Point(312, 93);
   this.lblDataFechamentoFinal.Size = new System.Drawing.Size(151, 17);
   this.lblDataFechamentoFinal.TabIndex = 18;
   this.lblDataFechamentoFinal.TabStop = false;
   this.lblDataFechamentoFinal.Text = "Data Fechamento Final";
   this.lblDataFechamentoFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // cpoDataFechamentoFinal
   // 
   this.cpoDataFechamentoFinal.Name = "cpoDataFechamentoFinal";
   this.cpoDataFechamentoFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
   this.cpoDataFechamentoFinal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
   this.cpoDataFechamentoFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cpoDataFechamentoFinal.Location = new System.Drawing.Point(473, 93);
   this.cpoDataFechamentoFinal.Size = new System.Drawing.Size(110, 17);
   this.cpoDataFechamentoFinal.TabIndex = 19;
   this.cpoDataFechamentoFinal.TabStop = true;
   this.cpoDataFechamentoFinal.Text = "";
   this.brabevexTip.SetToolTip(this.cpoDataFechamentoFinal, "Data de Fechamento do Lote");
   this.cpoDataFechamentoFinal.MaxLength = 10;
   this.cpoDataFechamentoFinal.Multiline = false;
   this.cpoDataFechamentoFinal.WordWrap = false;
   this.cpoDataFechamentoFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   // 
   // cpoStatusLote
   // 
   this.cpoStatusLote.Name = "cpoStatusLote";
   this.cpoStatusLote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
   this.cpoStatusLote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
   this.cpoStatusLote.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cpoStatusLote.Location = new System.Drawing.Point(10, 130);
   this.cpoStatusLote.Size = new System.Drawing.Size(76, 17);
   this.cpoStatusLote.TabIndex = 20;
   this.cpoStatusLote.TabStop = true;
   this.brabevexTip.SetToolTip(this.cpoStatusLote, "Status (Aberto ou Fechado)");
   this.cpoStatusLote.Text = "Aberto";
   this.cpoStatusLote.Checked = false;
   this.cpoStatusLote.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
   this.cpoStatusLote.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
   this.cpoStatusLote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // cpoLotePA
   // 
   this.cpoLotePA.Name = "cpoLotePA";
   this.cpoLotePA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
   this.cpoLotePA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
   this.cpoLotePA.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.cpoLotePA.Location = new System.Drawing.Point(96, 130);
   this.cpoLotePA.Size = new System.Drawing.Size(268, 17);
   this.cpoLotePA.TabIndex = 21;
   this.cpoLotePA.TabStop = true;
   this.brabevexTip.SetToolTip(this.cpoLotePA, "Constitui Lote de Produto Acabado?");
   this.cpoLotePA.Text = "Constitui Lote de Produto Acabado?";
   this.cpoLotePA.Checked = false;
   this.cpoLotePA.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
   this.cpoLotePA.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
   this.cpoLotePA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // cpoBrabevexRoot objects
   // 
   this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
          this.lblNumeroLote,
          this.cpoNumeroLote,
          this.lblMaterialLote,
          this.cpoMaterialLote,
          this.btnMaterialLote,
          this.lblMaterialLotePF,
          this.lblAlmoxarifadoLote,
          this.cpoAlmoxarifadoLote,
          this.btnAlmoxarifadoLote,
          this.lblAlmoxarifadoLotePF,
          this.lblDataAberturaInicial,
          this.cpoDataAberturaInicial,
          this.lblDataAberturaFinal,
          this.cpoDataAberturaFinal,
          this.lblDataFechamentoInicial,
          this.cpoDataFechamentoInicial,
          this.lblDataFechamentoFinal,
          this.cpoDataFechamentoFinal,
          this.cpoStatusLote,
          this.cpoLotePA
      });
   // 
   // btnBrabevexClearCtrls
   // 
   this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
   this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
   this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
   this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 317);
   this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
   this.btnBrabevexClearCtrls.TabIndex = 22;
   this.btnBrabevexClearCtrls.TabStop = false;
   this.btnBrabevexClearCtrls.Text = " C&lear ";
   this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
   this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
   this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
   this.btnBrabevexClearCtrls.ImageIndex = 4;
   this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
   this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // btnBrabevexRecover
   // 
   this.btnBrabevexRecover.Name = "btnBrabevexRecover";
   this.btnBrabevexRecover.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
   this.btnBrabevexRecover.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
   this.btnBrabevexRecover.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.btnBrabevexRecover.Location = new System.Drawing.Point(715, 317);
   this.btnBrabevexRecover.Size = new System.Drawing.Size(82, 30);
   this.btnBrabevexRecover.TabIndex = 23;
   this.btnBrabevexRecover.TabStop = true;
   this.btnBrabevexRecover.Text = " Search  ";
   this.brabevexTip.SetToolTip(this.btnBrabevexRecover, "Search the items that match the informed constraints");
   this.btnBrabevexRecover.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
   this.btnBrabevexRecover.ImageList = Thread.Presentation.ImageList;
   this.btnBrabevexRecover.ImageIndex = 5;
   this.btnBrabevexRecover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
   this.btnBrabevexRecover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // dgBrabevexObjs
   //
   this.dgBrabevexObjs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.dgBrabevexObjs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
   this.dgBrabevexObjs.Location = new System.Drawing.Point(10, 357);
   this.dgBrabevexObjs.Name = "dgBrabevexObjs";
   this.dgBrabevexObjs.Size = new System.Drawing.Size(793, 237);
   this.dgBrabevexObjs.TabIndex = 24;
   this.dgBrabevexObjs.TabStop = true; 
   // 
   // SelLoteProducao objects
   // 
   this.Controls.AddRange(new System.Windows.Forms.Control[] {
          this.cpoBrabevexRoot,
          this.btnBrabevexClearCtrls,
          this.btnBrabevexRecover,
          this.dgBrabevexObjs
      });
   this.Name = "SelLoteProducao";
   this.Text = "Selecionar Lote de Produção";
   this.lblBrabevexFormName.Text = "Selecionar Lote de Produção";
   this.brabevexTip.SetToolTip(this, "Lotes de Produção");
   this.ShowInTaskbar = false;
   this.AcceptButton = this.btnBrabevexRecover;
   this.ResumeLayout(false);
  }
#endregion
#region HANDLERS
  public void btnAlmoxarifadoLote_Click(object sender, System.EventArgs e) {
  }
  public void btnMaterialLote_Click(object sender, System.EventArgs e) {
  }
  public void btnBrabevexClearCtrls_Click(object sender, System.EventArgs e) {
  }
  /// <summary>
  /// Closing runs in three phases. ClosePre decides the dialog result and whether to cancel, and
  /// Close acts on those two outputs.
  /// </summary>
  public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
   DialogResult dialogResult;
   bool cancelClose;
   try {
    componBrabevexFrm.ClosePre(out dialogResult, out cancelClose);
    componBrabevexFrm.Close(dialogResult, cancelClose);
    componBrabevexFrm.ClosePos();
   }
   catch (Exception exception) {
    // Every handler here raises a new framework error only when none is already recorded (Number
    // 0), so an error raised deeper in the call keeps its own code. The error is shown in both
    // cases.
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
    // The exception is not rethrown, so the click returns normally after the message and any later
    // close step is skipped.
    Thread.Presentation.ShowException();
   }
  }
  public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
  }
  public void btnBrabevexRecover_Click(object sender, System.EventArgs e) {
  }
  /// <summary>
  /// FillPre chooses the row colour that Fill then uses. hasModifiedRows is passed by reference so
  /// the caller learns whether any row changed.
  /// </summary>
  public void dgBrabevexObjs_Fill(bool refreshing, ref bool hasModifiedRows) {
   System.Drawing.Color fillColor;
   try {
    componDgBrabevexObjs.FillPre(refreshing, out fillColor);
    componDgBrabevexObjs.Fill(refreshing, fillColor, ref hasModifiedRows);
    // FillPos runs only when FillPre and Fill finished without throwing.
    componDgBrabevexObjs.FillPos(refreshing);
   }
   catch (Exception exception) {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
    Thread.Presentation.ShowException();
   }
  }
  /// <summary>
  /// hasAppCols is passed by reference straight into MountColumns, so whatever that call sets
  /// reaches this handler's caller.
  /// </summary>
  public void dgBrabevexObjs_MountColumns(ref bool hasAppCols) {
   try {
    componDgBrabevexObjs.MountColumnsPre();
    componDgBrabevexObjs.MountColumns(ref hasAppCols);
    componDgBrabevexObjs.MountColumnsPos();
   }
   catch (Exception exception) {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
    Thread.Presentation.ShowException();
   }
  }
  /// <summary>
  /// Returns null when building the row throws, after the error has been shown.
  /// </summary>
  public System.Windows.Forms.ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
   System.Windows.Forms.ListViewItem newItem = null;
   Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
   BrabevexHashTable rowValues;
   try {
    // MountRowPre produces the event type and row values that MountRow consumes. modified is
    // passed by reference, so changes flow back to the caller.
    componDgBrabevexObjs.MountRowPre(objRow, out eventType, out rowValues, ref modified);
    newItem = componDgBrabevexObjs.MountRow(objRow, eventType, rowValues, rowIndex);
    // Runs only when MountRow returned without throwing, and it receives the item MountRow
    // produced.
    componDgBrabevexObjs.MountRowPos(newItem);
   }
   catch (Exception exception) {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
    Thread.Presentation.ShowException();
   }
   return newItem;
  }
  public void dgBrabevexObjs_Delete_Click(object sender, System.EventArgs e) {
   try {
    // Delete has no pick-mode branch, so it deletes whatever the activation mode.
    componDgBrabevexObjs.DeleteObjectPre();
    // The count of deleted rows is handed to DeleteObjectPos so the grid can react to it.
    int nrRows = componDgBrabevexObjs.DeleteObject();
    componDgBrabevexObjs.DeleteObjectPos(nrRows);
   }
   catch (Exception exception) {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
    Thread.Presentation.ShowException();
   }
  }
  public void dgBrabevexObjs_Edit_Click(object sender, System.EventArgs e) {
   try {
    // EditObjectPre and EditObjectPos run in both modes. Only the middle step changes with
    // ExpandOnDoubleClick.
    componDgBrabevexObjs.EditObjectPre();
    // When the screen was opened to pick a lot, ExpandOnDoubleClick is set. Edit then returns the
    // row to the caller, tagged as EDIT, instead of opening the editor here.
    if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
     componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.EDIT);
    else
     componDgBrabevexObjs.EditObject();
    componDgBrabevexObjs.EditObjectPos();
   }
   catch (Exception exception) {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
    Thread.Presentation.ShowException();
   }
  }
  public void dgBrabevexObjs_Expand_Click(object sender, System.EventArgs e) {
   // The wait cursor is reset in the finally block, so it clears even when the error path shows a
   // message.
   System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
   try {
    // The inner try catches and shows the error. The outer try exists only so that the finally
    // block runs.
    try {
     componDgBrabevexObjs.ExpandObjectPre();
     // In pick mode, opening a row returns it to the caller as the selection instead of opening
     // FrmLoteProducao.
     if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
      componDgBrabevexObjs.ReturnResult();
     else
      componDgBrabevexObjs.ExpandObject();
     componDgBrabevexObjs.ExpandObjectPos();
    }
    catch (Exception exception) {
     if (Thread.Exception.Number == 0)
      Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
     Thread.Presentation.ShowException();
    }
   }
   finally {
    // Cursor.Current is reset to Default even if ShowException itself throws.
    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
   }
  }
  public void dgBrabevexObjs_New_Click(object sender, System.EventArgs e) {
   try {
    componDgBrabevexObjs.CreateNewObjectPre();
    // In pick mode, New returns the request to the caller, tagged as NEW, instead of creating the
    // lot here.
    if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick)
     componDgBrabevexObjs.ReturnResult(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NEW);
    else
     componDgBrabevexObjs.CreateNewObject();
    componDgBrabevexObjs.CreateNewObjectPos();
   }
   catch (Exception exception) {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
    Thread.Presentation.ShowException();
   }
  }
  /// <summary>
  /// Select always returns the current row to the caller, whatever the activation mode.
  /// </summary>
  public void dgBrabevexObjs_Select_Click(object sender, System.EventArgs e) {
   try {
    // There are no Pre or Pos steps here. An exception from ReturnResult goes straight to the
    // shared error path.
    componDgBrabevexObjs.ReturnResult();
   }
   catch (Exception exception) {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
    Thread.Presentation.ShowException();
   }
  }
  /// <summary>
  /// Fills the search form's own object through the same pre, main and post steps that the grid
  /// handlers use.
  /// </summary>
  public void brabevexObject_Fill(bool refreshing) {
   // Registered as the search component's FillHandler in ConfigureComponentHandler. refreshing is
   // passed unchanged to all three steps.
   try {
    componBrabevexFrm.FillObjectPre(refreshing);
    componBrabevexFrm.FillObject(refreshing);
    componBrabevexFrm.FillObjectPos(refreshing);
   }
   catch (Exception exception) {
    if (Thread.Exception.Number == 0)
     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
    Thread.Presentation.ShowException();
   }
  }
#endregion
#region IMPLEMENTACOES
    #region IFrmBrabevexSearch Members

    /// <summary>
    /// The explicit interface members below pass straight through to the base form. This lets the
    /// framework reach these controls through IFrmBrabevexSearch, IFrmBrabevex and IFrmBrabevexNet.
    /// </summary>
    Label IFrmBrabevexSearch.BrabevexSelLblCtrl {
        get { return base.BrabevexSelLblCtrl; }
    }

    Label IFrmBrabevexSearch.BrabevexConstrLblCtrl {
        get { return base.BrabevexConstrLblCtrl; }
    }

    #endregion

    #region IFrmBrabevex Members

    /// <summary>
    /// These getters return the base form's name, labels, panel and state button unchanged, so the
    /// framework and the base form see the same objects.
    /// </summary>
    string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName {
        get { return base.BrabevexFormName; }
    }

    Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl {
        get { return base.BrabevexFormLabelCtrl; }
    }

    Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl {
        get { return base.BrabevexActionsCtrl; }
    }

    Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl {
        get { return base.BrabevexDescLineCtrl; }
    }

    Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl {
        get { return base.BrabevexStateCtrl; }
    }

    /// <summary>
    /// Setters write straight through to the base, so accept and cancel buttons set by the
    /// framework take effect on the form.
    /// </summary>
    IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl {
        get { return base.BrabevexAcceptCtrl; }
        set { base.BrabevexAcceptCtrl = value; }
    }

    IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl {
        get { return base.BrabevexCancelCtrl; }
        set { base.BrabevexCancelCtrl = value; }
    }

    #endregion

    #region IFrmBrabevexNet Membros

    /// <summary>
    /// These methods call the base Form members directly and add no checks or state of their own.
    /// </summary>
    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() {
        base.Hide();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() {
        base.Show();
    }

    /// <summary>
    /// Returns the base form's dialog result, which the close sequence in btnBrabevexClose_Click
    /// works with.
    /// </summary>
    DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() {
        return base.ShowDialog();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() {
        base.Close();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() {
        base.SuspendLayout();
    }

    void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout) {
        base.ResumeLayout(performLayout);
    }

    FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition {
        get { return base.StartPosition; }
        set { base.StartPosition = value; }
    }

    FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle {
        get { return base.FormBorderStyle; }
        set { base.FormBorderStyle = value; }
    }

    System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location {
        get { return base.Location; }
        set { base.Location = value; }
    }

    /// <summary>
    /// Setting MdiParent through the interface makes the form an MDI child the same way as setting
    /// it on the base.
    /// </summary>
    Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent {
        get { return base.MdiParent; }
        set { base.MdiParent = value; }
    }

    DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult {
        get { return base.DialogResult; }
        set { base.DialogResult = value; }
    }

    Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl {
        get { return base.BrabevexTools1Ctrl; }
    }

    Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl {
        get { return base.BrabevexTools2Ctrl; }
    }

    Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl {
        get { return base.BrabevexTools3Ctrl; }
    }

    Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl {
        get { return base.BrabevexFooterCtrl; }
    }

    Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl {
        get { return base.BrabevexCloseCtrl; }
    }

    Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl {
        get { return base.BrabevexHelpCtrl; }
    }

    ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl {
        get { return base.BrabevexTipCtrl; }
    }

    Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl {
        get { return base.BrabevexFooterMsgCtrl; }
    }

    PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl {
        get { return base.BrabevexFooterSignCtrl; }
    }

    /// <summary>
    /// FormControls is the base form's collection, so controls added through the interface land on
    /// this form.
    /// </summary>
    Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls {
        get { return base.FormControls; }
    }

    /// <summary>
    /// Reaches the same Size that the constructor sets from the presentation settings.
    /// </summary>
    System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size {
        get { return base.Size; }
        set { base.Size = value; }
    }

    #endregion
  #endregion
#region COMPONENTES
  /// <summary>
  /// Controls created and laid out in InitializeComponent. Most are then bound to framework
  /// components in ConfigureComponentHandler.
  /// </summary>
  private System.Windows.Forms.Panel cpoBrabevexRoot;
  private System.Windows.Forms.Label lblNumeroLote;
  private System.Windows.Forms.TextBox cpoNumeroLote;
  private System.Windows.Forms.Label lblMaterialLote;
  private System.Windows.Forms.TextBox cpoMaterialLote;
  private System.Windows.Forms.Button btnMaterialLote;
  private System.Windows.Forms.Label lblMaterialLotePF;
  private System.Windows.Forms.Label lblAlmoxarifadoLote;
  private System.Windows.Forms.TextBox cpoAlmoxarifadoLote;
  private System.Windows.Forms.Button btnAlmoxarifadoLote;
  private System.Windows.Forms.Label lblAlmoxarifadoLotePF;
  private System.Windows.Forms.Label lblDataAberturaInicial;
  private System.Windows.Forms.TextBox cpoDataAberturaInicial;
  private System.Windows.Forms.Label lblDataAberturaFinal;
  private System.Windows.Forms.TextBox cpoDataAberturaFinal;
  private System.Windows.Forms.Label lblDataFechamentoInicial;
  private System.Windows.Forms.TextBox cpoDataFechamentoInicial;
  private System.Windows.Forms.Label lblDataFechamentoFinal;
  private System.Windows.Forms.TextBox cpoDataFechamentoFinal;
  private System.Windows.Forms.CheckBox cpoStatusLote;
  private System.Windows.Forms.CheckBox cpoLotePA;
  private System.Windows.Forms.Button btnBrabevexClearCtrls;
  private System.Windows.Forms.Button btnBrabevexRecover;
  /// <summary>
  /// The ListView that componDgBrabevexObjs fills through its GridControl binding.
  /// </summary>
  private System.Windows.Forms.ListView dgBrabevexObjs;
  /// <summary>
  /// Starts as null, is assigned first in the constructor and is set back to null by Dispose.
  /// </summary>
  private BrabevexSearchForm componBrabevexFrm = null;
#endregion
 }
}
