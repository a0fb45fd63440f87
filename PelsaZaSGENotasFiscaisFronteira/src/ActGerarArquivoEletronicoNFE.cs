/*
 * Runs a screen that generates the electronic file for an entry invoice on the server and also
 * saves a copy on the local machine. The constructor creates the framework action form, builds the
 * controls in InitializeComponent, and then ConfigureComponentHandler links one data component to
 * each input control. Prepare builds the emission-mode list and the file-format list, then loads
 * the stored version and contingency data for the selected note through PreencherDadosContingencia
 * and ObterParametrosNotaFiscal. The same load runs again whenever the note field validates with a
 * changed value. On Finish, btnBrabevexFinish_LinkClicked checks the contingency fields against
 * the chosen mode, runs the server operation, writes the returned file content to a fixed local
 * folder and lists any possible validation problems. All handlers share the comp* data components
 * and the single action form that contains them.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    using System;
    using System.IO;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using Brabevex;
    using Brabevex.Collections;
    using Brabevex.Client;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Context;
    using Brabevex.Client.Presentation.Forms;
    using PelsaZa.OfficeManager.ControleCl;


    using Brabevex.Reflection;


	/// <summary>
	/// Most interface members further down only pass through to the base form or to the inherited
	/// Form members, so the screen-specific behaviour is in the data components and the handlers
	/// above the interface regions.
	/// </summary>
	public class ActGerarArquivoEletronicoNFE : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		/// <summary>
		/// A hidden numeric component that is not linked to any control; it is optional and
		/// invisible, so it adds nothing to the visible input.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		/// <summary>
		/// A composite key component for the note. PreencherDadosContingencia reads its integer
		/// value, and values of zero or less mean that no note is selected.
		/// </summary>
		private BrabevexUserObject componNotaFiscalEntrada;
		/// <summary>
		/// Its EKValue is compared with "1" on Finish to tell normal emission from any contingency
		/// mode.
		/// </summary>
		private BrabevexAppObject componFormaEmissaoNFe;
		/// <summary>
		/// Holds one of the VERSAO_* keys built in MontarDropDownList; the note's stored version
		/// can replace the default when contingency data is loaded.
		/// </summary>
		private BrabevexAppObject componFormatoArquivo;
		/// <summary>
		/// Linked to a check box whose designer state is unchecked, while its default value handler
		/// supplies "true".
		/// </summary>
		private BrabevexBoolean componEnviarDANFE;
		/// <summary>
		/// The contingency date, time and justification that are filled from the server for a note
		/// and checked on Finish when the mode is not normal.
		/// </summary>
		private BrabevexDate componData;
		private BrabevexNum componHora;
		private BrabevexText componJustificativa;

		/// <summary>
		/// Owns every data component through their Container property. It is created in the
		/// constructor and disposed at most once in Dispose().
		/// </summary>
		private BrabevexActionForm componBrabevexFrm;

		/// <summary>
		/// Designer container, disposed in Dispose(bool) only when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The panel that holds all input controls; the contingency fields sit inside a group box
		/// within it.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblNotaFiscalEntrada;
		private System.Windows.Forms.TextBox cpoNotaFiscalEntrada;
		private System.Windows.Forms.Button btnNotaFiscalEntrada;
		private System.Windows.Forms.Label lblNotaFiscalEntradaPF;
		private System.Windows.Forms.Label lblFormaEmissaoNFe;
		private System.Windows.Forms.ComboBox cpoFormaEmissaoNFe;
		private System.Windows.Forms.Label lblFormatoArquivo;
		private System.Windows.Forms.ComboBox cpoFormatoArquivo;
		private System.Windows.Forms.CheckBox cpoEnviarDANFE;
		private System.Windows.Forms.GroupBox cpoContingencia;
		private System.Windows.Forms.Label lblData;
		private System.Windows.Forms.TextBox cpoData;
		private System.Windows.Forms.Label lblHora;
		private System.Windows.Forms.TextBox cpoHora;
		private System.Windows.Forms.Label lblJustificativa;
		private System.Windows.Forms.TextBox cpoJustificativa;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;


		/// <summary>
		/// Passed unchanged to SetComplInfo together with the class name.
		/// </summary>
		private string FORM_VERSION = "2671e8e9-fa28-47c7-8061-6f4cfbf8d1e4";

		/// <summary>
		/// Returned by the Resources property, which hides the inherited member with this type's
		/// resources.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(ActGerarArquivoEletronicoNFE));

		//---------------------------------------------------------------
		//---------------------------------------------------------------


		public ActGerarArquivoEletronicoNFE(BrabevexThreadContext thread) : base(thread)
		{
				// Created before InitializeComponent and before the component setup, which assigns
				// it as container to every data component.
				componBrabevexFrm = new BrabevexActionForm(this.Thread);

			// Creates every control that ConfigureComponentHandler later links as label, edit,
			// search or description control.
			InitializeComponent();

			// The size comes from the presentation settings and replaces the designer size.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);

			// Applied after the controls exist, so it reaches the whole control tree built above.
			thread.Presentation.SetSkin(this);

			// Needs the controls from InitializeComponent, so it must stay after that call.
			ConfigureComponentHandler();
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------


		public override void Dispose()
		{
			// Disposes the framework form once and nulls it, so a second call does nothing for
			// this part.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}


			Dispose(true);
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------


		private void ConfigureComponentHandler()
		{
		   // Fresh components are created on each call; this method runs only from the
		   // constructor, so each screen gets one set.
		   this.componBrabevexPKey = new BrabevexNum();
		   this.componNotaFiscalEntrada = new BrabevexUserObject();
		   this.componFormaEmissaoNFe = new BrabevexAppObject();
		   this.componFormatoArquivo = new BrabevexAppObject();
		   this.componEnviarDANFE = new BrabevexBoolean();
		   this.componData = new BrabevexDate();
		   this.componHora = new BrabevexNum();
		   this.componJustificativa = new BrabevexText();

		   // Each component follows the same pattern: Name and SourceName set to the same text,
		   // Container set to the action form, then controls, handlers and the Required flag.
		   this.componBrabevexPKey.Name = "BrabevexPKey";
		   this.componBrabevexPKey.SourceName = "BrabevexPKey";
		   this.componBrabevexPKey.Container = this.componBrabevexFrm;
		   this.componBrabevexPKey.Required = false;
		   this.componBrabevexPKey.Visible = false;

		   this.componNotaFiscalEntrada.Name = "NotaFiscalEntrada";
		   this.componNotaFiscalEntrada.SourceName = "NotaFiscalEntrada";
		   this.componNotaFiscalEntrada.Container = this.componBrabevexFrm;
		   // LabelControl, EKControl, SearchControl and PFControl link the label, the text box,
		   // the lookup button and the description label to this one component.
		   this.componNotaFiscalEntrada.LabelControl = this.lblNotaFiscalEntrada;
		   this.componNotaFiscalEntrada.EKControl = this.cpoNotaFiscalEntrada;
		   this.componNotaFiscalEntrada.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoNotaFiscalEntrada_Validating);
		   this.componNotaFiscalEntrada.GotFocusHandler = new System.EventHandler(this.cpoNotaFiscalEntrada_GotFocus);
		   this.componNotaFiscalEntrada.SearchControl = this.btnNotaFiscalEntrada;
		   this.componNotaFiscalEntrada.PFControl = this.lblNotaFiscalEntradaPF;
		   // Required here means the action form expects a note before it executes.
		   this.componNotaFiscalEntrada.Required = true;
		   // Providers are indexed by position, one per part of the note key; the order must match
		   // the server entity.
		   this.componNotaFiscalEntrada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
		   this.componNotaFiscalEntrada.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
		   this.componNotaFiscalEntrada.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
		   this.componNotaFiscalEntrada.ClientProviders[3] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
		   this.componNotaFiscalEntrada.ClientProviders[4] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,3", "");
		   this.componNotaFiscalEntrada.ClientProviders[5] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "f,1", "");
		   this.componNotaFiscalEntrada.ClientProviders[6] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
		   // Names the server entity the typed key is resolved against, while the client providers
		   // above check each part of the key locally.
		   this.componNotaFiscalEntrada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "NotaFiscalEntrada", "", "");
		   // Search uses a selection form in this same namespace, opened from the lookup button
		   // set as SearchControl.
		   this.componNotaFiscalEntrada.SearchProvider = new BrabevexProviderInfo("", "FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "SelNotaFiscalEntrada", "", "frm:1601", "Nota Fiscal de Entrada");

		   this.componFormaEmissaoNFe.Name = "FormaEmissaoNFe";
		   this.componFormaEmissaoNFe.SourceName = "FormaEmissaoNFe";
		   // Same binding pattern as the note, but with a combo box as the edit control and no
		   // search or description control.
		   this.componFormaEmissaoNFe.Container = this.componBrabevexFrm;
		   this.componFormaEmissaoNFe.LabelControl = this.lblFormaEmissaoNFe;
		   this.componFormaEmissaoNFe.EKControl = this.cpoFormaEmissaoNFe;
		   this.componFormaEmissaoNFe.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFormaEmissaoNFe_Validating);
		   this.componFormaEmissaoNFe.GotFocusHandler = new System.EventHandler(this.cpoFormaEmissaoNFe_GotFocus);
		   this.componFormaEmissaoNFe.Required = true;
		   // Custom lists are filled in code by the MontarDropDownList methods rather than by the
		   // framework.
		   this.componFormaEmissaoNFe.Custom = true;

		   this.componFormatoArquivo.Name = "FormatoArquivo";
		   this.componFormatoArquivo.SourceName = "FormatoArquivo";
		   this.componFormatoArquivo.Container = this.componBrabevexFrm;
		   this.componFormatoArquivo.LabelControl = this.lblFormatoArquivo;
		   this.componFormatoArquivo.EKControl = this.cpoFormatoArquivo;
		   this.componFormatoArquivo.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoFormatoArquivo_Validating);
		   this.componFormatoArquivo.GotFocusHandler = new System.EventHandler(this.cpoFormatoArquivo_GotFocus);
		   // Required and custom like the emission mode; its entries come from MontarDropDownList.
		   this.componFormatoArquivo.Required = true;
		   this.componFormatoArquivo.Custom = true;

		   this.componEnviarDANFE.Name = "EnviarDANFE";
		   this.componEnviarDANFE.SourceName = "EnviarDANFE";
		   this.componEnviarDANFE.Container = this.componBrabevexFrm;
		   // No LabelControl is set because the check box shows its own text.
		   this.componEnviarDANFE.EKControl = this.cpoEnviarDANFE;
		   this.componEnviarDANFE.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoEnviarDANFE_Validating);
		   this.componEnviarDANFE.GotFocusHandler = new System.EventHandler(this.cpoEnviarDANFE_GotFocus);
		   this.componEnviarDANFE.Required = true;
		   // Supplies the default value for the DANFE check box; returned as the text "true".
		   this.componEnviarDANFE.DValueHandler = new Brabevex.Client.Component.Atomics.BrabevexEditableComponent.GetDValueHandler(this.cpoEnviarDANFE_GetDValue);

		   this.componData.Name = "Data";
		   this.componData.SourceName = "Data";
		   this.componData.Container = this.componBrabevexFrm;
		   this.componData.LabelControl = this.lblData;
		   this.componData.EKControl = this.cpoData;
		   this.componData.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoData_Validating);
		   this.componData.GotFocusHandler = new System.EventHandler(this.cpoData_GotFocus);
		   // Date, time and justification are optional at component level; they become mandatory
		   // only for contingency modes, which is checked when generating.
		   this.componData.Required = false;
		   // A date provider checks the text typed in cpoData when it validates.
		   this.componData.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

		   this.componHora.Name = "Hora";
		   this.componHora.SourceName = "Hora";
		   this.componHora.Container = this.componBrabevexFrm;
		   this.componHora.LabelControl = this.lblHora;
		   this.componHora.EKControl = this.cpoHora;
		   this.componHora.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoHora_Validating);
		   this.componHora.GotFocusHandler = new System.EventHandler(this.cpoHora_GotFocus);
		   this.componHora.Required = false;
		   // A time provider checks the typed hour text; on Finish this field is only checked for
		   // being non-empty.
		   this.componHora.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexTime", "", "");

		   this.componJustificativa.Name = "Justificativa";
		   this.componJustificativa.SourceName = "Justificativa";
		   this.componJustificativa.Container = this.componBrabevexFrm;
		   this.componJustificativa.LabelControl = this.lblJustificativa;
		   this.componJustificativa.EKControl = this.cpoJustificativa;
		   this.componJustificativa.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoJustificativa_Validating);
		   this.componJustificativa.GotFocusHandler = new System.EventHandler(this.cpoJustificativa_GotFocus);
		   this.componJustificativa.Required = false;
		   // The "v,256" provider goes with the text box's MaxLength of 256.
		   this.componJustificativa.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,256", "");

		   // Links the form and its Clear and Finish link labels to the action form.
		   this.componBrabevexFrm.Form = this;
		   this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
		   this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
		   this.componBrabevexFrm.SchType = 1;

		   // Passes the form version and this class's full name to the framework as completion
		   // info.
		   this.componBrabevexFrm.SetComplInfo("3248", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.NotasFiscais.Fronteira.ActGerarArquivoEletronicoNFE", false);
		   // Fill, Close and Finish events of the action form are routed to the handlers of this
		   // class defined below.
		   this.componBrabevexFrm.FillHandler = new Brabevex.Client.Component.Compounds.Forms.BrabevexFillHandler(this.brabevexObject_Fill);
		   this.componBrabevexFrm.CloseHandler = new System.EventHandler(this.btnBrabevexClose_Click);
		   this.componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------


		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// Runs first so the action form is ready before the lists and contingency fields are
			// set. The contingency load then reads whatever note value the components hold at that
			// point.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

			// The format list must exist before contingency data is loaded, since the stored
			// version is selected from it.
			this.MontarDropDownList();
			// The emission mode starts as "Normal" here, and PreencherDadosContingencia can then
			// switch it to a contingency entry.
			this.MontarDropDownListFormaEmissao();
			this.PreencherDadosContingencia();
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------


		public virtual void RefreshObjects()
		{
			// Passes straight through to the action form, which owns the refresh of the
			// components.
			this.componBrabevexFrm.RefreshObjects();
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------


		public BrabevexActionForm FormCompon
		{
          // Gives callers the action form that holds the data components.
          get { return componBrabevexFrm; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------


		public new BrabevexThreadContext Thread
		{
			// The 'as' cast yields null if the base thread is not a BrabevexThreadContext.
			get { return base.Thread as BrabevexThreadContext; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------


		public new ResourceManager Resources
		{
			// Hides the inherited Resources member and returns this type's manager.
			get { return this.resources; }
		}
    

		//---------------------------------------------------------------
		//---------------------------------------------------------------

    
        public void btnNotaFiscalEntrada_Click(object sender, System.EventArgs e)
        {

        }

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			// Closing runs in three framework steps; ClosePre decides the dialog result and
			// whether closing is allowed, which Close then uses.
			try
			{
				// Filled by ClosePre and passed unchanged to Close.
				DialogResult closeDialog;
				bool canClose;

				// ClosePre decides both values; Close acts on them and ClosePos finishes the
				// sequence.
				this.componBrabevexFrm.ClosePre(out closeDialog, out canClose);

				this.componBrabevexFrm.Close(closeDialog, canClose);

				this.componBrabevexFrm.ClosePos();
			}
			catch (Exception exc)
			{
				// A zero number means no error was raised yet, so a generic one is recorded before
				// showing it.
				if (this.Thread.Exception.Number == 0)
				{
					// The caught exception is passed as the inner cause, so its details stay with
					// the recorded error.
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}

				// Shows whichever error is recorded on the thread, either the one raised earlier
				// or the generic one just above.
				this.Thread.Presentation.ShowException();
			}
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Declared outside the try so that the finally block can dispose it on every path.
			DataSet resultSet = null;
			// Stays true in this method, so ShowExecutionResult runs after every Execute that
			// returns.
			bool closeOnSuccess = true;

			try
			{
				// Runs before the contingency checks, so the framework's pre-execution step has
				// already happened even when a check below returns early.
				this.componBrabevexFrm.ExecutePre();

				// Any mode other than "1", the value bound to "Normal" in the emission list, is
				// treated as contingency and needs date, time and justification before the server
				// is called.
				if(this.componFormaEmissaoNFe.EKValue != "1")
				{
					// valida se tem todos os dados de contingencia

					if (Utilidades.ObterValorCampoData(this.componData) == DateTime.MinValue ||
						this.componHora.EKValue.Length == 0 ||
                        this.componJustificativa.EKValue.Length == 0)
					{
						// Recorded under group "OfficeManager" with number 2 and shown at once;
						// nothing is sent to the server.
						this.Thread.Exception.Raise("OfficeManager", 2, "Para contingência ou SCAN, informe data, hora e justificativa.");

						this.Thread.Presentation.ShowException();

						// Returning inside the try still runs the finally block, so the result set
						// cleanup below is not skipped.
						return;
					}
				}
				else
				{
					// valida se informou contingencia e emissao normal

					if (Utilidades.ObterValorCampoData(this.componData) != DateTime.MinValue)
					{
						// The second button, No, is the default, so pressing Enter cancels. A date
						// counts as filled when ObterValorCampoData returns anything other than
						// DateTime.MinValue.
						DialogResult dr = System.Windows.Forms.MessageBox.Show(this,
							"Por favor, confira a forma de emissão." + Environment.NewLine + Environment.NewLine + 
							"Os dados de contingência estão preenchidos, mas foi selecionada a forma de emissão normal." +
							"Confirma essa forma de emissão?", this.Text, 
							MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                        // Answering No returns before Execute, so nothing is generated; Yes
                        // continues with normal emission even though contingency data is filled
                        // in.
                        if (dr == DialogResult.No)
                        {
							return;
                        }
					}
				}

				// Flags from Execute that are passed straight to ShowExecutionResult.
				bool showErrorMessage;
				bool refreshRequired;

				// The server builds the file; the result set is expected to carry a first table
				// whose first row holds the file name and the file contents, and optionally a
				// table named "PossiveisErros".
				this.componBrabevexFrm.Execute(out showErrorMessage, out refreshRequired, out resultSet);

				if (closeOnSuccess)
				{
					// Shows the framework's result message before the local copy is attempted.
					this.componBrabevexFrm.ShowExecutionResult(showErrorMessage, refreshRequired, resultSet);
				}
					
				// Closes the execution sequence before any local file work, so a failure while
				// writing the file does not skip it.
				this.componBrabevexFrm.ExecutePos();



                // The trailing backslash lets the file name be appended directly with
                // string.Format.
                const string caminhoComputadorCliente = @"C:\ArquivoEletronico\";

                // The local path is the fixed folder followed by the name sent by the server, for
                // example a name "nota.xml" gives C:\ArquivoEletronico\nota.xml.
                string nomeArquivo = string.Format("{0}{1}",
                    caminhoComputadorCliente, resultSet.Tables[0].Rows[0]["NomeArquivo"].ToString());
                                        
                // Any earlier copy with the same name is removed before the new one is written,
                // even if the user later declines to create the folder.
                if (File.Exists(nomeArquivo))
                {
                    // Deleting first means that when the folder exists but the user cancels, no
                    // stale copy with the same name is left.
                    File.Delete(nomeArquivo);
                }

                // Starts as OK so that, when the folder already exists, no dialog is shown and the
                // copy goes ahead.
                DialogResult resposta = DialogResult.OK;

                // When the folder is missing the user is asked to create it and then press OK;
                // Cancel, the default button, skips the local copy while the server file remains
                // generated.
                if (!Directory.Exists(caminhoComputadorCliente))
                {
                    // Only shown when the folder is missing; the user can create it while the
                    // message box is open and then press OK.
                    resposta = System.Windows.Forms.MessageBox.Show(
                        string.Format("O arquivo remessa foi gerado no SERVIDOR com sucesso.{0}" +
                        "{0}Para gerar este mesmo arquivo na máquina LOCAL, crie o diretorio '{1}' e depois selecione OK.", Environment.NewLine, caminhoComputadorCliente),
                        "Arquivo Eletrônico",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button2);
                }

                // The folder is checked again below, because pressing OK does not prove the user
                // actually created it.
                if (resposta == DialogResult.OK)
                {
                    // copia o arquivo retornado do servidor para essa maquina

                    if (Directory.Exists(caminhoComputadorCliente))
                    {
                        // existe a pasta, entao trata a copia do arquivo

                        using (StreamWriter sw = new StreamWriter(nomeArquivo))
                        {
                            // StreamWriter creates or overwrites the file and Write(object) writes
                            // the column's text form with the writer's default UTF-8 encoding.
                            sw.Write(resultSet.Tables[0].Rows[0]["Arquivo"]);
                        }
                    }
                    else
                    {
                        // Reached when the user pressed OK but the folder still does not exist;
                        // the server file remains generated.
                        System.Windows.Forms.MessageBox.Show(
                            string.Format("O arquivo remessa não foi criado na máquina LOCAL. O diretório '{0}' não foi criado.", caminhoComputadorCliente),
                            "Pagamento Eletrônico",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    }
                }

				// Looked up by name, so a result without this table yields null and the issue list
				// is skipped; the file is already generated at this point.
				DataTable errosTable = resultSet.Tables["PossiveisErros"];

				if (errosTable != null && errosTable.Rows.Count > 0)
				{
					// A dialog with a single OK button that lists the possible issues under a
					// header message.
					ListaMensagens2 lst2 = new ListaMensagens2(this.Text,
						"O arquivo eletrônico de remessa foi gerado, mas apresenta as seguintes características que podem resultar em erro de validação ao tentar transmitir o arquivo para a SEFAZ.",
						MessageBoxButtons.OK);

					// The dialog takes its messages from the rows of the returned table.
					lst2.DefinirMensagens(errosTable);

					// Modal over this form, so Finish ends only after the user closes the list.
					lst2.ShowDialog(this);
				}
			}
			catch (Exception exc)
			{
				// Same error pattern as close: keep an error already raised, otherwise record a
				// generic one with the exception attached.
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}

				this.Thread.Presentation.ShowException();
			}
			finally
			{
				// The result set is disposed on every path, including early returns and
				// exceptions.
				if (resultSet != null)
				{
					// Disposed here after the local copy and the issue list, since both read
					// tables from this result set.
					resultSet.Dispose();
					resultSet = null;
				}
			}
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{

		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void cpoData_GotFocus(object sender, System.EventArgs e)
		{
			// Each GotFocus handler only forwards the event to its data component.
			this.componData.GotFocus(sender, e);
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void cpoData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validation failure of the typed text keeps focus in the field by cancelling.
				this.componData.Validate(this.cpoData.Text);
			}
			catch
			{
				// Any exception from Validate cancels the event, so focus stays in the date field;
				// no message is shown here.
				e.Cancel = true;
			}
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		private object cpoEnviarDANFE_GetDValue()
		{

			// Returned as the string "true" rather than a boolean; this is the default value for
			// the DANFE flag.
			return "true";
		}
	

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void cpoEnviarDANFE_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the DANFE component, like the other fields.
			this.componEnviarDANFE.GotFocus(sender, e);
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void cpoEnviarDANFE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Unlike the text fields, this validates the Checked boolean and not the control
				// text.
				this.componEnviarDANFE.Validate(this.cpoEnviarDANFE.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void cpoFormaEmissaoNFe_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the emission-mode component.
			this.componFormaEmissaoNFe.GotFocus(sender, e);
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void cpoFormaEmissaoNFe_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
                // Validates the combo's display text, the same kind of value that
                // MontarDropDownListFormaEmissao and PreencherDadosContingencia pass, such as
                // "Normal".
                this.componFormaEmissaoNFe.Validate(this.cpoFormaEmissaoNFe.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------
		
		public void cpoFormatoArquivo_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the file-format component.
			this.componFormatoArquivo.GotFocus(sender, e);
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void cpoFormatoArquivo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Validates the displayed text of the format list, such as "4.00".
				this.componFormatoArquivo.Validate(this.cpoFormatoArquivo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void cpoHora_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the time component.
			this.componHora.GotFocus(sender, e);
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void cpoHora_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The typed text is checked by the time provider set up in
				// ConfigureComponentHandler; a failure cancels and keeps focus here.
				this.componHora.Validate(this.cpoHora.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void cpoJustificativa_GotFocus(object sender, System.EventArgs e)
		{
			// Forwards focus to the justification component.
			this.componJustificativa.GotFocus(sender, e);
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void cpoJustificativa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// A failure cancels the event, so focus stays in the justification field.
				this.componJustificativa.Validate(this.cpoJustificativa.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void cpoNotaFiscalEntrada_GotFocus(object sender, System.EventArgs e)
		{
				// Forwards focus to the note component.
				this.componNotaFiscalEntrada.GotFocus(sender, e);
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void cpoNotaFiscalEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Clears any earlier error so the number test below tells whether this validation
			// raised its own message.
			this.Thread.Exception.Clear();

			try
			{
				try
				{
					// Resolves the typed key against the server entity configured for the note.
					this.componNotaFiscalEntrada.Validate(this.cpoNotaFiscalEntrada.Text);
				}
				catch
				{
					// Records a message naming the typed note before rethrowing, so the outer
					// handler shows it instead of the generic one.
					this.Thread.Exception.Raise("OfficeManager", 1, "Nota Fiscal: " + this.cpoNotaFiscalEntrada.Text);
					// A bare throw keeps the original exception and its stack trace for the outer
					// catch.
					throw;
				}

				// Contingency data is reloaded only when the value actually changed, which avoids
				// a server call each time the field loses focus unchanged.
				if (this.componNotaFiscalEntrada.ValueChanged)
				{
					this.PreencherDadosContingencia();
				}
			}
			catch (Exception exc)
			{
				// Since the error was cleared at the start, a non-zero number here means the inner
				// catch or the contingency load already recorded a message.
				if (this.Thread.Exception.Number == 0)
				{
					// Unlike the other handlers, the caught exception is not attached as the inner
					// cause here.
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message);
				}

				// Shows the error before the field is cleared, so the message still names the text
				// the user typed.
				this.Thread.Presentation.ShowException();

				// On failure the note field is emptied and focus is kept in it by cancelling
				// validation.
				Utilidades.LimparComponente(this.componNotaFiscalEntrada);

				// Cancelling keeps focus in the now empty note field until a valid note is
				// entered.
				e.Cancel = true;
			}
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// The fill runs in three framework phases, in the order pre, fill, then post.
				this.componBrabevexFrm.FillObjectPre(refreshing);

				this.componBrabevexFrm.FillObject(refreshing);

				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception exc)
			{
				// Errors during fill are shown instead of rethrown, so the caller of the fill
				// handler does not see them.
				if (this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exc.Message, exc);
				}

				this.Thread.Presentation.ShowException();
			}
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		private string ObterParametrosNotaFiscal(int idNota)
		{
			// Sized for the one parameter set below.
			BrabevexHashTable hash = new BrabevexHashTable(1);
			DataSet paramSet = null;
			DataSet resultSet = null;
			string response;

			try
			{
				// The key name is the parameter name passed to the server operation.
				hash["idNota"] = idNota;

				// Turns the hash table into the parameter DataSet that ProcessOperation expects.
				paramSet = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(hash);
				// Calls the named server operation and returns a result set that carries the
				// returned value.
				resultSet = this.componBrabevexFrm.ProcessOperation("ObterParametrosNotaFiscal2088", paramSet);

				// Convert.ToString turns a null returned value into an empty string, so the caller
				// always receives a string.
				response = Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultSet));
			}
			finally
			{
				// Cleanup runs even when the call throws; the exception still reaches
				// PreencherDadosContingencia's catch.
				if (resultSet != null)
				{
					resultSet.Dispose();
					resultSet = null;
				}

				// The hash is always created before the try, so it is disposed without a null
				// check.
				hash.Dispose();
				hash = null;

				if (paramSet != null)
				{
					paramSet.Dispose();
					paramSet = null;
				}
			}

			// Holds the serialized parameter text that the caller loads with LoadString.
			return response;
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		private void MontarDropDownList()
		{
            // Each key maps to the version text shown in the list.
            BrabevexHashTable hash = new BrabevexHashTable();

            // Keys are what the format component stores and texts are what the user sees, for
            // example VERSAO_310 is shown as "3.10".
            hash.Add("VERSAO_200", "2.00");
            hash.Add("VERSAO_310", "3.10");
            hash.Add("VERSAO_400", "4.00");

            // The third argument is the key selected by default, so new screens start on version
            // 4.00 until a note's stored version replaces it.
            Utilidades.MontarDropDownList(ref this.componFormatoArquivo, hash, "VERSAO_400");

		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------

		private void MontarDropDownListFormaEmissao()
		{
			// The two arrays are paired by position: each value in the first array is shown with
			// the text at the same index in the second.
			Utilidades.MontarDropDownList(ref this.componFormaEmissaoNFe,
				new object[] { "1", "2", "3", "4", "5", "6", "7" },
				new object[] { "Normal", "Contingência Formulário de Segurança", "Contingência SCAN", "Contingência DPEC", "Contingência FS-DA", "Contingência SVC-AN", "Contingência SVC-RS" });

			// Selects "Normal" by its display text, so the default mode matches the "1" checked on
			// generation.
			this.componFormaEmissaoNFe.Validate("Normal");
		}

        //---------------------------------------------------------------
		//---------------------------------------------------------------

		
		private void PreencherDadosContingencia()
		{
			try
			{
				// The three contingency fields are cleared before anything else, so a note without
				// contingency data, or a failed lookup, never leaves values from a previously
				// selected note on screen.
				this.componData.Clear();
				this.componHora.Clear();
                this.componJustificativa.Clear();

				// Reads the note component's value as an integer id.
				int idNota = Utilidades.ObterValorCampoInteiro(this.componNotaFiscalEntrada);

				// With no note selected the value is zero or less, and only the clearing above
				// takes effect; no server call is made.
				if (idNota > 0)
				{
					// Set by either a date or a justification and used below to pick Formulário de
					// Segurança when the series is not SCAN.
					bool possuiContingencia = false;

					// obtem os dados de parametros

					string parametros = this.ObterParametrosNotaFiscal(idNota);

					// LoadString parses the returned text, and the keys read below are Versao,
					// ContingenciaData, ContingenciaJustificativa and Serie.
					BrabevexHashTable hashParametros = new BrabevexHashTable();
					hashParametros.LoadString(parametros);

					// obtendo versao

					object val = hashParametros["Versao"];

					// A missing, null or empty version keeps the current selection in the file
					// format list, which defaults to 4.00.
					if (val != null && val != DBNull.Value && val.ToString().Length > 0)
					{
						// The stored version replaces the 4.00 default set by MontarDropDownList.
						this.componFormatoArquivo.Validate(val);
					}

					// obtendo data de contingencia

					val = hashParametros["ContingenciaData"];

					if (val != null && val != DBNull.Value && val.ToString().Length > 0)
					{
						// A date that cannot be converted throws here and falls to the outer
						// catch, which keeps whatever fields were already filled and reports that
						// contingency data could not be loaded.
						DateTime data = Convert.ToDateTime(val);

						// The date and the time are split into two fields from one value: for
						// example 14/03 at 09:05:30 fills the date field with the date alone and
						// the time field with "09:05", dropping the seconds.
						if (data > DateTime.MinValue)
						{
							// Only a date after DateTime.MinValue counts; a minimum date leaves
							// the fields empty and does not by itself mark contingency.
							possuiContingencia = true;

							// Only the date part goes to the date field, while the time goes
							// separately to the hour field below.
							this.componData.Validate(data.Date);
							// "HH:mm" is 24-hour, so 21:40:10 becomes "21:40".
							this.componHora.Validate(data.ToString("HH:mm"));
						}
					}

					// obtendo justificativa
					
					val = hashParametros["ContingenciaJustificativa"];

					// A justification alone also marks the note as having contingency data, even
					// when no date was returned.
					if (val != null && val != DBNull.Value && val.ToString().Length > 0)
					{
						// A justification alone is enough to set this flag.
						possuiContingencia = true;

						// Fills the justification field with the stored text.
						this.componJustificativa.Validate(val);
					}

					// Decided from the series alone and independent of the contingency flag.
					bool ehSCAN = false;

					try
					{
						// Any failure to read or convert the series, such as a missing key or
						// non-numeric text, is caught below and treated as not SCAN, so it never
						// aborts the load of the other parameters.
						int serie = Convert.ToInt32(hashParametros["Serie"]);

						// The range is inclusive at both ends: 900 and 999 count as SCAN, 899 and
						// 1000 do not.
						if (serie >= 900 && serie <= 999)
						{
							// Series in this range select SCAN below.
							ehSCAN = true;
						}
					}
					catch
					{
						// Any read or conversion failure counts as not SCAN and does not abort the
						// rest of the load.
						ehSCAN = false;
					}

					if (ehSCAN)
					{
						// SCAN is checked first, so series 950 with a filled date still selects
						// SCAN rather than Formulário de Segurança.
						this.componFormaEmissaoNFe.Validate("Contingência SCAN");
					}
					else if (possuiContingencia)
					{
						// Neither case leaves the mode as set by MontarDropDownListFormaEmissao,
						// which is "Normal" at Prepare but may differ when the note changes later.
						this.componFormaEmissaoNFe.Validate("Contingência Formulário de Segurança");
					}
				}
			}
			catch (Exception exc)
			{
				// Recorded with number 3 and shown, but never rethrown, so the caller goes on;
				// fields filled before the failure stay as they are.
				this.Thread.Exception.Raise("OfficeManager", 3, "O sistema não conseguiu recuperar os dados de contingência da nota fiscal, mas você pode continuar a emissão normalmente. O único inconveniente é que talvez você precise informar novamente os dados de contigência manualmente." + Environment.NewLine + Environment.NewLine + exc.Message);

				this.Thread.Presentation.ShowException();
			}
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------

		///<summary>
		/// Clean up any resources being used.
		///</summary>
		protected override void Dispose(bool disposing)
		{
			// The designer components are only disposed on the disposing path, not when called
			// from a finalizer.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			// Always called last so the base form releases its own resources after this class's
			// components.
			base.Dispose(disposing);
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------

		#region Windows Form Designer generated code
		///<summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActGerarArquivoEletronicoNFE));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblNotaFiscalEntrada = new System.Windows.Forms.Label();
			this.cpoNotaFiscalEntrada = new System.Windows.Forms.TextBox();
			this.btnNotaFiscalEntrada = new System.Windows.Forms.Button();
			this.lblNotaFiscalEntradaPF = new System.Windows.Forms.Label();
			this.lblFormaEmissaoNFe = new System.Windows.Forms.Label();
			this.cpoFormaEmissaoNFe = new System.Windows.Forms.ComboBox();
			this.lblFormatoArquivo = new System.Windows.Forms.Label();
			this.cpoFormatoArquivo = new System.Windows.Forms.ComboBox();
			this.cpoEnviarDANFE = new System.Windows.Forms.CheckBox();
			this.cpoContingencia = new System.Windows.Forms.GroupBox();
			this.lblData = new System.Windows.Forms.Label();
			this.cpoData = new System.Windows.Forms.TextBox();
			this.lblHora = new System.Windows.Forms.Label();
			this.cpoHora = new System.Windows.Forms.TextBox();
			this.lblJustificativa = new System.Windows.Forms.Label();
			this.cpoJustificativa = new System.Windows.Forms.TextBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 216);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblNotaFiscalEntrada
			// 
			this.lblNotaFiscalEntrada.Name = "lblNotaFiscalEntrada";
			this.lblNotaFiscalEntrada.Text = "Nota Fiscal de Entrada";
			this.lblNotaFiscalEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNotaFiscalEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNotaFiscalEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblNotaFiscalEntrada.Location = new System.Drawing.Point(10, 10);
			this.lblNotaFiscalEntrada.Size = new System.Drawing.Size(133, 17);
			this.lblNotaFiscalEntrada.TabIndex = 2;
			this.lblNotaFiscalEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNotaFiscalEntrada.TabStop = false;
			// 
			// cpoNotaFiscalEntrada
			// 
			this.cpoNotaFiscalEntrada.Name = "cpoNotaFiscalEntrada";
			this.cpoNotaFiscalEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoNotaFiscalEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoNotaFiscalEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoNotaFiscalEntrada.Location = new System.Drawing.Point(150, 10);
			this.cpoNotaFiscalEntrada.Size = new System.Drawing.Size(289, 21);
			this.cpoNotaFiscalEntrada.TabIndex = 3;
			this.cpoNotaFiscalEntrada.MaxLength = 71;
			this.cpoNotaFiscalEntrada.Multiline = false;
			this.cpoNotaFiscalEntrada.WordWrap = false;
			this.cpoNotaFiscalEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoNotaFiscalEntrada, "Nota Fiscal de Entrada");
			this.cpoNotaFiscalEntrada.TabStop = true;
			// 
			// btnNotaFiscalEntrada
			// 
			this.btnNotaFiscalEntrada.Name = "btnNotaFiscalEntrada";
			this.btnNotaFiscalEntrada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNotaFiscalEntrada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnNotaFiscalEntrada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnNotaFiscalEntrada.Location = new System.Drawing.Point(439, 10);
			this.btnNotaFiscalEntrada.Size = new System.Drawing.Size(21, 21);
			this.btnNotaFiscalEntrada.TabIndex = 4;
			this.btnNotaFiscalEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNotaFiscalEntrada.ImageList = this.Thread.Presentation.ImageList;
			this.btnNotaFiscalEntrada.ImageIndex = 12;
			this.btnNotaFiscalEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnNotaFiscalEntrada.BackColor = System.Drawing.Color.Transparent;
			this.btnNotaFiscalEntrada.TabStop = false;
			this.btnNotaFiscalEntrada.Tag = "NotaFiscalEntrada";
			// 
			// lblNotaFiscalEntradaPF
			// 
			this.lblNotaFiscalEntradaPF.Name = "lblNotaFiscalEntradaPF";
			this.lblNotaFiscalEntradaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNotaFiscalEntradaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblNotaFiscalEntradaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblNotaFiscalEntradaPF.Location = new System.Drawing.Point(460, 10);
			this.lblNotaFiscalEntradaPF.Size = new System.Drawing.Size(323, 21);
			this.lblNotaFiscalEntradaPF.TabIndex = 5;
			this.lblNotaFiscalEntradaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNotaFiscalEntradaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNotaFiscalEntradaPF.TabStop = false;
			// 
			// lblFormaEmissaoNFe
			// 
			this.lblFormaEmissaoNFe.Name = "lblFormaEmissaoNFe";
			this.lblFormaEmissaoNFe.Text = "Forma de Emissão";
			this.lblFormaEmissaoNFe.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFormaEmissaoNFe.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFormaEmissaoNFe.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblFormaEmissaoNFe.Location = new System.Drawing.Point(10, 36);
			this.lblFormaEmissaoNFe.Size = new System.Drawing.Size(133, 17);
			this.lblFormaEmissaoNFe.TabIndex = 6;
			this.lblFormaEmissaoNFe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFormaEmissaoNFe.TabStop = false;
			// 
			// cpoFormaEmissaoNFe
			// 
			this.cpoFormaEmissaoNFe.Name = "cpoFormaEmissaoNFe";
			this.cpoFormaEmissaoNFe.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFormaEmissaoNFe.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFormaEmissaoNFe.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFormaEmissaoNFe.Location = new System.Drawing.Point(150, 36);
			this.cpoFormaEmissaoNFe.Size = new System.Drawing.Size(186, 21);
			this.cpoFormaEmissaoNFe.TabIndex = 7;
			this.cpoFormaEmissaoNFe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoFormaEmissaoNFe.DropDownWidth = 121;
			this.cpoFormaEmissaoNFe.MaxDropDownItems = 10;
			this.cpoFormaEmissaoNFe.Sorted = true;
			this.brabevexTip.SetToolTip(cpoFormaEmissaoNFe, "Forma de Emissão");
			this.cpoFormaEmissaoNFe.TabStop = true;
			// 
			// lblFormatoArquivo
			// 
			this.lblFormatoArquivo.Name = "lblFormatoArquivo";
			this.lblFormatoArquivo.Text = "Formato do Arquivo";
			this.lblFormatoArquivo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFormatoArquivo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFormatoArquivo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblFormatoArquivo.Location = new System.Drawing.Point(10, 62);
			this.lblFormatoArquivo.Size = new System.Drawing.Size(133, 17);
			this.lblFormatoArquivo.TabIndex = 8;
			this.lblFormatoArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFormatoArquivo.TabStop = false;
			// 
			// cpoFormatoArquivo
			// 
			this.cpoFormatoArquivo.Name = "cpoFormatoArquivo";
			this.cpoFormatoArquivo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFormatoArquivo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFormatoArquivo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFormatoArquivo.Location = new System.Drawing.Point(150, 62);
			this.cpoFormatoArquivo.Size = new System.Drawing.Size(96, 21);
			this.cpoFormatoArquivo.TabIndex = 9;
			this.cpoFormatoArquivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoFormatoArquivo.DropDownWidth = 121;
			this.cpoFormatoArquivo.MaxDropDownItems = 10;
			this.cpoFormatoArquivo.Sorted = true;
			this.brabevexTip.SetToolTip(cpoFormatoArquivo, "Formato do Arquivo");
			this.cpoFormatoArquivo.TabStop = true;
			// 
			// cpoEnviarDANFE
			// 
			this.cpoEnviarDANFE.Name = "cpoEnviarDANFE";
			this.cpoEnviarDANFE.Text = "Enviar DANFE junto com arquivo XML";
			this.cpoEnviarDANFE.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoEnviarDANFE.Text = "Enviar DANFE junto com arquivo XML";
			this.cpoEnviarDANFE.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoEnviarDANFE.Location = new System.Drawing.Point(10, 93);
			this.cpoEnviarDANFE.Size = new System.Drawing.Size(241, 21);
			this.cpoEnviarDANFE.TabIndex = 10;
			this.cpoEnviarDANFE.Checked = false;
			this.cpoEnviarDANFE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoEnviarDANFE.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoEnviarDANFE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(cpoEnviarDANFE, "Enviar DANFE junto com arquivo XML");
			this.cpoEnviarDANFE.TabStop = true;
			// 
			// cpoContingencia
			// 
			this.cpoContingencia.Name = "cpoContingencia";
			this.cpoContingencia.Text = "Contingência";
			this.cpoContingencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoContingencia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoContingencia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoContingencia.Location = new System.Drawing.Point(10, 119);
			this.cpoContingencia.Size = new System.Drawing.Size(773, 77);
			this.cpoContingencia.TabIndex = 11;
			this.cpoContingencia.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cpoContingencia.TabStop = false;
			// 
			// lblData
			// 
			this.lblData.Name = "lblData";
			this.lblData.Text = "Data";
			this.lblData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblData.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblData.Location = new System.Drawing.Point(10, 20);
			this.lblData.Size = new System.Drawing.Size(41, 17);
			this.lblData.TabIndex = 12;
			this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblData.TabStop = false;
			// 
			// cpoData
			// 
			this.cpoData.Name = "cpoData";
			this.cpoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoData.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoData.Location = new System.Drawing.Point(58, 20);
			this.cpoData.Size = new System.Drawing.Size(110, 21);
			this.cpoData.TabIndex = 13;
			this.cpoData.MaxLength = 10;
			this.cpoData.Multiline = false;
			this.cpoData.WordWrap = false;
			this.cpoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoData, "Data");
			this.cpoData.TabStop = true;
			// 
			// lblHora
			// 
			this.lblHora.Name = "lblHora";
			this.lblHora.Text = "Hora";
			this.lblHora.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHora.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblHora.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblHora.Location = new System.Drawing.Point(175, 20);
			this.lblHora.Size = new System.Drawing.Size(42, 17);
			this.lblHora.TabIndex = 14;
			this.lblHora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHora.TabStop = false;
			// 
			// cpoHora
			// 
			this.cpoHora.Name = "cpoHora";
			this.cpoHora.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoHora.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoHora.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoHora.Location = new System.Drawing.Point(224, 20);
			this.cpoHora.Size = new System.Drawing.Size(110, 21);
			this.cpoHora.TabIndex = 15;
			this.cpoHora.MaxLength = 8;
			this.cpoHora.Multiline = false;
			this.cpoHora.WordWrap = false;
			this.cpoHora.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoHora, "Hora");
			this.cpoHora.TabStop = true;
			// 
			// lblJustificativa
			// 
			this.lblJustificativa.Name = "lblJustificativa";
			this.lblJustificativa.Text = "Justificativa";
			this.lblJustificativa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblJustificativa.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblJustificativa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblJustificativa.Location = new System.Drawing.Point(10, 46);
			this.lblJustificativa.Size = new System.Drawing.Size(85, 17);
			this.lblJustificativa.TabIndex = 16;
			this.lblJustificativa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblJustificativa.TabStop = false;
			// 
			// cpoJustificativa
			// 
			this.cpoJustificativa.Name = "cpoJustificativa";
			this.cpoJustificativa.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoJustificativa.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoJustificativa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoJustificativa.Location = new System.Drawing.Point(102, 46);
			this.cpoJustificativa.Size = new System.Drawing.Size(661, 21);
			this.cpoJustificativa.TabIndex = 17;
			this.cpoJustificativa.MaxLength = 256;
			this.cpoJustificativa.Multiline = false;
			this.cpoJustificativa.WordWrap = false;
			this.cpoJustificativa.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(cpoJustificativa, "Justificativa");
			this.cpoJustificativa.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.lblNotaFiscalEntrada,
																						this.cpoNotaFiscalEntrada,
																						this.btnNotaFiscalEntrada,
																						this.lblNotaFiscalEntradaPF,
																						this.lblFormaEmissaoNFe,
																						this.cpoFormaEmissaoNFe,
																						this.lblFormatoArquivo,
																						this.cpoFormatoArquivo,
																						this.cpoEnviarDANFE,
																						this.cpoContingencia});
			this.cpoContingencia.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.lblData,
																						  this.cpoData,
																						  this.lblHora,
																						  this.cpoHora,
																						  this.lblJustificativa,
																						  this.cpoJustificativa});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(608, 347);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 18;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			// 
			// btnBrabevexFinish
			// 
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.Text = "Processar";
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexFinish.Location = new System.Drawing.Point(712, 347);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
			this.btnBrabevexFinish.TabIndex = 19;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(btnBrabevexFinish, "Disparar o processamento");
			this.btnBrabevexFinish.TabStop = true;
			// 
			// this
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cpoBrabevexRoot,
																		  this.btnBrabevexClearCtrls,
																		  this.btnBrabevexFinish});
			this.Name = "ActGerarArquivoEletronicoNFE";
			this.Text = "Gerar Arquivo Eletrônico da Nota Fiscal de Entrada";
			this.lblBrabevexFormLabel.Text = "Gerar Arquivo Eletrônico da Nota Fiscal de Entrada";
			this.brabevexTip.SetToolTip(this, "Gerar Arquivo Eletrônico da Nota Fiscal de Entrada");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion

		//---------------------------------------------------------------
		//---------------------------------------------------------------

		#region IFrmBrabevex Implementation
		
		string IFrmBrabevex.BrabevexFormName
		{
			// Each IFrmBrabevex member returns the base form's control or name of the same name,
			// so the framework reaches the inherited parts through the interface.
			get { return base.BrabevexFormName; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get { return base.BrabevexFormLabelCtrl; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl
		{
			get { return base.BrabevexActionsCtrl; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl
		{
			get { return base.BrabevexDescLineCtrl; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl
		{
			get { return base.BrabevexStateCtrl; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl
		{
			// Both accessors pass through, so setting through the interface changes the base
			// form's accept control.
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl
		{
			// Both accessors pass through, so setting through the interface changes the base
			// form's cancel control.
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------	

		#endregion

		//---------------------------------------------------------------
		//---------------------------------------------------------------

		#region IFrmBrabevexNet Implementation
		
		void IFrmBrabevexNet.Hide()
		{
			// Inside an explicit implementation, this.Hide() binds to the inherited public Form
			// method, not back to this member, so there is no recursion; the same holds for the
			// members below.
			this.Hide();
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		void IFrmBrabevexNet.Show()
		{
			// Forwards to the inherited Form.Show.
			this.Show();
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		DialogResult IFrmBrabevexNet.ShowDialog()
		{
			// Forwards to the inherited Form.ShowDialog and returns its result.
			return this.ShowDialog();
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		void IFrmBrabevexNet.Close()
		{
			// Forwards to the inherited Form.Close.
			this.Close();
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		void IFrmBrabevexNet.SuspendLayout()
		{
			// Forwards to the inherited SuspendLayout, which the designer code also calls before
			// building the controls.
			this.SuspendLayout();
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		void IFrmBrabevexNet.ResumeLayout(bool performLayout)
		{
			// Forwards the performLayout flag unchanged.
			this.ResumeLayout(performLayout);
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		FormStartPosition IFrmBrabevexNet.StartPosition
		{
			// The getter and setter forward to the inherited Form property; the next properties
			// follow the same pattern.
			get { return this.StartPosition; }
			set { this.StartPosition = value; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle
		{
			// Forwards to the inherited border style.
			get { return this.FormBorderStyle; }
			set { this.FormBorderStyle = value; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		Point IFrmBrabevexNet.Location
		{
			// Forwards to the inherited form location.
			get { return this.Location; }
			set { this.Location = value; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		Form IFrmBrabevexNet.MdiParent
		{
			// Forwards to the inherited MdiParent, so the framework can host this form inside an
			// MDI parent.
			get { return this.MdiParent; }
			set { this.MdiParent = value; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		DialogResult IFrmBrabevexNet.DialogResult
		{
			// Forwards to the inherited DialogResult.
			get { return this.DialogResult; }
			set { this.DialogResult = value; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			// The tool, footer, close, help and tip controls below come from the base form, not
			// from InitializeComponent.
			get { return base.BrabevexTools1Ctrl; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get { return base.BrabevexTools2Ctrl; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get { return base.BrabevexTools3Ctrl; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get { return base.BrabevexFooterCtrl; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get { return base.BrabevexCloseCtrl; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get { return base.BrabevexHelpCtrl; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl
		{
			get { return base.BrabevexTipCtrl; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get { return base.BrabevexFooterMsgCtrl; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get { return base.BrabevexFooterSignCtrl; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls
		{
			// Returns the base form's control collection.
			get { return base.FormControls; }
		}

		//---------------------------------------------------------------
		//---------------------------------------------------------------
		
		Size IFrmBrabevexNet.Size
		{
			// Setting Size through the interface replaces the size the constructor took from the
			// presentation settings.
			get { return this.Size; }
			set { this.Size = value; }
		}

		#endregion
	
	}
}
