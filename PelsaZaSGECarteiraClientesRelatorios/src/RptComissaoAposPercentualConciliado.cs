/*
 * A WinForms filter form for a commission report. It collects the participant role, an optional
 * commission agent, a start and end date, and a paid-status choice, and leaves the report actions
 * themselves to a BrabevexReportForm. The constructor creates that report component first, then
 * builds the controls, then binds each control to a field component whose Container is the report
 * component. Prepare has to run before the form is used, because it prepares the report component
 * and fills both combos. Close and fill requests come back from the report component into handlers
 * here, which pass any failure to the thread's presentation.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.Relatorios
{
	/// <summary>
	/// Hosts the report filters inside a Brabevex thread context; the plain controls get their
	/// validation, focus handling and agent search through the field components declared below.
	/// </summary>
	public class RptComissaoAposPercentualConciliado : FrmBrabevexReport , IFrmBrabevexReport , IFrmBrabevexNet
	{
		#region Atributes...
		
		/// <summary>
		/// Numeric key field with no control attached; it is added to the report component like the
		/// visible fields.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Role field bound to cpoParticipacao; MontarComboParticipacao fills its items.
		/// </summary>
		private BrabevexAppObject componParticipacao;
		/// <summary>
		/// Agent field; besides its text box it is given a search button and a bordered description
		/// label.
		/// </summary>
		private BrabevexUserObject componComissionado;
		/// <summary>
		/// Start and end of the date range; both are Required and both use a 10-character text box.
		/// </summary>
		private BrabevexDate componDataInicial;
		private BrabevexDate componDataFinal;
		/// <summary>
		/// Paid-status field bound to cpoComissao; MontarComboComissao fills its items.
		/// </summary>
		private BrabevexAppObject componComissao;
		/// <summary>
		/// Every field component takes this as its Container, and the close and fill delegates run
		/// through it; Dispose() releases it and sets it to null.
		/// </summary>
		private BrabevexReportForm componBrabevexFrm;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Panel that holds all twelve filter labels and inputs; the four link buttons sit directly
		/// on the form below it.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblParticipacao;
		private System.Windows.Forms.ComboBox cpoParticipacao;
		private System.Windows.Forms.Label lblComissionado;
		private System.Windows.Forms.TextBox cpoComissionado;
		private System.Windows.Forms.Button btnComissionado;
		private System.Windows.Forms.Label lblComissionadoPF;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblComissao;
		private System.Windows.Forms.ComboBox cpoComissao;
		/// <summary>
		/// These four link buttons are handed to componBrabevexFrm as its Clear, Visualize, Print
		/// and Save controls in ConfigureComponentHandler.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
		private System.Windows.Forms.LinkLabel btnBrabevexPrint;
		private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
		/// <summary>
		/// Passed with the form id "5540" to SetComplInfo when the report component is configured.
		/// </summary>
		private string FORM_VERSION = "856f2dee-55e3-4c57-ae8f-f3606a50ea76";
		/// <summary>
		/// Exposed through the Resources property; InitializeComponent builds its own local
		/// ResourceManager and does not use this field.
		/// </summary>
		private ResourceManager resources = new ResourceManager( typeof( RptComissaoAposPercentualConciliado ) );
		#endregion

		#region Constructors and destructors...

		/// <summary>
		/// The thread goes to the base form, and the Thread property reads it back from there as a
		/// BrabevexThreadContext.
		/// </summary>
		public RptComissaoAposPercentualConciliado( BrabevexThreadContext thread )
		:base( thread ) 
		{
			// componBrabevexFrm must exist before InitializeComponent and ConfigureComponentHandler,
			// because every field component below takes it as its Container and the close and
			// dispose paths use it.
			componBrabevexFrm = new BrabevexReportForm( Thread );
			// InitializeComponent reads Thread.Presentation.ImageList, so it depends on the base
			// constructor having stored the thread already.
			InitializeComponent();
			// Size comes from the thread's presentation settings and replaces whatever
			// InitializeComponent set; SetSkin then restyles the form.
			this.Size = new System.Drawing.Size( thread.Presentation.FormWidth, thread.Presentation.FormHeight );
			thread.Presentation.SetSkin( this );
			// Runs after InitializeComponent because it hands the designer-created labels, inputs
			// and link buttons to the components; called earlier, those controls would still be
			// null.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// The report component is released and nulled before the form's own disposal, so a second
		/// call skips it instead of disposing it twice.
		/// </summary>
		public override void Dispose()
		{
			//-> Components...
			if ( componBrabevexFrm != null )
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}

			//-> Form...
			Dispose( true );
		}

		/// <summary>
		/// Creates the six field components and gives each one a Name, a SourceName and the report
		/// component as Container. It then attaches the designer controls and event handlers, and
		/// configures the report component last. A new filter field needs the same steps, or it is
		/// not tied to the report.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			//-> Create the components and controls from metadata information...
			// Need to create the basic components with the customized handler that require some informations...
			componBrabevexPKey = new BrabevexNum();
			componParticipacao = new BrabevexAppObject();
			componComissionado = new BrabevexUserObject();
			componDataInicial = new BrabevexDate();
			componDataFinal = new BrabevexDate();
			componComissao = new BrabevexAppObject();

			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = componBrabevexFrm;
			// Hidden key field; Required stays false so an empty value never blocks the report.
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			
			componParticipacao.Name = "Participacao";
			componParticipacao.SourceName = "Participacao";
			componParticipacao.Container = componBrabevexFrm;
			// LabelControl and EKControl attach the label and the input control; the Validating
			// and GotFocus handlers below call back into this component.
			componParticipacao.LabelControl = this.lblParticipacao;
			componParticipacao.EKControl = this.cpoParticipacao;
			componParticipacao.ValidatingHandler = new CancelEventHandler(this.cpoParticipacao_Validating);
			componParticipacao.GotFocusHandler = new EventHandler(this.cpoParticipacao_GotFocus);
			componParticipacao.Required = true;
			// Custom marks the combo's items as supplied by this form; they are filled in Prepare,
			// not taken from metadata.
			componParticipacao.Custom = true;

			componComissionado.Name = "Comissionado";
			componComissionado.SourceName = "Comissionado";
			componComissionado.Container = componBrabevexFrm;
			componComissionado.LabelControl = this.lblComissionado;
			componComissionado.EKControl = this.cpoComissionado;
			componComissionado.ValidatingHandler = new CancelEventHandler(this.cpoComissionado_Validating);
			componComissionado.GotFocusHandler = new EventHandler(this.cpoComissionado_GotFocus);
			componComissionado.SearchControl = this.btnComissionado;
			// This label sits at x=317, directly after the 21-pixel search button placed at x=296
			// on the same row.
			componComissionado.PFControl = this.lblComissionadoPF;
			// The agent filter is the only visible optional field; role, both dates and paid
			// status are Required.
			componComissionado.Required = false;
			// Both client providers for the agent field are BrabevexWord, one with "v,10" and one
			// with "v,15"; the text box allows 26 characters, enough for either.
			componComissionado.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "" );
			componComissionado.ClientProviders[ 1 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "" );
			// The server provider names the AgenteComercial type in PelsaZa.SGE.Entidade, while
			// both client providers describe the typed text as BrabevexWord.
			componComissionado.ServerProvider = new BrabevexProviderInfo( "", "e-SGE", "PelsaZa.SGE.Entidade", "AgenteComercial", "", "" );
			// Search is wired through SearchControl and this provider, so the empty
			// btnComissionado_Click handler is not what opens the agent search.
			componComissionado.SearchProvider = new BrabevexProviderInfo( "", "FrmAgenteComercial", "PelsaZa.SGE.Fronteira", "SelAgenteComercial", "", "frm:495", "Comissionado"); 

			componDataInicial.Name = "DataInicial";
			componDataInicial.SourceName = "DataInicial";
			componDataInicial.Container = componBrabevexFrm;
			componDataInicial.LabelControl = this.lblDataInicial;
			componDataInicial.EKControl = this.cpoDataInicial;
			componDataInicial.ValidatingHandler = new CancelEventHandler(this.cpoDataInicial_Validating);
			componDataInicial.GotFocusHandler = new EventHandler(this.cpoDataInicial_GotFocus);
			componDataInicial.Required = true;
			// Both dates use the BrabevexDate client provider; their text boxes accept at most 10
			// characters.
			componDataInicial.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "" );

			componDataFinal.Name = "DataFinal";
			componDataFinal.SourceName = "DataFinal";
			componDataFinal.Container = componBrabevexFrm;
			componDataFinal.LabelControl = this.lblDataFinal;
			componDataFinal.EKControl = this.cpoDataFinal;
			componDataFinal.ValidatingHandler = new CancelEventHandler(this.cpoDataFinal_Validating);
			componDataFinal.GotFocusHandler = new EventHandler(this.cpoDataFinal_GotFocus);
			componDataFinal.Required = true;
			componDataFinal.ClientProviders[ 0 ] = new BrabevexProviderInfo( "", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "" );
			
			componComissao.Name = "Comissao";
			componComissao.SourceName = "Comissao";
			componComissao.Container = componBrabevexFrm;
			componComissao.LabelControl = this.lblComissao;
			componComissao.EKControl = this.cpoComissao;
			componComissao.ValidatingHandler = new CancelEventHandler(this.cpoComissao_Validating);
			componComissao.GotFocusHandler = new EventHandler(this.cpoComissao_GotFocus);
			componComissao.Required = true;
			// Like the role field, the paid-status items come from this form rather than from
			// metadata.
			componComissao.Custom = true;

			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			componBrabevexFrm.VisualizeControl = this.btnBrabevexVisualize;
			componBrabevexFrm.PrintControl = this.btnBrabevexPrint;
			componBrabevexFrm.SaveControl = this.btnBrabevexRptSave;
			// Each field is bound to the form by its Name and SourceName, so renaming one here
			// without renaming the matching source field breaks the binding.
			componBrabevexFrm.SchType = BrabevexSchViewForm.SchTypeOption.RepeatableWithId;
			
			//Brabevex Form
			componBrabevexFrm.SetComplInfo("5540", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.CarteiraClientes.Relatorios.RptComissaoAposPercentualConciliado", false );
			
			// The report component calls back into this form through these two delegates; both
			// handlers catch every exception and show it instead of letting it escape.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
		}

		#endregion

		#region Utilities...

		/// <summary>
		/// Prepare on the report form runs first, and only then are the two combos filled, so their
		/// defaults are set on a prepared form.
		/// </summary>
		public virtual void Prepare( BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo ) 
		{
			//-> Activation information...
			componBrabevexFrm.Prepare( activationInfo, container, returnedInfo );

			MontarComboParticipacao();

			MontarComboComissao();

		}

		/// <summary>
		/// There is no local state to refresh, so the whole call is passed to the report component.
		/// </summary>
		public virtual void RefreshObjects() 
		{
			//-> Refresh local components...
			componBrabevexFrm.RefreshObjects();

		}

		/// <summary>
		/// Returns null once Dispose() has run, because the field is cleared there.
		/// </summary>
		public BrabevexReportForm FormCompon 
		{ 
			get { return componBrabevexFrm; }
		}

		public BrabevexThreadContext Thread
		{
			// The cast uses "as", so it yields null instead of throwing if the base thread is of
			// another type; the constructor only accepts a BrabevexThreadContext.
			get { return ( base.Thread as BrabevexThreadContext) ; }
		}

		public ResourceManager Resources
		{
			get { return resources; }
		}
		#endregion

		#region Handlers...

		public void btnComissionado_Click( object sender, System.EventArgs e )
		{
			
		}

		public void btnBrabevexClearCtrls_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
		{
			
		}

		/// <summary>
		/// Registered as the report component's CloseHandler; the report component calls it when
		/// the form closes.
		/// </summary>
		public void btnBrabevexClose_Click( object sender, System.EventArgs e )
		{			
			try
			{
				// Out variables filled by ClosePre and then passed unchanged to Close.
				System.Windows.Forms.DialogResult result;
				bool refresh;
				// The three close steps run in this order: ClosePre decides the dialog result and
				// whether to refresh, and Close acts on those values.
				componBrabevexFrm.ClosePre( out result, out refresh );
				componBrabevexFrm.Close( result, refresh );
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				// A number of zero means no Brabevex exception is pending yet, so the raw exception
				// is wrapped with code 36; an exception already raised keeps its own number before
				// being shown.
				if (Thread.Exception.Number == 0)
				{
                    // Records the failure under "BrabevexCl" with ErrorCode.Unexpected, keeping
                    // the original exception and its message as inner detail.
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message , ex);
				}
				// Runs in both cases, so the exception raised earlier and the one just wrapped are
				// both shown.
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexHelp_Click( object sender, System.EventArgs e )
		{
			
		}

		public void btnBrabevexPrint_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
		{
			
		}

		public void btnBrabevexRptSave_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
		{
			
		}

		public void btnBrabevexVisualize_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
		{
			
		}

		public void cpoComissao_GotFocus( object sender, System.EventArgs e )
		{
			// Passes sender and event args unchanged to the field component; the other four
			// GotFocus handlers do the same for their own fields.
			componComissao.GotFocus( sender, e );
		}

		/// <summary>
		/// Validation failures are reported as exceptions; turning any of them into e.Cancel keeps
		/// focus on the field until the value passes. The other Validating handlers follow the same
		/// rule.
		/// </summary>
		public void cpoComissao_Validating( object sender, System.ComponentModel.CancelEventArgs e )
		{
			try
			{
				// Only the control's current Text is validated; the bare catch throws the
				// exception away, so the cancel flag is the only result that leaves this handler.
				componComissao.Validate( this.cpoComissao.Text );
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoComissionado_GotFocus( object sender, System.EventArgs e )
		{
			componComissionado.GotFocus( sender, e );
		}

		public void cpoComissionado_Validating( object sender, System.ComponentModel.CancelEventArgs e )
		{
			try
			{
				// An empty text box reaches Validate too; because this field is not Required, an
				// empty agent is not rejected for being blank.
				componComissionado.Validate( this.cpoComissionado.Text );
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDataFinal_GotFocus( object sender, System.EventArgs e )
		{
			componDataFinal.GotFocus( sender, e );
		}

		public void cpoDataFinal_Validating( object sender, System.ComponentModel.CancelEventArgs e )
		{
			try
			{
				componDataFinal.Validate( this.cpoDataFinal.Text );
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDataInicial_GotFocus( object sender, System.EventArgs e )
		{
			componDataInicial.GotFocus( sender, e );
		}

		public void cpoDataInicial_Validating( object sender, System.ComponentModel.CancelEventArgs e )
		{
			try
			{
				componDataInicial.Validate( this.cpoDataInicial.Text );
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoParticipacao_GotFocus( object sender, System.EventArgs e )
		{
			componParticipacao.GotFocus( sender, e );
		}

		public void cpoParticipacao_Validating( object sender, System.ComponentModel.CancelEventArgs e )
		{
			try
			{
				componParticipacao.Validate( this.cpoParticipacao.Text );
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Fill runs in three ordered stages, each with the same refreshing flag; a failure in any
		/// stage skips the rest and is shown through the thread's presentation.
		/// </summary>
		public void brabevexObject_Fill( bool refreshing )
		{
			try
			{
				// Pre, main and post fill always run in this order; if the pre stage throws, the
				// main fill never runs.
				componBrabevexFrm.FillObjectPre( refreshing );
				componBrabevexFrm.FillObject( refreshing );
				componBrabevexFrm.FillObjectPos( refreshing );
			}
			catch (Exception ex)
			{
				// Follows the same rule as the close handler: an exception number already set is
				// kept, and only an unnumbered failure is wrapped.
				if (Thread.Exception.Number == 0)
				{
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message , ex);
				}
				Thread.Presentation.ShowException();
			}
		}


	 /// <summary>
	 /// Keys are the role identifiers the report receives, and values are the text shown. The combo
	 /// is Sorted, so items appear alphabetically by text whatever the order they are added in, and
	 /// "CorretorComissionado" is selected by default.
	 /// </summary>
	 private void MontarComboParticipacao()
	 {

		// With Sorted on, the five texts appear as Coordenador, Corretor, Corretora, Outro
		// Comissionado, Outro Comissionado 2. That is the same as the order they are added in,
		// because "Coo" sorts before "Cor" and each shorter text sorts before the longer one it
		// starts.
		BrabevexHashTable participacao = new BrabevexHashTable();
		participacao.Add("CoordenadorComissionado", "Coordenador");
		participacao.Add("CorretorComissionado", "Corretor");
		participacao.Add("CorretoraComissionada", "Corretora");
	  participacao.Add("OutroComissionado1", "Outro Comissionado");
	  participacao.Add("OutroComissionado2", "Outro Comissionado 2");

		// The component is passed by ref, so the helper may replace the field itself, not only
		// fill it; the last argument is the key selected by default.
		PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList( ref this.componParticipacao, participacao, "CorretorComissionado" );
	  
	 }

	 /// <summary>
	 /// Codes NP, PG and TD filter unpaid, paid or all commissions; NP is the default, so with no
	 /// change only unpaid commissions are listed.
	 /// </summary>
	 private void MontarComboComissao()
	 {

		// Sorted order is Não Pagas, Pagas, Todas, since N comes before P and P before T, which
		// again matches the order they are added in.
		BrabevexHashTable comissao = new BrabevexHashTable();
		comissao.Add("NP", "Não Pagas");
		comissao.Add("PG", "Pagas");
		comissao.Add("TD", "Todas");

		PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList( ref this.componComissao, comissao, "NP" );

	 }
		#endregion

		#region Designer...

		/// <summary>
		/// Releases only the designer container; componBrabevexFrm is released in the parameterless
		/// Dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components stays null if InitializeComponent never ran; base.Dispose runs whether or
			// not the container exists.
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Lays out the inputs at x=103, in rows 26 pixels apart from y=10 to y=114, inside a panel
		/// at (10,126) that is 155 pixels tall. The panel therefore ends at y=281, just above the
		/// link buttons at y=286. It also uses brabevexTip, lblBrabevexFormLabel and Thread from
		/// the base form, so the base must have created them before this runs.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( RptComissaoAposPercentualConciliado ) );
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblParticipacao = new System.Windows.Forms.Label();
			this.cpoParticipacao = new System.Windows.Forms.ComboBox();
			this.lblComissionado = new System.Windows.Forms.Label();
			this.cpoComissionado = new System.Windows.Forms.TextBox();
			this.btnComissionado = new System.Windows.Forms.Button();
			this.lblComissionadoPF = new System.Windows.Forms.Label();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblComissao = new System.Windows.Forms.Label();
			this.cpoComissao = new System.Windows.Forms.ComboBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexVisualize = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexPrint = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexRptSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 155);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;
			// 
			// lblParticipacao
			// 
			this.lblParticipacao.Name = "lblParticipacao";
			this.lblParticipacao.Text = "Participação";
			this.lblParticipacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParticipacao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblParticipacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblParticipacao.Location = new System.Drawing.Point(10, 10);
			this.lblParticipacao.Size = new System.Drawing.Size(86, 17);
			this.lblParticipacao.TabIndex = 2;
			this.lblParticipacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblParticipacao.TabStop = false;
			// 
			// cpoParticipacao
			// 
			this.cpoParticipacao.Name = "cpoParticipacao";
			this.cpoParticipacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoParticipacao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoParticipacao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoParticipacao.Location = new System.Drawing.Point(103, 10);
			this.cpoParticipacao.Size = new System.Drawing.Size(220, 21);
			this.cpoParticipacao.TabIndex = 3;
			this.cpoParticipacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoParticipacao.DropDownWidth = 121;
			this.cpoParticipacao.MaxDropDownItems = 10;
			this.cpoParticipacao.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoParticipacao, "Participação");
			this.cpoParticipacao.TabStop = true;
			// 
			// lblComissionado
			// 
			this.lblComissionado.Name = "lblComissionado";
			this.lblComissionado.Text = "Comissionado";
			this.lblComissionado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblComissionado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblComissionado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.lblComissionado.Location = new System.Drawing.Point(10, 36);
			this.lblComissionado.Size = new System.Drawing.Size(86, 17);
			this.lblComissionado.TabIndex = 4;
			this.lblComissionado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblComissionado.TabStop = false;
			// 
			// cpoComissionado
			// 
			this.cpoComissionado.Name = "cpoComissionado";
			this.cpoComissionado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoComissionado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoComissionado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoComissionado.Location = new System.Drawing.Point(103, 36);
			this.cpoComissionado.Size = new System.Drawing.Size(193, 21);
			this.cpoComissionado.TabIndex = 5;
			this.cpoComissionado.MaxLength = 26;
			this.cpoComissionado.Multiline = false;
			this.cpoComissionado.WordWrap = false;
			this.cpoComissionado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoComissionado, "Comissionado");
			this.cpoComissionado.TabStop = true;
			// 
			// btnComissionado
			// 
			this.btnComissionado.Name = "btnComissionado";
			this.btnComissionado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnComissionado.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnComissionado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnComissionado.Location = new System.Drawing.Point(296, 36);
			this.btnComissionado.Size = new System.Drawing.Size(21, 21);
			this.btnComissionado.TabIndex = 6;
			this.btnComissionado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnComissionado.ImageList = Thread.Presentation.ImageList;
			this.btnComissionado.ImageIndex = 12;
			this.btnComissionado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnComissionado.BackColor = System.Drawing.Color.Transparent;
			this.btnComissionado.TabStop = false;
			this.btnComissionado.Tag = "Comissionado";
			// 
			// lblComissionadoPF
			// 
			this.lblComissionadoPF.Name = "lblComissionadoPF";
			this.lblComissionadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblComissionadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblComissionadoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblComissionadoPF.Location = new System.Drawing.Point(317, 36);
			this.lblComissionadoPF.Size = new System.Drawing.Size(358, 21);
			this.lblComissionadoPF.TabIndex = 7;
			this.lblComissionadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblComissionadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblComissionadoPF.TabStop = false;
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataInicial.Location = new System.Drawing.Point(10, 62);
			this.lblDataInicial.Size = new System.Drawing.Size(86, 17);
			this.lblDataInicial.TabIndex = 8;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataInicial.TabStop = false;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataInicial.Location = new System.Drawing.Point(103, 62);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 21);
			this.cpoDataInicial.TabIndex = 9;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.WordWrap = false;
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
			this.cpoDataInicial.TabStop = true;
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDataFinal.Location = new System.Drawing.Point(10, 88);
			this.lblDataFinal.Size = new System.Drawing.Size(86, 17);
			this.lblDataFinal.TabIndex = 10;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataFinal.TabStop = false;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDataFinal.Location = new System.Drawing.Point(103, 88);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 21);
			this.cpoDataFinal.TabIndex = 11;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			this.cpoDataFinal.TabStop = true;
			// 
			// lblComissao
			// 
			this.lblComissao.Name = "lblComissao";
			this.lblComissao.Text = "Comissão";
			this.lblComissao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblComissao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblComissao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblComissao.Location = new System.Drawing.Point(10, 114);
			this.lblComissao.Size = new System.Drawing.Size(86, 17);
			this.lblComissao.TabIndex = 12;
			this.lblComissao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblComissao.TabStop = false;
			// 
			// cpoComissao
			// 
			this.cpoComissao.Name = "cpoComissao";
			this.cpoComissao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoComissao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoComissao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoComissao.Location = new System.Drawing.Point(103, 114);
			this.cpoComissao.Size = new System.Drawing.Size(89, 21);
			this.cpoComissao.TabIndex = 13;
			this.cpoComissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cpoComissao.DropDownWidth = 121;
			this.cpoComissao.MaxDropDownItems = 10;
			this.cpoComissao.Sorted = true;
			this.brabevexTip.SetToolTip(this.cpoComissao, "Comissão");
			this.cpoComissao.TabStop = true;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblParticipacao,
				this.cpoParticipacao,
				this.lblComissionado,
				this.cpoComissionado,
				this.btnComissionado,
				this.lblComissionadoPF,
				this.lblDataInicial,
				this.cpoDataInicial,
				this.lblDataFinal,
				this.cpoDataFinal,
				this.lblComissao,
				this.cpoComissao});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 286);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 14;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;
			// 
			// btnBrabevexVisualize
			// 
			this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
			this.btnBrabevexVisualize.Text = "Visualizar";
			this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 286);
			this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
			this.btnBrabevexVisualize.TabIndex = 15;
			this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexVisualize.UseMnemonic = true;
			this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexVisualize.ImageIndex = 6;
			this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
			this.btnBrabevexVisualize.TabStop = true;
			// 
			// btnBrabevexPrint
			// 
			this.btnBrabevexPrint.Name = "btnBrabevexPrint";
			this.btnBrabevexPrint.Text = "Imprimir";
			this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 286);
			this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexPrint.TabIndex = 16;
			this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexPrint.UseMnemonic = true;
			this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexPrint.ImageIndex = 6;
			this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
			this.btnBrabevexPrint.TabStop = true;
			// 
			// btnBrabevexRptSave
			// 
			this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
			this.btnBrabevexRptSave.Text = "Salvar";
			this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 286);
			this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
			this.btnBrabevexRptSave.TabIndex = 17;
			this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexRptSave.UseMnemonic = true;
			this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexRptSave.ImageIndex = 6;
			this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
			this.btnBrabevexRptSave.TabStop = true;
			// 
			// RptComissaoAposPercentualConciliado
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexVisualize,
				this.btnBrabevexPrint,
				this.btnBrabevexRptSave});
			this.Name = "RptComissaoAposPercentualConciliado";
			this.Text = "Pagamento de Comissão";
			this.lblBrabevexFormLabel.Text = "Pagamento de Comissão";
			this.brabevexTip.SetToolTip(this, "Demonstra o momento e o valor de comissão a ser paga a corretores quando um certo percentual do valor do contrato é recebido.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
