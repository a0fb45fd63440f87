/*
 * Runs the payment entry screen: a form with four tabs for the payment's basic data, its payment
 * type, and two list grids. Every toolbar, field and grid event is forwarded to a framework
 * component. Toolbar actions go to the single entry-form component, usually as a Pre step, the
 * action and a Pos step. Field focus and validation events go to one component per field, and grid
 * events go to one grid component per list. All handlers share one error pattern: a generic error
 * is raised on the thread's exception object only when no error number is set yet, and then the
 * error is shown. The delete handler adds local checks and confirmations, and it calls the server
 * for the confirmation text when the payment is paid. The explicit interface members at the end
 * only expose base-form controls and window operations to the framework.
 */
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira {
    
    public partial class FrmPagamento : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet {
        
        /// <summary>
        /// Construction order matters. InitializeComponent reads
        /// this.Thread.Presentation.ImageList, so the base constructor must already have stored the
        /// thread. The size and skin are applied after the controls exist, and component handlers
        /// are wired last, once every control they bind to has been created.
        /// </summary>
        public FrmPagamento(Brabevex.Client.Context.BrabevexThreadContext thread) : 
                base(thread) {
            // The version identifier is stored on the instance before anything else is built. This
            // class only assigns it and never reads or compares it.
            this.FORM_VERSION = "4113ada1-fffe-466f-af71-37607f6c1e30";
            // Dispose tests this field for null before disposing it. InitializeComponent replaces
            // the null with a new Container, so the test only matters if that method never ran.
            this.components = null;
            // This manager is kept in a field and returned by the Resources property.
            // InitializeComponent creates its own local manager under the same name and does not
            // use this field.
            this.resources = new System.Resources.ResourceManager(typeof(FrmPagamento));
            // The entry-form component is created before InitializeComponent and disposed first in
            // Dispose. It is the owner of all Pre, main and Pos steps used by the handlers below.
            this.componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm(this.Thread);
            // When this returns, every control field is non-null, all four tab pages sit inside
            // cpoTabs, and cpoTabs is the form's only added control.
            this.InitializeComponent();
            // The designer layout is overridden with the size configured for the presentation, so
            // every entry form opens at the same size.
            this.Size = new System.Drawing.Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            // The skin is given the form only after the controls exist and the configured size is
            // set, so it sees the final control tree.
            thread.Presentation.SetSkin(this);
            this.ConfigureComponentHandler();
        }
        
        // IDisposable
        public override void Dispose() {
            // The component is set to null after it is disposed, so a second call to Dispose skips
            // it instead of disposing it twice.
            if ((this.componBrabevexFrm != null)) {
                // Disposing this component first releases the owner of every Pre, main and Pos
                // step before the container and the base form go away.
                this.componBrabevexFrm.Dispose();
                this.componBrabevexFrm = null;
            }
            // components is disposed but left non-null, unlike the entry-form component above.
            if ((this.components != null)) {
                this.components.Dispose();
            }
            // The base form is released last, after both objects this class owns.
            base.Dispose();
        }
        
        /// <summary>
        /// Prepare passes all three arguments unchanged to the entry-form component and keeps no
        /// copy of them on the form. It is virtual, so a derived form can change activation.
        /// </summary>
        public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo) {
            // This throws a NullReferenceException if Dispose has already set the component to
            // null.
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }
        
        /// <summary>
        /// RefreshObjects is a plain pass-through to the entry-form component. It is virtual for
        /// the same reason as Prepare.
        /// </summary>
        public virtual void RefreshObjects() {
            this.componBrabevexFrm.RefreshObjects();
        }
        
        /// <summary>
        /// This returns the same instance that every handler uses, so callers act on the form's
        /// live state. After Dispose it returns null.
        /// </summary>
        public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon {
            get {
                return this.componBrabevexFrm;
            }
        }
        
        /// <summary>
        /// This hides the base Thread with a typed view. Each this.Thread use in the class goes
        /// through it, including the image-list reads in InitializeComponent.
        /// </summary>
        public Brabevex.Client.Context.BrabevexThreadContext Thread {
            get {
                // The as cast gives null instead of throwing when the base thread is not a
                // BrabevexThreadContext. Any member access through it would then fail with a
                // NullReferenceException.
                return (base.Thread as Brabevex.Client.Context.BrabevexThreadContext);
            }
        }
        
        /// <summary>
        /// This returns the manager built in the constructor, not the local one inside
        /// InitializeComponent.
        /// </summary>
        public System.Resources.ResourceManager Resources {
            get {
                return this.resources;
            }
        }
        
        /// <summary>
        /// This builds the four tabs and their controls. The lookup buttons read the image list
        /// from the thread's presentation, so this.Thread must already be set when this method
        /// runs. Each Tag value names the lookup that its button belongs to.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmPagamento));
            this.components = new System.ComponentModel.Container();
            this.cpoTabs = new System.Windows.Forms.TabControl();
            this.cpoTabDadosBasicos = new System.Windows.Forms.TabPage();
            this.lblNumero = new System.Windows.Forms.Label();
            this.cpoNumero = new System.Windows.Forms.TextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.cpoData = new System.Windows.Forms.TextBox();
            this.lblValorOriginal = new System.Windows.Forms.Label();
            this.cpoValorOriginal = new System.Windows.Forms.TextBox();
            this.lblValorAPagar = new System.Windows.Forms.Label();
            this.cpoValorAPagar = new System.Windows.Forms.TextBox();
            this.cpoPago = new System.Windows.Forms.CheckBox();
            this.cpoCancelado = new System.Windows.Forms.CheckBox();
            this.cpoTabTipoPagamento = new System.Windows.Forms.TabPage();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cpoTipo = new System.Windows.Forms.ComboBox();
            this.lblCompromissoAdiantamento = new System.Windows.Forms.Label();
            this.cpoCompromissoAdiantamento = new System.Windows.Forms.TextBox();
            this.btnCompromissoAdiantamento = new System.Windows.Forms.Button();
            this.lblCompromissoAdiantamentoPF = new System.Windows.Forms.Label();
            this.lblCredorDevolucao = new System.Windows.Forms.Label();
            this.cpoCredorDevolucao = new System.Windows.Forms.TextBox();
            this.btnCredorDevolucao = new System.Windows.Forms.Button();
            this.lblCredorDevolucaoPF = new System.Windows.Forms.Label();
            this.lblClienteEncontroContas = new System.Windows.Forms.Label();
            this.cpoClienteEncontroContas = new System.Windows.Forms.TextBox();
            this.btnClienteEncontroContas = new System.Windows.Forms.Button();
            this.lblClienteEncontroContasPF = new System.Windows.Forms.Label();
            this.lblTipoDocumentoPagamento = new System.Windows.Forms.Label();
            this.cpoTipoDocumentoPagamento = new System.Windows.Forms.TextBox();
            this.btnTipoDocumentoPagamento = new System.Windows.Forms.Button();
            this.lblTipoDocumentoPagamentoPF = new System.Windows.Forms.Label();
            this.lblNumeroDocumentoPagamento = new System.Windows.Forms.Label();
            this.cpoNumeroDocumentoPagamento = new System.Windows.Forms.TextBox();
            this.lblDocumentoBC = new System.Windows.Forms.Label();
            this.cpoDocumentoBC = new System.Windows.Forms.TextBox();
            this.btnDocumentoBC = new System.Windows.Forms.Button();
            this.lblDocumentoBCPF = new System.Windows.Forms.Label();
            this.lblObservacoes = new System.Windows.Forms.Label();
            this.cpoObservacoes = new System.Windows.Forms.TextBox();
            this.cpoTabCDComplementares = new System.Windows.Forms.TabPage();
            this.lblCDComplementares = new System.Windows.Forms.LinkLabel();
            this.dgCDComplementares = new System.Windows.Forms.ListView();
            this.cpoEncontro = new System.Windows.Forms.TabPage();
            this.lblEncontroContas = new System.Windows.Forms.LinkLabel();
            this.dgEncontroContas = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // cpoTabs
            this.cpoTabs.Name = "cpoTabs";
            this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTabs.Location = new System.Drawing.Point(10, 122);
            this.cpoTabs.Size = new System.Drawing.Size(793, 512);
            this.cpoTabs.TabIndex = 1;
            this.cpoTabs.Text = "";
            this.cpoTabs.TabStop = true;
            this.cpoTabs.SelectedIndex = 0;
            // cpoTabDadosBasicos
            this.cpoTabDadosBasicos.Name = "cpoTabDadosBasicos";
            this.cpoTabDadosBasicos.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabDadosBasicos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabDadosBasicos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTabDadosBasicos.Location = new System.Drawing.Point(0, 0);
            this.cpoTabDadosBasicos.Size = new System.Drawing.Size(785, 484);
            this.cpoTabDadosBasicos.TabIndex = 2;
            this.cpoTabDadosBasicos.Text = "Dados Básicos do Pagamento";
            this.cpoTabDadosBasicos.TabStop = true;
            this.cpoTabDadosBasicos.Tag = "";
            // lblNumero
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNumero.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(10, 6);
            this.lblNumero.Size = new System.Drawing.Size(137, 17);
            this.lblNumero.TabIndex = 3;
            this.lblNumero.Text = "Numero do pagamento";
            this.lblNumero.TabStop = false;
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoNumero
            this.cpoNumero.Name = "cpoNumero";
            this.cpoNumero.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNumero.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNumero.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoNumero.Location = new System.Drawing.Point(10, 23);
            this.cpoNumero.Size = new System.Drawing.Size(41, 17);
            this.cpoNumero.TabIndex = 4;
            this.cpoNumero.Text = "";
            this.brabevexTip.SetToolTip(this.cpoNumero, "Numero do pagamento");
            this.cpoNumero.TabStop = true;
            this.cpoNumero.MaxLength = 5;
            this.cpoNumero.Multiline = false;
            this.cpoNumero.WordWrap = false;
            this.cpoNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // lblData
            this.lblData.Name = "lblData";
            this.lblData.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblData.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.Location = new System.Drawing.Point(10, 50);
            this.lblData.Size = new System.Drawing.Size(124, 17);
            this.lblData.TabIndex = 5;
            this.lblData.Text = "Data do Pagamento";
            this.lblData.TabStop = false;
            this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoData
            this.cpoData.Name = "cpoData";
            this.cpoData.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoData.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoData.Location = new System.Drawing.Point(10, 67);
            this.cpoData.Size = new System.Drawing.Size(110, 17);
            this.cpoData.TabIndex = 6;
            this.cpoData.Text = "";
            this.brabevexTip.SetToolTip(this.cpoData, "Data do Pagamento");
            this.cpoData.TabStop = true;
            this.cpoData.MaxLength = 10;
            this.cpoData.Multiline = false;
            this.cpoData.WordWrap = false;
            this.cpoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // lblValorOriginal
            this.lblValorOriginal.Name = "lblValorOriginal";
            this.lblValorOriginal.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblValorOriginal.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblValorOriginal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorOriginal.Location = new System.Drawing.Point(10, 94);
            this.lblValorOriginal.Size = new System.Drawing.Size(110, 17);
            this.lblValorOriginal.TabIndex = 7;
            this.lblValorOriginal.Text = "Valor Liquidado";
            this.lblValorOriginal.TabStop = false;
            this.lblValorOriginal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoValorOriginal
            this.cpoValorOriginal.Name = "cpoValorOriginal";
            this.cpoValorOriginal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoValorOriginal.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoValorOriginal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoValorOriginal.Location = new System.Drawing.Point(10, 111);
            this.cpoValorOriginal.Size = new System.Drawing.Size(103, 17);
            this.cpoValorOriginal.TabIndex = 8;
            this.cpoValorOriginal.Text = "";
            this.brabevexTip.SetToolTip(this.cpoValorOriginal, "Valor do pagamento sem acrécimos");
            this.cpoValorOriginal.TabStop = true;
            this.cpoValorOriginal.MaxLength = 13;
            this.cpoValorOriginal.Multiline = false;
            this.cpoValorOriginal.WordWrap = false;
            this.cpoValorOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // lblValorAPagar
            this.lblValorAPagar.Name = "lblValorAPagar";
            this.lblValorAPagar.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblValorAPagar.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblValorAPagar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorAPagar.Location = new System.Drawing.Point(10, 138);
            this.lblValorAPagar.Size = new System.Drawing.Size(131, 17);
            this.lblValorAPagar.TabIndex = 9;
            this.lblValorAPagar.Text = "Total do Pagamento";
            this.lblValorAPagar.TabStop = false;
            this.lblValorAPagar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoValorAPagar
            this.cpoValorAPagar.Name = "cpoValorAPagar";
            this.cpoValorAPagar.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoValorAPagar.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoValorAPagar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoValorAPagar.Location = new System.Drawing.Point(10, 155);
            this.cpoValorAPagar.Size = new System.Drawing.Size(103, 17);
            this.cpoValorAPagar.TabIndex = 10;
            this.cpoValorAPagar.Text = "";
            this.brabevexTip.SetToolTip(this.cpoValorAPagar, "Total do Pagamento");
            this.cpoValorAPagar.TabStop = true;
            this.cpoValorAPagar.MaxLength = 13;
            this.cpoValorAPagar.Multiline = false;
            this.cpoValorAPagar.WordWrap = false;
            this.cpoValorAPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // cpoPago
            this.cpoPago.Name = "cpoPago";
            this.cpoPago.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoPago.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.cpoPago.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoPago.Location = new System.Drawing.Point(10, 192);
            this.cpoPago.Size = new System.Drawing.Size(55, 17);
            this.cpoPago.TabIndex = 11;
            this.cpoPago.Text = "Pago";
            this.brabevexTip.SetToolTip(this.cpoPago, "Pago");
            this.cpoPago.TabStop = true;
            this.cpoPago.Checked = false;
            this.cpoPago.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoPago.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoPago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoCancelado
            this.cpoCancelado.Name = "cpoCancelado";
            this.cpoCancelado.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoCancelado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.cpoCancelado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoCancelado.Location = new System.Drawing.Point(10, 229);
            this.cpoCancelado.Size = new System.Drawing.Size(96, 17);
            this.cpoCancelado.TabIndex = 12;
            this.cpoCancelado.Text = "Cancelado";
            this.brabevexTip.SetToolTip(this.cpoCancelado, "Cancelado");
            this.cpoCancelado.TabStop = true;
            this.cpoCancelado.Checked = false;
            this.cpoCancelado.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoCancelado.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoTabDadosBasicos
            this.cpoTabDadosBasicos.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.lblNumero,
                        this.cpoNumero,
                        this.lblData,
                        this.cpoData,
                        this.lblValorOriginal,
                        this.cpoValorOriginal,
                        this.lblValorAPagar,
                        this.cpoValorAPagar,
                        this.cpoPago,
                        this.cpoCancelado});
            // cpoTabTipoPagamento
            this.cpoTabTipoPagamento.Name = "cpoTabTipoPagamento";
            this.cpoTabTipoPagamento.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabTipoPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabTipoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTabTipoPagamento.Location = new System.Drawing.Point(0, 0);
            this.cpoTabTipoPagamento.Size = new System.Drawing.Size(785, 484);
            this.cpoTabTipoPagamento.TabIndex = 13;
            this.cpoTabTipoPagamento.Text = "Tipo de Pagamento";
            this.cpoTabTipoPagamento.TabStop = true;
            this.cpoTabTipoPagamento.Tag = "";
            // lblTipo
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTipo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.Location = new System.Drawing.Point(10, 6);
            this.lblTipo.Size = new System.Drawing.Size(34, 17);
            this.lblTipo.TabIndex = 14;
            this.lblTipo.Text = "Tipo";
            this.lblTipo.TabStop = false;
            this.lblTipo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoTipo
            this.cpoTipo.Name = "cpoTipo";
            this.cpoTipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTipo.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTipo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTipo.Location = new System.Drawing.Point(10, 23);
            this.cpoTipo.Size = new System.Drawing.Size(248, 17);
            this.cpoTipo.TabIndex = 15;
            this.cpoTipo.Text = "";
            this.brabevexTip.SetToolTip(this.cpoTipo, "Tipo");
            this.cpoTipo.TabStop = true;
            this.cpoTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoTipo.DropDownWidth = 121;
            this.cpoTipo.MaxDropDownItems = 10;
            this.cpoTipo.Sorted = true;
            // lblCompromissoAdiantamento
            this.lblCompromissoAdiantamento.Name = "lblCompromissoAdiantamento";
            this.lblCompromissoAdiantamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCompromissoAdiantamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblCompromissoAdiantamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompromissoAdiantamento.Location = new System.Drawing.Point(10, 50);
            this.lblCompromissoAdiantamento.Size = new System.Drawing.Size(82, 17);
            this.lblCompromissoAdiantamento.TabIndex = 16;
            this.lblCompromissoAdiantamento.Text = "Compromisso";
            this.lblCompromissoAdiantamento.TabStop = false;
            this.lblCompromissoAdiantamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoCompromissoAdiantamento
            this.cpoCompromissoAdiantamento.Name = "cpoCompromissoAdiantamento";
            this.cpoCompromissoAdiantamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoCompromissoAdiantamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoCompromissoAdiantamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoCompromissoAdiantamento.Location = new System.Drawing.Point(10, 67);
            this.cpoCompromissoAdiantamento.Size = new System.Drawing.Size(76, 17);
            this.cpoCompromissoAdiantamento.TabIndex = 17;
            this.cpoCompromissoAdiantamento.Text = "";
            this.brabevexTip.SetToolTip(this.cpoCompromissoAdiantamento, "Compromisso de Adiantamento");
            this.cpoCompromissoAdiantamento.TabStop = true;
            this.cpoCompromissoAdiantamento.MaxLength = 9;
            this.cpoCompromissoAdiantamento.Multiline = false;
            this.cpoCompromissoAdiantamento.WordWrap = false;
            this.cpoCompromissoAdiantamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // btnCompromissoAdiantamento
            this.btnCompromissoAdiantamento.Name = "btnCompromissoAdiantamento";
            this.btnCompromissoAdiantamento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCompromissoAdiantamento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCompromissoAdiantamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCompromissoAdiantamento.Location = new System.Drawing.Point(96, 67);
            this.btnCompromissoAdiantamento.Size = new System.Drawing.Size(22, 22);
            this.btnCompromissoAdiantamento.TabIndex = 18;
            this.btnCompromissoAdiantamento.Text = "";
            this.btnCompromissoAdiantamento.TabStop = false;
            this.btnCompromissoAdiantamento.Tag = "CompromissoAdiantamento";
            this.btnCompromissoAdiantamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCompromissoAdiantamento.ImageList = this.Thread.Presentation.ImageList;
            this.btnCompromissoAdiantamento.ImageIndex = 12;
            this.btnCompromissoAdiantamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCompromissoAdiantamento.BackColor = System.Drawing.Color.Transparent;
            // lblCompromissoAdiantamentoPF
            this.lblCompromissoAdiantamentoPF.Name = "lblCompromissoAdiantamentoPF";
            this.lblCompromissoAdiantamentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCompromissoAdiantamentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblCompromissoAdiantamentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompromissoAdiantamentoPF.Location = new System.Drawing.Point(128, 67);
            this.lblCompromissoAdiantamentoPF.Size = new System.Drawing.Size(627, 21);
            this.lblCompromissoAdiantamentoPF.TabIndex = 19;
            this.lblCompromissoAdiantamentoPF.Text = "";
            this.lblCompromissoAdiantamentoPF.TabStop = false;
            this.lblCompromissoAdiantamentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCompromissoAdiantamentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // lblCredorDevolucao
            this.lblCredorDevolucao.Name = "lblCredorDevolucao";
            this.lblCredorDevolucao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCredorDevolucao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblCredorDevolucao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredorDevolucao.Location = new System.Drawing.Point(10, 94);
            this.lblCredorDevolucao.Size = new System.Drawing.Size(48, 17);
            this.lblCredorDevolucao.TabIndex = 20;
            this.lblCredorDevolucao.Text = "Credor";
            this.lblCredorDevolucao.TabStop = false;
            this.lblCredorDevolucao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoCredorDevolucao
            this.cpoCredorDevolucao.Name = "cpoCredorDevolucao";
            this.cpoCredorDevolucao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoCredorDevolucao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoCredorDevolucao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoCredorDevolucao.Location = new System.Drawing.Point(10, 111);
            this.cpoCredorDevolucao.Size = new System.Drawing.Size(131, 17);
            this.cpoCredorDevolucao.TabIndex = 21;
            this.cpoCredorDevolucao.Text = "";
            this.brabevexTip.SetToolTip(this.cpoCredorDevolucao, "Credor da Devolução");
            this.cpoCredorDevolucao.TabStop = true;
            this.cpoCredorDevolucao.MaxLength = 17;
            this.cpoCredorDevolucao.Multiline = false;
            this.cpoCredorDevolucao.WordWrap = false;
            this.cpoCredorDevolucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // btnCredorDevolucao
            this.btnCredorDevolucao.Name = "btnCredorDevolucao";
            this.btnCredorDevolucao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCredorDevolucao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCredorDevolucao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCredorDevolucao.Location = new System.Drawing.Point(151, 111);
            this.btnCredorDevolucao.Size = new System.Drawing.Size(22, 22);
            this.btnCredorDevolucao.TabIndex = 22;
            this.btnCredorDevolucao.Text = "";
            this.btnCredorDevolucao.TabStop = false;
            this.btnCredorDevolucao.Tag = "CredorDevolucao";
            this.btnCredorDevolucao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCredorDevolucao.ImageList = this.Thread.Presentation.ImageList;
            this.btnCredorDevolucao.ImageIndex = 12;
            this.btnCredorDevolucao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnCredorDevolucao.BackColor = System.Drawing.Color.Transparent;
            // lblCredorDevolucaoPF
            this.lblCredorDevolucaoPF.Name = "lblCredorDevolucaoPF";
            this.lblCredorDevolucaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCredorDevolucaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblCredorDevolucaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredorDevolucaoPF.Location = new System.Drawing.Point(183, 111);
            this.lblCredorDevolucaoPF.Size = new System.Drawing.Size(351, 21);
            this.lblCredorDevolucaoPF.TabIndex = 23;
            this.lblCredorDevolucaoPF.Text = "";
            this.lblCredorDevolucaoPF.TabStop = false;
            this.lblCredorDevolucaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCredorDevolucaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // lblClienteEncontroContas
            this.lblClienteEncontroContas.Name = "lblClienteEncontroContas";
            this.lblClienteEncontroContas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblClienteEncontroContas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblClienteEncontroContas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteEncontroContas.Location = new System.Drawing.Point(10, 138);
            this.lblClienteEncontroContas.Size = new System.Drawing.Size(55, 17);
            this.lblClienteEncontroContas.TabIndex = 24;
            this.lblClienteEncontroContas.Text = "Cliente";
            this.lblClienteEncontroContas.TabStop = false;
            this.lblClienteEncontroContas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoClienteEncontroContas
            this.cpoClienteEncontroContas.Name = "cpoClienteEncontroContas";
            this.cpoClienteEncontroContas.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoClienteEncontroContas.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoClienteEncontroContas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoClienteEncontroContas.Location = new System.Drawing.Point(10, 155);
            this.cpoClienteEncontroContas.Size = new System.Drawing.Size(131, 17);
            this.cpoClienteEncontroContas.TabIndex = 25;
            this.cpoClienteEncontroContas.Text = "";
            this.brabevexTip.SetToolTip(this.cpoClienteEncontroContas, "Cliente do Encontro de Contas");
            this.cpoClienteEncontroContas.TabStop = true;
            this.cpoClienteEncontroContas.MaxLength = 17;
            this.cpoClienteEncontroContas.Multiline = false;
            this.cpoClienteEncontroContas.WordWrap = false;
            this.cpoClienteEncontroContas.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // btnClienteEncontroContas
            this.btnClienteEncontroContas.Name = "btnClienteEncontroContas";
            this.btnClienteEncontroContas.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnClienteEncontroContas.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnClienteEncontroContas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClienteEncontroContas.Location = new System.Drawing.Point(151, 155);
            this.btnClienteEncontroContas.Size = new System.Drawing.Size(22, 22);
            this.btnClienteEncontroContas.TabIndex = 26;
            this.btnClienteEncontroContas.Text = "";
            this.btnClienteEncontroContas.TabStop = false;
            this.btnClienteEncontroContas.Tag = "ClienteEncontroContas";
            this.btnClienteEncontroContas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnClienteEncontroContas.ImageList = this.Thread.Presentation.ImageList;
            this.btnClienteEncontroContas.ImageIndex = 12;
            this.btnClienteEncontroContas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnClienteEncontroContas.BackColor = System.Drawing.Color.Transparent;
            // lblClienteEncontroContasPF
            this.lblClienteEncontroContasPF.Name = "lblClienteEncontroContasPF";
            this.lblClienteEncontroContasPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblClienteEncontroContasPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblClienteEncontroContasPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteEncontroContasPF.Location = new System.Drawing.Point(183, 155);
            this.lblClienteEncontroContasPF.Size = new System.Drawing.Size(282, 21);
            this.lblClienteEncontroContasPF.TabIndex = 27;
            this.lblClienteEncontroContasPF.Text = "";
            this.lblClienteEncontroContasPF.TabStop = false;
            this.lblClienteEncontroContasPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblClienteEncontroContasPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // lblTipoDocumentoPagamento
            this.lblTipoDocumentoPagamento.Name = "lblTipoDocumentoPagamento";
            this.lblTipoDocumentoPagamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTipoDocumentoPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblTipoDocumentoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoDocumentoPagamento.Location = new System.Drawing.Point(10, 182);
            this.lblTipoDocumentoPagamento.Size = new System.Drawing.Size(124, 17);
            this.lblTipoDocumentoPagamento.TabIndex = 28;
            this.lblTipoDocumentoPagamento.Text = "Tipo de Documento";
            this.lblTipoDocumentoPagamento.TabStop = false;
            this.lblTipoDocumentoPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoTipoDocumentoPagamento
            this.cpoTipoDocumentoPagamento.Name = "cpoTipoDocumentoPagamento";
            this.cpoTipoDocumentoPagamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoTipoDocumentoPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoTipoDocumentoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTipoDocumentoPagamento.Location = new System.Drawing.Point(10, 199);
            this.cpoTipoDocumentoPagamento.Size = new System.Drawing.Size(34, 17);
            this.cpoTipoDocumentoPagamento.TabIndex = 29;
            this.cpoTipoDocumentoPagamento.Text = "";
            this.brabevexTip.SetToolTip(this.cpoTipoDocumentoPagamento, "Tipo de Documento");
            this.cpoTipoDocumentoPagamento.TabStop = true;
            this.cpoTipoDocumentoPagamento.MaxLength = 3;
            this.cpoTipoDocumentoPagamento.Multiline = false;
            this.cpoTipoDocumentoPagamento.WordWrap = false;
            this.cpoTipoDocumentoPagamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // btnTipoDocumentoPagamento
            this.btnTipoDocumentoPagamento.Name = "btnTipoDocumentoPagamento";
            this.btnTipoDocumentoPagamento.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnTipoDocumentoPagamento.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnTipoDocumentoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTipoDocumentoPagamento.Location = new System.Drawing.Point(54, 199);
            this.btnTipoDocumentoPagamento.Size = new System.Drawing.Size(22, 22);
            this.btnTipoDocumentoPagamento.TabIndex = 30;
            this.btnTipoDocumentoPagamento.Text = "";
            this.btnTipoDocumentoPagamento.TabStop = false;
            this.btnTipoDocumentoPagamento.Tag = "TipoDocumentoPagamento";
            this.btnTipoDocumentoPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTipoDocumentoPagamento.ImageList = this.Thread.Presentation.ImageList;
            this.btnTipoDocumentoPagamento.ImageIndex = 12;
            this.btnTipoDocumentoPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnTipoDocumentoPagamento.BackColor = System.Drawing.Color.Transparent;
            // lblTipoDocumentoPagamentoPF
            this.lblTipoDocumentoPagamentoPF.Name = "lblTipoDocumentoPagamentoPF";
            this.lblTipoDocumentoPagamentoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblTipoDocumentoPagamentoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblTipoDocumentoPagamentoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoDocumentoPagamentoPF.Location = new System.Drawing.Point(86, 199);
            this.lblTipoDocumentoPagamentoPF.Size = new System.Drawing.Size(213, 21);
            this.lblTipoDocumentoPagamentoPF.TabIndex = 31;
            this.lblTipoDocumentoPagamentoPF.Text = "";
            this.lblTipoDocumentoPagamentoPF.TabStop = false;
            this.lblTipoDocumentoPagamentoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipoDocumentoPagamentoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // lblNumeroDocumentoPagamento
            this.lblNumeroDocumentoPagamento.Name = "lblNumeroDocumentoPagamento";
            this.lblNumeroDocumentoPagamento.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblNumeroDocumentoPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblNumeroDocumentoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroDocumentoPagamento.Location = new System.Drawing.Point(10, 226);
            this.lblNumeroDocumentoPagamento.Size = new System.Drawing.Size(137, 17);
            this.lblNumeroDocumentoPagamento.TabIndex = 32;
            this.lblNumeroDocumentoPagamento.Text = "Número do Documento";
            this.lblNumeroDocumentoPagamento.TabStop = false;
            this.lblNumeroDocumentoPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoNumeroDocumentoPagamento
            this.cpoNumeroDocumentoPagamento.Name = "cpoNumeroDocumentoPagamento";
            this.cpoNumeroDocumentoPagamento.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoNumeroDocumentoPagamento.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoNumeroDocumentoPagamento.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoNumeroDocumentoPagamento.Location = new System.Drawing.Point(10, 243);
            this.cpoNumeroDocumentoPagamento.Size = new System.Drawing.Size(83, 17);
            this.cpoNumeroDocumentoPagamento.TabIndex = 33;
            this.cpoNumeroDocumentoPagamento.Text = "";
            this.brabevexTip.SetToolTip(this.cpoNumeroDocumentoPagamento, "Número do Documento");
            this.cpoNumeroDocumentoPagamento.TabStop = true;
            this.cpoNumeroDocumentoPagamento.MaxLength = 10;
            this.cpoNumeroDocumentoPagamento.Multiline = false;
            this.cpoNumeroDocumentoPagamento.WordWrap = false;
            this.cpoNumeroDocumentoPagamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // lblDocumentoBC
            this.lblDocumentoBC.Name = "lblDocumentoBC";
            this.lblDocumentoBC.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDocumentoBC.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblDocumentoBC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumentoBC.Location = new System.Drawing.Point(10, 270);
            this.lblDocumentoBC.Size = new System.Drawing.Size(137, 17);
            this.lblDocumentoBC.TabIndex = 34;
            this.lblDocumentoBC.Text = "Documento de Bancos";
            this.lblDocumentoBC.TabStop = false;
            this.lblDocumentoBC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoDocumentoBC
            this.cpoDocumentoBC.Name = "cpoDocumentoBC";
            this.cpoDocumentoBC.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoDocumentoBC.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoDocumentoBC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDocumentoBC.Location = new System.Drawing.Point(10, 287);
            this.cpoDocumentoBC.Size = new System.Drawing.Size(316, 17);
            this.cpoDocumentoBC.TabIndex = 35;
            this.cpoDocumentoBC.Text = "";
            this.brabevexTip.SetToolTip(this.cpoDocumentoBC, "Documento de Bancos");
            this.cpoDocumentoBC.TabStop = true;
            this.cpoDocumentoBC.MaxLength = 44;
            this.cpoDocumentoBC.Multiline = false;
            this.cpoDocumentoBC.WordWrap = false;
            this.cpoDocumentoBC.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // btnDocumentoBC
            this.btnDocumentoBC.Name = "btnDocumentoBC";
            this.btnDocumentoBC.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnDocumentoBC.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnDocumentoBC.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDocumentoBC.Location = new System.Drawing.Point(336, 287);
            this.btnDocumentoBC.Size = new System.Drawing.Size(22, 22);
            this.btnDocumentoBC.TabIndex = 36;
            this.btnDocumentoBC.Text = "";
            this.btnDocumentoBC.TabStop = false;
            this.btnDocumentoBC.Tag = "DocumentoBC";
            this.btnDocumentoBC.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnDocumentoBC.ImageList = this.Thread.Presentation.ImageList;
            this.btnDocumentoBC.ImageIndex = 12;
            this.btnDocumentoBC.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnDocumentoBC.BackColor = System.Drawing.Color.Transparent;
            // lblDocumentoBCPF
            this.lblDocumentoBCPF.Name = "lblDocumentoBCPF";
            this.lblDocumentoBCPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblDocumentoBCPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblDocumentoBCPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumentoBCPF.Location = new System.Drawing.Point(368, 287);
            this.lblDocumentoBCPF.Size = new System.Drawing.Size(351, 21);
            this.lblDocumentoBCPF.TabIndex = 37;
            this.lblDocumentoBCPF.Text = "";
            this.lblDocumentoBCPF.TabStop = false;
            this.lblDocumentoBCPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDocumentoBCPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // lblObservacoes
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblObservacoes.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblObservacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObservacoes.Location = new System.Drawing.Point(10, 314);
            this.lblObservacoes.Size = new System.Drawing.Size(82, 17);
            this.lblObservacoes.TabIndex = 38;
            this.lblObservacoes.Text = "Observações";
            this.lblObservacoes.TabStop = false;
            this.lblObservacoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cpoObservacoes
            this.cpoObservacoes.Name = "cpoObservacoes";
            this.cpoObservacoes.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoObservacoes.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoObservacoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoObservacoes.Location = new System.Drawing.Point(10, 331);
            this.cpoObservacoes.Size = new System.Drawing.Size(745, 52);
            this.cpoObservacoes.TabIndex = 39;
            this.cpoObservacoes.Text = "";
            this.brabevexTip.SetToolTip(this.cpoObservacoes, "Observações");
            this.cpoObservacoes.TabStop = true;
            this.cpoObservacoes.MaxLength = 0;
            this.cpoObservacoes.Multiline = true;
            this.cpoObservacoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cpoObservacoes.WordWrap = true;
            this.cpoObservacoes.AcceptsReturn = true;
            this.cpoObservacoes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // cpoTabTipoPagamento
            this.cpoTabTipoPagamento.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.lblTipo,
                        this.cpoTipo,
                        this.lblCompromissoAdiantamento,
                        this.cpoCompromissoAdiantamento,
                        this.btnCompromissoAdiantamento,
                        this.lblCompromissoAdiantamentoPF,
                        this.lblCredorDevolucao,
                        this.cpoCredorDevolucao,
                        this.btnCredorDevolucao,
                        this.lblCredorDevolucaoPF,
                        this.lblClienteEncontroContas,
                        this.cpoClienteEncontroContas,
                        this.btnClienteEncontroContas,
                        this.lblClienteEncontroContasPF,
                        this.lblTipoDocumentoPagamento,
                        this.cpoTipoDocumentoPagamento,
                        this.btnTipoDocumentoPagamento,
                        this.lblTipoDocumentoPagamentoPF,
                        this.lblNumeroDocumentoPagamento,
                        this.cpoNumeroDocumentoPagamento,
                        this.lblDocumentoBC,
                        this.cpoDocumentoBC,
                        this.btnDocumentoBC,
                        this.lblDocumentoBCPF,
                        this.lblObservacoes,
                        this.cpoObservacoes});
            // cpoTabCDComplementares
            this.cpoTabCDComplementares.Name = "cpoTabCDComplementares";
            this.cpoTabCDComplementares.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoTabCDComplementares.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoTabCDComplementares.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoTabCDComplementares.Location = new System.Drawing.Point(0, 0);
            this.cpoTabCDComplementares.Size = new System.Drawing.Size(785, 484);
            this.cpoTabCDComplementares.TabIndex = 40;
            this.cpoTabCDComplementares.Text = "Créditos e Debitos Complementares";
            this.cpoTabCDComplementares.TabStop = true;
            this.cpoTabCDComplementares.Tag = "";
            // lblCDComplementares
            this.lblCDComplementares.Name = "lblCDComplementares";
            this.lblCDComplementares.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCDComplementares.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblCDComplementares.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCDComplementares.Location = new System.Drawing.Point(10, 6);
            this.lblCDComplementares.Size = new System.Drawing.Size(234, 17);
            this.lblCDComplementares.TabIndex = 41;
            this.lblCDComplementares.Text = "Créditos e Débitos Complementares";
            this.lblCDComplementares.TabStop = true;
            this.lblCDComplementares.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblCDComplementares.UseMnemonic = true;
            this.lblCDComplementares.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // dgCDComplementares
            this.dgCDComplementares.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgCDComplementares.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.dgCDComplementares.Location = new System.Drawing.Point(10, 23);
            this.dgCDComplementares.Name = "dgCDComplementares";
            this.dgCDComplementares.Size = new System.Drawing.Size(765, 455);
            this.dgCDComplementares.TabIndex = 42;
            this.dgCDComplementares.TabStop = false;
            // cpoTabCDComplementares
            this.cpoTabCDComplementares.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.lblCDComplementares,
                        this.dgCDComplementares});
            // cpoEncontro
            this.cpoEncontro.Name = "cpoEncontro";
            this.cpoEncontro.BackColor = System.Drawing.Color.FromArgb(255, 247, 243, 233);
            this.cpoEncontro.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoEncontro.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoEncontro.Location = new System.Drawing.Point(0, 0);
            this.cpoEncontro.Size = new System.Drawing.Size(785, 484);
            this.cpoEncontro.TabIndex = 43;
            this.cpoEncontro.Text = "Encontro de Contas";
            this.cpoEncontro.TabStop = true;
            this.cpoEncontro.Tag = "";
            // lblEncontroContas
            this.lblEncontroContas.Name = "lblEncontroContas";
            this.lblEncontroContas.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblEncontroContas.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblEncontroContas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncontroContas.Location = new System.Drawing.Point(10, 6);
            this.lblEncontroContas.Size = new System.Drawing.Size(206, 17);
            this.lblEncontroContas.TabIndex = 44;
            this.lblEncontroContas.Text = "Relação do Encontro de Contas";
            this.lblEncontroContas.TabStop = true;
            this.lblEncontroContas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblEncontroContas.UseMnemonic = true;
            this.lblEncontroContas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // dgEncontroContas
            this.dgEncontroContas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgEncontroContas.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.dgEncontroContas.Location = new System.Drawing.Point(10, 23);
            this.dgEncontroContas.Name = "dgEncontroContas";
            this.dgEncontroContas.Size = new System.Drawing.Size(765, 455);
            this.dgEncontroContas.TabIndex = 45;
            this.dgEncontroContas.TabStop = false;
            // cpoEncontro
            this.cpoEncontro.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.lblEncontroContas,
                        this.dgEncontroContas});
            // cpoTabs
            this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.cpoTabDadosBasicos,
                        this.cpoTabTipoPagamento,
                        this.cpoTabCDComplementares,
                        this.cpoEncontro});
            // Form
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                        this.cpoTabs});
            this.Name = "FrmPagamento";
            this.Text = "Pagamento";
            this.lblBrabevexFormName.Text = "Pagamento";
            this.brabevexTip.SetToolTip(this, "<p></p>");
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
        
        public void btnClienteEncontroContas_Click(object sender, System.EventArgs e) {
        }
        
        public void btnCompromissoAdiantamento_Click(object sender, System.EventArgs e) {
        }
        
        public void btnCredorDevolucao_Click(object sender, System.EventArgs e) {
        }
        
        public void btnDocumentoBC_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e) {
            // One try covers both branches, so a failure while preparing the filter and a failure
            // while recovering objects are reported the same way.
            try {
                // The same button does two jobs. Outside a search it opens the advanced filter.
                // While a search is current, it runs the search and recovers the matching objects.
                if ((this.componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.SEARCH)) {
                    // This branch is taken for any current event other than SEARCH, including the
                    // state right after the form opens.
                    this.componBrabevexFrm.AdPrepareFiltering();
                }
                else {
                    // This is reached only while the current event is SEARCH.
                    this.componBrabevexFrm.AdRecoverObjects();
                }
            }
            catch (System.Exception applicationException) {
                // The generic error 36 is raised only when no error number is already set on the
                // thread. This keeps the more specific error that a framework step may already
                // have raised, and that error is the one shown.
                if ((this.Thread.Exception.Number == 0)) {
                    // The original exception is passed as the inner exception and its message is
                    // reused, so the shown error still carries the real cause.
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                // This is called whether or not the line above raised anything, so an error
                // already on the thread is displayed in place of the generic one.
                this.Thread.Presentation.ShowException();
            }
        }
        
        public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
            // A new DialogResult is the enum's zero value, DialogResult.None. ClosePre overwrites
            // it through its out parameter before it is read.
            System.Windows.Forms.DialogResult dialogResult = new System.Windows.Forms.DialogResult();
            // new bool() is false. ClosePre overwrites it the same way, so the initial value never
            // reaches Close.
            bool hasChanges = new bool();
            try {
                // ClosePre decides the dialog result and whether there are unsaved changes. Close
                // and ClosePos rely on those outputs, so the three steps must not be reordered.
                this.componBrabevexFrm.ClosePre(out dialogResult, out hasChanges);
                // If ClosePre throws, Close never runs, so a failure while checking for changes
                // leaves the form open and reports the error.
                this.componBrabevexFrm.Close(dialogResult, hasChanges);
                // If Close throws, ClosePos is skipped and the shared catch reports the error.
                this.componBrabevexFrm.ClosePos();
            }
            catch (System.Exception applicationException1) {
                // The close handler uses the same rule: the generic error is raised only if no
                // earlier error number exists.
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException1.Message, applicationException1);
                }
                // The error is shown inside this handler and the exception is not rethrown, so the
                // click event ends normally.
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Deletion runs a fixed sequence of checks before anything is removed. A linked bank
        /// document always blocks it. A paid payment asks a confirmation whose text comes from the
        /// server. Any other payment asks a fixed confirmation that warns it is a renegotiation.
        /// </summary>
        public void btnBrabevexDelete_Click(object sender, System.EventArgs e) {
            // The whole check-and-confirm sequence is inside the try, so a failure in the server
            // call or in a cast is reported through the shared catch.
            try {
                // Any non-empty text in the bank document field blocks deletion, including text
                // that is only whitespace. This check must stay first, so that no confirmation is
                // offered for a payment that can never be deleted.
                if (!this.cpoDocumentoBC.Text.Equals("")) 
                    {
                        // The message appends the description shown for the bank document, so the
                        // user can see which document is holding the payment. The early return
                        // below stops the delete sequence.
                        this.Thread.Exception.Raise("f-ContasPagar", 13, ("Documento de Bancos:\n" + this.componDocumentoBC.PFValue));
                        // The error raised just above is shown here with no exception thrown. The
                        // catch below is therefore not entered on this path, and the generic error
                        // is not added.
                        this.Thread.Presentation.ShowException();
                        return;
                    }
                else if (((bool)(this.componPago.PKValue))) 
                        {
                            // This path is reached only when the paid flag is true. The cast
                            // throws if PKValue is not a bool, for example when it is null; the
                            // catch below then reports that as a generic error. The confirmation
                            // text is fetched from the server using this payment's auto-number
                            // key, so that request happens before the user sees anything.
                            if ((System.Windows.Forms.MessageBox.Show(this.RecuperarMsgExclusaoPagamento(((int)(this.componAutoID.PKValue))), this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)) 
                                {
                                    // Any answer other than Yes leaves the payment untouched.
                                    return;
                                }
                        }
                        else if ((System.Windows.Forms.MessageBox.Show("Este pagamento constitui uma renegociação.\nDeseja realmente excluir este pagamento?", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)) 
                                {
                                    // Any answer other than Yes leaves the payment untouched.
                                    return;
                                }
                
                // Pre, the delete itself and Pos must run in this order. If any step throws, the
                // remaining steps are skipped and the catch reports the error.
                this.componBrabevexFrm.DeleteObjectPre();
                // DeleteObject runs only after DeleteObjectPre returns without throwing. A failing
                // Pre step therefore stops the deletion before anything is removed.
                this.componBrabevexFrm.DeleteObject();
                // DeleteObjectPos runs only if the delete itself did not throw.
                this.componBrabevexFrm.DeleteObjectPos();
            }
            catch (System.Exception applicationException) {
                // This is reached from a failing Pre, delete or Pos step, from the server
                // confirmation request, or from a failed cast of PKValue.
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Unlike delete, edit adds no local checks or confirmations. Whether editing is allowed is
        /// decided entirely by the three component steps.
        /// </summary>
        public void btnBrabevexEdit_Click(object sender, System.EventArgs e) {
            try {
                // If EditObjectPre throws, the form never enters edit mode and the error is shown.
                this.componBrabevexFrm.EditObjectPre();
                this.componBrabevexFrm.EditObject();
                // EditObjectPos runs only after EditObject has returned.
                this.componBrabevexFrm.EditObjectPos();
            }
            catch (System.Exception applicationException) {
                // The same error rule applies: an existing error number wins over the generic one.
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        public void btnBrabevexFirst_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexLast_Click(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Creating a new payment follows the same three-step order as edit. A failing step skips
        /// the steps after it.
        /// </summary>
        public void btnBrabevexNew_Click(object sender, System.EventArgs e) {
            try {
                // CreateNewObjectPre runs first, so a refusal there prevents a new object from
                // being created.
                this.componBrabevexFrm.CreateNewObjectPre();
                this.componBrabevexFrm.CreateNewObject();
                this.componBrabevexFrm.CreateNewObjectPos();
            }
            catch (System.Exception applicationException2) {
                // The exception variable has a different name from the other handlers, but the
                // reporting is the same.
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException2.Message, applicationException2);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        public void btnBrabevexNext_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexPrevious_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexSave_Click(object sender, System.EventArgs e) {
            // The event type starts at the enum's zero value. SaveObjectPre overwrites it through
            // its out parameter.
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType = new Brabevex.Event.TELOSOBJECT_EVENT_TYPE();
            try {
                // SaveObjectPre reports which kind of event is being saved, for example a new or
                // an edited object. SaveObjectPos needs that same value to finish correctly after
                // the server save.
                this.componBrabevexFrm.SaveObjectPre(out eventType);
                // If the server save throws, SaveObjectPos is not run, so post-save work never
                // happens for a failed save and the form stays as the user left it.
                this.componBrabevexFrm.SaveObjectOnServer();
                // The event type from SaveObjectPre is passed here unchanged, because nothing
                // between the two calls can modify it.
                this.componBrabevexFrm.SaveObjectPos(eventType);
            }
            catch (System.Exception applicationException1) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException1.Message, applicationException1);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// A plain search is a single component call with no Pre or Pos step. The advanced search
        /// button handles the filter and recover cycle.
        /// </summary>
        public void btnBrabevexSearch_Click(object sender, System.EventArgs e) {
            try {
                // SearchObject is the step that puts the component into the SEARCH event that
                // btnBrabevexAdSearch_Click tests for.
                this.componBrabevexFrm.SearchObject();
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        public void btnBrabevexState_Click(object sender, System.EventArgs e) {
        }
        
        public void btnBrabevexUndo_Click(object sender, System.EventArgs e) {
            // The event type starts at the enum's zero value and is replaced by the out argument
            // of UndoObjectEventPre.
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType = new Brabevex.Event.TELOSOBJECT_EVENT_TYPE();
            try {
                // The event type from UndoObjectEventPre is passed by reference to
                // UndoObjectEvent, which may change it. UndoObjectPos receives the value as it
                // stands after the undo.
                this.componBrabevexFrm.UndoObjectEventPre(out eventType);
                // Because the argument is passed by reference, any change UndoObjectEvent makes is
                // what the next line receives.
                this.componBrabevexFrm.UndoObjectEvent(ref eventType);
                this.componBrabevexFrm.UndoObjectEventPos(eventType);
            }
            catch (System.Exception applicationException1) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException1.Message, applicationException1);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        public void btnTipoDocumentoPagamento_Click(object sender, System.EventArgs e) {
        }
        
        public void btnVerPreLancamentosContabeis_Click(object sender, System.EventArgs e) {
        }
        
        public void cpoCancelado_GotFocus(object sender, System.EventArgs e) {
            // The sender and event arguments go unchanged to the field component, which decides
            // what to do when the check box gets focus.
            this.componCancelado.GotFocus(sender, e);
        }
        
        public void cpoCancelado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Any exception from the component's validation cancels the event. WinForms then
                // keeps focus on the field, so the user cannot leave it with a value the component
                // rejects. The exception itself is not shown here.
                this.componCancelado.Validate(this.cpoCancelado.Checked);
            }
            catch (System.Exception eventContinue) {
                // The exception is dropped after the event is cancelled, so the user gets no
                // message from this handler.
                e.Cancel = true;
            }
        }
        
        public void cpoClienteEncontroContas_GotFocus(object sender, System.EventArgs e) {
            // The focus event is forwarded unchanged to the component of this field.
            this.componClienteEncontroContas.GotFocus(sender, e);
        }
        
        public void cpoClienteEncontroContas_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The raw Text is validated, so empty text reaches the component as an empty
                // string. Typed input is limited to 17 characters by MaxLength.
                this.componClienteEncontroContas.Validate(this.cpoClienteEncontroContas.Text);
            }
            catch (System.Exception eventContinue) {
                // Cancelling keeps focus in the client field until the component accepts the text.
                e.Cancel = true;
            }
        }
        
        public void cpoCompromissoAdiantamento_GotFocus(object sender, System.EventArgs e) {
            // The focus event is forwarded unchanged to the component of this field.
            this.componCompromissoAdiantamento.GotFocus(sender, e);
        }
        
        public void cpoCompromissoAdiantamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Typed input in this field is limited to 9 characters by MaxLength, and the text
                // is passed as typed, without trimming.
                this.componCompromissoAdiantamento.Validate(this.cpoCompromissoAdiantamento.Text);
            }
            catch (System.Exception eventContinue) {
                // A rejected value cancels the event, so focus cannot leave the field.
                e.Cancel = true;
            }
        }
        
        public void cpoCredorDevolucao_GotFocus(object sender, System.EventArgs e) {
            // The focus event is forwarded unchanged to the component of this field.
            this.componCredorDevolucao.GotFocus(sender, e);
        }
        
        public void cpoCredorDevolucao_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Typed input is limited to 17 characters by MaxLength. The text is passed to the
                // component as it stands.
                this.componCredorDevolucao.Validate(this.cpoCredorDevolucao.Text);
            }
            catch (System.Exception eventContinue) {
                // A rejected value cancels the event, so focus cannot leave the field.
                e.Cancel = true;
            }
        }
        
        public void cpoData_GotFocus(object sender, System.EventArgs e) {
            // The focus event is forwarded unchanged to the date component.
            this.componData.GotFocus(sender, e);
        }
        
        public void cpoData_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The date is validated as text of at most 10 typed characters. Turning it into a
                // date value is left to the component.
                this.componData.Validate(this.cpoData.Text);
            }
            catch (System.Exception eventContinue) {
                // A date the component rejects keeps the user in this field.
                e.Cancel = true;
            }
        }
        
        public void cpoDocumentoBC_GotFocus(object sender, System.EventArgs e) {
            // The focus event is forwarded unchanged to the bank document component.
            this.componDocumentoBC.GotFocus(sender, e);
        }
        
        public void cpoDocumentoBC_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // This Text is the same value that btnBrabevexDelete_Click tests for emptiness.
                // Text accepted here can therefore block a later delete. Typed input is limited to
                // 44 characters.
                this.componDocumentoBC.Validate(this.cpoDocumentoBC.Text);
            }
            catch (System.Exception eventContinue) {
                // A rejected value cancels the event, so focus cannot leave the field.
                e.Cancel = true;
            }
        }
        
        public void cpoNumero_GotFocus(object sender, System.EventArgs e) {
            // The focus event is forwarded unchanged to the number component.
            this.componNumero.GotFocus(sender, e);
        }
        
        public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // Typed input is limited to 5 characters by MaxLength. Reading the text as a
                // number is left to the component.
                this.componNumero.Validate(this.cpoNumero.Text);
            }
            catch (System.Exception eventContinue) {
                // A rejected value cancels the event, so focus cannot leave the field.
                e.Cancel = true;
            }
        }
        
        public void cpoNumeroDocumentoPagamento_GotFocus(object sender, System.EventArgs e) {
            // The focus event is forwarded unchanged to the component of this field.
            this.componNumeroDocumentoPagamento.GotFocus(sender, e);
        }
        
        public void cpoNumeroDocumentoPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The document number is validated as free text of at most 10 typed characters.
                this.componNumeroDocumentoPagamento.Validate(this.cpoNumeroDocumentoPagamento.Text);
            }
            catch (System.Exception eventContinue) {
                // A rejected value cancels the event, so focus cannot leave the field.
                e.Cancel = true;
            }
        }
        
        public void cpoObservacoes_GotFocus(object sender, System.EventArgs e) {
            // The focus event is forwarded unchanged to the component of this field.
            this.componObservacoes.GotFocus(sender, e);
        }
        
        public void cpoObservacoes_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // MaxLength 0 sets no length of its own, so the control's default limit applies.
                // The multiline text, line breaks included, is passed whole.
                this.componObservacoes.Validate(this.cpoObservacoes.Text);
            }
            catch (System.Exception eventContinue) {
                // A rejected value cancels the event, so focus cannot leave the field.
                e.Cancel = true;
            }
        }
        
        public void cpoPago_GotFocus(object sender, System.EventArgs e) {
            // The focus event is forwarded unchanged to the paid-flag component.
            this.componPago.GotFocus(sender, e);
        }
        
        public void cpoPago_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The check state is passed as a bool. That is the value the delete handler later
                // reads back as this component's PKValue.
                this.componPago.Validate(this.cpoPago.Checked);
            }
            catch (System.Exception eventContinue) {
                // A rejected value cancels the event, so focus cannot leave the check box.
                e.Cancel = true;
            }
        }
        
        public void cpoTipo_GotFocus(object sender, System.EventArgs e) {
            // The focus event is forwarded unchanged to the type component.
            this.componTipo.GotFocus(sender, e);
        }
        
        public void cpoTipo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // With DropDownList the user cannot type free text, so Text is the displayed text
                // of the selected item, or empty when nothing is selected. The component gets the
                // text, not the index.
                this.componTipo.Validate(this.cpoTipo.Text);
            }
            catch (System.Exception eventContinue) {
                // A rejected value cancels the event, so focus cannot leave the combo box.
                e.Cancel = true;
            }
        }
        
        public void cpoTipoDocumentoPagamento_GotFocus(object sender, System.EventArgs e) {
            // The focus event is forwarded unchanged to the component of this field.
            this.componTipoDocumentoPagamento.GotFocus(sender, e);
        }
        
        public void cpoTipoDocumentoPagamento_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The document type code is at most 3 typed characters and is passed without
                // trimming.
                this.componTipoDocumentoPagamento.Validate(this.cpoTipoDocumentoPagamento.Text);
            }
            catch (System.Exception eventContinue) {
                // A rejected value cancels the event, so focus cannot leave the field.
                e.Cancel = true;
            }
        }
        
        public void cpoValorAPagar_GotFocus(object sender, System.EventArgs e) {
            // The focus event is forwarded unchanged to the component of this field.
            this.componValorAPagar.GotFocus(sender, e);
        }
        
        public void cpoValorAPagar_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // The total is validated as text of at most 13 typed characters. Parsing and
                // formatting of the amount are left to the component.
                this.componValorAPagar.Validate(this.cpoValorAPagar.Text);
            }
            catch (System.Exception eventContinue) {
                // A rejected value cancels the event, so focus cannot leave the field.
                e.Cancel = true;
            }
        }
        
        public void cpoValorOriginal_GotFocus(object sender, System.EventArgs e) {
            // The focus event is forwarded unchanged to the component of this field.
            this.componValorOriginal.GotFocus(sender, e);
        }
        
        public void cpoValorOriginal_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                // This field is labelled as the settled value, with a tooltip about the value
                // without additions. Like the total, it is validated as text of up to 13 typed
                // characters.
                this.componValorOriginal.Validate(this.cpoValorOriginal.Text);
            }
            catch (System.Exception eventContinue) {
                // A rejected value cancels the event, so focus cannot leave the field.
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// The cell color chosen in FillPre is passed on to Fill. hasModifiedRows is set by Fill,
        /// so the caller only gets an updated value if Fill is reached.
        /// </summary>
        public void dgCDComplementares_Fill(bool refreshing, ref bool hasModifiedRows) {
            // A new Color is Color.Empty. FillPre replaces it through its out parameter before
            // Fill reads it.
            System.Drawing.Color cellColor = new System.Drawing.Color();
            try {
                // If FillPre throws, Fill is never reached, and the caller's hasModifiedRows keeps
                // the value it passed in.
                this.componDgCDComplementares.FillPre(refreshing, out cellColor);
                this.componDgCDComplementares.Fill(refreshing, cellColor, ref hasModifiedRows);
                // FillPos receives only the refreshing flag, not the color or the modified-rows
                // result.
                this.componDgCDComplementares.FillPos(refreshing);
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// hasAppCols is passed by reference to MountColumns only. The caller sees a change only if
        /// MountColumnsPre did not throw first.
        /// </summary>
        public void dgCDComplementares_MountColumns(ref bool hasAppCols) {
            try {
                this.componDgCDComplementares.MountColumnsPre();
                this.componDgCDComplementares.MountColumns(ref hasAppCols);
                // MountColumnsPos runs after the columns exist, so it works on the finished column
                // set.
                this.componDgCDComplementares.MountColumnsPos();
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// If any step throws, the method returns null instead of a row. Callers must handle a
        /// missing item.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgCDComplementares_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified) {
            // viewRow stays null unless MountRow returns, so it decides what the method gives back
            // on failure.
            System.Windows.Forms.ListViewItem viewRow = null;
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType = new Brabevex.Event.TELOSOBJECT_EVENT_TYPE();
            // The new table is replaced by the out argument of MountRowPre, so this instance is
            // never passed to MountRow.
            Brabevex.Collections.BrabevexHashTable additHash = new Brabevex.Collections.BrabevexHashTable();
            try {
                // MountRowPre supplies the event type and the extra values that MountRow needs for
                // this row, and it may also set the modified flag.
                this.componDgCDComplementares.MountRowPre(objRow, out eventType, out additHash, ref modified);
                // rowIndex goes only to MountRow. The Pre step sees the data row but not its
                // position.
                viewRow = this.componDgCDComplementares.MountRow(objRow, eventType, additHash, rowIndex);
                // If only MountRowPos throws, viewRow already holds the built item, and the method
                // still returns that item.
                this.componDgCDComplementares.MountRowPos(viewRow);
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
            // A null comes back only when MountRowPre or MountRow threw. For example, a failure in
            // MountRowPos still returns the item.
            return viewRow;
        }
        
        /// <summary>
        /// Deleting a grid row asks for no confirmation here. Any check belongs to the grid
        /// component's Pre step.
        /// </summary>
        public void dgCDComplementares_Delete_Click(object sender, System.EventArgs e) {
            try {
                // If DeleteObjectPre throws, no row is removed and no index is produced.
                this.componDgCDComplementares.DeleteObjectPre();
                // DeleteObject returns the index of the removed object, and DeleteObjectPos needs
                // it to update the list.
                int objIndex = this.componDgCDComplementares.DeleteObject();
                this.componDgCDComplementares.DeleteObjectPos(objIndex);
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                // The error is shown and the click event ends normally, with no rethrow.
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Editing a grid row uses the same three-step order as the toolbar edit, but on the grid
        /// component.
        /// </summary>
        public void dgCDComplementares_Edit_Click(object sender, System.EventArgs e) {
            try {
                // A failing Pre step stops the edit before EditObject runs.
                this.componDgCDComplementares.EditObjectPre();
                this.componDgCDComplementares.EditObject();
                this.componDgCDComplementares.EditObjectPos();
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        public void dgCDComplementares_Expand_Click(object sender, System.EventArgs e) {
            // The wait cursor is restored in the finally block, so it is reset even when the
            // expand fails and the error is shown.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The inner try reports the error and the outer finally restores the cursor. A failure
            // therefore shows its message while the wait cursor is still set, and then the cursor
            // goes back to normal.
            try {
                try {
                    // Each expand step runs only if the one before it returned.
                    this.componDgCDComplementares.ExpandObjectPre();
                    this.componDgCDComplementares.ExpandObject();
                    this.componDgCDComplementares.ExpandObjectPos();
                }
                catch (System.Exception applicationException) {
                    if ((this.Thread.Exception.Number == 0)) {
                        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                    }
                    this.Thread.Presentation.ShowException();
                }
            }
            finally {
                // Cursors.Default is set, not whatever cursor was active before the click.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        
        /// <summary>
        /// A new grid row follows the same Pre, create and Pos order. A failing step skips the
        /// steps after it.
        /// </summary>
        public void dgCDComplementares_New_Click(object sender, System.EventArgs e) {
            try {
                // CreateNewObjectPre runs first, so a refusal there adds no row.
                this.componDgCDComplementares.CreateNewObjectPre();
                this.componDgCDComplementares.CreateNewObject();
                this.componDgCDComplementares.CreateNewObjectPos();
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        public void dgCDComplementares_Undo_Click(object sender, System.EventArgs e) {
            try {
                // If the Pre step throws, nothing is undone and no index is produced.
                this.componDgCDComplementares.UndoObjectEventPre();
                // UndoObjectEvent returns the index of the affected object, and UndoObjectEventPos
                // uses it.
                int objIndex = this.componDgCDComplementares.UndoObjectEvent();
                this.componDgCDComplementares.UndoObjectEventPos(objIndex);
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// This grid is filled exactly like the complementary credits and debits grid, through its
        /// own grid component.
        /// </summary>
        public void dgEncontroContas_Fill(bool refreshing, ref bool hasModifiedRows) {
            System.Drawing.Color cellColor = new System.Drawing.Color();
            try {
                // The cell color comes from this grid's own FillPre, so the two grids can use
                // different colors.
                this.componDgEncontroContas.FillPre(refreshing, out cellColor);
                this.componDgEncontroContas.Fill(refreshing, cellColor, ref hasModifiedRows);
                // FillPos runs only after Fill has returned.
                this.componDgEncontroContas.FillPos(refreshing);
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Column setup mirrors the other grid. hasAppCols is updated only when MountColumns is
        /// reached.
        /// </summary>
        public void dgEncontroContas_MountColumns(ref bool hasAppCols) {
            try {
                this.componDgEncontroContas.MountColumnsPre();
                this.componDgEncontroContas.MountColumns(ref hasAppCols);
                this.componDgEncontroContas.MountColumnsPos();
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// If any step throws, the method returns null instead of a row. Callers must handle a
        /// missing item.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgEncontroContas_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified) {
            // viewRow starts null and is the value returned when MountRowPre or MountRow throws.
            System.Windows.Forms.ListViewItem viewRow = null;
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType = new Brabevex.Event.TELOSOBJECT_EVENT_TYPE();
            Brabevex.Collections.BrabevexHashTable additHash = new Brabevex.Collections.BrabevexHashTable();
            try {
                // MountRowPre supplies the event type and the extra values, and it may change the
                // modified flag that the caller passed by reference.
                this.componDgEncontroContas.MountRowPre(objRow, out eventType, out additHash, ref modified);
                viewRow = this.componDgEncontroContas.MountRow(objRow, eventType, additHash, rowIndex);
                // If this step throws, the item built by MountRow is still returned.
                this.componDgEncontroContas.MountRowPos(viewRow);
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
            // The caller receives either a built item or null.
            return viewRow;
        }
        
        public void dgEncontroContas_Expand_Click(object sender, System.EventArgs e) {
            // The wait cursor is shown for the whole expand, and the finally below resets it.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try {
                try {
                    this.componDgEncontroContas.ExpandObjectPre();
                    this.componDgEncontroContas.ExpandObject();
                    this.componDgEncontroContas.ExpandObjectPos();
                }
                catch (System.Exception applicationException) {
                    if ((this.Thread.Exception.Number == 0)) {
                        this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                    }
                    this.Thread.Presentation.ShowException();
                }
            }
            finally {
                // The cursor is reset to Default whether or not the expand failed.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        
        public void dgEncontroContas_Undo_Click(object sender, System.EventArgs e) {
            try {
                // If the Pre step throws, no undo happens on this grid.
                this.componDgEncontroContas.UndoObjectEventPre();
                // The index from UndoObjectEvent is handed to the Pos step, as in the other grid.
                int objIndex = this.componDgEncontroContas.UndoObjectEvent();
                this.componDgEncontroContas.UndoObjectEventPos(objIndex);
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// The description line is computed first and then written back through the same component.
        /// </summary>
        public void brabevexDescLine_Refresh() {
            try {
                // If GetDescLine throws, SetDescLine is not called and the current description
                // line stays as it was.
                string descLine = this.componBrabevexFrm.GetDescLine();
                // The string is passed back unchanged. Nothing here changes it between the two
                // calls.
                this.componBrabevexFrm.SetDescLine(descLine);
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// The refreshing flag is passed unchanged to all three steps, so Pre, Fill and Pos all
        /// agree on whether this is a first load or a refresh.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing) {
            try {
                // FillObjectPre runs first. If it throws, the object is not filled and the error
                // is shown.
                this.componBrabevexFrm.FillObjectPre(refreshing);
                // FillObject runs only when the Pre step returned.
                this.componBrabevexFrm.FillObject(refreshing);
                // FillObjectPos is skipped when FillObject throws.
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (System.Exception applicationException) {
                if ((this.Thread.Exception.Number == 0)) {
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, applicationException.Message, applicationException);
                }
                this.Thread.Presentation.ShowException();
            }
        }
        
        public void brabevexObject_LeaveExpansion() {
        }
        
        public void brabevexObject_UpdateTree() {
        }
        
        /// <summary>
        /// This asks the server for the confirmation text used when deleting a paid payment. It
        /// sends one parameter, idPagamento, to the named operation. Whatever value is returned is
        /// converted to a string.
        /// </summary>
        private string RecuperarMsgExclusaoPagamento(int idPagamento) {
            // The table is created with capacity 1 because exactly one parameter is sent.
            Brabevex.Collections.BrabevexHashTable parametros = new Brabevex.Collections.BrabevexHashTable(1);
            // The key idPagamento is the parameter name sent to the server operation, so it must
            // match that operation's parameter.
            parametros["idPagamento"] = idPagamento;
            // The parameter table is turned into a DataSet by the thread's data broker. That
            // DataSet is the request sent below.
            System.Data.DataSet request = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
            // The request is sent as the named operation through the entry-form component. If it
            // throws, the lines below are skipped and the exception reaches the delete handler's
            // catch.
            System.Data.DataSet response = this.componBrabevexFrm.ProcessOperation("RecuperarMsgExclusaoPagamento737", request);
            // Convert.ToString gives an empty string for a null returned value. In that case the
            // confirmation box opens with empty text.
            string result = System.Convert.ToString(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(response));
            // The parameter table and the request are disposed only after the result has been read
            // from the response.
            parametros.Dispose();
            parametros = null;
            request.Dispose();
            request = null;
            // The string is returned to the delete handler, which uses it as the message of the
            // Yes/No box.
            return result;
        }
        
        /// <summary>
        /// This sends idPagamento to the named server operation and converts the value it returns
        /// to a bool.
        /// </summary>
        private bool verificaAutorizacaoPagamento(int idPagamento) {
            // The table is created with capacity 1 because exactly one parameter is sent.
            Brabevex.Collections.BrabevexHashTable parametros = new Brabevex.Collections.BrabevexHashTable(1);
            // The same parameter name is used as in the message request, sent to a different
            // server operation.
            parametros["idPagamento"] = idPagamento;
            System.Data.DataSet request = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);
            // If the operation throws, the disposal lines below are skipped and the exception goes
            // to this method's caller.
            System.Data.DataSet response = this.componBrabevexFrm.ProcessOperation("verificaAutorizacaoPagamento1307", request);
            // Convert.ToBoolean gives false for a null returned value. It parses the strings true
            // and false, and it throws FormatException for any other string.
            bool result = System.Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(response));
            // The parameter table and the request are disposed after the returned value has been
            // converted.
            parametros.Dispose();
            parametros = null;
            request.Dispose();
            request = null;
            return result;
        }
        
        /// <summary>
        /// The explicit interface members below only forward to the base form. They let the
        /// framework reach the standard toolbar, navigation and frame controls through its
        /// interfaces without this class adding any behaviour of its own.
        /// </summary>
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSearchCtrl {
            // Each getter below returns the base form's control directly, so the framework and the
            // base form share the same instances.
            get {
                return base.BrabevexSearchCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexAdSearchCtrl {
            get {
                return base.BrabevexAdSearchCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexDeleteCtrl {
            get {
                return base.BrabevexDeleteCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexSaveCtrl {
            get {
                return base.BrabevexSaveCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry.BrabevexEditCtrl {
            get {
                return base.BrabevexEditCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNewCtrl {
            get {
                return base.BrabevexNewCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexUndoCtrl {
            get {
                return base.BrabevexUndoCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexLastCtrl {
            get {
                return base.BrabevexLastCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexPreviousCtrl {
            get {
                return base.BrabevexPreviousCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNextCtrl {
            get {
                return base.BrabevexNextCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexFirstCtrl {
            get {
                return base.BrabevexFirstCtrl;
            }
        }
        
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavLabelCtrl {
            get {
                return base.BrabevexNavLabelCtrl;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexData.BrabevexNavCtrl {
            get {
                return base.BrabevexNavCtrl;
            }
        }
        
        string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName {
            get {
                return base.BrabevexFormName;
            }
        }
        
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl {
            get {
                return base.BrabevexFormLabelCtrl;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl {
            get {
                return base.BrabevexActionsCtrl;
            }
        }
        
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl {
            get {
                return base.BrabevexDescLineCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl {
            get {
                return base.BrabevexStateCtrl;
            }
        }
        
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl {
            get {
                return base.BrabevexAcceptCtrl;
            }
            // The setter writes through to the base, so the framework can assign the button that
            // Enter activates.
            set {
                base.BrabevexAcceptCtrl = value;
            }
        }
        
        System.Windows.Forms.IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl {
            get {
                return base.BrabevexCancelCtrl;
            }
            // The setter writes through to the base, so the framework can assign the button that
            // Escape activates.
            set {
                base.BrabevexCancelCtrl = value;
            }
        }
        
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide() {
            // Hide and the window methods below call the base Form members directly. They have no
            // extra behaviour when reached through the interface.
            base.Hide();
        }
        
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show() {
            base.Show();
        }
        
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog() {
            // The dialog result from the base ShowDialog is returned as is.
            return base.ShowDialog();
        }
        
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close() {
            base.Close();
        }
        
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout() {
            base.SuspendLayout();
        }
        
        /// <summary>
        /// performLayout is passed through unchanged.
        /// </summary>
        void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool performLayout) {
            base.ResumeLayout(performLayout);
        }
        
        System.Windows.Forms.FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition {
            get {
                return base.StartPosition;
            }
            set {
                // Start position, border style, location and MDI parent set through the interface
                // go straight to the base form.
                base.StartPosition = value;
            }
        }
        
        System.Windows.Forms.FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle {
            get {
                return base.FormBorderStyle;
            }
            set {
                base.FormBorderStyle = value;
            }
        }
        
        System.Drawing.Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location {
            get {
                return base.Location;
            }
            set {
                base.Location = value;
            }
        }
        
        System.Windows.Forms.Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent {
            get {
                return base.MdiParent;
            }
            set {
                base.MdiParent = value;
            }
        }
        
        System.Windows.Forms.DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult {
            get {
                return base.DialogResult;
            }
            set {
                // Setting DialogResult through the interface goes to the base form's property,
                // with no extra handling.
                base.DialogResult = value;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl {
            get {
                return base.BrabevexTools1Ctrl;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl {
            get {
                return base.BrabevexTools2Ctrl;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl {
            get {
                return base.BrabevexTools3Ctrl;
            }
        }
        
        System.Windows.Forms.Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl {
            get {
                return base.BrabevexFooterCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl {
            get {
                return base.BrabevexCloseCtrl;
            }
        }
        
        System.Windows.Forms.Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl {
            get {
                return base.BrabevexHelpCtrl;
            }
        }
        
        System.Windows.Forms.ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl {
            get {
                return base.BrabevexTipCtrl;
            }
        }
        
        System.Windows.Forms.Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl {
            get {
                return base.BrabevexFooterMsgCtrl;
            }
        }
        
        System.Windows.Forms.PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl {
            get {
                return base.BrabevexFooterSignCtrl;
            }
        }
        
        System.Windows.Forms.Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls {
            get {
                // The framework gets the base form's control collection, not a copy.
                return base.FormControls;
            }
        }
        
        System.Drawing.Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size {
            get {
                return base.Size;
            }
            set {
                // A size set through the interface replaces the configured size applied in the
                // constructor.
                base.Size = value;
            }
        }

        /// <summary>
        /// The tab container holds the four pages and is the only control this class adds directly
        /// to the form.
        /// </summary>
        private System.Windows.Forms.TabControl cpoTabs;
        
        private System.Windows.Forms.TabPage cpoTabDadosBasicos;
        
        private System.Windows.Forms.Label lblNumero;
        
        private System.Windows.Forms.TextBox cpoNumero;
        
        private System.Windows.Forms.Label lblData;
        
        private System.Windows.Forms.TextBox cpoData;
        
        private System.Windows.Forms.Label lblValorOriginal;
        
        private System.Windows.Forms.TextBox cpoValorOriginal;
        
        private System.Windows.Forms.Label lblValorAPagar;
        
        private System.Windows.Forms.TextBox cpoValorAPagar;
        
        private System.Windows.Forms.CheckBox cpoPago;
        
        private System.Windows.Forms.CheckBox cpoCancelado;
        
        private System.Windows.Forms.TabPage cpoTabTipoPagamento;
        
        private System.Windows.Forms.Label lblTipo;
        
        private System.Windows.Forms.ComboBox cpoTipo;
        
        private System.Windows.Forms.Label lblCompromissoAdiantamento;
        
        private System.Windows.Forms.TextBox cpoCompromissoAdiantamento;
        
        private System.Windows.Forms.Button btnCompromissoAdiantamento;
        
        private System.Windows.Forms.Label lblCompromissoAdiantamentoPF;
        
        private System.Windows.Forms.Label lblCredorDevolucao;
        
        private System.Windows.Forms.TextBox cpoCredorDevolucao;
        
        private System.Windows.Forms.Button btnCredorDevolucao;
        
        private System.Windows.Forms.Label lblCredorDevolucaoPF;
        
        private System.Windows.Forms.Label lblClienteEncontroContas;
        
        private System.Windows.Forms.TextBox cpoClienteEncontroContas;
        
        private System.Windows.Forms.Button btnClienteEncontroContas;
        
        private System.Windows.Forms.Label lblClienteEncontroContasPF;
        
        private System.Windows.Forms.Label lblTipoDocumentoPagamento;
        
        private System.Windows.Forms.TextBox cpoTipoDocumentoPagamento;
        
        private System.Windows.Forms.Button btnTipoDocumentoPagamento;
        
        private System.Windows.Forms.Label lblTipoDocumentoPagamentoPF;
        
        private System.Windows.Forms.Label lblNumeroDocumentoPagamento;
        
        private System.Windows.Forms.TextBox cpoNumeroDocumentoPagamento;
        
        private System.Windows.Forms.Label lblDocumentoBC;
        
        /// <summary>
        /// Non-empty text here makes the delete handler refuse to delete the payment.
        /// </summary>
        private System.Windows.Forms.TextBox cpoDocumentoBC;
        
        private System.Windows.Forms.Button btnDocumentoBC;
        
        private System.Windows.Forms.Label lblDocumentoBCPF;
        
        private System.Windows.Forms.Label lblObservacoes;
        
        private System.Windows.Forms.TextBox cpoObservacoes;
        
        private System.Windows.Forms.TabPage cpoTabCDComplementares;
        
        private System.Windows.Forms.LinkLabel lblCDComplementares;
        
        /// <summary>
        /// The list view for complementary credits and debits. Its data is driven through
        /// componDgCDComplementares.
        /// </summary>
        private System.Windows.Forms.ListView dgCDComplementares;
        
        private System.Windows.Forms.TabPage cpoEncontro;
        
        private System.Windows.Forms.LinkLabel lblEncontroContas;
        
        /// <summary>
        /// The list view for the offsetting relation. Its data is driven through
        /// componDgEncontroContas.
        /// </summary>
        private System.Windows.Forms.ListView dgEncontroContas;

        /// <summary>
        /// This holds the payment's auto-number key. The delete handler casts it to int to request
        /// the confirmation text from the server.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAutoNum componAutoID;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componCompromissoPagamento;
        
        private Brabevex.Client.Component.Atomics.BrabevexNum componNumero;
        
        private Brabevex.Client.Component.Atomics.BrabevexDate componData;
        
        private Brabevex.Client.Component.Atomics.BrabevexNum componValorOriginal;
        
        private Brabevex.Client.Component.Atomics.BrabevexNum componValorAPagar;
        
        /// <summary>
        /// Its PKValue is cast to bool in the delete handler to decide which confirmation the user
        /// sees.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componPago;
        
        /// <summary>
        /// Its Validate receives the Cancelado check state as a bool.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexBoolean componCancelado;
        
        private Brabevex.Client.Component.Atomics.BrabevexText componFiltroEmpresa;
        
        /// <summary>
        /// Its Validate receives the selected text of the type combo box.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipo;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componCompromissoAdiantamento;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componCredorDevolucao;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componClienteEncontroContas;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componTipoDocumentoPagamento;
        
        private Brabevex.Client.Component.Atomics.BrabevexText componNumeroDocumentoPagamento;
        
        /// <summary>
        /// A non-empty bank document field blocks deletion. The PFValue of this component is the
        /// text quoted in that error.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexUserObject componDocumentoBC;
        
        private Brabevex.Client.Component.Atomics.BrabevexText componObservacoes;
        
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgCDComplementaresAutoID;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgCDComplementaresPagamentoLancamento;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgCDComplementaresTipo;
        
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgCDComplementaresValor;
        
        /// <summary>
        /// The grid component behind every dgCDComplementares_ handler: fill, columns, rows, new,
        /// edit, delete, expand and undo.
        /// </summary>
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgCDComplementares;
        
        private Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn componDgEncontroContasIdentificador;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgEncontroContasRecebimentoEC;
        
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgEncontroContasPagamentoEC;
        
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgEncontroContasValor;
        
        /// <summary>
        /// The grid component behind every dgEncontroContas_ handler.
        /// </summary>
        private Brabevex.Client.Component.Compounds.BrabevexGrid componDgEncontroContas;
        
        /// <summary>
        /// This component is created in the constructor and released in Dispose. Every toolbar,
        /// validation and grid action goes through it.
        /// </summary>
        private Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm componBrabevexFrm;
        /// <summary>
        /// Assigned once in the constructor.
        /// </summary>
        private string FORM_VERSION;
        /// <summary>
        /// Null until InitializeComponent runs. Dispose tests it before disposing.
        /// </summary>
        private System.ComponentModel.Container components;
        /// <summary>
        /// Set in the constructor and exposed through the Resources property.
        /// </summary>
        private System.Resources.ResourceManager resources;
    }
}
