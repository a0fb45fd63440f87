/*
 * Provides a Windows Forms data-entry screen for one evaluation item record, with a code, a
 * description and two list-bound choices. The constructor builds a BrabevexEntryForm, lays out the
 * controls in InitializeComponent, then binds each control to a Brabevex field component and
 * registers toolbar and data callbacks with the entry form. From then on the entry form calls back
 * into the handlers here, which run its Pre, main and Pos steps in order. Any exception goes
 * through the thread's exception object to the presentation layer. Field checks run through each
 * control's Validating event, which is cancelled when the field component rejects the text.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client.Context;
using Brabevex.Event;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Presentation;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Fronteira
{
    /// <summary>
    /// Entry form for one ItemAvaliacaoTermoeletrica record; all record work (new, edit, save,
    /// undo, delete, search) is delegated to componBrabevexFrm, and this class only wires controls and
    /// handlers to it.
    /// </summary>
    public class FrmItemAvaliacaoTermoeletrica : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
        /// <summary>
        /// The only control placed directly on the form; every label and edit control is added to
        /// it, so their Locations are relative to the panel's top-left corner at (10, 122).
        /// </summary>
        private Panel       cpoBrabevexRoot;
        /// <summary>
        /// Each label and edit control pair is created in InitializeComponent and then attached to
        /// one Brabevex component as its LabelControl and EKControl.
        /// </summary>
        private Label       lblCodigo;
        private TextBox     cpoCodigo;
        private Label       lblDescricao;
        private TextBox     cpoDescricao;
        private Label lblTipoAvaliacao;
        private ComboBox cpoTipoAvaliacao;
        private Label lblOrigemAvaliacao;
        private ComboBox cpoOrigemAvaliacao;
        /// <summary>
        /// The five field components are created in ConfigureComponentHandler, so they stay null
        /// until the constructor reaches that call; the GotFocus and Validating handlers below
        /// dereference them.
        /// </summary>
        private BrabevexAutoNum componAutoId;
        private BrabevexText componCodigo;
        private BrabevexText componDescricao;
        private BrabevexAppObject componTipoAvaliacao;
        private BrabevexAppObject componOrigemAvaliacao;
        /// <summary>
        /// Passed to SetComplInfo together with the form key, so it identifies this form definition
        /// to the Brabevex entry form; keep it in step with any change to the form's fields.
        /// </summary>
        private string FORM_VERSION = "6d4b498b-477f-4f02-b581-cdec1635535e";

        /// <summary>
        /// Assigned once in the constructor and set back to null by Dispose; every handler in this
        /// class calls into it.
        /// </summary>
        private BrabevexEntryForm componBrabevexFrm              = null;

        /// <summary>
        /// Gives callers the entry form directly; after Dispose it returns null.
        /// </summary>
        public BrabevexEntryForm FormCompon
        {
            get
            {
                return this.componBrabevexFrm;
            }
        }

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose after the entry form.
        /// </summary>
        private System.ComponentModel.Container     components    = null;
        /// <summary>
        /// Resource lookup keyed by this form's type, returned by the Resources property;
        /// InitializeComponent declares a local with the same name, which hides this field inside
        /// that method.
        /// </summary>
        private System.Resources.ResourceManager    resources     =
                                                    new System.Resources.ResourceManager(typeof(PelsaZa.SGE.Siderurgia.TermoEletrica.Fronteira.FrmItemAvaliacaoTermoeletrica));

        public FrmItemAvaliacaoTermoeletrica(BrabevexThreadContext thread) : base(thread)
        {
            // Must be created before InitializeComponent and ConfigureComponentHandler, because
            // every field component takes it as its Container and Dispose releases it.
            componBrabevexFrm       = new BrabevexEntryForm(this.Thread);
            InitializeComponent();
            // Runs after InitializeComponent so the size and skin from the thread's presentation
            // settings override the designer layout.
            this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            thread.Presentation.SetSkin(this);

            // Needs the controls built by InitializeComponent, since the field components are
            // bound to those labels and text boxes.
            this.ConfigureComponentHandler();
        }
        /// <summary>
        /// Releases the entry form first and nulls it so a second Dispose call skips it, then the
        /// designer container, then the base form.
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
        /// Binds each field of the entity to its label and edit control and sets its validation
        /// rules, then registers this form's toolbar and data handlers with the entry form.
        /// </summary>
        private void ConfigureComponentHandler()
        {
            // Runs once, from the constructor, after InitializeComponent has created the controls
            // these components bind to.
            componAutoId                 = new BrabevexAutoNum();
            componCodigo                 = new BrabevexText();
            componDescricao              = new BrabevexText();
            componTipoAvaliacao          = new BrabevexAppObject();
            componOrigemAvaliacao        = new BrabevexAppObject();
            
            // Hidden, required auto-numbered field; it is the primary key of the record
            // (PKCompons), never typed by the user.
            componAutoId.Name                       = "AutoId";
            // Name and SourceName are set to the same string for every field component here.
            componAutoId.SourceName                 = "AutoId";
            // Setting Container to the entry form links the component to that form; every
            // component here gets the same container.
            componAutoId.Container                  = componBrabevexFrm;
            componAutoId.Required                   = true;
            componAutoId.Visible                    = false;
            
            componCodigo.Name                       = "Codigo";
            componCodigo.SourceName                 = "Codigo";
            componCodigo.Container                  = componBrabevexFrm;
            componCodigo.LabelControl               = lblCodigo;
            componCodigo.EKControl                  = cpoCodigo;
            // These handler methods, defined below, call straight back into componCodigo, so
            // whatever the component routes through them ends in its own Validate and GotFocus.
            componCodigo.ValidatingHandler          = new System.ComponentModel.CancelEventHandler(this.cpoCodigo_Validating);
            componCodigo.GotFocusHandler            = new System.EventHandler(this.cpoCodigo_GotFocus);
            // Every field in this form, including the hidden key, is marked Required.
            componCodigo.Required                   = true;
            // Client-side rule "v,20" matches cpoCodigo.MaxLength of 20; change both together.
            componCodigo.ClientProviders[0]         = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,20", "");
            
            componDescricao.Name                    = "Descricao";
            componDescricao.SourceName              = "Descricao";
            componDescricao.Container               = componBrabevexFrm;
            componDescricao.LabelControl            = lblDescricao;
            componDescricao.EKControl               = cpoDescricao;
            componDescricao.ValidatingHandler       = new System.ComponentModel.CancelEventHandler(this.cpoDescricao_Validating);
            componDescricao.GotFocusHandler         = new System.EventHandler(this.cpoDescricao_GotFocus);
            componDescricao.Required                = true;
            // "v,255" matches cpoDescricao.MaxLength of 255.
            componDescricao.ClientProviders[0]      = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,255", "");
            componTipoAvaliacao.Name                = "TipoAvaliacao";
            componTipoAvaliacao.SourceName          = "TipoAvaliacao";
            componTipoAvaliacao.Container           = componBrabevexFrm;
            componTipoAvaliacao.LabelControl        = lblTipoAvaliacao;
            componTipoAvaliacao.EKControl           = cpoTipoAvaliacao;
            componTipoAvaliacao.ValidatingHandler   = new System.ComponentModel.CancelEventHandler(this.cpoTipoAvaliacao_Validating);
            componTipoAvaliacao.GotFocusHandler     = new System.EventHandler(this.cpoTipoAvaliacao_GotFocus);
            componTipoAvaliacao.Required            = true;
            // "f,2" against a server list from TipoValorAvaliacao; the combo is a DropDownList, so
            // only listed values can be chosen.
            componTipoAvaliacao.ClientProviders[0]  = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,2", "");
            // Only the two combo fields get a ServerProvider naming an entity type; the text
            // fields are checked by their ClientProviders alone.
            componTipoAvaliacao.ServerProvider      = new Brabevex.Reflection.BrabevexProviderInfo("", "e-TermoEletrica", "PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade", "TipoValorAvaliacao", "", "");
            componOrigemAvaliacao.Name              = "OrigemAvaliacao";
            componOrigemAvaliacao.SourceName        = "OrigemAvaliacao";
            componOrigemAvaliacao.Container         = componBrabevexFrm;
            componOrigemAvaliacao.LabelControl      = lblOrigemAvaliacao;
            componOrigemAvaliacao.EKControl         = cpoOrigemAvaliacao;
            componOrigemAvaliacao.ValidatingHandler = new System.ComponentModel.CancelEventHandler(this.cpoOrigemAvaliacao_Validating);
            componOrigemAvaliacao.GotFocusHandler   = new System.EventHandler(this.cpoOrigemAvaliacao_GotFocus);
            componOrigemAvaliacao.Required          = true;
            // "f,1" against a server list from OrigemItemAvaliacaoTermoeletrica.
            componOrigemAvaliacao.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "f,1", "");
            componOrigemAvaliacao.ServerProvider    = new Brabevex.Reflection.BrabevexProviderInfo("", "e-TermoEletrica", "PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade", "OrigemItemAvaliacaoTermoeletrica", "", "");

            // Points the entry form back at this form; the field components already reference the
            // entry form through Container, so the link runs both ways from here on.
            componBrabevexFrm.Form                 = this;
            // The code field is what the description line shows for the current record.
            componBrabevexFrm.DescLineCompons[0]   = this.componCodigo;
            // The key has a single component at index 0, so records are identified by AutoId
            // alone.
            componBrabevexFrm.PKCompons[0]         = this.componAutoId;
            // Plain searches open SelItemAvaliacaoTermoeletrica to pick a record.
            componBrabevexFrm.SearchProvider       = new Brabevex.Reflection.BrabevexProviderInfo("", "", "PelsaZa.SGE.Siderurgia.TermoEletrica.Fronteira", "SelItemAvaliacaoTermoeletrica", "", "");
            // Ties the form to its key, version and the ItemAvaliacaoTermoeletrica entity; without
            // this the entry form has no entity to load or save.
            componBrabevexFrm.SetComplInfo("4035", FORM_VERSION, "ItemAvaliacaoTermoeletrica", "PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade.ItemAvaliacaoTermoeletrica", false);

            // Each action the entry form raises is mapped to a handler below, and that handler
            // calls back into the entry form's own step methods, so control passes from entry form
            // to this form and back.
            componBrabevexFrm.NewHandler           = new System.EventHandler(this.btnBrabevexNew_Click);
            componBrabevexFrm.UndoHandler          = new System.EventHandler(this.btnBrabevexUndo_Click);
            componBrabevexFrm.EditHandler          = new System.EventHandler(this.btnBrabevexEdit_Click);
            componBrabevexFrm.DeleteHandler        = new System.EventHandler(this.btnBrabevexDelete_Click);
            componBrabevexFrm.SaveHandler          = new System.EventHandler(this.btnBrabevexSave_Click);
            componBrabevexFrm.SearchHandler        = new System.EventHandler(this.btnBrabevexSearch_Click);
            componBrabevexFrm.AdSearchHandler      = new System.EventHandler(this.btnBrabevexAdSearch_Click);
            // UpdateTree and LeaveExpansion use Brabevex delegate types with no parameters,
            // matching the empty methods further down.
            componBrabevexFrm.UpdateTreeHandler    = new BrabevexUpdateTreeHandler(this.brabevexObject_UpdateTree);
            componBrabevexFrm.LeaveExpansionHandler= new BrabevexLeaveExpansionHandler(this.brabevexObject_LeaveExpansion);
           componBrabevexFrm.RefreshDescLineHandler = new BrabevexRefreshDescLineHandler(this.brabevexDescLine_Refresh);
            // The fill delegate carries the refreshing flag that brabevexObject_Fill hands to each
            // of its three steps.
            componBrabevexFrm.FillHandler          = new BrabevexFillHandler(this.brabevexObject_Fill);
            componBrabevexFrm.CloseHandler         = new System.EventHandler(this.btnBrabevexClose_Click);
        }
        /// <summary>
        /// Called by the caller before showing the form; forwards the activation data and where to
        /// return results.
        /// </summary>
        public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
        {
            // Does no work of its own; the entry form receives all three arguments unchanged.
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }
public virtual void RefreshObjects()
{
    // Forwards to the entry form with no work of its own.
    this.componBrabevexFrm.RefreshObjects();
}
/// <summary>
/// Hides the base Thread with the Brabevex thread type; the cast yields null if the base thread is of
/// another type.
/// </summary>
public new BrabevexThreadContext Thread
{
get
{
return base.Thread as BrabevexThreadContext;
}
}
/// <summary>
/// Returns the field built at construction, not the local ResourceManager created inside
/// InitializeComponent.
/// </summary>
public System.Resources.ResourceManager Resources
{
get
{
return resources;
}
}

#region Inicialização de Componentes

/// <summary>
/// Builds controls only, with no Brabevex binding, so ConfigureComponentHandler must run
/// afterwards. Each label sits 17 pixels above its field and pairs are 44 pixels apart (label tops
/// 6, 50, 94, 138). Labels have TabStop off and tab indices alternate label and field, so Tab moves
/// code, description, type, origin. Both combos are DropDownList and Sorted, so items show
/// alphabetically whatever order they are added in. SuspendLayout and ResumeLayout(false) batch the
/// property sets, and false skips an immediate layout pass.
/// </summary>
private void InitializeComponent()
{
    System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PelsaZa.SGE.Siderurgia.TermoEletrica.Fronteira.FrmItemAvaliacaoTermoeletrica));
    this.components = new System.ComponentModel.Container();
    this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
    this.lblCodigo = new System.Windows.Forms.Label();
    this.cpoCodigo = new System.Windows.Forms.TextBox();
    this.lblDescricao = new System.Windows.Forms.Label();
    this.cpoDescricao = new System.Windows.Forms.TextBox();
    this.lblTipoAvaliacao = new System.Windows.Forms.Label();
    this.cpoTipoAvaliacao = new System.Windows.Forms.ComboBox();
    this.lblOrigemAvaliacao = new System.Windows.Forms.Label();
    this.cpoOrigemAvaliacao = new System.Windows.Forms.ComboBox();
    this.SuspendLayout();
    // 
    // cpoBrabevexRoot
    // 
    this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
    this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
    this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
    this.cpoBrabevexRoot.TabIndex = 1;
    this.cpoBrabevexRoot.TabStop = false;
    this.cpoBrabevexRoot.Text = "";
    this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
    this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
    this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    // 
    // lblCodigo
    // 
    this.lblCodigo.Location = new System.Drawing.Point(10, 6);
    this.lblCodigo.Name = "lblCodigo";
    this.lblCodigo.Size = new System.Drawing.Size(48, 17);
    this.lblCodigo.TabIndex = 2;
    this.lblCodigo.TabStop = false;
    this.lblCodigo.Text = "Código";
    this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.lblCodigo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
    this.lblCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    // 
    // cpoCodigo
    // 
    this.cpoCodigo.Location = new System.Drawing.Point(10, 23);
    this.cpoCodigo.MaxLength = 20;
    this.cpoCodigo.Multiline = false;
    this.cpoCodigo.Name = "cpoCodigo";
    this.cpoCodigo.TabStop = true;
    this.cpoCodigo.Size = new System.Drawing.Size(151, 17);
    this.cpoCodigo.TabIndex = 3;
    this.cpoCodigo.Text = "";
    this.cpoCodigo.WordWrap = false;
    this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    this.brabevexTip.SetToolTip(this.cpoCodigo, "Código.");
    this.cpoCodigo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.cpoCodigo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.cpoCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    // 
    // lblDescricao
    // 
    this.lblDescricao.Location = new System.Drawing.Point(10, 50);
    this.lblDescricao.Name = "lblDescricao";
    this.lblDescricao.Size = new System.Drawing.Size(69, 17);
    this.lblDescricao.TabIndex = 4;
    this.lblDescricao.TabStop = false;
    this.lblDescricao.Text = "Descrição";
    this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.lblDescricao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.lblDescricao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
    this.lblDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    // 
    // cpoDescricao
    // 
    this.cpoDescricao.Location = new System.Drawing.Point(10, 67);
    this.cpoDescricao.MaxLength = 255;
    this.cpoDescricao.Multiline = false;
    this.cpoDescricao.Name = "cpoDescricao";
    this.cpoDescricao.TabStop = true;
    this.cpoDescricao.Size = new System.Drawing.Size(753, 17);
    this.cpoDescricao.TabIndex = 5;
    this.cpoDescricao.Text = "";
    this.cpoDescricao.WordWrap = false;
    this.cpoDescricao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
    this.brabevexTip.SetToolTip(this.cpoDescricao, "Descrição.");
    this.cpoDescricao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.cpoDescricao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.cpoDescricao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    // 
    // lblTipoAvaliacao
    // 
    this.lblTipoAvaliacao.Location = new System.Drawing.Point(10, 94);
    this.lblTipoAvaliacao.Name = "lblTipoAvaliacao";
    this.lblTipoAvaliacao.Size = new System.Drawing.Size(124, 17);
    this.lblTipoAvaliacao.TabIndex = 6;
    this.lblTipoAvaliacao.TabStop = false;
    this.lblTipoAvaliacao.Text = "Tipo de Avaliação";
    this.lblTipoAvaliacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.lblTipoAvaliacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.lblTipoAvaliacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
    this.lblTipoAvaliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    // 
    // cpoTipoAvaliacao
    // 
    this.cpoTipoAvaliacao.Location = new System.Drawing.Point(10, 111);
    this.cpoTipoAvaliacao.Name = "cpoTipoAvaliacao";
    this.cpoTipoAvaliacao.DropDownWidth = 121;
    this.cpoTipoAvaliacao.MaxDropDownItems = 10;
    this.cpoTipoAvaliacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cpoTipoAvaliacao.Size = new System.Drawing.Size(179, 17);
    this.cpoTipoAvaliacao.Sorted = true;
    this.cpoTipoAvaliacao.TabIndex = 7;
    this.cpoTipoAvaliacao.TabStop = true;
    this.cpoTipoAvaliacao.Text = "";
        this.brabevexTip.SetToolTip(this.cpoTipoAvaliacao, "Tipo de Avaliação, se o valor do Item será em Media, Valor ou Valor e Valor Minimo e Valor Máximo.");
    this.cpoTipoAvaliacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.cpoTipoAvaliacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.cpoTipoAvaliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    // 
    // lblOrigemAvaliacao
    // 
    this.lblOrigemAvaliacao.Location = new System.Drawing.Point(10, 138);
    this.lblOrigemAvaliacao.Name = "lblOrigemAvaliacao";
    this.lblOrigemAvaliacao.Size = new System.Drawing.Size(137, 17);
    this.lblOrigemAvaliacao.TabIndex = 8;
    this.lblOrigemAvaliacao.TabStop = false;
    this.lblOrigemAvaliacao.Text = "Origem de Avaliação";
    this.lblOrigemAvaliacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.lblOrigemAvaliacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.lblOrigemAvaliacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
    this.lblOrigemAvaliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    // 
    // cpoOrigemAvaliacao
    // 
    this.cpoOrigemAvaliacao.Location = new System.Drawing.Point(10, 155);
    this.cpoOrigemAvaliacao.Name = "cpoOrigemAvaliacao";
    this.cpoOrigemAvaliacao.DropDownWidth = 121;
    this.cpoOrigemAvaliacao.MaxDropDownItems = 10;
    this.cpoOrigemAvaliacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cpoOrigemAvaliacao.Size = new System.Drawing.Size(172, 17);
    this.cpoOrigemAvaliacao.Sorted = true;
    this.cpoOrigemAvaliacao.TabIndex = 9;
    this.cpoOrigemAvaliacao.TabStop = true;
    this.cpoOrigemAvaliacao.Text = "";
        this.brabevexTip.SetToolTip(this.cpoOrigemAvaliacao, "Origem de Avaliação.");
    this.cpoOrigemAvaliacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
    this.cpoOrigemAvaliacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
    this.cpoOrigemAvaliacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
    // 
    // FrmItemAvaliacaoTermoeletrica
    // 
    this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                  this.cpoBrabevexRoot});
    this.Name = "FrmItemAvaliacaoTermoeletrica";
    this.Text = "Item de Avaliação da Termoelétrica";
    this.lblBrabevexFormName.Text = "Item de Avaliação da Termoelétrica";
    brabevexTip.SetToolTip(this, "Item de Avaliação da Termoeletrica,");
    this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                               this.lblCodigo,
                                                                               this.cpoCodigo,
                                                                               this.lblDescricao,
                                                                               this.cpoDescricao,
                                                                               this.lblTipoAvaliacao,
                                                                               this.cpoTipoAvaliacao,
                                                                               this.lblOrigemAvaliacao,
                                                                               this.cpoOrigemAvaliacao});

    this.ShowInTaskbar = false;
    this.ResumeLayout(false);
}



/// <summary>
/// Passes the focus event to componCodigo with sender and arguments unchanged; the other GotFocus
/// handlers below have the same shape for their own components.
/// </summary>
public void cpoCodigo_GotFocus(object sender, System.EventArgs e)
{
    this.componCodigo.GotFocus(sender, e);
}

/// <summary>
/// Any exception from the field rule cancels the Validating event, which keeps focus in the control
/// until the value passes.
/// </summary>
public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
    try
    { this.componCodigo.Validate(this.cpoCodigo.Text); }
    catch(Exception)
    { e.Cancel = true; }
}
public void cpoDescricao_GotFocus(object sender, System.EventArgs e)
{
    this.componDescricao.GotFocus(sender, e);
}

/// <summary>
/// Same rule as cpoCodigo_Validating: the description text goes to componDescricao.Validate and any
/// exception cancels the event.
/// </summary>
public void cpoDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
    try
    { this.componDescricao.Validate(this.cpoDescricao.Text); }
    catch(Exception)
    { e.Cancel = true; }
}
public void cpoTipoAvaliacao_GotFocus(object sender, System.EventArgs e)
{
    this.componTipoAvaliacao.GotFocus(sender, e);
}

/// <summary>
/// For a DropDownList combo, Text is the selected item's display text, so that is the value
/// componTipoAvaliacao.Validate checks; with nothing selected it is an empty string.
/// </summary>
public void cpoTipoAvaliacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
    try
    { this.componTipoAvaliacao.Validate(this.cpoTipoAvaliacao.Text); }
    catch(Exception)
    { e.Cancel = true; }
}
public void cpoOrigemAvaliacao_GotFocus(object sender, System.EventArgs e)
{
    this.componOrigemAvaliacao.GotFocus(sender, e);
}

/// <summary>
/// Same pattern for the origin list, checked by componOrigemAvaliacao.
/// </summary>
public void cpoOrigemAvaliacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
{
    try
    { this.componOrigemAvaliacao.Validate(this.cpoOrigemAvaliacao.Text); }
    catch(Exception)
    { e.Cancel = true; }
}

#endregion
/// <summary>
/// Registered as LeaveExpansionHandler in ConfigureComponentHandler; the body is empty, so that
/// callback has no effect on this form.
/// </summary>
public void brabevexObject_LeaveExpansion()
{
}

/// <summary>
/// Rebuilds the description line from the current record. On error, a Brabevex exception is raised
/// only if none is pending (Number is 0), so an earlier, more specific error is not overwritten
/// before it is shown.
/// </summary>
public void brabevexDescLine_Refresh()
{
    try
    {
        // If GetDescLine throws, SetDescLine is skipped and control goes straight to the catch
        // block.
        string descLine = this.componBrabevexFrm.GetDescLine();
        this.componBrabevexFrm.SetDescLine(descLine);
    }
    catch(Exception e)
    {
        if (this.Thread.Exception.Number == 0)
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
        // Runs whether the error was raised here or was already pending, so the pending error is
        // shown in either case.
        this.Thread.Presentation.ShowException();
    }
}
/// <summary>
/// Registered as UpdateTreeHandler; its empty body means tree updates from the entry form change
/// nothing on this form.
/// </summary>
public void brabevexObject_UpdateTree()
{
}

/// <summary>
/// Loads the record into the controls in three ordered phases: pre, fill, post. refreshing is
/// passed through unchanged to each.
/// </summary>
public void brabevexObject_Fill(bool refreshing)
{
    try
    {
        this.componBrabevexFrm.FillObjectPre(refreshing);
        this.componBrabevexFrm.FillObject(refreshing);
        this.componBrabevexFrm.FillObjectPos(refreshing);
    }
    catch(Exception e)
    {
        if (this.Thread.Exception.Number == 0)
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
        this.Thread.Presentation.ShowException();
    }
}
#region Eventos - do formulário Action

/// <summary>
/// Advanced search is two-step: while the current event is not RECOVER the first click prepares the
/// filter; once in RECOVER the next click runs it and loads the matching records.
/// </summary>
public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
{
    try
    {
        // CurrentEvent is read fresh on each click, so the branch taken follows whatever state the
        // previous call left behind.
        if (this.componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.RECOVER)
            this.componBrabevexFrm.AdPrepareFiltering();
        else
            this.componBrabevexFrm.AdRecoverObjects();
    }
    catch(Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
    }
}

/// <summary>
/// ClosePre decides the dialog result and whether a record was selected; Close uses those values,
/// so the order cannot change.
/// </summary>
public void btnBrabevexClose_Click(object sender, System.EventArgs e)
{
    // new DialogResult() is the enum's zero value, DialogResult.None, and selected starts false;
    // both are out arguments, so ClosePre must assign them and these starting values never reach
    // Close.
    DialogResult result = new DialogResult();
    bool         selected = false;

    try
    {
        this.componBrabevexFrm.ClosePre(out result, out selected);
        this.componBrabevexFrm.Close(result, selected);
        // ClosePos runs only if Close returned without throwing.
        this.componBrabevexFrm.ClosePos();
    }
    catch(Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
    }
}

/// <summary>
/// Each toolbar action runs the entry form's Pre, main and Pos steps in that order; if one throws,
/// the later steps are skipped and the exception is shown.
/// </summary>
public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
{
    try
    {
        this.componBrabevexFrm.DeleteObjectPre();
        this.componBrabevexFrm.DeleteObject();
        this.componBrabevexFrm.DeleteObjectPos();
    }
    catch(Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
    }
}

/// <summary>
/// Same Pre, main and Pos shape and the same error path as btnBrabevexDelete_Click.
/// </summary>
public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
{
    try
    {
        this.componBrabevexFrm.EditObjectPre();
        this.componBrabevexFrm.EditObject();
        this.componBrabevexFrm.EditObjectPos();
    }
    catch(Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
    }
}

public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
{
}

public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
{
}

public void btnBrabevexLast_Click(object sender, System.EventArgs e)
{
}

/// <summary>
/// Registered as NewHandler; CreateNewObject is the main step between its Pre and Pos calls.
/// </summary>
public void btnBrabevexNew_Click(object sender, System.EventArgs e)
{
    try
    {
        this.componBrabevexFrm.CreateNewObjectPre();
        this.componBrabevexFrm.CreateNewObject();
        this.componBrabevexFrm.CreateNewObjectPos();
    }
    catch(Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
    }
}

public void btnBrabevexNext_Click(object sender, System.EventArgs e)
{
}
public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
{
}

/// <summary>
/// SaveObjectPre sets saveResult, and SaveObjectPos receives it after the server save; if the save
/// throws, the post step does not run.
/// </summary>
public void btnBrabevexSave_Click(object sender, System.EventArgs e)
{
    // Zero value of the enum; as an out argument it is overwritten by SaveObjectPre before
    // anything reads it.
    TELOSOBJECT_EVENT_TYPE saveResult = new TELOSOBJECT_EVENT_TYPE();

    try
    {
        this.componBrabevexFrm.SaveObjectPre(out saveResult);
        // SaveObjectOnServer takes no argument and returns nothing here, so the value handed to
        // SaveObjectPos is the one set by the Pre step.
        this.componBrabevexFrm.SaveObjectOnServer();
        this.componBrabevexFrm.SaveObjectPos(saveResult);
    }
    catch(Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
    }
}
/// <summary>
/// A single call with no Pre or Pos step, unlike the other record actions, but with the same error
/// path.
/// </summary>
public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
{
    try
    {
        this.componBrabevexFrm.SearchObject();
    }
    catch(Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
    }
}
public void btnBrabevexState_Click(object sender, System.EventArgs e)
{
}

/// <summary>
/// undoResult is filled by the Pre step and may be changed by UndoObjectEvent before the Pos step
/// reads it.
/// </summary>
public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
{
    // Starts as the enum's zero value and is replaced by the out assignment in UndoObjectEventPre
    // before the ref call sees it.
    TELOSOBJECT_EVENT_TYPE undoResult = new TELOSOBJECT_EVENT_TYPE();
    try
    {
        this.componBrabevexFrm.UndoObjectEventPre(out undoResult);
        this.componBrabevexFrm.UndoObjectEvent(ref undoResult);
        this.componBrabevexFrm.UndoObjectEventPos(undoResult);
    }
    catch(Exception ex)
    {
        if (this.Thread.Exception.Number == 0)
            this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
        this.Thread.Presentation.ShowException();
    }
}
#endregion // btn_event
	}
}
