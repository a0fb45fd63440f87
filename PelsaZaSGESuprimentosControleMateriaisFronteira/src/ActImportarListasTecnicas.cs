/*
 * A Windows Forms action screen that lets the user pick a .csv file and its parsing options
 * (header flag, decimal separator, date format, field and text delimiters, text encoding), run a
 * processing step through the framework, and see the resulting errors and warnings. The
 * constructor creates the BrabevexActionForm, builds the designer controls, and then binds one
 * framework component to each control in ConfigureComponentHandler. Prepare passes activation data
 * to that form and fills the two option combos. When Processar runs, the finish handler reads the
 * whole file into one string and places it in the session's shared Hashtable under KEY_PLANILHA
 * for the Execute call. A finally block then removes it. If Execute reports it went to the server,
 * the returned DataSet's Erros and Avisos tables are written straight into the result ListView;
 * otherwise the framework shows the outcome.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.IO;

using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Client;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
   /// <summary>
   /// Action form whose input controls are each paired with a framework component (componXxx
   /// fields), all contained by componBrabevexFrm, which drives fill, execute and close. The
   /// explicit interface members below only forward to the Form or to the base class.
   /// </summary>
   public class ActImportarListasTecnicas : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
   {
      #region Constantes Privadas

      /// <summary>
      /// Session key for the spreadsheet text. PassarParametrosThread writes it just before
      /// Execute, and LimparParametrosThread removes it in the finish handler's finally block, so
      /// the entry exists only while a Processar run is in progress.
      /// </summary>
      private const string KEY_PLANILHA = "ActImportarListasTecnicas_ConteudoPlanilha";

      #endregion

      #region Atributos Privados

      /// <summary>
      /// Componente BrabevexNum da chave BrabevexPKey.
      /// </summary>
      BrabevexNum componBrabevexPKey;

      /// <summary>
      /// Componente BrabevexText do atributo ArquivoPlanilha.
      /// </summary>
      BrabevexText componArquivoPlanilha;

      /// <summary>
      /// Componente BrabevexBoolean do atributo ContemCabecalho.
      /// </summary>
      BrabevexBoolean componContemCabecalho;

      /// <summary>
      /// Componente BrabevexText do atributo SeparadorDecimal.
      /// </summary>
      BrabevexText componSeparadorDecimal;

      /// <summary>
      /// Componente BrabevexAppObject do atributo FormatoData.
      /// </summary>
      BrabevexAppObject componFormatoData;

      /// <summary>
      /// Componente BrabevexText do atributo DelimitadorCampos.
      /// </summary>
      BrabevexText componDelimitadorCampos;

      /// <summary>
      /// Componente BrabevexText do atributo DelimitadorTexto.
      /// </summary>
      BrabevexText componDelimitadorTexto;

      /// <summary>
      /// Componente BrabevexAppObject do atributo Encoding.
      /// </summary>
      BrabevexAppObject componEncoding;

      /// <summary>
      /// Componente BrabevexGrid da subordinada Resultado.
      /// </summary>
      BrabevexGrid componDgResultado;

      /// <summary>
      /// Componente BrabevexForm da fronteira associada ao componente.
      /// </summary>
      BrabevexActionForm componBrabevexFrm;

      #endregion

      /// <summary>
      /// Constrói uma instância dessa classe.
      /// </summary>
      /// <param name="thread">Contexto da thread.</param>
      public ActImportarListasTecnicas(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
      {
         // Criação do componente BrabevexFrm que é o componente de fronteira.
         this.componBrabevexFrm = new BrabevexActionForm(this.Thread);

         // Required para suporte do Designer.

         this.InitializeComponent();

         // Propriedades do Form

         this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
         // Runs after the size is set from the presentation settings, which replace the size the
         // designer gave the form.
         this.Thread.Presentation.SetSkin(this);

         // Must come after InitializeComponent, because it assigns the designer controls (labels,
         // text boxes, combos, the ListView) to the framework components. Called before that,
         // every LabelControl, EKControl and GridControl would be null. It also needs
         // componBrabevexFrm, created first, as the Container of each component.
         this.ConfigureComponentHandler();
      }

      /// <summary>
      /// Destrói a instância atual e libera recursos.
      /// </summary>
      public override void Dispose()
      {
         // BrabevexForm
         if (this.componBrabevexFrm != null)
         {
            // The framework form is disposed and nulled before base.Dispose. The null check lets a
            // second Dispose call skip it.
            this.componBrabevexFrm.Dispose();
            this.componBrabevexFrm = null;
         }
         // Hands off to the base class, which leads to the designer Dispose(bool) override at the
         // end of the class that disposes the components container.
         base.Dispose();
      }

      /// <summary>
      /// Procedimento executado em tempo de instanciação para configurar os componentes desse componente de fronteira.
      /// </summary>
      private void ConfigureComponentHandler()
      {
         // Construção dos componentes.
         this.componBrabevexPKey = new BrabevexNum(); // BrabevexPKey
         // Each field component is created before any of its properties are set below. Each one is
         // tied to the form by Container, to its control by EKControl, and to its focus and
         // validation handlers in this class.
         this.componArquivoPlanilha = new BrabevexText(); // ArquivoPlanilha
         this.componContemCabecalho = new BrabevexBoolean(); // ContemCabecalho
         this.componSeparadorDecimal = new BrabevexText(); // SeparadorDecimal
         this.componFormatoData = new BrabevexAppObject(); // FormatoData
         this.componDelimitadorCampos = new BrabevexText(); // DelimitadorCampos
         this.componDelimitadorTexto = new BrabevexText(); // DelimitadorTexto
         this.componEncoding = new BrabevexAppObject(); // Encoding
         this.componDgResultado = new BrabevexGrid(); // Resultado

         // Definição da atribuições dos BrabevexPKey.
         this.componBrabevexPKey.Name = @"BrabevexPKey";
         this.componBrabevexPKey.SourceName = @"BrabevexPKey";
         this.componBrabevexPKey.Container = this.componBrabevexFrm;
         // The hidden numeric key component has no label or control and is not required.
         this.componBrabevexPKey.Required = false;
         this.componBrabevexPKey.Visible = false;
         // Definição da atribuições do ArquivoPlanilha.
         this.componArquivoPlanilha.Name = @"ArquivoPlanilha";
         this.componArquivoPlanilha.SourceName = @"ArquivoPlanilha";
         this.componArquivoPlanilha.Container = this.componBrabevexFrm;
         this.componArquivoPlanilha.LabelControl = this.lblArquivoPlanilha;
         this.componArquivoPlanilha.EKControl = this.cpoArquivoPlanilha;
         this.componArquivoPlanilha.ValidatingHandler = new CancelEventHandler(cpoArquivoPlanilha_Validating);
         this.componArquivoPlanilha.GotFocusHandler = new EventHandler(cpoArquivoPlanilha_GotFocus);
         // The file path is required. Its text box is limited to 1024 characters by the designer.
         this.componArquivoPlanilha.Required = true;
         this.componArquivoPlanilha.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexString", @"v,1024", @"");
         // The browse button is wired here rather than in InitializeComponent, so the handler is
         // attached once per form instance.
         this.btnBrowse.Click += new EventHandler(btnBrowse_Click);
         // Definição da atribuições do ContemCabecalho.
         this.componContemCabecalho.Name = @"ContemCabecalho";
         this.componContemCabecalho.SourceName = @"ContemCabecalho";
         this.componContemCabecalho.Container = this.componBrabevexFrm;
         this.componContemCabecalho.EKControl = this.cpoContemCabecalho;
         this.componContemCabecalho.ValidatingHandler = new CancelEventHandler(cpoContemCabecalho_Validating);
         this.componContemCabecalho.GotFocusHandler = new EventHandler(cpoContemCabecalho_GotFocus);
         // Required yet created disabled. Its value comes from cpoContemCabecalho_GetDValue, which
         // supplies the string "false", and the designer also leaves the checkbox unchecked.
         this.componContemCabecalho.Required = true;
         this.componContemCabecalho.Enabled = false;
         this.componContemCabecalho.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoContemCabecalho_GetDValue);

         // Definição da atribuições do SeparadorDecimal.
         this.componSeparadorDecimal.Name = @"SeparadorDecimal";
         this.componSeparadorDecimal.SourceName = @"SeparadorDecimal";
         this.componSeparadorDecimal.Container = this.componBrabevexFrm;
         this.componSeparadorDecimal.LabelControl = this.lblSeparadorDecimal;
         this.componSeparadorDecimal.EKControl = this.cpoSeparadorDecimal;
         this.componSeparadorDecimal.ValidatingHandler = new CancelEventHandler(cpoSeparadorDecimal_Validating);
         this.componSeparadorDecimal.GotFocusHandler = new EventHandler(cpoSeparadorDecimal_GotFocus);
         this.componSeparadorDecimal.Required = true;
         // Default "," comes from cpoSeparadorDecimal_GetDValue. The designer limits the text box
         // to one character.
         this.componSeparadorDecimal.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoSeparadorDecimal_GetDValue);
         this.componSeparadorDecimal.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexString", @"f,1", @"");
         // Definição da atribuições do FormatoData.
         this.componFormatoData.Name = @"FormatoData";
         this.componFormatoData.SourceName = @"FormatoData";
         this.componFormatoData.Container = this.componBrabevexFrm;
         this.componFormatoData.LabelControl = this.lblFormatoData;
         this.componFormatoData.EKControl = this.cpoFormatoData;
         this.componFormatoData.ValidatingHandler = new CancelEventHandler(cpoFormatoData_Validating);
         this.componFormatoData.GotFocusHandler = new EventHandler(cpoFormatoData_GotFocus);
         this.componFormatoData.Required = true;
         // FormatoData is marked Custom and has no client provider. Its entries come from
         // MontarComboFormatoData during Prepare, not from typed text.
         this.componFormatoData.Custom = true;
         // Definição da atribuições do DelimitadorCampos.
         this.componDelimitadorCampos.Name = @"DelimitadorCampos";
         this.componDelimitadorCampos.SourceName = @"DelimitadorCampos";
         this.componDelimitadorCampos.Container = this.componBrabevexFrm;
         this.componDelimitadorCampos.LabelControl = this.lblDelimitadorCampos;
         this.componDelimitadorCampos.EKControl = this.cpoDelimitadorCampos;
         this.componDelimitadorCampos.ValidatingHandler = new CancelEventHandler(cpoDelimitadorCampos_Validating);
         this.componDelimitadorCampos.GotFocusHandler = new EventHandler(cpoDelimitadorCampos_GotFocus);
         this.componDelimitadorCampos.Required = true;
         // Default ";" comes from cpoDelimitadorCampos_GetDValue.
         this.componDelimitadorCampos.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDelimitadorCampos_GetDValue);
         this.componDelimitadorCampos.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexString", @"f,1", @"");
         // Definição da atribuições do DelimitadorTexto.
         this.componDelimitadorTexto.Name = @"DelimitadorTexto";
         this.componDelimitadorTexto.SourceName = @"DelimitadorTexto";
         this.componDelimitadorTexto.Container = this.componBrabevexFrm;
         this.componDelimitadorTexto.LabelControl = this.lblDelimitadorTexto;
         this.componDelimitadorTexto.EKControl = this.cpoDelimitadorTexto;
         this.componDelimitadorTexto.ValidatingHandler = new CancelEventHandler(cpoDelimitadorTexto_Validating);
         this.componDelimitadorTexto.GotFocusHandler = new EventHandler(cpoDelimitadorTexto_GotFocus);
         // The only optional input. It has no default value handler, so an empty text delimiter is
         // allowed.
         this.componDelimitadorTexto.Required = false;
         this.componDelimitadorTexto.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo(@"", @"Brabevex", @"Brabevex.Primitive", @"BrabevexString", @"f,1", @"");
         // Definição da atribuições do Encoding.
         this.componEncoding.Name = @"Encoding";
         this.componEncoding.SourceName = @"Encoding";
         this.componEncoding.Container = this.componBrabevexFrm;
         this.componEncoding.LabelControl = this.lblEncoding;
         this.componEncoding.EKControl = this.cpoEncoding;
         this.componEncoding.ValidatingHandler = new CancelEventHandler(cpoEncoding_Validating);
         this.componEncoding.GotFocusHandler = new EventHandler(cpoEncoding_GotFocus);
         this.componEncoding.Required = true;
         // Like FormatoData, the encoding is Custom and is filled by MontarComboEncoding.
         // LerArquivo later reads the selected entry through PKValue.
         this.componEncoding.Custom = true;
         // Definição da atribuições do Resultado.
         this.componDgResultado.Name = @"Resultado";
         this.componDgResultado.ObjectName = @"Resultado";
         this.componDgResultado.Container = this.componBrabevexFrm;
         this.componDgResultado.LabelControl = this.lblResultado;
         this.componDgResultado.GridControl = this.dgResultado;
         // A list-type grid with no new-row or expand actions. Its fill, column and row callbacks
         // are the dgResultado_* handlers below.
         this.componDgResultado.GridType = BrabevexGrid.GRID_TYPE.GRID_TYPE_LIST;
         this.componDgResultado.DisableNew = true;
         this.componDgResultado.DisableExpand = true;
         this.componDgResultado.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgResultado_MountColumns);
         this.componDgResultado.FillHandler = new BrabevexGridFillHandler(dgResultado_Fill);
         this.componDgResultado.MountRowHandler = new BrabevexGridMountRowHandler(dgResultado_MountRow);
         // Definição da atribuições do BrabevexForm.
         this.componBrabevexFrm.Form = this;
         this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
         this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
         this.componBrabevexFrm.SchType = 1;
         // FORM_VERSION is an instance field set by its initializer, which runs before the
         // constructor body, so it already holds its value when this call is made from the
         // constructor.
         this.componBrabevexFrm.SetComplInfo(@"5629", FORM_VERSION, @"BrabevexObject", @"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira.ActImportarListasTecnicas", false);
         // Adds the tab control to the form's WithNextList collection.
         this.componBrabevexFrm.WithNextList.Add(this.cpoTabs);
         this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
         this.componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
         // Processar runs btnBrabevexFinish_LinkClicked through the framework, not through a direct
         // Click subscription.
         this.componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
      }

      /// <summary>
      /// Inicializa a fronteira.
      /// </summary>
      /// <param name="activationInfo">Informações de ativação.</param>
      /// <param name="container">Componente que criou o componente atual.</param>
      /// <param name="returnedInfo">Informações retornadas pela fronteira.</param>
      public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
      {
         // Atribuições iniciais do formuário:
         this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

         // Runs after the framework Prepare. It fills the date format list with "dd/MM/yyyy"
         // preselected, then the encoding list with the machine's default encoding preselected.
         this.MontarComboFormatoData();
         this.MontarComboEncoding();
      }

      /// <summary>
      /// Método usado para setar automáticamente os valores de todos os objetos que pertencem a esse form.
      /// </summary>
      public virtual void RefreshObjects()
      {
         // Delegates entirely to the framework form, which sets the values of the components it
         // contains.
         this.componBrabevexFrm.RefreshObjects();
      }

      /// <summary>
      /// Acessa o componente de fronteira associado a esse componente de interface.
      /// </summary>
      public BrabevexActionForm FormCompon
      {
         get
         {
            // Exposes the same BrabevexActionForm instance that every component uses as its
            // Container.
            return this.componBrabevexFrm;
         }
      }

      /// <summary>
      /// Acessa o contexto da thread associado a esse componente de interface.
      /// </summary>
      public new Brabevex.Client.Context.BrabevexThreadContext Thread
      {
         get
         {
            // The "as" cast returns null when the base thread is not a BrabevexThreadContext.
            return base.Thread as Brabevex.Client.Context.BrabevexThreadContext;
         }
      }

      #region IBrabevexForm Members

      /// <summary>
      /// Acessa o resource manager associado a esse componente de interface.
      /// </summary>
      public ResourceManager Resources
      {
         get
         {
            // Returns the field-initialized ResourceManager declared near the end of the class. It
            // is not the local variable of the same name created inside InitializeComponent.
            return resources;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexFormName.
      /// </summary>
      string IFrmBrabevex.BrabevexFormName
      {
         // The IFrmBrabevex members below are explicit implementations. They are reachable only
         // through an interface reference and simply return or set the matching base-class member.
         get
         {
            return base.BrabevexFormName;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexFormLabelCtrl.
      /// </summary>
      Label IFrmBrabevex.BrabevexFormLabelCtrl
      {
         get
         {
            return base.BrabevexFormLabelCtrl;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexActionsCtrl.
      /// </summary>
      Panel IFrmBrabevex.BrabevexActionsCtrl
      {
         get
         {
            return base.BrabevexActionsCtrl;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexDescLineCtrl.
      /// </summary>
      Label IFrmBrabevex.BrabevexDescLineCtrl
      {
         get
         {
            return base.BrabevexDescLineCtrl;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexStateCtrl.
      /// </summary>
      Button IFrmBrabevex.BrabevexStateCtrl
      {
         get
         {
            return base.BrabevexStateCtrl;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexAcceptCtrl.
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
      /// Acessa a família BrabevexCancelCtrl.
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

      #region IBrabevexFormNet Members

      /// <summary>
      /// Esconde o form.
      /// </summary>
      void IFrmBrabevexNet.Hide()
      {
         // Inside an explicit interface implementation, this.Hide() binds to the Form's own Hide
         // method, not back to this member, so it does not recurse. The same holds for Show,
         // ShowDialog, Close, SuspendLayout and ResumeLayout below.
         this.Hide();
      }

      /// <summary>
      /// Mostra o form.
      /// </summary>
      void IFrmBrabevexNet.Show()
      {
         this.Show();
      }

      /// <summary>
      /// Mostra o form em modo modal.
      /// </summary>
      /// <returns></returns>
      DialogResult IFrmBrabevexNet.ShowDialog()
      {
         // Returns whatever DialogResult the modal loop ends with. The DialogResult property below
         // reads and sets the same Form value.
         return this.ShowDialog();
      }

      /// <summary>
      /// Fecha o form.
      /// </summary>
      void IFrmBrabevexNet.Close()
      {
         this.Close();
      }

      /// <summary>
      /// Inicializa a atualização do layout do form.
      /// </summary>
      void IFrmBrabevexNet.SuspendLayout()
      {
         this.SuspendLayout();
      }

      /// <summary>
      /// Finaliza a atualização do layout do form.
      /// </summary>
      void IFrmBrabevexNet.ResumeLayout(bool a)
      {
         // The flag is passed through unchanged. True asks WinForms to perform any pending layout
         // immediately.
         this.ResumeLayout(a);
      }

      /// <summary>
      /// Configura a posição do form.
      /// </summary>
      FormStartPosition IFrmBrabevexNet.StartPosition
      {
         get
         {
            return this.StartPosition;
         }
         set
         {
            this.StartPosition = value;
         }
      }

      /// <summary>
      /// Atribui o estilo do form.
      /// </summary>
      FormBorderStyle IFrmBrabevexNet.FormBorderStyle
      {
         get
         {
            return this.FormBorderStyle;
         }
         set
         {
            this.FormBorderStyle = value;
         }
      }

      /// <summary>
      /// Atribui a posição do form.
      /// </summary>
      Point IFrmBrabevexNet.Location
      {
         get
         {
            return this.Location;
         }
         set
         {
            this.Location = value;
         }
      }

      /// <summary>
      /// Atribui o form pai, caso o estilo seja MDI.
      /// </summary>
      Form IFrmBrabevexNet.MdiParent
      {
         get
         {
            return this.MdiParent;
         }
         set
         {
            this.MdiParent = value;
         }
      }

      /// <summary>
      /// Atribui o atributo de resultado do form.
      /// </summary>
      DialogResult IFrmBrabevexNet.DialogResult
      {
         get
         {
            return this.DialogResult;
         }
         set
         {
            this.DialogResult = value;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexTools1Ctrl.
      /// </summary>
      Panel IFrmBrabevexNet.BrabevexTools1Ctrl
      {
         get
         {
            // The tool panels, footer parts, close and help buttons, tooltip and control
            // collection below come from the base class. They are only exposed here through the
            // interface.
            return base.BrabevexTools1Ctrl;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexTools2Ctrl.
      /// </summary>
      Panel IFrmBrabevexNet.BrabevexTools2Ctrl
      {
         get
         {
            return base.BrabevexTools2Ctrl;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexTools3Ctrl.
      /// </summary>
      Panel IFrmBrabevexNet.BrabevexTools3Ctrl
      {
         get
         {
            return base.BrabevexTools3Ctrl;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexFooterCtrl.
      /// </summary>
      Panel IFrmBrabevexNet.BrabevexFooterCtrl
      {
         get
         {
            return base.BrabevexFooterCtrl;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexCloseCtrl.
      /// </summary>
      Button IFrmBrabevexNet.BrabevexCloseCtrl
      {
         get
         {
            return base.BrabevexCloseCtrl;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexHelpCtrl.
      /// </summary>
      Button IFrmBrabevexNet.BrabevexHelpCtrl
      {
         get
         {
            return base.BrabevexHelpCtrl;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexTipCtrl.
      /// </summary>
      ToolTip IFrmBrabevexNet.BrabevexTipCtrl
      {
         get
         {
            return base.BrabevexTipCtrl;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexFooterMsgCtrl.
      /// </summary>
      Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
      {
         get
         {
            return base.BrabevexFooterMsgCtrl;
         }
      }

      /// <summary>
      /// Acessa a família BrabevexFooterSignCtrl.
      /// </summary>
      PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
      {
         get
         {
            return base.BrabevexFooterSignCtrl;
         }
      }

      /// <summary>
      /// Acessa a família FormControls.
      /// </summary>
      Control.ControlCollection IFrmBrabevexNet.FormControls
      {
         get
         {
            return base.FormControls;
         }
      }

      /// <summary>
      /// Acessa a família Size.
      /// </summary>
      Size IFrmBrabevexNet.Size
      {
         get
         {
            return base.Size;
         }
         set
         {
            // Setting the size through the interface changes the same Form size that the
            // constructor set from the presentation settings.
            base.Size = value;
         }
      }

      #endregion

      #region Handlers

      /// <summary>
      /// Procedimento para o botão de pesquisa do arquivo de planilha.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void btnBrowse_Click(object sender, EventArgs e)
      {
         // Clears any earlier error, so the Number == 0 test in the catch block reflects only what
         // happened during this click.
         Thread.Exception.Clear();
         
         try
         {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
               // The dialog lists only .csv files. The filter's display text and pattern are the
               // same string.
               dialog.Filter = "*.csv|*.csv";
               
               // The dialog is modal to this form. Cancel or closing the dialog leaves the current
               // path unchanged.
               if (dialog.ShowDialog(this) == DialogResult.OK)
               {
                  // Sends the chosen path through the component's Validate, the same call the
                  // Validating handler makes with the text box contents.
                  this.componArquivoPlanilha.Validate(dialog.FileName);
               }
            }
         }
         catch (Exception ex)
         {
            // A generic Unexpected error is raised only when nothing more specific was raised
            // during the click. For example, a failure that already set Thread.Exception keeps its
            // own number and text.
            if (this.Thread.Exception.Number == 0)
            {
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
            }
            // Resetting WasShowed lets ShowException display the error even if it was marked as
            // shown. This handler does not pass the exception object to Raise, unlike the other
            // handlers.
            this.Thread.Exception.WasShowed = false;
            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Procedimento para o botão Limpar do form.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
      }

      /// <summary>
      /// Procedimento para o botão Fechar do form.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void btnBrabevexClose_Click(object sender, EventArgs e)
      {
         try
         {
            // Chama os métodos de fechar form:
            DialogResult result1;
            bool finalized;
            // ClosePre decides the dialog result and whether the form was finalized. Both are
            // handed to Close, and ClosePos runs last. An exception at any step skips the
            // remaining steps.
            this.componBrabevexFrm.ClosePre(out result1, out finalized);
            this.componBrabevexFrm.Close(result1, finalized);
            this.componBrabevexFrm.ClosePos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
            {
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            }
            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Procedimento para o botão Processar do form.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // Starts as null so the finally block can tell whether Execute produced a DataSet that
         // needs disposing.
         DataSet result = null;
         // True unless the server path below shows the result itself. This keeps the result from
         // being shown twice.
         bool exibirGridResultado = true;

         try
         {
            // Procedimentos que precedem o finish:
            this.componBrabevexFrm.ExecutePre();

            // Loads the file into the session before Execute. If the read fails (missing file,
            // unknown encoding name), control jumps to the catch block and Execute is not called.
            PassarParametrosThread();

            bool sendToServer, hasResults;
            // Execute fills the three out values. sendToServer picks which display path runs and
            // result carries the Erros and Avisos tables.
            this.componBrabevexFrm.Execute(out hasResults, out sendToServer, out result);

            // For example, with sendToServer true and a DataSet holding 2 Erros rows and 1 Avisos
            // row, the list shows three lines, two red then one orange, and ShowExecutionResult is
            // skipped.
            if (sendToServer)
            {
               ExibirResultado(result);
               exibirGridResultado = false;
            }

            // Reached only when the run did not go to the server. The framework then shows the
            // outcome using the same hasResults and result values.
            if (exibirGridResultado)
            {
               // Exibe o resultado da execução:
               this.componBrabevexFrm.ShowExecutionResult(hasResults, sendToServer, result);
            }

            // Procedimentos a serem executados após a execução do finish:
            this.componBrabevexFrm.ExecutePos();
         }
         catch (Exception ex)
         {
            // Wraps the exception as Unexpected only if no framework error number was set earlier
            // in the run, keeping a more specific error that was already raised.
            if (this.Thread.Exception.Number == 0)
            {
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            }
            this.Thread.Presentation.ShowException();
         }
         finally
         {
            // The DataSet is disposed here, after ExibirResultado has copied its texts into
            // ListView items, so the list no longer depends on it.
            if (result != null)
            {
               result.Dispose();
               result = null;
            }

            // Runs on success and on failure, so the spreadsheet text never stays in the shared
            // session Hashtable after a run.
            LimparParametrosThread();
         }
      }

      /// <summary>
      /// Procedimento para o botão Ajuda do form.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void btnBrabevexHelp_Click(object sender, EventArgs e)
      {
      }

      /// <summary>
      /// Procedimento para o evento GotFocus do controle de ArquivoPlanilha.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoArquivoPlanilha_GotFocus(object sender, EventArgs e)
      {
         // Each GotFocus handler only forwards the event to its framework component, which the
         // component registered through GotFocusHandler.
         this.componArquivoPlanilha.GotFocus(sender, e);
      }

      /// <summary>
      /// Procedimento para o evento Validating do controle de ArquivoPlanilha.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoArquivoPlanilha_Validating(object sender, CancelEventArgs e)
      {
         try
         {
            // Any exception from Validate cancels the Validating event. WinForms then keeps focus
            // in the text box until a valid value is entered.
            this.componArquivoPlanilha.Validate(this.cpoArquivoPlanilha.Text);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      /// <summary>
      /// Procedimento que traz o valor padrão para o controle .
      /// </summary>
      private object cpoContemCabecalho_GetDValue()
      {
         // Default for the header flag. It is returned as the string "false", not as a bool.
         object rtn;

         rtn = "false";

         return rtn;
      }

      /// <summary>
      /// Procedimento para o evento GotFocus do controle de ContemCabecalho.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoContemCabecalho_GotFocus(object sender, EventArgs e)
      {
         this.componContemCabecalho.GotFocus(sender, e);
      }

      /// <summary>
      /// Procedimento para o evento Validating do controle de ContemCabecalho.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoContemCabecalho_Validating(object sender, CancelEventArgs e)
      {
         try
         {
            // The checkbox passes its Checked bool to Validate, unlike the text fields, which pass
            // Text.
            this.componContemCabecalho.Validate(this.cpoContemCabecalho.Checked);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      /// <summary>
      /// Procedimento que traz o valor padrão para o controle .
      /// </summary>
      private object cpoDelimitadorCampos_GetDValue()
      {
         object rtn;

         // Default field delimiter ";" for the one-character DelimitadorCampos box.
         rtn = ";";

         return rtn;
      }

      /// <summary>
      /// Procedimento para o evento GotFocus do controle de DelimitadorCampos.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoDelimitadorCampos_GotFocus(object sender, EventArgs e)
      {
         this.componDelimitadorCampos.GotFocus(sender, e);
      }

      /// <summary>
      /// Procedimento para o evento Validating do controle de DelimitadorCampos.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoDelimitadorCampos_Validating(object sender, CancelEventArgs e)
      {
         try
         {
            // Fails through the same cancel path, for example when the required delimiter is left
            // empty and Validate throws.
            this.componDelimitadorCampos.Validate(this.cpoDelimitadorCampos.Text);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      /// <summary>
      /// Procedimento para o evento GotFocus do controle de DelimitadorTexto.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoDelimitadorTexto_GotFocus(object sender, EventArgs e)
      {
         this.componDelimitadorTexto.GotFocus(sender, e);
      }

      /// <summary>
      /// Procedimento para o evento Validating do controle de DelimitadorTexto.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoDelimitadorTexto_Validating(object sender, CancelEventArgs e)
      {
         try
         {
            // The optional text delimiter is still validated, so a non-empty value goes through
            // the component's rules.
            this.componDelimitadorTexto.Validate(this.cpoDelimitadorTexto.Text);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      /// <summary>
      /// Procedimento para o evento GotFocus do controle de Encoding.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoEncoding_GotFocus(object sender, EventArgs e)
      {
         this.componEncoding.GotFocus(sender, e);
      }

      /// <summary>
      /// Procedimento para o evento Validating do controle de Encoding.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoEncoding_Validating(object sender, CancelEventArgs e)
      {
         try
         {
            // The combo is a drop-down list, so Text is always one of the WebName entries added by
            // MontarComboEncoding, or empty before the list is filled.
            this.componEncoding.Validate(this.cpoEncoding.Text);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      /// <summary>
      /// Procedimento para o evento GotFocus do controle de FormatoData.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoFormatoData_GotFocus(object sender, EventArgs e)
      {
         this.componFormatoData.GotFocus(sender, e);
      }

      /// <summary>
      /// Procedimento para o evento Validating do controle de FormatoData.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoFormatoData_Validating(object sender, CancelEventArgs e)
      {
         try
         {
            // The text validated here is the combo's displayed entry, such as "31/12/1999", not
            // the format key.
            this.componFormatoData.Validate(this.cpoFormatoData.Text);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      /// <summary>
      /// Procedimento que traz o valor padrão para o controle .
      /// </summary>
      private object cpoSeparadorDecimal_GetDValue()
      {
         object rtn;

         // Default decimal separator ",".
         rtn = ",";

         return rtn;
      }

      /// <summary>
      /// Procedimento para o evento GotFocus do controle de SeparadorDecimal.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoSeparadorDecimal_GotFocus(object sender, EventArgs e)
      {
         this.componSeparadorDecimal.GotFocus(sender, e);
      }

      /// <summary>
      /// Procedimento para o evento Validating do controle de SeparadorDecimal.
      /// </summary>
      /// <param name="sender">Objeto que gerou o evento.</param>
      /// <param name="e">Parâmetros do evento.</param>
      public void cpoSeparadorDecimal_Validating(object sender, CancelEventArgs e)
      {
         try
         {
            // One-character value, as limited by the designer's MaxLength.
            this.componSeparadorDecimal.Validate(this.cpoSeparadorDecimal.Text);
         }
         catch
         {
            e.Cancel = true;
         }
      }

      /// <summary>
      /// Procedimento para o evento Fill do grid.
      /// </summary>
      /// <param name="refreshing"></param>
      /// <param name="hasModifiedRows"></param>
      public void dgResultado_Fill(bool refreshing, ref bool hasModifiedRows)
      {
         try
         {
            Color colorRow;
            // FillPre supplies the row color used by Fill. FillPos runs last. Fill may set
            // hasModifiedRows through the ref parameter.
            this.componDgResultado.FillPre(refreshing, out colorRow);
            this.componDgResultado.Fill(refreshing, colorRow, ref hasModifiedRows);
            this.componDgResultado.FillPos(refreshing);
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
            {
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            }
            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Procedimento para o evento MountColumns do grid.
      /// </summary>
      /// <param name="hasAppCols"></param>
      public void dgResultado_MountColumns(ref bool hasAppCols)
      {
         try
         {
            // Same pre, main, post order as the fill handler. MountColumns reports through
            // hasAppCols whether extra columns exist.
            this.componDgResultado.MountColumnsPre();
            this.componDgResultado.MountColumns(ref hasAppCols);
            this.componDgResultado.MountColumnsPos();
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
            {
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            }
            this.Thread.Presentation.ShowException();
         }
      }

      /// <summary>
      /// Procedimento para o evento MountRow do grid.
      /// </summary>
      /// <param name="objRow"></param>
      /// <param name="modified"></param>
      public ListViewItem dgResultado_MountRow(DataRow objRow, int rowIndex, ref bool modified)
      {
         ListViewItem item = null;

         try
         {
            TELOSOBJECT_EVENT_TYPE evType;
            BrabevexHashTable appCols;
            // MountRowPre supplies the event type and column table that MountRow uses to build the
            // ListView item for objRow.
            this.componDgResultado.MountRowPre(objRow, out evType, out appCols, ref modified);
            item = this.componDgResultado.MountRow(objRow, evType, appCols, rowIndex);
            this.componDgResultado.MountRowPos(item);
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
            {
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            }
            this.Thread.Presentation.ShowException();
         }

         // Returns null if any step threw, because item is only assigned when MountRow completes.
         return item;
      }

      /// <summary>
      /// Preenche o componente de fronteira com os dados dos componentes da interface.
      /// </summary>
      public void brabevexObject_Fill(bool refreshing)
      {
         try
         {
            // Called by the framework through FillHandler, set in ConfigureComponentHandler. It
            // copies the control values into the form in pre, main, post order, with the
            // refreshing flag passed to each step.
            this.componBrabevexFrm.FillObjectPre(refreshing);
            this.componBrabevexFrm.FillObject(refreshing);
            this.componBrabevexFrm.FillObjectPos(refreshing);
         }
         catch (Exception ex)
         {
            if (this.Thread.Exception.Number == 0)
            {
               this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
            }
            this.Thread.Presentation.ShowException();
         }
      }

      #endregion

      #region Métodos Privados

      /// <summary>
      /// Builds the date format choices. Each key is a .NET custom date format and each value shows
      /// how 31 December 1999 looks in that format.
      /// </summary>
      private void MontarComboFormatoData()
      {
         // Keys must be unique, because SortedDictionary.Add throws on a duplicate key. The
         // dictionary keeps the entries ordered by key.
         SortedDictionary<string, string> sortDictionary = new SortedDictionary<string, string>();
         sortDictionary.Add("dd/MM/yyyy", "31/12/1999");
         sortDictionary.Add("d/M/yyyy", "31/12/1999");
         // Example: "d/M/yy" renders 31 December 1999 as "31/12/99", which is the text shown for
         // this entry.
         sortDictionary.Add("d/M/yy", "31/12/99");
         sortDictionary.Add("d-M-yyyy", "31-12-1999");
         sortDictionary.Add("d-M-yy", "31-12-99");
         sortDictionary.Add("d.M.yyyy", "31.12.1999");
         sortDictionary.Add("d.M.yy", "31.12.99");
         sortDictionary.Add("ddMMyyyy", "31121999");
         sortDictionary.Add("M/d/yyyy", "12/31/1999");
         sortDictionary.Add("M/d/yy", "12/31/99");
         sortDictionary.Add("M-d-yyyy", "12-31-1999");
         sortDictionary.Add("M-d-yy", "12-31-99");
         sortDictionary.Add("M.d.yyyy", "12.31.1999");
         sortDictionary.Add("M.d.yy", "12.31.99");
         sortDictionary.Add("yyyy/M/d", "1999/12/31");
         sortDictionary.Add("yyyy-M-d", "1999-12-31");
         sortDictionary.Add("yyyy.M.d", "1999.12.31");

         // Passes the component by reference, together with the choices and the key to preselect,
         // "dd/MM/yyyy".
         PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref this.componFormatoData, sortDictionary, "dd/MM/yyyy"); 
      }

      /// <summary>
      /// Builds the encoding choices. Key and displayed text are both the encoding's WebName.
      /// </summary>
      private void MontarComboEncoding()
      {
         SortedDictionary<string, string> sortDictionary = new SortedDictionary<string, string>();
         sortDictionary.Add(Encoding.ASCII.WebName, Encoding.ASCII.WebName);
         sortDictionary.Add(Encoding.Unicode.WebName, Encoding.Unicode.WebName);
         sortDictionary.Add(Encoding.UTF7.WebName, Encoding.UTF7.WebName);
         sortDictionary.Add(Encoding.UTF8.WebName, Encoding.UTF8.WebName);
         // Encoding.Default may share a WebName with one of the four fixed entries, for example
         // "utf-8", and adding it again would throw. In that case the existing entry is used.
         if (!sortDictionary.ContainsKey(Encoding.Default.WebName))
         {
            sortDictionary.Add(Encoding.Default.WebName, Encoding.Default.WebName);
         }

         // The preselected entry is the machine's code page (Encoding.Default), the one a
         // spreadsheet saves its .csv in, so accents and "+" are read as written. The keys and the
         // displayed texts are the same WebName strings.
         PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref this.componEncoding, sortDictionary, Encoding.Default.WebName);
      }

      /// <summary>
      /// Returns the entire file as one string decoded with the selected encoding, or an empty
      /// string when no path is set.
      /// </summary>
      private string LerArquivo()
      {
         // The as cast yields null when EKValue is not a string, and that null takes the
         // empty-string branch below.
         string caminhoArquivo = this.componArquivoPlanilha.EKValue as string;
         
         if (!string.IsNullOrEmpty(caminhoArquivo))
         {
            // PKValue holds the selected WebName, such as "utf-8". Encoding.GetEncoding throws for
            // a name it does not recognize, and File.ReadAllText throws if the file cannot be
            // opened.
            return File.ReadAllText(caminhoArquivo, Encoding.GetEncoding(this.componEncoding.PKValue.ToString()));
         }
         else
         {
            // An empty path gives an empty string, so the session entry is still written, just
            // with no content.
            return string.Empty;
         }
      }

      /// <summary>
      /// Casts the session's CustomValue to Hashtable, so it throws if the value is not a
      /// Hashtable. The indexer replaces any earlier value stored under the same key.
      /// </summary>
      private void PassarParametrosThread()
      {
         ((Hashtable)this.Thread.Session.CustomValue)[KEY_PLANILHA] = this.LerArquivo();
      }

      private void LimparParametrosThread()
      {
         // Removes the key only when it is present. This is also called after a failed run in
         // which PassarParametrosThread never wrote the key.
         if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey(KEY_PLANILHA))
         {
            ((Hashtable)this.Thread.Session.CustomValue).Remove(KEY_PLANILHA);
         }
      }

      /// <summary>
      /// Writes the messages directly into the ListView, without going through componDgResultado's
      /// mount handlers, and switches to the Resultado tab first.
      /// </summary>
      private void ExibirResultado(DataSet resultado)
      {
         // Selecting the tab before filling the list shows the Resultado page as soon as the
         // method returns.
         this.cpoTabs.SelectedTab = this.cpoTab3;

         // Preparando a lista:
         dgResultado.Clear();
         // Clear removes both columns and items, so repeated runs do not add columns. The first
         // column has no header and is 20 pixels wide. It only holds the empty item text and shows
         // the row color.
         dgResultado.Columns.Add("", 20);
         // The message column's width matches the ListView's client width at the time of the call.
         dgResultado.Columns.Add("Mensagem", dgResultado.ClientSize.Width);

         // Criando linhas da lista a partir do resultado:
         // Erros:
         DataTable dtResultadoErros = resultado.Tables["Erros"];
         // Each Erros row becomes a red line. Texto goes into the second column, because the
         // item's own text fills the first.
         foreach (DataRow row in dtResultadoErros.Rows)
         {
            ListViewItem item = new ListViewItem();
            // ToString turns a DBNull Texto into an empty string, so a null message gives a blank
            // line rather than an error.
            item.SubItems.Add(row["Texto"].ToString());
            item.BackColor = Color.Red;
            dgResultado.Items.Add(item);
         }

         // Avisos:
         DataTable dtResultadoAvisos = resultado.Tables["Avisos"];
         // Avisos rows are added after all errors, in orange, so errors always appear above
         // warnings.
         foreach (DataRow row in dtResultadoAvisos.Rows)
         {
            ListViewItem item = new ListViewItem();
            item.SubItems.Add(row["Texto"].ToString());
            item.BackColor = Color.Orange;
            dgResultado.Items.Add(item);
         }
      }

      #endregion

      #region Windows Form Designer generated code

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // The components container is disposed only on an explicit Dispose. During finalization
         // (disposing false) only the base class runs.
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }

         // Always called last so the Form releases its own resources after the container.
         base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         ResourceManager resources = new ResourceManager(typeof(ActImportarListasTecnicas));
         this.components = new System.ComponentModel.Container();
         this.cpoTabs = new System.Windows.Forms.TabControl();
         this.cpoTab1 = new System.Windows.Forms.TabPage();
         this.lblArquivoPlanilha = new System.Windows.Forms.Label();
         this.cpoArquivoPlanilha = new System.Windows.Forms.TextBox();
         this.btnBrowse = new System.Windows.Forms.Button();
         this.cpoOpcoesAvancadas = new System.Windows.Forms.GroupBox();
         this.cpoContemCabecalho = new System.Windows.Forms.CheckBox();
         this.lblSeparadorDecimal = new System.Windows.Forms.Label();
         this.cpoSeparadorDecimal = new System.Windows.Forms.TextBox();
         this.lblFormatoData = new System.Windows.Forms.Label();
         this.cpoFormatoData = new System.Windows.Forms.ComboBox();
         this.lblDelimitadorCampos = new System.Windows.Forms.Label();
         this.cpoDelimitadorCampos = new System.Windows.Forms.TextBox();
         this.lblDelimitadorTexto = new System.Windows.Forms.Label();
         this.cpoDelimitadorTexto = new System.Windows.Forms.TextBox();
         this.lblEncoding = new System.Windows.Forms.Label();
         this.cpoEncoding = new System.Windows.Forms.ComboBox();
         this.cpoTab3 = new System.Windows.Forms.TabPage();
         this.lblResultado = new System.Windows.Forms.LinkLabel();
         this.dgResultado = new System.Windows.Forms.ListView();
         this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
         this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
         this.SuspendLayout();
         // 
         // cpoTabs
         // 
         this.cpoTabs.Name = "cpoTabs";
         this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
         this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
         this.cpoTabs.Location = new System.Drawing.Point(10, 126);
         this.cpoTabs.Size = new System.Drawing.Size(793, 487);
         this.cpoTabs.TabIndex = 1;
         this.cpoTabs.SelectedIndex = 0;
         this.cpoTabs.TabStop = true;
         // 
         // cpoTab1
         // 
         this.cpoTab1.Name = "cpoTab1";
         this.cpoTab1.Text = "Arquivo";
         this.cpoTab1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoTab1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
         this.cpoTab1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
         this.cpoTab1.Location = new System.Drawing.Point(0, 0);
         this.cpoTab1.Size = new System.Drawing.Size(785, 458);
         this.cpoTab1.TabIndex = 2;
         this.cpoTab1.TabStop = true;
         this.cpoTab1.Tag = "";
         // 
         // lblArquivoPlanilha
         // 
         this.lblArquivoPlanilha.Name = "lblArquivoPlanilha";
         this.lblArquivoPlanilha.Text = "Arquivo de Planilha";
         this.lblArquivoPlanilha.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblArquivoPlanilha.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.lblArquivoPlanilha.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
         this.lblArquivoPlanilha.Location = new System.Drawing.Point(10, 10);
         this.lblArquivoPlanilha.Size = new System.Drawing.Size(116, 17);
         this.lblArquivoPlanilha.TabIndex = 3;
         this.lblArquivoPlanilha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblArquivoPlanilha.TabStop = false;
         // 
         // cpoArquivoPlanilha
         // 
         this.cpoArquivoPlanilha.Name = "cpoArquivoPlanilha";
         this.cpoArquivoPlanilha.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoArquivoPlanilha.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.cpoArquivoPlanilha.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
         this.cpoArquivoPlanilha.Location = new System.Drawing.Point(133, 10);
         this.cpoArquivoPlanilha.Size = new System.Drawing.Size(564, 21);
         this.cpoArquivoPlanilha.TabIndex = 4;
         this.cpoArquivoPlanilha.MaxLength = 1024;
         this.cpoArquivoPlanilha.Multiline = false;
         this.cpoArquivoPlanilha.WordWrap = false;
         this.cpoArquivoPlanilha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.brabevexTip.SetToolTip(this.cpoArquivoPlanilha, "Arquivo de Planilha");
         this.cpoArquivoPlanilha.TabStop = true;
         // 
         // btnBrowse
         // 
         this.btnBrowse.Name = "btnBrowse";
         this.btnBrowse.Text = "...";
         this.btnBrowse.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.btnBrowse.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.btnBrowse.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
         this.btnBrowse.Location = new System.Drawing.Point(704, 10);
         this.btnBrowse.Size = new System.Drawing.Size(42, 30);
         this.btnBrowse.TabIndex = 5;
         this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.brabevexTip.SetToolTip(this.btnBrowse, "...");
         this.btnBrowse.TabStop = true;
         // 
         // cpoOpcoesAvancadas
         // 
         this.cpoOpcoesAvancadas.Name = "cpoOpcoesAvancadas";
         this.cpoOpcoesAvancadas.Text = "Opções Avançadas";
         this.cpoOpcoesAvancadas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoOpcoesAvancadas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
         this.cpoOpcoesAvancadas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
         this.cpoOpcoesAvancadas.Location = new System.Drawing.Point(10, 45);
         this.cpoOpcoesAvancadas.Size = new System.Drawing.Size(765, 186);
         this.cpoOpcoesAvancadas.TabIndex = 6;
         this.cpoOpcoesAvancadas.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cpoOpcoesAvancadas.TabStop = false;
         // 
         // cpoContemCabecalho
         // 
         this.cpoContemCabecalho.Name = "cpoContemCabecalho";
         this.cpoContemCabecalho.Text = "Planilha Contém Cabelaçalho";
         this.cpoContemCabecalho.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoContemCabecalho.Text = "Planilha Contém Cabelaçalho";
         this.cpoContemCabecalho.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
         this.cpoContemCabecalho.Location = new System.Drawing.Point(10, 25);
         this.cpoContemCabecalho.Size = new System.Drawing.Size(189, 21);
         this.cpoContemCabecalho.TabIndex = 7;
         this.cpoContemCabecalho.Checked = false;
         this.cpoContemCabecalho.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
         this.cpoContemCabecalho.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.cpoContemCabecalho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.brabevexTip.SetToolTip(this.cpoContemCabecalho, "Planilha Contém Cabelaçalho");
         this.cpoContemCabecalho.TabStop = true;
         // 
         // lblSeparadorDecimal
         // 
         this.lblSeparadorDecimal.Name = "lblSeparadorDecimal";
         this.lblSeparadorDecimal.Text = "Separador Decimal";
         this.lblSeparadorDecimal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblSeparadorDecimal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.lblSeparadorDecimal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
         this.lblSeparadorDecimal.Location = new System.Drawing.Point(10, 51);
         this.lblSeparadorDecimal.Size = new System.Drawing.Size(115, 17);
         this.lblSeparadorDecimal.TabIndex = 8;
         this.lblSeparadorDecimal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblSeparadorDecimal.TabStop = false;
         // 
         // cpoSeparadorDecimal
         // 
         this.cpoSeparadorDecimal.Name = "cpoSeparadorDecimal";
         this.cpoSeparadorDecimal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoSeparadorDecimal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.cpoSeparadorDecimal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
         this.cpoSeparadorDecimal.Location = new System.Drawing.Point(132, 51);
         this.cpoSeparadorDecimal.Size = new System.Drawing.Size(21, 21);
         this.cpoSeparadorDecimal.TabIndex = 9;
         this.cpoSeparadorDecimal.MaxLength = 1;
         this.cpoSeparadorDecimal.Multiline = false;
         this.cpoSeparadorDecimal.WordWrap = false;
         this.cpoSeparadorDecimal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.brabevexTip.SetToolTip(this.cpoSeparadorDecimal, "Separador Decimal");
         this.cpoSeparadorDecimal.TabStop = true;
         // 
         // lblFormatoData
         // 
         this.lblFormatoData.Name = "lblFormatoData";
         this.lblFormatoData.Text = "Formato de Data";
         this.lblFormatoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblFormatoData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.lblFormatoData.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
         this.lblFormatoData.Location = new System.Drawing.Point(10, 77);
         this.lblFormatoData.Size = new System.Drawing.Size(100, 17);
         this.lblFormatoData.TabIndex = 10;
         this.lblFormatoData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblFormatoData.TabStop = false;
         // 
         // cpoFormatoData
         // 
         this.cpoFormatoData.Name = "cpoFormatoData";
         this.cpoFormatoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoFormatoData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.cpoFormatoData.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
         this.cpoFormatoData.Location = new System.Drawing.Point(117, 77);
         this.cpoFormatoData.Size = new System.Drawing.Size(220, 21);
         this.cpoFormatoData.TabIndex = 11;
         this.cpoFormatoData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cpoFormatoData.DropDownWidth = 121;
         this.cpoFormatoData.MaxDropDownItems = 10;
         this.cpoFormatoData.Sorted = true;
         this.brabevexTip.SetToolTip(this.cpoFormatoData, "Formato de Data");
         this.cpoFormatoData.TabStop = true;
         // 
         // lblDelimitadorCampos
         // 
         this.lblDelimitadorCampos.Name = "lblDelimitadorCampos";
         this.lblDelimitadorCampos.Text = "Delimitador de Campos";
         this.lblDelimitadorCampos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblDelimitadorCampos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.lblDelimitadorCampos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
         this.lblDelimitadorCampos.Location = new System.Drawing.Point(10, 103);
         this.lblDelimitadorCampos.Size = new System.Drawing.Size(133, 17);
         this.lblDelimitadorCampos.TabIndex = 12;
         this.lblDelimitadorCampos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblDelimitadorCampos.TabStop = false;
         // 
         // cpoDelimitadorCampos
         // 
         this.cpoDelimitadorCampos.Name = "cpoDelimitadorCampos";
         this.cpoDelimitadorCampos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoDelimitadorCampos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.cpoDelimitadorCampos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
         this.cpoDelimitadorCampos.Location = new System.Drawing.Point(150, 103);
         this.cpoDelimitadorCampos.Size = new System.Drawing.Size(21, 21);
         this.cpoDelimitadorCampos.TabIndex = 13;
         this.cpoDelimitadorCampos.MaxLength = 1;
         this.cpoDelimitadorCampos.Multiline = false;
         this.cpoDelimitadorCampos.WordWrap = false;
         this.cpoDelimitadorCampos.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.brabevexTip.SetToolTip(this.cpoDelimitadorCampos, "Delimitador de Campos");
         this.cpoDelimitadorCampos.TabStop = true;
         // 
         // lblDelimitadorTexto
         // 
         this.lblDelimitadorTexto.Name = "lblDelimitadorTexto";
         this.lblDelimitadorTexto.Text = "Delimitador de Texto";
         this.lblDelimitadorTexto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblDelimitadorTexto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.lblDelimitadorTexto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
         this.lblDelimitadorTexto.Location = new System.Drawing.Point(10, 129);
         this.lblDelimitadorTexto.Size = new System.Drawing.Size(125, 17);
         this.lblDelimitadorTexto.TabIndex = 14;
         this.lblDelimitadorTexto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblDelimitadorTexto.TabStop = false;
         // 
         // cpoDelimitadorTexto
         // 
         this.cpoDelimitadorTexto.Name = "cpoDelimitadorTexto";
         this.cpoDelimitadorTexto.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoDelimitadorTexto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.cpoDelimitadorTexto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
         this.cpoDelimitadorTexto.Location = new System.Drawing.Point(142, 129);
         this.cpoDelimitadorTexto.Size = new System.Drawing.Size(21, 21);
         this.cpoDelimitadorTexto.TabIndex = 15;
         this.cpoDelimitadorTexto.MaxLength = 1;
         this.cpoDelimitadorTexto.Multiline = false;
         this.cpoDelimitadorTexto.WordWrap = false;
         this.cpoDelimitadorTexto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.brabevexTip.SetToolTip(this.cpoDelimitadorTexto, "Delimitador de Texto");
         this.cpoDelimitadorTexto.TabStop = true;
         // 
         // lblEncoding
         // 
         this.lblEncoding.Name = "lblEncoding";
         this.lblEncoding.Text = "Codificação de Texto";
         this.lblEncoding.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblEncoding.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.lblEncoding.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
         this.lblEncoding.Location = new System.Drawing.Point(10, 155);
         this.lblEncoding.Size = new System.Drawing.Size(128, 17);
         this.lblEncoding.TabIndex = 16;
         this.lblEncoding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblEncoding.TabStop = false;
         // 
         // cpoEncoding
         // 
         this.cpoEncoding.Name = "cpoEncoding";
         this.cpoEncoding.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoEncoding.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.cpoEncoding.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
         this.cpoEncoding.Location = new System.Drawing.Point(145, 155);
         this.cpoEncoding.Size = new System.Drawing.Size(220, 21);
         this.cpoEncoding.TabIndex = 17;
         this.cpoEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cpoEncoding.DropDownWidth = 121;
         this.cpoEncoding.MaxDropDownItems = 10;
         this.cpoEncoding.Sorted = true;
         this.brabevexTip.SetToolTip(this.cpoEncoding, "Codificação de Texto");
         this.cpoEncoding.TabStop = true;
         this.cpoOpcoesAvancadas.Controls.AddRange(new System.Windows.Forms.Control[]
                {
                    cpoContemCabecalho,
                    lblSeparadorDecimal,
                    cpoSeparadorDecimal,
                    lblFormatoData,
                    cpoFormatoData,
                    lblDelimitadorCampos,
                    cpoDelimitadorCampos,
                    lblDelimitadorTexto,
                    cpoDelimitadorTexto,
                    lblEncoding,
                    cpoEncoding
                });
         this.cpoTab1.Controls.AddRange(new System.Windows.Forms.Control[]
                {
                    lblArquivoPlanilha,
                    cpoArquivoPlanilha,
                    btnBrowse,
                    cpoOpcoesAvancadas
                });
         // 
         // cpoTab3
         // 
         this.cpoTab3.Name = "cpoTab3";
         this.cpoTab3.Text = "Resultado";
         this.cpoTab3.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cpoTab3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
         this.cpoTab3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
         this.cpoTab3.Location = new System.Drawing.Point(0, 0);
         this.cpoTab3.Size = new System.Drawing.Size(785, 458);
         this.cpoTab3.TabIndex = 18;
         this.cpoTab3.TabStop = true;
         this.cpoTab3.Tag = "";
         // 
         // lblResultado
         // 
         this.lblResultado.Name = "lblResultado";
         this.lblResultado.Text = "Resultado";
         this.lblResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.lblResultado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.lblResultado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
         this.lblResultado.Location = new System.Drawing.Point(10, 10);
         this.lblResultado.Size = new System.Drawing.Size(76, 17);
         this.lblResultado.TabIndex = 19;
         this.lblResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.lblResultado.UseMnemonic = true;
         this.lblResultado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblResultado.TabStop = true;
         // 
         // dgResultado
         // 
         this.dgResultado.Name = "dgResultado";
         this.dgResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.dgResultado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
         this.dgResultado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
         this.dgResultado.Location = new System.Drawing.Point(10, 27);
         this.dgResultado.Size = new System.Drawing.Size(765, 421);
         this.dgResultado.TabIndex = 20;
         this.dgResultado.TabStop = false;
         this.cpoTab3.Controls.AddRange(new System.Windows.Forms.Control[]
                {
                    lblResultado,
                    dgResultado
                });
         this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[]
                {
                    cpoTab1,
                    cpoTab3
                });
         // 
         // btnBrabevexClearCtrls
         // 
         this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
         this.btnBrabevexClearCtrls.Text = " &Limpar";
         this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
         this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(608, 618);
         this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
         this.btnBrabevexClearCtrls.TabIndex = 21;
         this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnBrabevexClearCtrls.UseMnemonic = true;
         this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
         this.btnBrabevexClearCtrls.ImageIndex = 6;
         this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
         this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
         this.btnBrabevexClearCtrls.TabStop = false;
         // 
         // btnBrabevexFinish
         // 
         this.btnBrabevexFinish.Name = "btnBrabevexFinish";
         this.btnBrabevexFinish.Text = "Processar";
         this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
         this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
         this.btnBrabevexFinish.Location = new System.Drawing.Point(712, 618);
         this.btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
         this.btnBrabevexFinish.TabIndex = 22;
         this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.btnBrabevexFinish.UseMnemonic = true;
         this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
         this.btnBrabevexFinish.ImageIndex = 6;
         this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
         this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Disparar o processamento");
         this.btnBrabevexFinish.TabStop = true;
         // 
         // FrmBrabevexForm
         // 
         this.Controls.AddRange(new System.Windows.Forms.Control[]
                {
                    cpoTabs,
                    btnBrabevexClearCtrls,
                    btnBrabevexFinish
                });
         this.Name = "ActImportarListasTecnicas";
         this.Text = "Importar Listas Técnicas";
         this.lblBrabevexFormLabel.Text = "Importar Listas Técnicas";
         this.brabevexTip.SetToolTip(this, "Importar Listas Técnicas");
         this.ShowInTaskbar = false;
         this.ResumeLayout(false);
      }

      #endregion

      #region Atributos

      /// <summary>
      /// String com a versão dessa classe.
      /// </summary>
      private readonly string FORM_VERSION = "86b12fa3-19a5-41cc-a8c5-8b9cc799df6c";

      /// <summary>
      /// Objeto <see cref="ResourceManager"/> para recuperar os recursos utilizados nessa interface.
      /// </summary>
      private ResourceManager resources = new System.Resources.ResourceManager(typeof(ActImportarListasTecnicas));

      #endregion

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;
      /// <summary>
      /// Holds two pages: cpoTab1 (Arquivo) with the inputs, and cpoTab3 (Resultado), which
      /// ExibirResultado selects.
      /// </summary>
      private System.Windows.Forms.TabControl cpoTabs;
      private System.Windows.Forms.TabPage cpoTab1;
      private System.Windows.Forms.Label lblArquivoPlanilha;
      /// <summary>
      /// Limited to 1024 characters by the designer. Filled by typing or by the browse dialog.
      /// </summary>
      private System.Windows.Forms.TextBox cpoArquivoPlanilha;
      private System.Windows.Forms.Button btnBrowse;
      private System.Windows.Forms.GroupBox cpoOpcoesAvancadas;
      /// <summary>
      /// Bound to componContemCabecalho, which is created disabled, and starts unchecked.
      /// </summary>
      private System.Windows.Forms.CheckBox cpoContemCabecalho;
      private System.Windows.Forms.Label lblSeparadorDecimal;
      /// <summary>
      /// Single-character box for the decimal separator. The two delimiter boxes below use the same
      /// limit.
      /// </summary>
      private System.Windows.Forms.TextBox cpoSeparadorDecimal;
      private System.Windows.Forms.Label lblFormatoData;
      /// <summary>
      /// DropDownList style with Sorted set, so only listed entries can be chosen and they appear
      /// alphabetically by displayed text.
      /// </summary>
      private System.Windows.Forms.ComboBox cpoFormatoData;
      private System.Windows.Forms.Label lblDelimitadorCampos;
      private System.Windows.Forms.TextBox cpoDelimitadorCampos;
      private System.Windows.Forms.Label lblDelimitadorTexto;
      private System.Windows.Forms.TextBox cpoDelimitadorTexto;
      private System.Windows.Forms.Label lblEncoding;
      /// <summary>
      /// Same drop-down settings as the date combo. Its entries are encoding WebNames.
      /// </summary>
      private System.Windows.Forms.ComboBox cpoEncoding;
      private System.Windows.Forms.TabPage cpoTab3;
      private System.Windows.Forms.LinkLabel lblResultado;
      /// <summary>
      /// The same ListView is managed by componDgResultado through the grid handlers and written
      /// directly by ExibirResultado.
      /// </summary>
      private System.Windows.Forms.ListView dgResultado;
      private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
      /// <summary>
      /// Labelled Processar. Clicks reach btnBrabevexFinish_LinkClicked through the form's
      /// FinishHandler.
      /// </summary>
      private System.Windows.Forms.LinkLabel btnBrabevexFinish;
   }
}
