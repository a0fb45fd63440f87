/*
 * Client-side action screen titled as the printing of a payment order. It lays out three required
 * fields (bank document, beneficiary and validity date), binds each one to a Brabevex component
 * inside a single BrabevexActionForm, and sends every form event through that action form. The
 * constructor builds the action form, then the designer controls, then the bindings, because
 * ConfigureComponentHandler needs both of the earlier two. Prepare fills the beneficiary with the
 * supplier that the server operation RecuparFornecedor2261 returns for the chosen bank document.
 * The Finish link runs the server execution and then prints any serialized print parameters the
 * session holds under FORM_VERSION.
 */
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Context;
using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
using Brabevex.Context;
using Brabevex.Client;
using System;
using Brabevex;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Brabevex.Collections;
using System.Data;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Reflection;
namespace PelsaZa.SGE.Siderurgia.Carvao.Relatorios {
	public class ActOrdemPagamento : FrmBrabevexAction, IFrmBrabevexAction {
		private string FORM_VERSION = "708ed9f3-4d5f-4f53-8eca-d6af999d589a";
		private Panel cpoBrabevexRoot;
		private Label lblDocumentoBancos;
		private TextBox cpoDocumentoBancos;
		private Button btnDocumentoBancos;
		private Label lblDocumentoBancosPF;
		private Label lblBeneficiario;
		private TextBox cpoBeneficiario;
		private Button btnBeneficiario;
		private Label lblBeneficiarioPF;
		private Label lblvalidadeOrdemPagamento;
		private TextBox cpovalidadeOrdemPagamento;
		private LinkLabel btnBrabevexClearCtrls;
		private LinkLabel btnBrabevexFinish;
		/// <summary>
		/// Stays null until InitializeComponent creates it, which is why Dispose checks it before
		/// disposing.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The Resources property returns this instance, while InitializeComponent creates and
		/// works with its own local ResourceManager of the same name.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActOrdemPagamento));
		/// <summary>
		/// The hidden key component has no label, entry or search control, so nothing on screen
		/// shows it and it is never required.
		/// </summary>
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoBancos;
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componBeneficiario;
		private Brabevex.Client.Component.Atomics.BrabevexDate componvalidadeOrdemPagamento;
		/// <summary>
		/// Created in the constructor rather than in ConfigureComponentHandler, and set back to
		/// null in Dispose; every component and handler below goes through this one instance.
		/// </summary>
		private BrabevexActionForm componBrabevexFrm;

		public ActOrdemPagamento(BrabevexThreadContext thread) 
				: base(thread) {
			// The action form must exist before InitializeComponent and ConfigureComponentHandler,
			// both of which point components at it as their container.
			componBrabevexFrm = new BrabevexActionForm(Thread);
			// The designer code reads Thread.Presentation.ImageList for the button images, which
			// works because base(thread) has already run.
			InitializeComponent();
			// Size and skin are applied after the designer layout so they override the designer's
			// values.
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			// Runs last because it assigns the label, text box and button fields that
			// InitializeComponent creates; called any earlier, those references would still be
			// null.
			ConfigureComponentHandler();
		}

		/// <summary>
		/// The action form is disposed and set to null before the designer container and the base
		/// form, and the null check makes a second Dispose call harmless.
		/// </summary>
		public override void Dispose() {
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			if( components != null )
				components.Dispose();
			// The base form is disposed last, after the action form and the designer container it
			// may still refer to.
			base.Dispose();
		}

		/// <summary>
		/// Binds each screen control to its Brabevex component. The names here must stay the same as
		/// the SourceName values the server side uses.
		/// </summary>
		private void ConfigureComponentHandler() {
			// Each component is a new instance bound only here, so this method runs once, from the
			// constructor.
			componBrabevexPKey = new Brabevex.Client.Component.Atomics.BrabevexNum();
			componDocumentoBancos = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componBeneficiario = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
			componvalidadeOrdemPagamento = new Brabevex.Client.Component.Atomics.BrabevexDate();

            #region Configuração das propriedades TELOSNUM para a instância componBrabevexPKey
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			// Every component takes componBrabevexFrm as its container, which is how the action
			// form collects their values for Execute and Fill.
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			#endregion

            #region Configuração das propriedades TELOSUSEROBJECT para a instância componDocumentoBancos
			componDocumentoBancos.Name = "DocumentoBancos";
			componDocumentoBancos.SourceName = "DocumentoBancos";
			componDocumentoBancos.Container = componBrabevexFrm;
			componDocumentoBancos.LabelControl = lblDocumentoBancos;
			componDocumentoBancos.EKControl = cpoDocumentoBancos;
			// The component keeps references to this form's own Validating and GotFocus handlers,
			// the same methods defined further down.
			componDocumentoBancos.ValidatingHandler = new CancelEventHandler(this.cpoDocumentoBancos_Validating);
			componDocumentoBancos.GotFocusHandler = new EventHandler(this.cpoDocumentoBancos_GotFocus);
			componDocumentoBancos.SearchControl = btnDocumentoBancos;
			componDocumentoBancos.PFControl = lblDocumentoBancosPF;
			// Required is true for the document, the beneficiary and the date, so only the hidden
			// key may be left empty.
			componDocumentoBancos.Required = true;
			// Provider slots 0 to 3 are set in index order for the document's key parts; their
			// order and size arguments have to match the DocumentoBancos entity on the server.
			componDocumentoBancos.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10",""); 
			componDocumentoBancos.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum","v,5",""); 
			componDocumentoBancos.ClientProviders[2] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum","v,6",""); 
			componDocumentoBancos.ClientProviders[3] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord","v,20",""); 
			// The server provider names the DocumentoBancos entity in PelsaZa.SGE.Entidade, and
			// the search provider opens SelDocumentoBancos; the last search argument repeats the
			// label text as the search caption.
			componDocumentoBancos.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "DocumentoBancos","","");
			componDocumentoBancos.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmDocumentoBancos", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelDocumentoBancos","","Documento de Bancos");
			#endregion

            #region Configuração das propriedades TELOSUSEROBJECT para a instância componBeneficiario
			componBeneficiario.Name = "Beneficiario";
			componBeneficiario.SourceName = "Beneficiario";
			componBeneficiario.Container = componBrabevexFrm;
			componBeneficiario.LabelControl = lblBeneficiario;
			componBeneficiario.EKControl = cpoBeneficiario;
			componBeneficiario.ValidatingHandler = new CancelEventHandler(this.cpoBeneficiario_Validating);
			componBeneficiario.GotFocusHandler = new EventHandler(this.cpoBeneficiario_GotFocus);
			componBeneficiario.SearchControl = btnBeneficiario;
			componBeneficiario.PFControl = lblBeneficiarioPF;
			componBeneficiario.Required = true;
			// The beneficiary key has two parts, a word of size 10 and a natural number of size 6,
			// which must line up with the Credor entity named as the server provider.
			componBeneficiario.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord","v,10",""); 
			componBeneficiario.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural","v,6",""); 
			componBeneficiario.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor","","");
			componBeneficiario.SearchProvider = new Brabevex.Reflection.BrabevexProviderInfo("","FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor","","Beneficiário");
			#endregion
            #region Configuração das propriedades TELOSDATE para a instância componvalidadeOrdemPagamento
			// The date has no search button and no description label, only an entry control and a
			// single BrabevexDate client provider.
			componvalidadeOrdemPagamento.Name = "validadeOrdemPagamento";
			componvalidadeOrdemPagamento.SourceName = "validadeOrdemPagamento";
			componvalidadeOrdemPagamento.Container = componBrabevexFrm;
			componvalidadeOrdemPagamento.LabelControl = lblvalidadeOrdemPagamento;
			componvalidadeOrdemPagamento.EKControl = cpovalidadeOrdemPagamento;
			componvalidadeOrdemPagamento.ValidatingHandler = new CancelEventHandler(this.cpovalidadeOrdemPagamento_Validating);
			componvalidadeOrdemPagamento.GotFocusHandler = new EventHandler(this.cpovalidadeOrdemPagamento_GotFocus);
			componvalidadeOrdemPagamento.Required = true;
			componvalidadeOrdemPagamento.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate","",""); 
			#endregion

            #region Configuração das propriedades TELOSSCHFORM para a instância componBrabevexFrm
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			// FORM_VERSION is passed as complementary info and is also the session key that
			// Imprimir reads, so changing this identifier in only one place would stop printing.
			componBrabevexFrm.SetComplInfo("4086", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Carvao.Relatorios.ActOrdemPagamento", false);
			// These three handlers link the action form's fill, close and finish events back to
			// brabevexObject_Fill, btnBrabevexClose_Click and btnBrabevexFinish_LinkClicked on
			// this form.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
			#endregion

		}

		/// <summary>
		/// After the base preparation has loaded the activation data, this fills the beneficiary
		/// with the supplier linked to the chosen bank document. It has to run after
		/// componBrabevexFrm.Prepare, because PKValue is read from the document component that call
		/// fills.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo); 			
			//[4086] Impressão da ordem de pagamento tem que gravar direitinho o fornecedor de adiantamento a Fornecedor 
			int idDocumentoBancos = Convert.ToInt32(this.componDocumentoBancos.PKValue);
			// An empty result leaves the beneficiary as it was; any other value goes through the
			// same Validate path the user's typing would.
			string idCredor = RecuparFornecedor(idDocumentoBancos);
			if (idCredor != string.Empty)
				this.componBeneficiario.Validate(idCredor);
		}

            
			/// <summary>
			/// Gives outside callers the action form without exposing the private field.
			/// </summary>
			public Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm FormCompon {
				get { return componBrabevexFrm; }
			}
			/// <summary>
			/// Hides the base Thread and returns it as the client BrabevexThreadContext alias;
			/// because of the as cast, a thread of any other type comes back as null.
			/// </summary>
			public new BrabevexThreadContext Thread {
				get { return base.Thread as BrabevexThreadContext;}
			}
			public System.Resources.ResourceManager Resources {
				get { return resources; }
			}

		/// <summary>
		/// Designer layout: the ten field controls sit inside cpoBrabevexRoot at (10, 122), and the
		/// Clear and Process links sit below it on the form. The text boxes are limited to 44, 17
		/// and 10 characters. brabevexTip and lblBrabevexFormName are not declared in this class,
		/// so they come from FrmBrabevexAction.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActOrdemPagamento));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDocumentoBancos = new System.Windows.Forms.Label();
			this.cpoDocumentoBancos = new System.Windows.Forms.TextBox();
			this.btnDocumentoBancos = new System.Windows.Forms.Button();
			this.lblDocumentoBancosPF = new System.Windows.Forms.Label();
			this.lblBeneficiario = new System.Windows.Forms.Label();
			this.cpoBeneficiario = new System.Windows.Forms.TextBox();
			this.btnBeneficiario = new System.Windows.Forms.Button();
			this.lblBeneficiarioPF = new System.Windows.Forms.Label();
			this.lblvalidadeOrdemPagamento = new System.Windows.Forms.Label();
			this.cpovalidadeOrdemPagamento = new System.Windows.Forms.TextBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 99);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblDocumentoBancos
			// 
			this.lblDocumentoBancos.Name = "lblDocumentoBancos";
			this.lblDocumentoBancos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocumentoBancos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblDocumentoBancos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDocumentoBancos.Location = new System.Drawing.Point(10, 12);
			this.lblDocumentoBancos.Size = new System.Drawing.Size(213, 17);
			this.lblDocumentoBancos.TabIndex = 2;
			this.lblDocumentoBancos.Text = "Documento de Bancos";
			this.lblDocumentoBancos.TabStop = false;
			this.lblDocumentoBancos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDocumentoBancos
			// 
			this.cpoDocumentoBancos.Name = "cpoDocumentoBancos";
			this.cpoDocumentoBancos.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoDocumentoBancos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoDocumentoBancos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoDocumentoBancos.Location = new System.Drawing.Point(233, 12);
			this.cpoDocumentoBancos.Size = new System.Drawing.Size(316, 17);
			this.cpoDocumentoBancos.TabIndex = 3;
			this.cpoDocumentoBancos.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDocumentoBancos, "Documento de Bancos");
			this.cpoDocumentoBancos.TabStop = true;
			this.cpoDocumentoBancos.MaxLength = 44;
			this.cpoDocumentoBancos.Multiline = false;
			this.cpoDocumentoBancos.WordWrap = false;
			this.cpoDocumentoBancos.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnDocumentoBancos
			// 
			this.btnDocumentoBancos.Name = "btnDocumentoBancos";
			this.btnDocumentoBancos.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnDocumentoBancos.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnDocumentoBancos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDocumentoBancos.Location = new System.Drawing.Point(559, 12);
			this.btnDocumentoBancos.Size = new System.Drawing.Size(22, 22);
			this.btnDocumentoBancos.TabIndex = 4;
			this.btnDocumentoBancos.Text = "";
			this.btnDocumentoBancos.TabStop = false;
			this.btnDocumentoBancos.Tag = "DocumentoBancos";
			this.btnDocumentoBancos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocumentoBancos.ImageList = Thread.Presentation.ImageList;
			this.btnDocumentoBancos.ImageIndex = 12;
			this.btnDocumentoBancos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnDocumentoBancos.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblDocumentoBancosPF
			// 
			this.lblDocumentoBancosPF.Name = "lblDocumentoBancosPF";
			this.lblDocumentoBancosPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblDocumentoBancosPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblDocumentoBancosPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDocumentoBancosPF.Location = new System.Drawing.Point(591, 12);
			this.lblDocumentoBancosPF.Size = new System.Drawing.Size(172, 21);
			this.lblDocumentoBancosPF.TabIndex = 5;
			this.lblDocumentoBancosPF.Text = "";
			this.lblDocumentoBancosPF.TabStop = false;
			this.lblDocumentoBancosPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentoBancosPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblBeneficiario
			// 
			this.lblBeneficiario.Name = "lblBeneficiario";
			this.lblBeneficiario.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblBeneficiario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblBeneficiario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBeneficiario.Location = new System.Drawing.Point(10, 39);
			this.lblBeneficiario.Size = new System.Drawing.Size(213, 17);
			this.lblBeneficiario.TabIndex = 6;
			this.lblBeneficiario.Text = "Beneficiário";
			this.lblBeneficiario.TabStop = false;
			this.lblBeneficiario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoBeneficiario
			// 
			this.cpoBeneficiario.Name = "cpoBeneficiario";
			this.cpoBeneficiario.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpoBeneficiario.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpoBeneficiario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpoBeneficiario.Location = new System.Drawing.Point(233, 39);
			this.cpoBeneficiario.Size = new System.Drawing.Size(131, 17);
			this.cpoBeneficiario.TabIndex = 7;
			this.cpoBeneficiario.Text = "";
			this.brabevexTip.SetToolTip(this.cpoBeneficiario, "Beneficiário");
			this.cpoBeneficiario.TabStop = true;
			this.cpoBeneficiario.MaxLength = 17;
			this.cpoBeneficiario.Multiline = false;
			this.cpoBeneficiario.WordWrap = false;
			this.cpoBeneficiario.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnBeneficiario
			// 
			this.btnBeneficiario.Name = "btnBeneficiario";
			this.btnBeneficiario.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnBeneficiario.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.btnBeneficiario.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBeneficiario.Location = new System.Drawing.Point(374, 39);
			this.btnBeneficiario.Size = new System.Drawing.Size(22, 22);
			this.btnBeneficiario.TabIndex = 8;
			this.btnBeneficiario.Text = "";
			this.btnBeneficiario.TabStop = false;
			this.btnBeneficiario.Tag = "Beneficiario";
			this.btnBeneficiario.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBeneficiario.ImageList = Thread.Presentation.ImageList;
			this.btnBeneficiario.ImageIndex = 12;
			this.btnBeneficiario.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBeneficiario.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblBeneficiarioPF
			// 
			this.lblBeneficiarioPF.Name = "lblBeneficiarioPF";
			this.lblBeneficiarioPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblBeneficiarioPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
			this.lblBeneficiarioPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBeneficiarioPF.Location = new System.Drawing.Point(406, 39);
			this.lblBeneficiarioPF.Size = new System.Drawing.Size(351, 21);
			this.lblBeneficiarioPF.TabIndex = 9;
			this.lblBeneficiarioPF.Text = "";
			this.lblBeneficiarioPF.TabStop = false;
			this.lblBeneficiarioPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBeneficiarioPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblvalidadeOrdemPagamento
			// 
			this.lblvalidadeOrdemPagamento.Name = "lblvalidadeOrdemPagamento";
			this.lblvalidadeOrdemPagamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.lblvalidadeOrdemPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
			this.lblvalidadeOrdemPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblvalidadeOrdemPagamento.Location = new System.Drawing.Point(10, 66);
			this.lblvalidadeOrdemPagamento.Size = new System.Drawing.Size(213, 17);
			this.lblvalidadeOrdemPagamento.TabIndex = 10;
			this.lblvalidadeOrdemPagamento.Text = "Validade da Ordem de Pagamento";
			this.lblvalidadeOrdemPagamento.TabStop = false;
			this.lblvalidadeOrdemPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpovalidadeOrdemPagamento
			// 
			this.cpovalidadeOrdemPagamento.Name = "cpovalidadeOrdemPagamento";
			this.cpovalidadeOrdemPagamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.cpovalidadeOrdemPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
			this.cpovalidadeOrdemPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cpovalidadeOrdemPagamento.Location = new System.Drawing.Point(233, 66);
			this.cpovalidadeOrdemPagamento.Size = new System.Drawing.Size(110, 17);
			this.cpovalidadeOrdemPagamento.TabIndex = 11;
			this.cpovalidadeOrdemPagamento.Text = "";
			this.brabevexTip.SetToolTip(this.cpovalidadeOrdemPagamento, "Validade da Ordem de Pagamento");
			this.cpovalidadeOrdemPagamento.TabStop = true;
			this.cpovalidadeOrdemPagamento.MaxLength = 10;
			this.cpovalidadeOrdemPagamento.Multiline = false;
			this.cpovalidadeOrdemPagamento.WordWrap = false;
			this.cpovalidadeOrdemPagamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDocumentoBancos,
				this.cpoDocumentoBancos,
				this.btnDocumentoBancos,
				this.lblDocumentoBancosPF,
				this.lblBeneficiario,
				this.cpoBeneficiario,
				this.btnBeneficiario,
				this.lblBeneficiarioPF,
				this.lblvalidadeOrdemPagamento,
				this.cpovalidadeOrdemPagamento});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 231);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 12;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexFinish
			// 
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 231);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexFinish.TabIndex = 13;
			this.btnBrabevexFinish.Text = "Process  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
			this.btnBrabevexFinish.TabStop = true;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// ActOrdemPagamento
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.cpoBrabevexRoot,
				this.btnBrabevexClearCtrls,
				this.btnBrabevexFinish});
			this.Name = "ActOrdemPagamento";
			this.Text = "Impressão de Ordem de Pagamento";
			this.lblBrabevexFormName.Text = "Impressão de Ordem de Pagamento";
			this.brabevexTip.SetToolTip(this, "Impressão de Ordem de Pagamento");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// The fixed sequence is pre-execution hook, server execution, printing, result display,
		/// then post-execution hook. Printing happens before the result is shown, so a print
		/// failure skips ShowExecutionResult and ExecutePos and goes to the catch.
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Declared outside the try block so that the finally block can still reach it.
			System.Data.DataSet returnedParameters = null;
			// refreshInfo is always true here, so the execution result is always shown when no
			// exception occurs.
			bool refreshInfo = true;
			try {
				// The pre-execution hook runs first; anything it throws skips the server execution
				// and goes straight to the catch.
				componBrabevexFrm.ExecutePre(); 
				bool isOK = false, isCancel = false;
				componBrabevexFrm.Execute(out isOK, out isCancel, out returnedParameters);
				// Printing does not depend on isOK or isCancel; it runs after every Execute that
				// returns, and prints only when the session holds print data.
				Imprimir();
				if (refreshInfo) {
					componBrabevexFrm.ShowExecutionResult(isOK, isCancel, returnedParameters);
				}
				// The post-execution hook runs only after printing and the result display have
				// both succeeded.
				componBrabevexFrm.ExecutePos(); 
			}
			catch (Exception ex) {
				// An error already raised in the thread's exception state is kept as it is; only
				// an unregistered exception is wrapped as BrabevexCl 36 before it is shown.
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex); 
				}
				Thread.Presentation.ShowException();
			}
			finally {
				// The returned data set is released on every path, including after an exception.
				if (returnedParameters != null) {
					returnedParameters.Dispose();
					returnedParameters = null;
				}
			}
		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		}

		/// <summary>
		/// Closing runs in three steps: ClosePre decides the dialog result and whether to refresh,
		/// Close receives exactly those two values, and ClosePos runs last. Errors are handled with
		/// the same raise-then-show pattern used for Finish.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
			try {
				System.Windows.Forms.DialogResult result = default(System.Windows.Forms.DialogResult);
				bool refreshInfo = false;
				componBrabevexFrm.ClosePre(out result, out refreshInfo); 
				componBrabevexFrm.Close(result, refreshInfo);
				componBrabevexFrm.ClosePos(); 
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Any failure in the component's validation cancels the event, which keeps focus in the
		/// field until the value is accepted or corrected. The other Validating handlers follow the
		/// same rule.
		/// </summary>
		public void cpoDocumentoBancos_Validating(object sender, CancelEventArgs e) {
			try {
				componDocumentoBancos.Validate(cpoDocumentoBancos.Text);
			} catch {
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// Focus handling is left to the component, which receives the original sender and event
		/// arguments.
		/// </summary>
		public void cpoDocumentoBancos_GotFocus(object sender, EventArgs e) {
			componDocumentoBancos.GotFocus(sender, e);
		}


		public void btnDocumentoBancos_Click(object sender, EventArgs e) {
		}

		public void cpoBeneficiario_Validating(object sender, CancelEventArgs e) {
			try {
				componBeneficiario.Validate(cpoBeneficiario.Text);
			} catch {
				e.Cancel = true;
			}
		}
		
		public void cpoBeneficiario_GotFocus(object sender, EventArgs e) {
			componBeneficiario.GotFocus(sender, e);
		}


		public void btnBeneficiario_Click(object sender, EventArgs e) {
		}

		public void cpovalidadeOrdemPagamento_Validating(object sender, CancelEventArgs e) {
			try {
				componvalidadeOrdemPagamento.Validate(cpovalidadeOrdemPagamento.Text);
			} catch {
				e.Cancel = true;
			}
		}
		
		public void cpovalidadeOrdemPagamento_GotFocus(object sender, EventArgs e) {
			componvalidadeOrdemPagamento.GotFocus(sender, e);
		}


		/// <summary>
		/// Registered as the action form's FillHandler. It passes the same refreshing flag to the
		/// pre-fill, fill and post-fill steps in that order, and an exception in any step stops the
		/// steps after it.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) {
			try {
				componBrabevexFrm.FillObjectPre(refreshing); 
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing); 
			}
			catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// Delegates directly to the action form, which owns every component bound to it.
		/// </summary>
		public virtual void RefreshObjects() {
			componBrabevexFrm.RefreshObjects();
		}
		
		/// <summary>
		/// Sends the bank document key to the server operation "RecuparFornecedor2261" and returns
		/// its single returned value as a string. Convert.ToString turns a null result into an
		/// empty string, which Prepare treats as "no supplier".
		/// </summary>
		public string RecuparFornecedor(int idDocumentoBancos) {
			BrabevexHashTable parameters = new BrabevexHashTable(1);
			// This key name is the parameter name that the server side reads for
			// RecuparFornecedor2261, so both sides must use the same spelling.
			parameters["idDocumentoBancos"] = idDocumentoBancos;
			// The hashtable and data set are disposed only on the success path; an exception from
			// ProcessOperation skips that cleanup.
			System.Data.DataSet parametersSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
			// The operation name must match the case the server's ProcessOperation switches on; an
			// unknown name falls through to whatever the server's base handler does with it.
			System.Data.DataSet resultSet = componBrabevexFrm.ProcessOperation("RecuparFornecedor2261", parametersSet);
			string ret = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(resultSet));
			parameters.Dispose();
			parameters = null;
			parametersSet.Dispose();
			parametersSet = null;
			// Only the result set is checked for null before disposal; the parameter set is
			// disposed unconditionally.
			if (resultSet != null) {
				resultSet.Dispose();
				resultSet = null;
			}
			return ret;
		}
		
        /// <summary>
        /// Reads the print data stored in the session under this form's version key, deserializes
        /// it and sends it to a text printer built for the mode it names. Preparation must run in
        /// this order: start, add data, finish, then print.
        /// </summary>
        private void Imprimir() {
			//Obter da SessionContext os parâmetros de Impressão
			string parametrosSerializados = (string)Thread.Session.CustomValue[FORM_VERSION];
			
			//Remove as informações de exportação da SessionContext
			Thread.Session.CustomValue.Remove(FORM_VERSION);
			
			// The session entry is removed before this check, so a given set of print data is
			// printed at most once; a null or empty entry means nothing was prepared and the
			// method does nothing.
			if (parametrosSerializados != null && parametrosSerializados != string.Empty) {
				// The printer is chosen from the deserialized mode, so the serialized data has to
				// carry a mode that the printer factory recognizes.
				ParametrosImpressao parametrosImpressao = ParametrosImpressao.Desserializar(parametrosSerializados);
				// The text printer is picked from the mode stored in the deserialized parameters,
				// and the same parameters object is then passed to both preparation calls.
				PelsaZa.OfficeManager.ControleCl.ImpressoraTexto imp = FabricaImpressora.Fabricar(parametrosImpressao.Modo);
				imp.IniciarPreparacao(parametrosImpressao);
				imp.AdicionarDados(parametrosImpressao);
				imp.EncerrarPreparacao();
				imp.Imprimir();
			}
		}
		
	}
}
