/*
 * Builds a Windows Forms entry screen for ticket change-history records, with four visible fields
 * (responsible person, ticket, change date, details) and a hidden auto-numbered key. The
 * constructor lays out the controls first and then pairs each control with a field component. All
 * field components share one BrabevexEntryForm, which also receives the form's action handlers.
 * Most action handlers run the entry form's Pre, action and Pos steps in sequence, record any
 * unrecorded exception on the thread and then show it. Field validators instead cancel the
 * Validating event. The explicit interface members at the end forward to the base form so the
 * framework can reach its standard controls and window operations.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using Brabevex;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Security;

using Brabevex.Persistence;
using Brabevex.Client.Context;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Fronteira;
using PelsaZa.SGE.Siderurgia.Entidade;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira {
	/// <summary>
	/// Entry screen for ticket change-history records. All record behaviour (new, edit, delete,
	/// save, search, fill, close) is delegated to componBrabevexFrm; this class only lays out the
	/// controls, binds them to field components and forwards events.
	/// </summary>
	public class FrmHistoricoAlteracaoTicket : FrmBrabevexDataEntry, IFrmBrabevexDataEntry {
		/// <summary>
		/// The single panel this form adds to its own Controls. Every field control sits inside it,
		/// so child locations are relative to it: the label at (20,153) in the panel lands at
		/// (30,275) on the form, given the panel's Location of (10,122).
		/// </summary>
		private Panel cpoBrabevexRoot;
		/// <summary>
		/// Passed to SetComplInfo together with the form code, so it must change only when the
		/// framework is meant to treat this layout as a different form version.
		/// </summary>
		private string FORM_VERSION = "92ef3024-d5ea-47e2-b967-b5b66f007bd4";
		/// <summary>
		/// Each field has a label and a text box. The two lookup fields also have a search button
		/// and a grey, 3D-bordered PF label beside the box. ConfigureComponentHandler hands these
		/// to the components as LabelControl, EKControl, SearchControl and PFControl.
		/// </summary>
		private Label lblResponsavelAlteracao;
		private TextBox cpoResponsavelAlteracao;
		private System.Windows.Forms.Button btnResponsavelAlteracao;
		/// <summary>
		/// Starts with empty text and is passed as PFControl of the responsible-person component.
		/// </summary>
		private Label lblResponsavelAlteracaoPF;
		private Label lblTicketAlterado;
		private TextBox cpoTicketAlterado;
		private System.Windows.Forms.Button btnTicketAlterado;
		private Label lblTicketAlteradoPF;
		private Label lblDataDaAlteracao;
		private TextBox cpoDataDaAlteracao;
		private Label lblDetalhes;
		private TextBox cpoDetalhes;
		/// <summary>
		/// Created in InitializeComponent and disposed in Dispose only when not null.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set in the constructor and returned by Resources. InitializeComponent declares a local
		/// with the same name, which hides this field inside that method.
		/// </summary>
		private System.Resources.ResourceManager resources;
		//Fields

		private BrabevexAutoNum componAutoId;
		/// <summary>
		/// Both lookup fields use BrabevexUserObject, which gets a server entity provider plus
		/// search and expand forms in ConfigureComponentHandler.
		/// </summary>
		private BrabevexUserObject componResponsavelAlteracao;
		private BrabevexUserObject componTicketAlterado;
		/// <summary>
		/// The date field has no search button or PF label, so it is typed directly into its text
		/// box.
		/// </summary>
		private BrabevexDateTime componDataDaAlteracao;
		private BrabevexText componDetalhes;
		/// <summary>
		/// Owned by this form. Every field component names it as Container, and Dispose releases it
		/// and sets it to null.
		/// </summary>
		private BrabevexEntryForm componBrabevexFrm;
		//Methods

		public FrmHistoricoAlteracaoTicket(BrabevexThreadContext thread) : base(thread) {
			// Created before InitializeComponent so the Resources property is already usable while
			// the form is being built.
			resources = new System.Resources.ResourceManager(typeof(FrmHistoricoAlteracaoTicket));
			// Must exist before ConfigureComponentHandler, which makes it the Container of every
			// field component and the owner of all action handlers.
			componBrabevexFrm = new BrabevexEntryForm(Thread);
			// Runs before ConfigureComponentHandler because that method binds labels, text boxes
			// and buttons created here. Reversing the order would bind null controls.
			InitializeComponent();
			// Overrides any size set during layout with the presentation's standard form size, so
			// every entry screen opens at the same dimensions.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			// Applies the presentation skin once all controls exist and the standard size is set,
			// and before the field components are bound.
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}
		/// <summary>
		/// componBrabevexFrm is set to null after disposal so a second Dispose call skips it instead
		/// of disposing it twice.
		/// </summary>
		public override void Dispose() {
			// The entry form is released first, while the form's controls and the components
			// container still exist.
			if(componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// Dispose can run after InitializeComponent failed to create the container, so a null
			// check guards it.
			if (components != null) {
				components.Dispose();
			}
			// Base disposal runs last, after this form's own resources are released.
			base.Dispose();
		}
		/// <summary>
		/// Wires each data field to its on-screen controls and providers, then registers the
		/// form-level handlers. Name and SourceName must match the entity member they load from and
		/// save to.
		/// </summary>
		private void ConfigureComponentHandler() {
			// New component instances are created here. The constructor is the only shown caller,
			// so each form gets exactly one set.
			this.componAutoId = new BrabevexAutoNum();
			this.componResponsavelAlteracao = new BrabevexUserObject();
			this.componTicketAlterado = new BrabevexUserObject();
			this.componDataDaAlteracao = new BrabevexDateTime();
			this.componDetalhes = new BrabevexText();
			// AutoId is hidden but required. It is the only primary-key component (see PKCompons
			// below), so records are identified by it and never by the visible fields.
			this.componAutoId.Name = "AutoId";
			// SourceName equals Name for every field on this form, so the component name and the
			// entity member name are the same string.
			this.componAutoId.SourceName = "AutoId";
			this.componAutoId.Container = componBrabevexFrm;
			this.componAutoId.Required = true;
			this.componAutoId.Visible = false;
			this.componResponsavelAlteracao.Name = "ResponsavelAlteracao";
			this.componResponsavelAlteracao.SourceName = "ResponsavelAlteracao";
			this.componResponsavelAlteracao.Container = componBrabevexFrm;
			this.componResponsavelAlteracao.LabelControl = lblResponsavelAlteracao;
			this.componResponsavelAlteracao.EKControl = cpoResponsavelAlteracao;
			// These delegates point at this form's own handlers, and those handlers call straight
			// back into this component's Validate and GotFocus.
			this.componResponsavelAlteracao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoResponsavelAlteracao_Validating);
			this.componResponsavelAlteracao.GotFocusHandler = new System.EventHandler(this.cpoResponsavelAlteracao_GotFocus);
			// The search button's Tag in InitializeComponent is "ResponsavelAlteracao", the same
			// string as this component's Name.
			this.componResponsavelAlteracao.SearchControl = btnResponsavelAlteracao;
			this.componResponsavelAlteracao.PFControl = lblResponsavelAlteracaoPF;
			// Responsável and Ticket are required; Data da Alteração and Detalhes are optional.
			this.componResponsavelAlteracao.Required = true;
			// The "v,15" argument matches the text box's MaxLength of 15.
			this.componResponsavelAlteracao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexString","v,15","");
			// The server provider names the Responsavel entity. The search provider opens
			// SelResponsavel and the expand provider opens FrmResponsavel, both with "Responsável"
			// as the last argument, which is the label text shown on screen.
			this.componResponsavelAlteracao.ServerProvider = new BrabevexProviderInfo("","e-SGE","PelsaZa.SGE.Entidade","Responsavel","","");
			this.componResponsavelAlteracao.SearchProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","SelResponsavel","","Responsável");
			this.componResponsavelAlteracao.ExpandProvider = new BrabevexProviderInfo("","FrmResponsavel","PelsaZa.SGE.Fronteira","FrmResponsavel","","Responsável");
			// The ticket field is wired the same way as the responsible-person field: label, text
			// box, Validating and GotFocus handlers, search button and PF label.
			this.componTicketAlterado.Name = "TicketAlterado";
			this.componTicketAlterado.SourceName = "TicketAlterado";
			this.componTicketAlterado.Container = componBrabevexFrm;
			this.componTicketAlterado.LabelControl = lblTicketAlterado;
			this.componTicketAlterado.EKControl = cpoTicketAlterado;
			this.componTicketAlterado.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoTicketAlterado_Validating);
			this.componTicketAlterado.GotFocusHandler = new System.EventHandler(this.cpoTicketAlterado_GotFocus);
			// The button's Tag "TicketAlterado" matches this component's Name.
			this.componTicketAlterado.SearchControl = btnTicketAlterado;
			this.componTicketAlterado.PFControl = lblTicketAlteradoPF;
			this.componTicketAlterado.Required = true;
			// The ticket field has two client providers, a BrabevexWord ("v,10") and a BrabevexNatural
			// ("v,9"). Both indexes must be filled, and the text box allows up to 20 characters.
			this.componTicketAlterado.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexWord","v,10","");
			this.componTicketAlterado.ClientProviders[1] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexNatural","v,9","");
			// The server entity lives in the e-Siderurgia module, while the responsible person's
			// entity above comes from e-SGE.
			this.componTicketAlterado.ServerProvider = new BrabevexProviderInfo("","e-Siderurgia","PelsaZa.SGE.Siderurgia.Entidade","Ticket","","");
			// The ticket search opens SelTicket and the expansion opens FrmTicket, both from this
			// form's own namespace.
			this.componTicketAlterado.SearchProvider = new BrabevexProviderInfo("","FrmTicket","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelTicket","","Ticket");
			this.componTicketAlterado.ExpandProvider = new BrabevexProviderInfo("","FrmTicket","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","FrmTicket","","Ticket");
			// No SearchControl, PFControl or server provider is set, so the date is kept as a
			// value rather than a reference to another entity.
			this.componDataDaAlteracao.Name = "DataDaAlteracao";
			this.componDataDaAlteracao.SourceName = "DataDaAlteracao";
			this.componDataDaAlteracao.Container = componBrabevexFrm;
			this.componDataDaAlteracao.LabelControl = lblDataDaAlteracao;
			this.componDataDaAlteracao.EKControl = cpoDataDaAlteracao;
			this.componDataDaAlteracao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDataDaAlteracao_Validating);
			this.componDataDaAlteracao.GotFocusHandler = new System.EventHandler(this.cpoDataDaAlteracao_GotFocus);
			this.componDataDaAlteracao.Required = false;
			// Unlike the text providers, the format argument here is empty, so no length such as
			// "v,15" is passed.
			this.componDataDaAlteracao.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexDateTime","","");
			// Detalhes is bound like the date field: label, text box, handlers and one client
			// provider, with no lookup.
			this.componDetalhes.Name = "Detalhes";
			this.componDetalhes.SourceName = "Detalhes";
			this.componDetalhes.Container = componBrabevexFrm;
			this.componDetalhes.LabelControl = lblDetalhes;
			this.componDetalhes.EKControl = cpoDetalhes;
			this.componDetalhes.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoDetalhes_Validating);
			this.componDetalhes.GotFocusHandler = new System.EventHandler(this.cpoDetalhes_GotFocus);
			this.componDetalhes.Required = false;
			// BrabevexText is used with an empty format argument, consistent with the text box's
			// MaxLength of 0.
			this.componDetalhes.ClientProviders[0] = new BrabevexProviderInfo("","Brabevex","Brabevex.Primitive","BrabevexText","","");
			// Links the entry form back to this form. The reverse link is componBrabevexFrm
			// itself, exposed through FormCompon.
			componBrabevexFrm.Form =  this;
			// The description line for the current record is built from the responsible person,
			// not from the ticket.
			componBrabevexFrm.DescLineCompons[0] = componResponsavelAlteracao;
			// Index 0 of PKCompons holds the key. No other index is filled here.
			componBrabevexFrm.PKCompons[0] = componAutoId;
			// Target of the toolbar search; per-field searches use the field's own SearchProvider.
			componBrabevexFrm.SearchProvider = new BrabevexProviderInfo("","","PelsaZa.SGE.Siderurgia.Carvao.Fronteira","SelHistoricoAlteracaoTicket","","");
			// The arguments are the form code "2922", FORM_VERSION, the short entity name and the
			// full entity type name. The type lives in PelsaZa.SGE.Siderurgia.Entidade, the same
			// namespace as the Ticket server entity.
			componBrabevexFrm.SetComplInfo("2922",FORM_VERSION,"HistoricoAlteracaoTicket","PelsaZa.SGE.Siderurgia.Entidade.HistoricoAlteracaoTicket",false);
			// The seven toolbar actions map to btnBrabevex*_Click methods. The UpdateTree,
			// LeaveExpansion, RefreshDescLine and Fill callbacks use framework delegate types and
			// map to the brabevex* methods below.
			componBrabevexFrm.NewHandler = new System.EventHandler(btnBrabevexNew_Click);
			componBrabevexFrm.UndoHandler = new System.EventHandler(btnBrabevexUndo_Click);
			componBrabevexFrm.EditHandler = new System.EventHandler(btnBrabevexEdit_Click);
			componBrabevexFrm.DeleteHandler = new System.EventHandler(btnBrabevexDelete_Click);
			componBrabevexFrm.SaveHandler = new System.EventHandler(btnBrabevexSave_Click);
			componBrabevexFrm.SearchHandler = new System.EventHandler(btnBrabevexSearch_Click);
			componBrabevexFrm.AdSearchHandler = new System.EventHandler(btnBrabevexAdSearch_Click);
			componBrabevexFrm.UpdateTreeHandler = new BrabevexUpdateTreeHandler(brabevexObject_UpdateTree);
			componBrabevexFrm.LeaveExpansionHandler = new BrabevexLeaveExpansionHandler(brabevexObject_LeaveExpansion);
			componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(brabevexDescLine_Refresh);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			// Close is routed through btnBrabevexClose_Click, so closing runs the ClosePre, Close
			// and ClosePos sequence.
			componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
		}
		//BrabevexForm

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			// Must be called before the form is shown, so activation data and any values returned
			// from another form reach the entry component.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
		}
		/// <summary>
		/// Forwards to the entry form without any error handling, so exceptions reach the caller.
		/// </summary>
		public virtual void RefreshObjects() {
			componBrabevexFrm.RefreshObjects();
		}
		/// <summary>
		/// Returns null once Dispose has run, because Dispose clears the field.
		/// </summary>
		public BrabevexEntryForm FormCompon {
			get{return componBrabevexFrm;}
		}
		/// <summary>
		/// Hides the base property with a typed view. Because it uses "as", it yields null if the
		/// base thread is not a BrabevexThreadContext.
		/// </summary>
		public new BrabevexThreadContext Thread {
			// Code in this class that reads Thread (the error handlers, InitializeComponent) goes
			// through this typed view.
			get {return base.Thread as BrabevexThreadContext;}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Returns the instance created in the constructor, not the local one InitializeComponent
		/// builds.
		/// </summary>
		public System.Resources.ResourceManager Resources {
			get {return resources;}
		}
		
		/// <summary>
		/// Layout only. It reads Thread.Presentation.ImageList, brabevexTip and lblBrabevexFormName from
		/// the base form, so the base constructor must already have created them. Detalhes uses
		/// MaxLength 0 and multiline input, so it is not capped like the other fields.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (FrmHistoricoAlteracaoTicket));
			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			
			{
				cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
				cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
				cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit) (System.Drawing.GraphicsUnit.Point)), ((System.Byte) (0)));
				cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
				cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
				cpoBrabevexRoot.TabIndex = 1;
				cpoBrabevexRoot.Text = "";
				cpoBrabevexRoot.TabStop = false;
				cpoBrabevexRoot.BorderStyle = ((System.Windows.Forms.BorderStyle) (System.Windows.Forms.BorderStyle.None));
			}
			this.lblResponsavelAlteracao = new System.Windows.Forms.Label();
			
			this.lblResponsavelAlteracao.Name = "lblResponsavelAlteracao";
			
			{
				lblResponsavelAlteracao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
				lblResponsavelAlteracao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
				lblResponsavelAlteracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit) (System.Drawing.GraphicsUnit.Point)), ((System.Byte) (0)));
				lblResponsavelAlteracao.Location = new System.Drawing.Point(20, 153);
				lblResponsavelAlteracao.Size = new System.Drawing.Size(82, 17);
				lblResponsavelAlteracao.TabIndex = 2;
				lblResponsavelAlteracao.Text = "Responsável";
				lblResponsavelAlteracao.TabStop = false;
				lblResponsavelAlteracao.TextAlign = ((System.Drawing.ContentAlignment) (System.Drawing.ContentAlignment.MiddleLeft));
			}
			this.cpoResponsavelAlteracao = new System.Windows.Forms.TextBox();
			
			this.cpoResponsavelAlteracao.Name = "cpoResponsavelAlteracao";
			
			{
				cpoResponsavelAlteracao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
				cpoResponsavelAlteracao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
				cpoResponsavelAlteracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit) (System.Drawing.GraphicsUnit.Point)), ((System.Byte) (0)));
				cpoResponsavelAlteracao.Location = new System.Drawing.Point(20, 170);
				cpoResponsavelAlteracao.Size = new System.Drawing.Size(117, 17);
				cpoResponsavelAlteracao.TabIndex = 3;
				cpoResponsavelAlteracao.Text = "";
				brabevexTip.SetToolTip(cpoResponsavelAlteracao, "Responsável.");
				cpoResponsavelAlteracao.TabStop = true;
				cpoResponsavelAlteracao.MaxLength = 15;
				cpoResponsavelAlteracao.Multiline = false;
				cpoResponsavelAlteracao.WordWrap = false;
				cpoResponsavelAlteracao.TextAlign = ((System.Windows.Forms.HorizontalAlignment) (System.Windows.Forms.HorizontalAlignment.Left));
			}
			this.btnResponsavelAlteracao = new System.Windows.Forms.Button();
			
			this.btnResponsavelAlteracao.Name = "btnResponsavelAlteracao";
			
			{
				btnResponsavelAlteracao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
				btnResponsavelAlteracao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
				btnResponsavelAlteracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit) (System.Drawing.GraphicsUnit.Point)), ((System.Byte) (0)));
				btnResponsavelAlteracao.Location = new System.Drawing.Point(147, 170);
				btnResponsavelAlteracao.Size = new System.Drawing.Size(22, 22);
				btnResponsavelAlteracao.TabIndex = 4;
				btnResponsavelAlteracao.Text = "";
				btnResponsavelAlteracao.TabStop = false;
				btnResponsavelAlteracao.Tag = "ResponsavelAlteracao";
				btnResponsavelAlteracao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
				btnResponsavelAlteracao.ImageList = this.Thread.Presentation.ImageList;
				btnResponsavelAlteracao.ImageIndex = 12;
				btnResponsavelAlteracao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
				btnResponsavelAlteracao.BackColor = System.Drawing.Color.Transparent;
			}
			this.lblResponsavelAlteracaoPF = new System.Windows.Forms.Label();
			
			this.lblResponsavelAlteracaoPF.Name = "lblResponsavelAlteracaoPF";
			
			{
				lblResponsavelAlteracaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
				lblResponsavelAlteracaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
				lblResponsavelAlteracaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit) (System.Drawing.GraphicsUnit.Point)), ((System.Byte) (0)));
				lblResponsavelAlteracaoPF.Location = new System.Drawing.Point(179, 170);
				lblResponsavelAlteracaoPF.Size = new System.Drawing.Size(248, 21);
				lblResponsavelAlteracaoPF.TabIndex = 5;
				lblResponsavelAlteracaoPF.Text = "";
				lblResponsavelAlteracaoPF.TabStop = false;
				lblResponsavelAlteracaoPF.TextAlign = ((System.Drawing.ContentAlignment) (System.Drawing.ContentAlignment.MiddleLeft));
				lblResponsavelAlteracaoPF.BorderStyle = ((System.Windows.Forms.BorderStyle) (System.Windows.Forms.BorderStyle.Fixed3D));
			}
			this.lblTicketAlterado = new System.Windows.Forms.Label();
			
			this.lblTicketAlterado.Name = "lblTicketAlterado";
			
			{
				lblTicketAlterado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
				lblTicketAlterado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
				lblTicketAlterado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit) (System.Drawing.GraphicsUnit.Point)), ((System.Byte) (0)));
				lblTicketAlterado.Location = new System.Drawing.Point(20, 197);
				lblTicketAlterado.Size = new System.Drawing.Size(48, 17);
				lblTicketAlterado.TabIndex = 6;
				lblTicketAlterado.Text = "Ticket";
				lblTicketAlterado.TabStop = false;
				lblTicketAlterado.TextAlign = ((System.Drawing.ContentAlignment) (System.Drawing.ContentAlignment.MiddleLeft));
			}
			this.cpoTicketAlterado = new System.Windows.Forms.TextBox();
			
			this.cpoTicketAlterado.Name = "cpoTicketAlterado";
			
			{
				cpoTicketAlterado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
				cpoTicketAlterado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
				cpoTicketAlterado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit) (System.Drawing.GraphicsUnit.Point)), ((System.Byte) (0)));
				cpoTicketAlterado.Location = new System.Drawing.Point(20, 214);
				cpoTicketAlterado.Size = new System.Drawing.Size(151, 17);
				cpoTicketAlterado.TabIndex = 7;
				cpoTicketAlterado.Text = "";
				brabevexTip.SetToolTip(cpoTicketAlterado, "Ticket alterado.");
				cpoTicketAlterado.TabStop = true;
				cpoTicketAlterado.MaxLength = 20;
				cpoTicketAlterado.Multiline = false;
				cpoTicketAlterado.WordWrap = false;
				cpoTicketAlterado.TextAlign = ((System.Windows.Forms.HorizontalAlignment) (System.Windows.Forms.HorizontalAlignment.Left));
			}
			this.btnTicketAlterado = new System.Windows.Forms.Button();
			
			this.btnTicketAlterado.Name = "btnTicketAlterado";
			
			{
				btnTicketAlterado.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
				btnTicketAlterado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
				btnTicketAlterado.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit) (System.Drawing.GraphicsUnit.Point)), ((System.Byte) (0)));
				btnTicketAlterado.Location = new System.Drawing.Point(181, 214);
				btnTicketAlterado.Size = new System.Drawing.Size(22, 22);
				btnTicketAlterado.TabIndex = 8;
				btnTicketAlterado.Text = "";
				btnTicketAlterado.TabStop = false;
				btnTicketAlterado.Tag = "TicketAlterado";
				btnTicketAlterado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
				btnTicketAlterado.ImageList = this.Thread.Presentation.ImageList;
				btnTicketAlterado.ImageIndex = 12;
				btnTicketAlterado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
				btnTicketAlterado.BackColor = System.Drawing.Color.Transparent;
			}
			this.lblTicketAlteradoPF = new System.Windows.Forms.Label();
			
			this.lblTicketAlteradoPF.Name = "lblTicketAlteradoPF";
			
			{
				lblTicketAlteradoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
				lblTicketAlteradoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
				lblTicketAlteradoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit) (System.Drawing.GraphicsUnit.Point)), ((System.Byte) (0)));
				lblTicketAlteradoPF.Location = new System.Drawing.Point(213, 214);
				lblTicketAlteradoPF.Size = new System.Drawing.Size(179, 21);
				lblTicketAlteradoPF.TabIndex = 9;
				lblTicketAlteradoPF.Text = "";
				lblTicketAlteradoPF.TabStop = false;
				lblTicketAlteradoPF.TextAlign = ((System.Drawing.ContentAlignment) (System.Drawing.ContentAlignment.MiddleLeft));
				lblTicketAlteradoPF.BorderStyle = ((System.Windows.Forms.BorderStyle) (System.Windows.Forms.BorderStyle.Fixed3D));
			}
			this.lblDataDaAlteracao = new System.Windows.Forms.Label();
			
			this.lblDataDaAlteracao.Name = "lblDataDaAlteracao";
			
			{
				lblDataDaAlteracao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
				lblDataDaAlteracao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
				lblDataDaAlteracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit) (System.Drawing.GraphicsUnit.Point)), ((System.Byte) (0)));
				lblDataDaAlteracao.Location = new System.Drawing.Point(20, 241);
				lblDataDaAlteracao.Size = new System.Drawing.Size(131, 17);
				lblDataDaAlteracao.TabIndex = 10;
				lblDataDaAlteracao.Text = "Data Da Alteração ";
				lblDataDaAlteracao.TabStop = false;
				lblDataDaAlteracao.TextAlign = ((System.Drawing.ContentAlignment) (System.Drawing.ContentAlignment.MiddleLeft));
			}
			this.cpoDataDaAlteracao = new System.Windows.Forms.TextBox();
			
			this.cpoDataDaAlteracao.Name = "cpoDataDaAlteracao";
			
			{
				cpoDataDaAlteracao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
				cpoDataDaAlteracao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
				cpoDataDaAlteracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit) (System.Drawing.GraphicsUnit.Point)), ((System.Byte) (0)));
				cpoDataDaAlteracao.Location = new System.Drawing.Point(20, 258);
				cpoDataDaAlteracao.Size = new System.Drawing.Size(144, 17);
				cpoDataDaAlteracao.TabIndex = 11;
				cpoDataDaAlteracao.Text = "";
				brabevexTip.SetToolTip(cpoDataDaAlteracao, "Data Da Alteração ");
				cpoDataDaAlteracao.TabStop = true;
				cpoDataDaAlteracao.MaxLength = 20;
				cpoDataDaAlteracao.Multiline = false;
				cpoDataDaAlteracao.WordWrap = false;
				cpoDataDaAlteracao.TextAlign = ((System.Windows.Forms.HorizontalAlignment) (System.Windows.Forms.HorizontalAlignment.Left));
			}
			this.lblDetalhes = new System.Windows.Forms.Label();
			
			this.lblDetalhes.Name = "lblDetalhes";
			
			{
				lblDetalhes.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
				lblDetalhes.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
				lblDetalhes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit) (System.Drawing.GraphicsUnit.Point)), ((System.Byte) (0)));
				lblDetalhes.Location = new System.Drawing.Point(20, 285);
				lblDetalhes.Size = new System.Drawing.Size(62, 17);
				lblDetalhes.TabIndex = 12;
				lblDetalhes.Text = "Detalhes";
				lblDetalhes.TabStop = false;
				lblDetalhes.TextAlign = ((System.Drawing.ContentAlignment) (System.Drawing.ContentAlignment.MiddleLeft));
			}
			this.cpoDetalhes = new System.Windows.Forms.TextBox();
			
			this.cpoDetalhes.Name = "cpoDetalhes";
			
			{
				cpoDetalhes.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
				cpoDetalhes.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
				cpoDetalhes.Font = new System.Drawing.Font("Comic Sans MS", 8.25f, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit) (System.Drawing.GraphicsUnit.Point)), ((System.Byte) (0)));
				cpoDetalhes.Location = new System.Drawing.Point(20, 302);
				cpoDetalhes.Size = new System.Drawing.Size(753, 52);
				cpoDetalhes.TabIndex = 13;
				cpoDetalhes.Text = "";
				brabevexTip.SetToolTip(cpoDetalhes, "Detalhes da alteração (log).");
				cpoDetalhes.TabStop = true;
				cpoDetalhes.MaxLength = 0;
				cpoDetalhes.Multiline = true;
				cpoDetalhes.ScrollBars = ((System.Windows.Forms.ScrollBars) (System.Windows.Forms.ScrollBars.Vertical));
				cpoDetalhes.WordWrap = true;
				cpoDetalhes.AcceptsReturn = true;
				cpoDetalhes.TextAlign = ((System.Windows.Forms.HorizontalAlignment) (System.Windows.Forms.HorizontalAlignment.Left));
			}
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblResponsavelAlteracao,
			this.cpoResponsavelAlteracao,
			this.btnResponsavelAlteracao,
			this.lblResponsavelAlteracaoPF,
			this.lblTicketAlterado,
			this.cpoTicketAlterado,
			this.btnTicketAlterado,
			this.lblTicketAlteradoPF,
			this.lblDataDaAlteracao,
			this.cpoDataDaAlteracao,
			this.lblDetalhes,
			this.cpoDetalhes});
			
			
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot});
			this.Name = "FrmHistoricoAlteracaoTicket";
			this.Text = "Histórico de Alteração de Ticket";
			lblBrabevexFormName.Text = "Histórico de Alteração de Ticket";
			brabevexTip.SetToolTip(this, "Histórico de alterações de tickets.");
			this.ShowInTaskbar = false;
			ResumeLayout(false);
		}

public void btnResponsavelAlteracao_Click(object sender, System.EventArgs e) {
}
/// <summary>
/// Switches on the entry form's current event, so the result of a click depends on what the
/// previous click left in Objects.CurrentEvent.
/// </summary>
public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e) {
	try {
	// The same button toggles between two steps. The first click opens the filter, and a click
	// made while the current event is already ADSEARCH fetches the matching objects.
	if (componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.ADSEARCH) {
					componBrabevexFrm.AdPrepareFiltering();
				} else {
					componBrabevexFrm.AdRecoverObjects();
				}
	} catch (System.Exception ex) {
		// Only an exception the framework has not yet recorded (Number 0) is wrapped here. One
		// already raised keeps its own number and message, and in both cases it is then shown to
		// the user. The same pattern repeats in every handler below.
		if (Thread.Exception.Number == 0) {
			// Records the exception under "BrabevexCl" with ErrorCode.Unexpected, keeping the
			// original message and the exception itself.
			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
			// Runs in both branches, so an exception the framework had already recorded is shown
			// with its original number.
			Thread.Presentation.ShowException();
	}
}
public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
	// Placeholders only. ClosePre overwrites both through its out parameters before Close reads
	// them.
	DialogResult result = DialogResult.None;
			bool mustConfirm = false;
			try {
				// ClosePre decides the dialog result and whether confirmation is required, for
				// example with unsaved changes. Close relies on both values.
				componBrabevexFrm.ClosePre(out result, out mustConfirm);
				componBrabevexFrm.Close(result, mustConfirm);
				// ClosePos runs only if Close returned without throwing.
				componBrabevexFrm.ClosePos();
	} catch (System.Exception ex) {
		if (Thread.Exception.Number == 0) {
			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
			Thread.Presentation.ShowException();
	}
}
public void btnBrabevexDelete_Click(object sender, System.EventArgs e) {
	try {
				// Pre, action and Pos must run in this order. If any step throws, the remaining
				// steps are skipped and the error is shown.
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
	} catch (System.Exception ex) {
		if (Thread.Exception.Number == 0) {
			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
			Thread.Presentation.ShowException();
	}
}
/// <summary>
/// Same three-step pattern as delete. No values pass between the steps here.
/// </summary>
public void btnBrabevexEdit_Click(object sender, System.EventArgs e) {
	try {
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
	} catch (System.Exception ex) {
		if (Thread.Exception.Number == 0) {
			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
			Thread.Presentation.ShowException();
	}
}
public void btnBrabevexFirst_Click(object sender, System.EventArgs e) {
}
public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
}
public void btnBrabevexLast_Click(object sender, System.EventArgs e) {
}
/// <summary>
/// Creating a new record runs the same Pre, action and Pos sequence, with no data passed between
/// the steps.
/// </summary>
public void btnBrabevexNew_Click(object sender, System.EventArgs e) {
	try {
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
	} catch (System.Exception ex) {
		if (Thread.Exception.Number == 0) {
			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
			Thread.Presentation.ShowException();
	}
}
public void btnBrabevexNext_Click(object sender, System.EventArgs e) {
}
public void btnBrabevexPrevious_Click(object sender, System.EventArgs e) {
}
public void btnBrabevexSave_Click(object sender, System.EventArgs e) {
	// SaveObjectPre records which event (new or edit) is being saved. That value is handed to
	// SaveObjectPos because the form's current event can differ once the server save completes.
	TELOSOBJECT_EVENT_TYPE savedEvent = default(TELOSOBJECT_EVENT_TYPE);
			try {
				componBrabevexFrm.SaveObjectPre(out savedEvent);
				// The server save sits between the two client-side steps. If it throws,
				// SaveObjectPos does not run and the saved event is discarded.
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(savedEvent);
	} catch (System.Exception ex) {
		if (Thread.Exception.Number == 0) {
			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
			Thread.Presentation.ShowException();
	}
}
public void btnBrabevexSearch_Click(object sender, System.EventArgs e) {
	try {
				// A single call with no Pre or Pos step.
				componBrabevexFrm.SearchObject();
	} catch (System.Exception ex) {
		if (Thread.Exception.Number == 0) {
			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
			Thread.Presentation.ShowException();
	}
}
public void btnBrabevexState_Click(object sender, System.EventArgs e) {
}
public void btnBrabevexUndo_Click(object sender, System.EventArgs e) {
	// Starts at the enum's default value, and UndoObjectEventPre replaces it through its out
	// parameter.
	TELOSOBJECT_EVENT_TYPE savedEvent = default(TELOSOBJECT_EVENT_TYPE);
	try {
				// The event is passed by reference through both calls, so UndoObjectEvent can
				// adjust it before the Pos step uses it.
				componBrabevexFrm.UndoObjectEventPre(out savedEvent);
				componBrabevexFrm.UndoObjectEvent(ref savedEvent);
				componBrabevexFrm.UndoObjectEventPos(savedEvent);
	} catch (System.Exception ex) {
		if (Thread.Exception.Number == 0) {
			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
			Thread.Presentation.ShowException();
	}
}
public void btnTicketAlterado_Click(object sender, System.EventArgs e) {
}
public void cpoDataDaAlteracao_GotFocus(object sender, System.EventArgs e) {
		// Forwards the original sender and arguments unchanged to the component.
		componDataDaAlteracao.GotFocus(sender, e);
}
public void cpoDataDaAlteracao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
	try {
				// Any validation failure cancels the Validating event, which keeps focus in the
				// field until the value is accepted. The exception itself is not shown here. The
				// other field validators follow the same rule.
				componDataDaAlteracao.Validate(cpoDataDaAlteracao.Text);
			} catch {
				// A catch with no type also catches non-validation exceptions, and they are
				// handled the same way: the event is cancelled.
				e.Cancel = true;
			}
}
public void cpoDetalhes_GotFocus(object sender, System.EventArgs e) {
		componDetalhes.GotFocus(sender, e);
}
public void cpoDetalhes_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
	try {
				// The full text is passed, including any line breaks, because the box is multiline
				// and accepts Return.
				componDetalhes.Validate(cpoDetalhes.Text);
			} catch {
				e.Cancel = true;
			}
}
public void cpoResponsavelAlteracao_GotFocus(object sender, System.EventArgs e) {
		componResponsavelAlteracao.GotFocus(sender, e);
}
public void cpoResponsavelAlteracao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
	try {
				// The value checked is at most 15 characters, the box's MaxLength.
				componResponsavelAlteracao.Validate(cpoResponsavelAlteracao.Text);
			} catch {
				e.Cancel = true;
			}
}
public void cpoTicketAlterado_GotFocus(object sender, System.EventArgs e) {
		componTicketAlterado.GotFocus(sender, e);
}
public void cpoTicketAlterado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
	try {
				// The value checked is at most 20 characters, the box's MaxLength, even though the
				// two client providers carry "v,10" and "v,9".
				componTicketAlterado.Validate(cpoTicketAlterado.Text);
			} catch {
				e.Cancel = true;
			}
}
public void brabevexDescLine_Refresh() {
	try {
				// The text is rebuilt from DescLineCompons, so it follows the responsible-person
				// field.
				string descLine = componBrabevexFrm.GetDescLine();
				// The text is read and written back through the entry form, so it decides where
				// the line is displayed.
				componBrabevexFrm.SetDescLine(descLine);
	} catch (System.Exception ex) {
		if (Thread.Exception.Number == 0) {
			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
			Thread.Presentation.ShowException();
	}
}
public void brabevexObject_Fill(bool refreshing) {
	try {
				// The refreshing flag is passed through unchanged to all three steps, so they
				// agree on whether this is a first load or a reload of the same record.
				componBrabevexFrm.FillObjectPre(refreshing);
				// Runs between the Pre and Pos steps. If FillObjectPre throws, nothing is filled.
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
	} catch (System.Exception ex) {
		if (Thread.Exception.Number == 0) {
			Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			}
			Thread.Presentation.ShowException();
	}
}
public void brabevexObject_LeaveExpansion() {
}
public void brabevexObject_UpdateTree() {
}

#endregion

				/// <summary>
				/// Explicit interface members forwarding to the base form, so the framework can
				/// reach the standard toolbar, navigation and frame controls through the
				/// interfaces.
				/// </summary>
				Button IFrmBrabevexDataEntry.BrabevexSearchCtrl {
					// Each getter returns the base form's control directly, so callers get the
					// same instance the base form lays out.
					get {return base.BrabevexSearchCtrl;}
				}
				Button IFrmBrabevexDataEntry.BrabevexAdSearchCtrl {
					get {return base.BrabevexAdSearchCtrl;}
				}
				Button IFrmBrabevexDataEntry.BrabevexDeleteCtrl {
					get {return base.BrabevexDeleteCtrl;}
				}
				Button IFrmBrabevexDataEntry.BrabevexSaveCtrl {
					get {return base.BrabevexSaveCtrl;}
				}
				Button IFrmBrabevexDataEntry.BrabevexEditCtrl {
					get {return base.BrabevexEditCtrl;}
				}
				/// <summary>
				/// Members of IFrmBrabevexData, IFrmBrabevex and IFrmBrabevexNet are also
				/// implemented explicitly, so they are reachable only through those interface
				/// types.
				/// </summary>
				Button IFrmBrabevexData.BrabevexNewCtrl {
					get {return base.BrabevexNewCtrl;}
				}
				Button IFrmBrabevexData.BrabevexUndoCtrl {
					get {return base.BrabevexUndoCtrl;}
				}
				Button IFrmBrabevexData.BrabevexLastCtrl {
					get {return base.BrabevexLastCtrl;}
				}
				Button IFrmBrabevexData.BrabevexPreviousCtrl {
					get {return base.BrabevexPreviousCtrl;}
				}
				Button IFrmBrabevexData.BrabevexNextCtrl {
					get {return base.BrabevexNextCtrl;}
				}
				Button IFrmBrabevexData.BrabevexFirstCtrl {
					get {return base.BrabevexFirstCtrl;}
				}
				Label IFrmBrabevexData.BrabevexNavLabelCtrl {
					get {return base.BrabevexNavLabelCtrl;}
				}
				Panel IFrmBrabevexData.BrabevexNavCtrl {
					get {return base.BrabevexNavCtrl;}
				}
				/// <summary>
				/// Read-only: the name comes from the base form.
				/// </summary>
				string IFrmBrabevex.BrabevexFormName {
					get {return base.BrabevexFormName;}
				}
				Label IFrmBrabevex.BrabevexFormLabelCtrl {
					get {return base.BrabevexFormLabelCtrl;}
				}
				Panel IFrmBrabevex.BrabevexActionsCtrl {
					get {return base.BrabevexActionsCtrl;}
				}
				Label IFrmBrabevex.BrabevexDescLineCtrl {
					get {return base.BrabevexDescLineCtrl;}
				}
				Button IFrmBrabevex.BrabevexStateCtrl {
					get {return  base.BrabevexStateCtrl;}
				}
				/// <summary>
				/// The accept and cancel controls are read-write, so the framework can assign which
				/// button responds to Enter and Escape.
				/// </summary>
				IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
					get {return base.BrabevexAcceptCtrl;}
					set {base.BrabevexAcceptCtrl = value;}
				}
				IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
					get {return base.BrabevexCancelCtrl;}
					set {base.BrabevexCancelCtrl = value;}
				}
				/// <summary>
				/// Window operations are exposed through IFrmBrabevexNet so callers can drive the form
				/// without depending on the Form type.
				/// </summary>
				void IFrmBrabevexNet.Hide() {
					// Forwards to the base form's Hide, so the form stays alive and can be shown
					// again.
					base.Hide();
				}
				void IFrmBrabevexNet.Show() {
					base.Show();
				}
				DialogResult IFrmBrabevexNet.ShowDialog() {
					// Returns the base form's dialog result unchanged.
					return base.ShowDialog();
				}
				void IFrmBrabevexNet.Close() {
					// Calls the base form's Close directly, not the btnBrabevexClose_Click
					// sequence with ClosePre and ClosePos.
					base.Close();
				}
				void IFrmBrabevexNet.SuspendLayout() {
					// Meant to be paired with ResumeLayout below, as InitializeComponent does with
					// its own SuspendLayout and ResumeLayout(false).
					base.SuspendLayout();
				}
				void IFrmBrabevexNet.ResumeLayout(bool performLayout) {
					base.ResumeLayout(performLayout);
				}
				FormStartPosition IFrmBrabevexNet.StartPosition {
					get {return base.StartPosition;}
					set {base.StartPosition = value;}
				}
				FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
					get {return base.FormBorderStyle;}
					set {base.FormBorderStyle = value;}
				}
				Point IFrmBrabevexNet.Location {
					get {return base.Location;}
					set {base.Location = value;}
				}
		Form IFrmBrabevexNet.MdiParent {
			// Lets the framework place the form inside an MDI parent without referring to the Form
			// type.
			get {return base.MdiParent;}
			set {base.MdiParent = value;}
		}
		DialogResult IFrmBrabevexNet.DialogResult {
			get {return base.DialogResult;}
			set {base.DialogResult = value;}
		}
		Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
			// The three tools panels and the footer panel are exposed read-only. Callers can add
			// to them but cannot replace them.
			get {return base.BrabevexTools1Ctrl;}
		}
		Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
			get {return base.BrabevexTools2Ctrl;}
		}
		Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
			get {return base.BrabevexTools3Ctrl;}
		}
		Panel IFrmBrabevexNet.BrabevexFooterCtrl {
			get {return base.BrabevexFooterCtrl;}
		}
		Button IFrmBrabevexNet.BrabevexCloseCtrl {
			get {return base.BrabevexCloseCtrl;}
		}
		Button IFrmBrabevexNet.BrabevexHelpCtrl {
			get {return base.BrabevexHelpCtrl;}
		}
		ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
			get {return base.BrabevexTipCtrl;}
		}
		Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get {return base.BrabevexFooterMsgCtrl;}
		}
		PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get {return base.BrabevexFooterSignCtrl;}
		}
		Control.ControlCollection IFrmBrabevexNet.FormControls {
			// Returns the base form's FormControls collection, not this form's Controls, to which
			// only cpoBrabevexRoot is added here.
			get {return base.FormControls;}
		}
		Size IFrmBrabevexNet.Size {
			get {return base.Size;}
			// Setting Size through the interface replaces the standard presentation size the
			// constructor applied.
			set {base.Size = value;}
		}
	}
}
