/*
 * A form that asks for a fiscal year (Exercício) and runs a process through the BrabevexActionForm
 * component. The form hands its prepare, fill, execute and close steps to that component. The
 * constructor builds the controls, then binds a hidden key component and the year component to it.
 * After a successful run, the user picks a folder. Two text files are written there from a
 * serialized table that the session holds under "ECD_MANAD", named after the session's current
 * company and the year. The session entry is then removed and the summary file is opened.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Client;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Fronteira {
/// <summary>
/// Summary description for Manad.
/// </summary>
public class ActManad : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IFrmBrabevexNet {
    /// <summary>
    /// Hidden and not required; the action form can reach it by its source name "BrabevexPKey".
    /// </summary>
    private BrabevexNum  			componBrabevexPKey;
    /// <summary>
    /// Date component that carries the year field's label, text box and event handlers.
    /// </summary>
    private BrabevexDate  			componExercicio;
    /// <summary>
    /// Holds the framework state for this form; set to null in Dispose.
    /// </summary>
    private BrabevexActionForm		componBrabevexFrm;

    /// <summary>
    /// Passed to SetComplInfo along with this type's full name.
    /// </summary>
    private String 				FORM_VERSION = "f6f585ca-9800-46a1-8538-7fe2cb375d34";
    private System.Windows.Forms.Panel cpoBrabevexRoot;
    private System.Windows.Forms.Label lblExercicio;
    private System.Windows.Forms.TextBox cpoExercicio;
    private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
    private System.Windows.Forms.LinkLabel btnBrabevexFinish;
    private System.ComponentModel.Container components = null;
    private ResourceManager resources = new System.Resources.ResourceManager(typeof(ActManad));

    public BrabevexActionForm FormCompon {
      get { return componBrabevexFrm; }
    }

    public BrabevexThreadContext Thread {
      get { return (base.Thread as BrabevexThreadContext); }
    }

    public ResourceManager Resources {
      get { return resources;  }
    }




    /// <summary>
    /// Order matters: InitializeComponent must run before ConfigureComponentHandler, because that
    /// method binds the label, text box and link labels created there.
    /// </summary>
    public ActManad(BrabevexThreadContext thread) : base(thread) {
      componBrabevexFrm = new BrabevexActionForm(Thread);
      InitializeComponent();
      this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
      thread.Presentation.SetSkin(this);
      ConfigureComponentHandler();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    public override void Dispose() {
      // Setting the field to null makes a repeated Dispose skip the action form.
      if (componBrabevexFrm != null) {
        componBrabevexFrm.Dispose();
        componBrabevexFrm = null;
      }
      if (components != null) {
        components.Dispose();
      }
      base.Dispose();
    }

    /// <summary>
    /// Inicializar as propriedades dos componentes
    /// </summary>
    private void ConfigureComponentHandler() {
      this.componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
      this.componExercicio = new Brabevex.Client.Component.Atomics.BrabevexDate();
      // 
      // componBrabevexPKey
      // 
      this.componBrabevexPKey.Name = "BrabevexPKey";
      this.componBrabevexPKey.SourceName = "BrabevexPKey";
      this.componBrabevexPKey.Container = componBrabevexFrm as IBrabevexFormComponent;
      this.componBrabevexPKey.Required = false;
      this.componBrabevexPKey.Visible = false;
      // 
      // componExercicio
      // 
      this.componExercicio.Name = "Exercicio";
      this.componExercicio.SourceName = "Exercicio";
      this.componExercicio.Container = componBrabevexFrm as IBrabevexFormComponent;
      this.componExercicio.LabelControl = this.lblExercicio;
      this.componExercicio.EKControl = this.cpoExercicio;
      // Validation and focus events of the text box reach the framework component through these
      // handlers.
      this.componExercicio.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoExercicio_Validating);
      this.componExercicio.GotFocusHandler = new System.EventHandler(this.cpoExercicio_GotFocus);
      this.componExercicio.Required = false;
      // Declares the value of the Exercicio field to the framework as a BrabevexDate primitive.
      this.componExercicio.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
      //
      // Brabevex Form Specific Handler
      //
      componBrabevexFrm.Form = this;
      componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
      componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
      componBrabevexFrm.SchType = 1;
      componBrabevexFrm.SetComplInfo("3511", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Controladoria.Contabilidade.Fronteira.ActManad", false);
      // With these three handlers wired, the action form calls back into this class for fill,
      // close and the process button.
      componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
      componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
      componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
    }

    /// <summary>
    /// Passes the activation and return info straight to the action form.
    /// </summary>
    public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
      componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
    }

    public virtual void RefreshObjects() {
      componBrabevexFrm.RefreshObjects();
    }

    #region Gerenciamento do Windows Forms Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
      this.lblExercicio = new System.Windows.Forms.Label();
      this.cpoExercicio = new System.Windows.Forms.TextBox();
      this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
      this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();
      // 
      // cpoBrabevexRoot
      // 
      this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
      this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
      this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
      this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 45);
      this.cpoBrabevexRoot.TabIndex = 1;
      this.cpoBrabevexRoot.TabStop = false;
      this.cpoBrabevexRoot.Text = "";
      // 
      // lblExercicio
      // 
      this.lblExercicio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.lblExercicio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblExercicio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
      this.lblExercicio.Location = new System.Drawing.Point(10, 12);
      this.lblExercicio.Name = "lblExercicio";
      this.lblExercicio.Size = new System.Drawing.Size(69, 17);
      this.lblExercicio.TabIndex = 2;
      this.lblExercicio.TabStop = false;
      this.lblExercicio.Text = "Exercício";
      this.lblExercicio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cpoExercicio
      // 
      this.cpoExercicio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.cpoExercicio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cpoExercicio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
      this.cpoExercicio.Location = new System.Drawing.Point(89, 12);
      this.cpoExercicio.MaxLength = 10;
      this.cpoExercicio.Multiline = false;
      this.cpoExercicio.Name = "cpoExercicio";
      this.cpoExercicio.Size = new System.Drawing.Size(110, 17);
      this.cpoExercicio.TabIndex = 3;
      this.cpoExercicio.TabStop = true;
      this.cpoExercicio.Text = "";
      this.cpoExercicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.cpoExercicio.WordWrap = false;
      brabevexTip.SetToolTip(this.cpoExercicio,"Exercício");
      this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                this.lblExercicio,
                                                                                this.cpoExercicio});
      // 
      // btnBrabevexClearCtrls
      // 
      this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
      this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexClearCtrls.ImageIndex = 6;
      this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
      this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 177);
      this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
      this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
      this.btnBrabevexClearCtrls.TabIndex = 4;
      this.btnBrabevexClearCtrls.TabStop = false;
      this.btnBrabevexClearCtrls.Text = " C&lear ";
      this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexClearCtrls.UseMnemonic = true;
      brabevexTip.SetToolTip(this.btnBrabevexClearCtrls,"Clear the informed contraints");
      // 
      // btnBrabevexFinish
      // 
      this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
      this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
      this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBrabevexFinish.ImageIndex = 6;
      this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
      this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 177);
      this.btnBrabevexFinish.Name = "btnBrabevexFinish";
      this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
      this.btnBrabevexFinish.TabIndex = 5;
      this.btnBrabevexFinish.TabStop = true;
      this.btnBrabevexFinish.Text = "Process  ";
      this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnBrabevexFinish.UseMnemonic = true;
      brabevexTip.SetToolTip(this.btnBrabevexFinish,"Execute the process");
      // 
      // ActManad
      // 
      this.Controls.Add(this.cpoBrabevexRoot);
      this.Controls.Add(this.btnBrabevexClearCtrls);
      this.Controls.Add(this.btnBrabevexFinish);
      this.Name = "ActManad";
      this.Text = "Manad";
      this.lblBrabevexFormName.Text = "Manad";
      brabevexTip.SetToolTip(this,"Manad");
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);
    }
    #endregion

    #region Métodos dos Eventos

    public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
    }

    public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
      DialogResult dialogResult = DialogResult.None;
      bool closingAllowed		  = false;

      try {
        // ClosePre decides the dialog result and whether closing is allowed; Close acts on both
        // values, and ClosePos runs after it.
        componBrabevexFrm.ClosePre(out dialogResult, out closingAllowed);
        componBrabevexFrm.Close(dialogResult, closingAllowed);
        componBrabevexFrm.ClosePos();
      }
      catch (Exception ex) {
        // An error is raised only if none is recorded yet, so an error the framework already set
        // is not overwritten; it is shown in either case.
        if (Thread.Exception.Number == 0) { // não usar a GetUserException
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        }
        Thread.Presentation.ShowException();
      }
    }

    /// <summary>
    /// Processar a função relacionada ao botão Finish
    /// </summary>
    public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      // Filled by Execute and disposed in the finally block, whether or not the run fails.
      DataSet resultReport = null;

      // Set to false only on success. So the framework's standard result display appears only when
      // execution did not succeed, and the file export replaces it otherwise.
      bool suprimirBrabevexFormResult = true;

      bool executionOk = false;
      bool createReport = false;

      try {

        componBrabevexFrm.ExecutePre();
        componBrabevexFrm.Execute(out createReport, out executionOk, out resultReport);

        if (executionOk) {

          //Substitui o suprimirBrabevexFormResult de acordo com o resultado da execução.
          suprimirBrabevexFormResult = false;

          // The folder dialog opens before the session key is checked. Cancelling returns an empty
          // string, which skips writing the files.
          string pathECD = ObterCaminhoMaquinaLocal();
          // CustomValue is cast to Hashtable here and below; with no "ECD_MANAD" entry nothing is
          // written.
          if (!String.IsNullOrEmpty(pathECD) && ((Hashtable)Thread.Session.CustomValue).ContainsKey("ECD_MANAD")) {
            BrabevexHashTable retAuxiliar = new BrabevexHashTable();
            // The deserialized table replaces the empty one created just above; it must hold the
            // report and summary texts under the keys read below.
            retAuxiliar = UtilidadesGn.Desserializar(((Hashtable)Thread.Session.CustomValue)["ECD_MANAD"].ToString());
            //Nome do arquivo a ser gerado

            string strArqO000 = (String.Format("MANAD_{0}_{1}.txt", ((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"], Utilidades.ObterValorCampoData(componExercicio).ToString("ddMMyyyy")));
            // The date is formatted day, month and year with no separators; for example, 1 January
            // 2023 gives "MANAD_RESUMO_<company>_01012023.txt".
            string strArqr9999 = (String.Format("MANAD_RESUMO_{0}_{1}.txt", ((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"], Utilidades.ObterValorCampoData(componExercicio).ToString("ddMMyyyy")));

            
            strArqO000 = Path.Combine(pathECD, strArqO000);
            strArqr9999 = Path.Combine(pathECD, strArqr9999);
            // Any file with the same name is deleted before it is written again.
            if (File.Exists(strArqO000)) {
              File.Delete(strArqO000);
            }
            if (File.Exists(strArqr9999)) {
              File.Delete(strArqr9999);
            }
            // Encoding.Default writes with the system's default code page, not UTF-8.
            using (StreamWriter outfile = new StreamWriter(strArqO000, false, Encoding.Default)) {
                outfile.Write(retAuxiliar["MANAD_RELATORIO"]);
            }

            using (StreamWriter outfile = new StreamWriter(strArqr9999, false, Encoding.Default)) {
                outfile.Write(retAuxiliar["MANAD_RELATORIO_RESUMO"]);
            }

            // The message shows only the folder. The entry is removed after that, so a later run
            // needs new data in the session.
            MessageBox.Show(this, String.Format("O arquivo foi salvo com sucesso em: {0}{1}. O arquivo será exibido.", System.Environment.NewLine, pathECD), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            ((Hashtable)Thread.Session.CustomValue).Remove("ECD_MANAD");
            // Only the summary file is opened, in the presentation's viewer.
            Thread.Presentation.NavigateTo(strArqr9999);
          }
        }

        if (suprimirBrabevexFormResult) {
          componBrabevexFrm.ShowExecutionResult(createReport, executionOk, resultReport);
        }

        // Skipped when an exception is thrown, since the catch block follows.
        componBrabevexFrm.ExecutePos();
      }      
      catch (Exception ex) {
        if (Thread.Exception.Number == 0) {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        }
        Thread.Presentation.ShowException();
      } finally {
        if (resultReport != null) {
          resultReport.Dispose();
          resultReport = null;
        }
      }
    }

    /// <summary>
    /// Processar a função relacionada ao botão Help
    /// </summary>
    public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
    }

    public void cpoExercicio_GotFocus(object sender, System.EventArgs e) {
      // Lets the framework component handle focus on the year field.
      componExercicio.GotFocus(sender, e);
    }

    /// <summary>
    /// The user types only a year. For "2023", the text becomes "01/01/2023" so the date check
    /// accepts it, and "2023" is put back afterwards. Empty text is validated as it is.
    /// </summary>
    public void cpoExercicio_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
      String exercicio = "";
      try {
          if (this.cpoExercicio.Text != "") {
              exercicio = this.cpoExercicio.Text;
              this.cpoExercicio.Text = "01/01/"+exercicio;
          }
          componExercicio.Validate(this.cpoExercicio.Text);
          if (this.cpoExercicio.Text != "") {
              this.cpoExercicio.Text = exercicio;
          }
          
          
      }
      catch {
        // On a failed check, the typed year is put back, and e.Cancel keeps focus in the field.
        if (exercicio != "") {
            this.cpoExercicio.Text = exercicio;
        }
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Runs the action form's fill in three steps (pre, fill, post) with the same refreshing flag.
    /// Errors are reported as in the close handler.
    /// </summary>
    public void  brabevexObject_Fill(System.Boolean refreshing) {
      
      try
      {
        componBrabevexFrm.FillObjectPre(refreshing);
        componBrabevexFrm.FillObject(refreshing);
        componBrabevexFrm.FillObjectPos(refreshing);
      }
      catch (Exception ex)
      {
        if (Thread.Exception.Number == 0)
        {
          Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        }
        Thread.Presentation.ShowException();
      }
    }
    #endregion

    #region Métodos Auxiliares

    /// <summary>
    /// Returns the chosen folder, or an empty string if the dialog is not confirmed with OK.
    /// </summary>
    private string ObterCaminhoMaquinaLocal() {
      using (FolderBrowserDialog dlg = new FolderBrowserDialog()) {
      DialogResult resultado = dlg.ShowDialog(this);
      if (resultado == DialogResult.OK) {
        return dlg.SelectedPath;
      }
      else {
        return String.Empty;
      }
      }
    }

    #endregion

}
}
