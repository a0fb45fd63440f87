using Brabevex.Client;

namespace PelsaZa.SGE.Exportacao.Fronteira
{
    #region Brabevex.Browser.NetCodeGenerator
    partial class FrmEmbarqueLoteExportacao
    {
        /// <summary>
        /// Dispose objects.
        /// </summary>
        public override void Dispose()
        {
            if (this.componBrabevexFrm != null) { 
               this.componBrabevexFrm.Dispose();
               this.componBrabevexFrm = null; 
            }
            
            if (components != null)
            {
                components.Dispose();
            }
            
            base.Dispose();
        }
        
        /// <summary>
        /// Prepares the form.
        /// </summary>
        /// <param name="activationInfo">Class that contains information with regard to all the windows activations and their returns.</param>
        /// <param name="container">Component that possess the form.</param>
        /// <param name="returnedInfo">Class that contains information that will be returned.</param>
        public virtual void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
        {
            this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
        }
        
        /// <summary>
        /// Refreshes the objects shown within the form
        /// </summary>
        public virtual void RefreshObjects()
        {
            this.componBrabevexFrm.RefreshObjects();
        }

        #region Properties

        /// <summary>
        /// Property to return the component that is responsible for the main form behavior.
        /// </summary>
        public Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm FormCompon
        {
            get
            {
                return this.componBrabevexFrm;
            }
        }

        /// <summary>
        /// Obtains the current Thread.
        /// </summary>
        public Brabevex.Client.Context.BrabevexThreadContext Thread
        {
            get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
        }

        /// <summary>
        /// ResourceManager from Resources.resx.
        /// </summary>
        public System.Resources.ResourceManager Resources
        {
            get { return resources; }
        }
        #endregion
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmEmbarqueLoteExportacao));
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.cpoTabs = new System.Windows.Forms.TabControl();
            this.cpoTabGeral = new System.Windows.Forms.TabPage();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.cpoCodigo = new System.Windows.Forms.TextBox();
            this.lblPedidoVenda = new System.Windows.Forms.Label();
            this.cpoPedidoVenda = new System.Windows.Forms.TextBox();
            this.btnPedidoVenda = new System.Windows.Forms.Button();
            this.lblPedidoVendaPF = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.cpoData = new System.Windows.Forms.TextBox();
            this.lblQuantidadeEntregue = new System.Windows.Forms.Label();
            this.cpoQuantidadeEntregue = new System.Windows.Forms.TextBox();
            this.cpoProcessada = new System.Windows.Forms.CheckBox();
            this.cpoTabs2 = new System.Windows.Forms.TabControl();
            this.cpoTab1 = new System.Windows.Forms.TabPage();
            this.lblPortoEmbarque = new System.Windows.Forms.Label();
            this.cpoPortoEmbarque = new System.Windows.Forms.TextBox();
            this.btnPortoEmbarque = new System.Windows.Forms.Button();
            this.lblPortoEmbarquePF = new System.Windows.Forms.Label();
            this.lblNavio = new System.Windows.Forms.Label();
            this.cpoNavio = new System.Windows.Forms.TextBox();
            this.lblQuantidadeEmbarcada = new System.Windows.Forms.Label();
            this.cpoQuantidadeEmbarcada = new System.Windows.Forms.TextBox();
            this.lblValorUnitarioMoedaEstrangeira = new System.Windows.Forms.Label();
            this.cpoValorUnitarioMoedaEstrangeira = new System.Windows.Forms.TextBox();
            this.lblValorTotalMoedaEstrangeira = new System.Windows.Forms.Label();
            this.cpoValorTotalMoedaEstrangeira = new System.Windows.Forms.TextBox();
            this.lblCotacao = new System.Windows.Forms.Label();
            this.cpoCotacao = new System.Windows.Forms.TextBox();
            this.lblValorTotalMoedaNacional = new System.Windows.Forms.Label();
            this.cpoValorTotalMoedaNacional = new System.Windows.Forms.TextBox();
            this.cpoTabValoresComplementares = new System.Windows.Forms.TabPage();
            this.lblValoresComplementares = new System.Windows.Forms.LinkLabel();
            this.dgValoresComplementares = new System.Windows.Forms.ListView();
            this.cpoTabContratosCambio = new System.Windows.Forms.TabPage();
            this.lblContratosCambio = new System.Windows.Forms.LinkLabel();
            this.dgContratosCambio = new System.Windows.Forms.ListView();
            this.cpoTabItensNFS = new System.Windows.Forms.TabPage();
            this.lblGridItensNotas = new System.Windows.Forms.LinkLabel();
            this.dgGridItensNotas = new System.Windows.Forms.ListView();
            this.cpoTabItensComplementos = new System.Windows.Forms.TabPage();
            this.lblItensComplementos = new System.Windows.Forms.LinkLabel();
            this.dgItensComplementos = new System.Windows.Forms.ListView();
            this.cpoTabItensDevolucoes = new System.Windows.Forms.TabPage();
            this.lblItensDevolucoes = new System.Windows.Forms.LinkLabel();
            this.dgItensDevolucoes = new System.Windows.Forms.ListView();
            this.cpoTabSPED = new System.Windows.Forms.TabPage();
            this.lblTipoDocumentoExportacao = new System.Windows.Forms.Label();
            this.cpoTipoDocumentoExportacao = new System.Windows.Forms.ComboBox();
            this.lblNumeroDeclaracao = new System.Windows.Forms.Label();
            this.cpoNumeroDeclaracao = new System.Windows.Forms.TextBox();
            this.lblDataDeclaracaoExportacao = new System.Windows.Forms.Label();
            this.cpoDataDeclaracaoExportacao = new System.Windows.Forms.TextBox();
            this.lblNaturezaExportacao = new System.Windows.Forms.Label();
            this.cpoNaturezaExportacao = new System.Windows.Forms.ComboBox();
            this.lblRegistroExportacao = new System.Windows.Forms.Label();
            this.cpoRegistroExportacao = new System.Windows.Forms.TextBox();
            this.lblDataRegistroExportacao = new System.Windows.Forms.Label();
            this.cpoDataRegistroExportacao = new System.Windows.Forms.TextBox();
            this.lblConhecimentoEmbarque = new System.Windows.Forms.Label();
            this.cpoConhecimentoEmbarque = new System.Windows.Forms.TextBox();
            this.lblDataConhecimentoEmbarque = new System.Windows.Forms.Label();
            this.cpoDataConhecimentoEmbarque = new System.Windows.Forms.TextBox();
            this.lblDataAverbacaoDeclaracaoEmbarqu = new System.Windows.Forms.Label();
            this.cpoDataAverbacaoDeclaracaoEmbarqu = new System.Windows.Forms.TextBox();
            this.lblTipoConhecimentoTransporte = new System.Windows.Forms.Label();
            this.cpoTipoConhecimentoTransporte = new System.Windows.Forms.ComboBox();
            this.lblPaisDestinoExportacao = new System.Windows.Forms.Label();
            this.cpoPaisDestinoExportacao = new System.Windows.Forms.TextBox();
            this.btnPaisDestinoExportacao = new System.Windows.Forms.Button();
            this.lblPaisDestinoExportacaoPF = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //cpoBrabevexRoot
            //
            this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
            this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.TabStop = false;
            this.cpoBrabevexRoot.Text = "";
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 512);
            //
            //cpoTabs
            //
            this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.cpoTabs.Location = new System.Drawing.Point(10, 6);
            this.cpoTabs.Name = "cpoTabs";
            this.cpoTabs.SelectedIndex = 0;
            this.cpoTabs.TabIndex = 2;
            this.cpoTabs.TabStop = true;
            this.cpoTabs.Text = "";
            this.cpoTabs.Size = new System.Drawing.Size(773, 500);
            this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            //
            //cpoTabGeral
            //
            this.cpoTabGeral.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTabGeral.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoTabGeral.Location = new System.Drawing.Point(0, 0);
            this.cpoTabGeral.Name = "cpoTabGeral";
            this.cpoTabGeral.TabIndex = 3;
            this.cpoTabGeral.Text = "Geral";
            this.cpoTabGeral.TabStop = true;
            this.cpoTabGeral.Tag = "";
            this.cpoTabGeral.Size = new System.Drawing.Size(765, 472);
            this.cpoTabGeral.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            //
            //lblCodigo
            //
            this.lblCodigo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblCodigo.Location = new System.Drawing.Point(10, 6);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.TabIndex = 4;
            this.lblCodigo.TabStop = false;
            this.lblCodigo.Text = "Código";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCodigo.Size = new System.Drawing.Size(48, 17);
            //
            //cpoCodigo
            //
            this.cpoCodigo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoCodigo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoCodigo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoCodigo.Location = new System.Drawing.Point(10, 23);
            this.cpoCodigo.MaxLength = 7;
            this.cpoCodigo.Multiline = false;
            this.cpoCodigo.Name = "cpoCodigo";
            this.cpoCodigo.TabIndex = 5;
            this.cpoCodigo.TabStop = true;
            this.cpoCodigo.Text = "";
            this.cpoCodigo.WordWrap = false;
            brabevexTip.SetToolTip(cpoCodigo, "Código mnemônico.");
            this.cpoCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoCodigo.Size = new System.Drawing.Size(55, 17);
            //
            //lblPedidoVenda
            //
            this.lblPedidoVenda.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPedidoVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPedidoVenda.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblPedidoVenda.Location = new System.Drawing.Point(10, 50);
            this.lblPedidoVenda.Name = "lblPedidoVenda";
            this.lblPedidoVenda.TabIndex = 6;
            this.lblPedidoVenda.TabStop = false;
            this.lblPedidoVenda.Text = "Pedido de Venda";
            this.lblPedidoVenda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPedidoVenda.Size = new System.Drawing.Size(110, 17);
            //
            //cpoPedidoVenda
            //
            this.cpoPedidoVenda.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoPedidoVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoPedidoVenda.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoPedidoVenda.Location = new System.Drawing.Point(10, 67);
            this.cpoPedidoVenda.MaxLength = 20;
            this.cpoPedidoVenda.Multiline = false;
            this.cpoPedidoVenda.Name = "cpoPedidoVenda";
            this.cpoPedidoVenda.TabIndex = 7;
            this.cpoPedidoVenda.TabStop = true;
            this.cpoPedidoVenda.Text = "";
            this.cpoPedidoVenda.WordWrap = false;
            brabevexTip.SetToolTip(cpoPedidoVenda, "Pedido de venda que deu origem ao embarque.");
            this.cpoPedidoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoPedidoVenda.Size = new System.Drawing.Size(151, 17);
            //
            //btnPedidoVenda
            //
            this.btnPedidoVenda.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnPedidoVenda.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPedidoVenda.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnPedidoVenda.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnPedidoVenda.Location = new System.Drawing.Point(171, 67);
            this.btnPedidoVenda.Name = "btnPedidoVenda";
            this.btnPedidoVenda.TabIndex = 8;
            this.btnPedidoVenda.TabStop = false;
            this.btnPedidoVenda.Text = "";
            this.btnPedidoVenda.Tag = "PedidoVenda";
            this.btnPedidoVenda.Size = new System.Drawing.Size(22, 22);
            this.btnPedidoVenda.ImageList = Thread.Presentation.ImageList;
            this.btnPedidoVenda.ImageIndex = 12;
            this.btnPedidoVenda.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPedidoVenda.BackColor = System.Drawing.Color.Transparent;
            //
            //lblPedidoVendaPF
            //
            this.lblPedidoVendaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPedidoVendaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPedidoVendaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPedidoVendaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblPedidoVendaPF.Location = new System.Drawing.Point(203, 67);
            this.lblPedidoVendaPF.Name = "lblPedidoVendaPF";
            this.lblPedidoVendaPF.TabIndex = 9;
            this.lblPedidoVendaPF.TabStop = false;
            this.lblPedidoVendaPF.Text = "";
            this.lblPedidoVendaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPedidoVendaPF.Size = new System.Drawing.Size(254, 21);
            //
            //lblData
            //
            this.lblData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblData.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblData.Location = new System.Drawing.Point(10, 94);
            this.lblData.Name = "lblData";
            this.lblData.TabIndex = 10;
            this.lblData.TabStop = false;
            this.lblData.Text = "Data";
            this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblData.Size = new System.Drawing.Size(34, 17);
            //
            //cpoData
            //
            this.cpoData.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoData.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoData.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoData.Location = new System.Drawing.Point(10, 111);
            this.cpoData.MaxLength = 10;
            this.cpoData.Multiline = false;
            this.cpoData.Name = "cpoData";
            this.cpoData.TabIndex = 11;
            this.cpoData.TabStop = true;
            this.cpoData.Text = "";
            this.cpoData.WordWrap = false;
            brabevexTip.SetToolTip(cpoData, "Data.");
            this.cpoData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoData.Size = new System.Drawing.Size(110, 17);
            //
            //lblQuantidadeEntregue
            //
            this.lblQuantidadeEntregue.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblQuantidadeEntregue.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblQuantidadeEntregue.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblQuantidadeEntregue.Location = new System.Drawing.Point(10, 138);
            this.lblQuantidadeEntregue.Name = "lblQuantidadeEntregue";
            this.lblQuantidadeEntregue.TabIndex = 12;
            this.lblQuantidadeEntregue.TabStop = false;
            this.lblQuantidadeEntregue.Text = "Quantidade Entregue";
            this.lblQuantidadeEntregue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQuantidadeEntregue.Size = new System.Drawing.Size(137, 17);
            //
            //cpoQuantidadeEntregue
            //
            this.cpoQuantidadeEntregue.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoQuantidadeEntregue.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoQuantidadeEntregue.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoQuantidadeEntregue.Location = new System.Drawing.Point(10, 155);
            this.cpoQuantidadeEntregue.MaxLength = 16;
            this.cpoQuantidadeEntregue.Multiline = false;
            this.cpoQuantidadeEntregue.Name = "cpoQuantidadeEntregue";
            this.cpoQuantidadeEntregue.TabIndex = 13;
            this.cpoQuantidadeEntregue.TabStop = true;
            this.cpoQuantidadeEntregue.Text = "";
            this.cpoQuantidadeEntregue.WordWrap = false;
            brabevexTip.SetToolTip(cpoQuantidadeEntregue, "Quantidade supostamente entregue no porto, ou seja, de acordo com as notas fiscais.");
            this.cpoQuantidadeEntregue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoQuantidadeEntregue.Size = new System.Drawing.Size(124, 17);
            //
            //cpoProcessada
            //
            this.cpoProcessada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoProcessada.Checked = false;
            this.cpoProcessada.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoProcessada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoProcessada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.cpoProcessada.Location = new System.Drawing.Point(10, 192);
            this.cpoProcessada.Name = "cpoProcessada";
            this.cpoProcessada.TabIndex = 14;
            this.cpoProcessada.TabStop = true;
            this.cpoProcessada.Text = "Processada";
            brabevexTip.SetToolTip(cpoProcessada, "Indica se a relação de embarque foi processada.");
            this.cpoProcessada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoProcessada.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoProcessada.Size = new System.Drawing.Size(103, 17);
            //
            //cpoTabs2
            //
            this.cpoTabs2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTabs2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.cpoTabs2.Location = new System.Drawing.Point(10, 219);
            this.cpoTabs2.Name = "cpoTabs2";
            this.cpoTabs2.SelectedIndex = 0;
            this.cpoTabs2.TabIndex = 15;
            this.cpoTabs2.TabStop = true;
            this.cpoTabs2.Text = "";
            this.cpoTabs2.Size = new System.Drawing.Size(745, 247);
            this.cpoTabs2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            //
            //cpoTab1
            //
            this.cpoTab1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoTab1.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.lblPortoEmbarque,
                this.cpoPortoEmbarque,
                this.btnPortoEmbarque,
                this.lblPortoEmbarquePF,
                this.lblNavio,
                this.cpoNavio,
                this.lblQuantidadeEmbarcada,
                this.cpoQuantidadeEmbarcada,
                this.lblValorUnitarioMoedaEstrangeira,
                this.cpoValorUnitarioMoedaEstrangeira,
                this.lblValorTotalMoedaEstrangeira,
                this.cpoValorTotalMoedaEstrangeira,
                this.lblCotacao,
                this.cpoCotacao,
                this.lblValorTotalMoedaNacional,
                this.cpoValorTotalMoedaNacional
            }
            );
            this.cpoTab1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTab1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoTab1.Location = new System.Drawing.Point(0, 0);
            this.cpoTab1.Name = "cpoTab1";
            this.cpoTab1.TabIndex = 16;
            this.cpoTab1.Text = "Porto";
            this.cpoTab1.TabStop = true;
            this.cpoTab1.Tag = "";
            this.cpoTab1.Size = new System.Drawing.Size(737, 219);
            //
            //lblPortoEmbarque
            //
            this.lblPortoEmbarque.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPortoEmbarque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPortoEmbarque.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblPortoEmbarque.Location = new System.Drawing.Point(10, 6);
            this.lblPortoEmbarque.Name = "lblPortoEmbarque";
            this.lblPortoEmbarque.TabIndex = 17;
            this.lblPortoEmbarque.TabStop = false;
            this.lblPortoEmbarque.Text = "Porto";
            this.lblPortoEmbarque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPortoEmbarque.Size = new System.Drawing.Size(41, 17);
            //
            //cpoPortoEmbarque
            //
            this.cpoPortoEmbarque.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoPortoEmbarque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoPortoEmbarque.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoPortoEmbarque.Location = new System.Drawing.Point(10, 23);
            this.cpoPortoEmbarque.MaxLength = 10;
            this.cpoPortoEmbarque.Multiline = false;
            this.cpoPortoEmbarque.Name = "cpoPortoEmbarque";
            this.cpoPortoEmbarque.TabIndex = 18;
            this.cpoPortoEmbarque.TabStop = true;
            this.cpoPortoEmbarque.Text = "";
            this.cpoPortoEmbarque.WordWrap = false;
            brabevexTip.SetToolTip(cpoPortoEmbarque, "Porto onde a mercadoria foi embarcada no navio.");
            this.cpoPortoEmbarque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoPortoEmbarque.Size = new System.Drawing.Size(83, 17);
            //
            //btnPortoEmbarque
            //
            this.btnPortoEmbarque.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnPortoEmbarque.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPortoEmbarque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnPortoEmbarque.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnPortoEmbarque.Location = new System.Drawing.Point(103, 23);
            this.btnPortoEmbarque.Name = "btnPortoEmbarque";
            this.btnPortoEmbarque.TabIndex = 19;
            this.btnPortoEmbarque.TabStop = false;
            this.btnPortoEmbarque.Text = "";
            this.btnPortoEmbarque.Tag = "PortoEmbarque";
            this.btnPortoEmbarque.Size = new System.Drawing.Size(22, 22);
            this.btnPortoEmbarque.ImageList = Thread.Presentation.ImageList;
            this.btnPortoEmbarque.ImageIndex = 12;
            this.btnPortoEmbarque.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPortoEmbarque.BackColor = System.Drawing.Color.Transparent;
            //
            //lblPortoEmbarquePF
            //
            this.lblPortoEmbarquePF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPortoEmbarquePF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPortoEmbarquePF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPortoEmbarquePF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblPortoEmbarquePF.Location = new System.Drawing.Point(135, 23);
            this.lblPortoEmbarquePF.Name = "lblPortoEmbarquePF";
            this.lblPortoEmbarquePF.TabIndex = 20;
            this.lblPortoEmbarquePF.TabStop = false;
            this.lblPortoEmbarquePF.Text = "";
            this.lblPortoEmbarquePF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPortoEmbarquePF.Size = new System.Drawing.Size(351, 21);
            //
            //lblNavio
            //
            this.lblNavio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblNavio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNavio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblNavio.Location = new System.Drawing.Point(10, 50);
            this.lblNavio.Name = "lblNavio";
            this.lblNavio.TabIndex = 21;
            this.lblNavio.TabStop = false;
            this.lblNavio.Text = "Navio";
            this.lblNavio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNavio.Size = new System.Drawing.Size(41, 17);
            //
            //cpoNavio
            //
            this.cpoNavio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoNavio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoNavio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoNavio.Location = new System.Drawing.Point(10, 67);
            this.cpoNavio.MaxLength = 30;
            this.cpoNavio.Multiline = false;
            this.cpoNavio.Name = "cpoNavio";
            this.cpoNavio.TabIndex = 22;
            this.cpoNavio.TabStop = true;
            this.cpoNavio.Text = "";
            this.cpoNavio.WordWrap = false;
            brabevexTip.SetToolTip(cpoNavio, "Navio de transporte da mercadoria exportada.");
            this.cpoNavio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoNavio.Size = new System.Drawing.Size(220, 17);
            //
            //lblQuantidadeEmbarcada
            //
            this.lblQuantidadeEmbarcada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblQuantidadeEmbarcada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblQuantidadeEmbarcada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
            this.lblQuantidadeEmbarcada.Location = new System.Drawing.Point(10, 94);
            this.lblQuantidadeEmbarcada.Name = "lblQuantidadeEmbarcada";
            this.lblQuantidadeEmbarcada.TabIndex = 23;
            this.lblQuantidadeEmbarcada.TabStop = false;
            this.lblQuantidadeEmbarcada.Text = "Quantidade Embarcada";
            this.lblQuantidadeEmbarcada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQuantidadeEmbarcada.Size = new System.Drawing.Size(144, 17);
            //
            //cpoQuantidadeEmbarcada
            //
            this.cpoQuantidadeEmbarcada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoQuantidadeEmbarcada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoQuantidadeEmbarcada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoQuantidadeEmbarcada.Location = new System.Drawing.Point(10, 111);
            this.cpoQuantidadeEmbarcada.MaxLength = 16;
            this.cpoQuantidadeEmbarcada.Multiline = false;
            this.cpoQuantidadeEmbarcada.Name = "cpoQuantidadeEmbarcada";
            this.cpoQuantidadeEmbarcada.TabIndex = 24;
            this.cpoQuantidadeEmbarcada.TabStop = true;
            this.cpoQuantidadeEmbarcada.Text = "";
            this.cpoQuantidadeEmbarcada.WordWrap = false;
            brabevexTip.SetToolTip(cpoQuantidadeEmbarcada, "Quantidade medida no porto.");
            this.cpoQuantidadeEmbarcada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoQuantidadeEmbarcada.Size = new System.Drawing.Size(151, 17);
            //
            //lblValorUnitarioMoedaEstrangeira
            //
            this.lblValorUnitarioMoedaEstrangeira.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblValorUnitarioMoedaEstrangeira.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblValorUnitarioMoedaEstrangeira.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblValorUnitarioMoedaEstrangeira.Location = new System.Drawing.Point(171, 94);
            this.lblValorUnitarioMoedaEstrangeira.Name = "lblValorUnitarioMoedaEstrangeira";
            this.lblValorUnitarioMoedaEstrangeira.TabIndex = 25;
            this.lblValorUnitarioMoedaEstrangeira.TabStop = false;
            this.lblValorUnitarioMoedaEstrangeira.Text = "Valor Unitário em Moeda Estrangeira";
            this.lblValorUnitarioMoedaEstrangeira.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblValorUnitarioMoedaEstrangeira.Size = new System.Drawing.Size(247, 17);
            //
            //cpoValorUnitarioMoedaEstrangeira
            //
            this.cpoValorUnitarioMoedaEstrangeira.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoValorUnitarioMoedaEstrangeira.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoValorUnitarioMoedaEstrangeira.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoValorUnitarioMoedaEstrangeira.Location = new System.Drawing.Point(171, 111);
            this.cpoValorUnitarioMoedaEstrangeira.MaxLength = 14;
            this.cpoValorUnitarioMoedaEstrangeira.Multiline = false;
            this.cpoValorUnitarioMoedaEstrangeira.Name = "cpoValorUnitarioMoedaEstrangeira";
            this.cpoValorUnitarioMoedaEstrangeira.TabIndex = 26;
            this.cpoValorUnitarioMoedaEstrangeira.TabStop = true;
            this.cpoValorUnitarioMoedaEstrangeira.Text = "";
            this.cpoValorUnitarioMoedaEstrangeira.WordWrap = false;
            brabevexTip.SetToolTip(cpoValorUnitarioMoedaEstrangeira, "Valor unitário em moeda estrangeira.");
            this.cpoValorUnitarioMoedaEstrangeira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoValorUnitarioMoedaEstrangeira.Size = new System.Drawing.Size(151, 17);
            //
            //lblValorTotalMoedaEstrangeira
            //
            this.lblValorTotalMoedaEstrangeira.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblValorTotalMoedaEstrangeira.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblValorTotalMoedaEstrangeira.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblValorTotalMoedaEstrangeira.Location = new System.Drawing.Point(428, 94);
            this.lblValorTotalMoedaEstrangeira.Name = "lblValorTotalMoedaEstrangeira";
            this.lblValorTotalMoedaEstrangeira.TabIndex = 27;
            this.lblValorTotalMoedaEstrangeira.TabStop = false;
            this.lblValorTotalMoedaEstrangeira.Text = "Valor Total em Moeda Estrangeira";
            this.lblValorTotalMoedaEstrangeira.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblValorTotalMoedaEstrangeira.Size = new System.Drawing.Size(227, 17);
            //
            //cpoValorTotalMoedaEstrangeira
            //
            this.cpoValorTotalMoedaEstrangeira.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoValorTotalMoedaEstrangeira.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoValorTotalMoedaEstrangeira.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoValorTotalMoedaEstrangeira.Location = new System.Drawing.Point(428, 111);
            this.cpoValorTotalMoedaEstrangeira.MaxLength = 14;
            this.cpoValorTotalMoedaEstrangeira.Multiline = false;
            this.cpoValorTotalMoedaEstrangeira.Name = "cpoValorTotalMoedaEstrangeira";
            this.cpoValorTotalMoedaEstrangeira.TabIndex = 28;
            this.cpoValorTotalMoedaEstrangeira.TabStop = true;
            this.cpoValorTotalMoedaEstrangeira.Text = "";
            this.cpoValorTotalMoedaEstrangeira.WordWrap = false;
            brabevexTip.SetToolTip(cpoValorTotalMoedaEstrangeira, "Valor total em moeda estrangeira.");
            this.cpoValorTotalMoedaEstrangeira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoValorTotalMoedaEstrangeira.Size = new System.Drawing.Size(151, 17);
            //
            //lblCotacao
            //
            this.lblCotacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblCotacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCotacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblCotacao.Location = new System.Drawing.Point(10, 138);
            this.lblCotacao.Name = "lblCotacao";
            this.lblCotacao.TabIndex = 29;
            this.lblCotacao.TabStop = false;
            this.lblCotacao.Text = "Cotação";
            this.lblCotacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCotacao.Size = new System.Drawing.Size(55, 17);
            //
            //cpoCotacao
            //
            this.cpoCotacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoCotacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoCotacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoCotacao.Location = new System.Drawing.Point(10, 155);
            this.cpoCotacao.MaxLength = 16;
            this.cpoCotacao.Multiline = false;
            this.cpoCotacao.Name = "cpoCotacao";
            this.cpoCotacao.TabIndex = 30;
            this.cpoCotacao.TabStop = true;
            this.cpoCotacao.Text = "";
            this.cpoCotacao.WordWrap = false;
            brabevexTip.SetToolTip(cpoCotacao, "Cotação da moeda estrangeira.");
            this.cpoCotacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoCotacao.Size = new System.Drawing.Size(151, 17);
            //
            //lblValorTotalMoedaNacional
            //
            this.lblValorTotalMoedaNacional.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblValorTotalMoedaNacional.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblValorTotalMoedaNacional.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblValorTotalMoedaNacional.Location = new System.Drawing.Point(171, 138);
            this.lblValorTotalMoedaNacional.Name = "lblValorTotalMoedaNacional";
            this.lblValorTotalMoedaNacional.TabIndex = 31;
            this.lblValorTotalMoedaNacional.TabStop = false;
            this.lblValorTotalMoedaNacional.Text = "Valor Total em Moeda Nacional";
            this.lblValorTotalMoedaNacional.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblValorTotalMoedaNacional.Size = new System.Drawing.Size(206, 17);
            //
            //cpoValorTotalMoedaNacional
            //
            this.cpoValorTotalMoedaNacional.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoValorTotalMoedaNacional.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoValorTotalMoedaNacional.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoValorTotalMoedaNacional.Location = new System.Drawing.Point(171, 155);
            this.cpoValorTotalMoedaNacional.MaxLength = 13;
            this.cpoValorTotalMoedaNacional.Multiline = false;
            this.cpoValorTotalMoedaNacional.Name = "cpoValorTotalMoedaNacional";
            this.cpoValorTotalMoedaNacional.TabIndex = 32;
            this.cpoValorTotalMoedaNacional.TabStop = true;
            this.cpoValorTotalMoedaNacional.Text = "";
            this.cpoValorTotalMoedaNacional.WordWrap = false;
            brabevexTip.SetToolTip(cpoValorTotalMoedaNacional, "Valor total em moeda nacional.");
            this.cpoValorTotalMoedaNacional.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cpoValorTotalMoedaNacional.Size = new System.Drawing.Size(151, 17);
            //
            //dgValoresComplementares
            //
            this.dgValoresComplementares.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dgValoresComplementares.Location = new System.Drawing.Point(10, 23);
            this.dgValoresComplementares.Name = "dgValoresComplementares";
            this.dgValoresComplementares.Size = new System.Drawing.Size(717, 190);
            this.dgValoresComplementares.TabIndex = 35;
            this.dgValoresComplementares.TabStop = false;
            this.dgValoresComplementares.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            //
            //lblValoresComplementares
            //
            this.lblValoresComplementares.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblValoresComplementares.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblValoresComplementares.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblValoresComplementares.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblValoresComplementares.Location = new System.Drawing.Point(10, 6);
            this.lblValoresComplementares.Name = "lblValoresComplementares";
            this.lblValoresComplementares.Size = new System.Drawing.Size(158, 17);
            this.lblValoresComplementares.TabIndex = 34;
            this.lblValoresComplementares.TabStop = true;
            this.lblValoresComplementares.Text = "Valores Complementares";
            this.lblValoresComplementares.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblValoresComplementares.UseMnemonic = true;
            //
            //cpoTabValoresComplementares
            //
            this.cpoTabValoresComplementares.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoTabValoresComplementares.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.lblValoresComplementares,
                this.dgValoresComplementares
            }
            );
            this.cpoTabValoresComplementares.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTabValoresComplementares.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoTabValoresComplementares.Location = new System.Drawing.Point(0, 0);
            this.cpoTabValoresComplementares.Name = "cpoTabValoresComplementares";
            this.cpoTabValoresComplementares.TabIndex = 33;
            this.cpoTabValoresComplementares.Text = "Valores Complementares";
            this.cpoTabValoresComplementares.TabStop = true;
            this.cpoTabValoresComplementares.Tag = "";
            this.cpoTabValoresComplementares.Size = new System.Drawing.Size(737, 219);
            //
            //cpoTabContratosCambio
            //
            this.cpoTabContratosCambio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoTabContratosCambio.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.lblContratosCambio,
                this.dgContratosCambio
            }
            );
            this.cpoTabContratosCambio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTabContratosCambio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoTabContratosCambio.Location = new System.Drawing.Point(0, 0);
            this.cpoTabContratosCambio.Name = "cpoTabContratosCambio";
            this.cpoTabContratosCambio.TabIndex = 36;
            this.cpoTabContratosCambio.Text = "Contratos de Câmbio";
            this.cpoTabContratosCambio.TabStop = true;
            this.cpoTabContratosCambio.Tag = "";
            this.cpoTabContratosCambio.Size = new System.Drawing.Size(737, 219);
            //
            //dgContratosCambio
            //
            this.dgContratosCambio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dgContratosCambio.Location = new System.Drawing.Point(10, 23);
            this.dgContratosCambio.Name = "dgContratosCambio";
            this.dgContratosCambio.Size = new System.Drawing.Size(717, 190);
            this.dgContratosCambio.TabIndex = 38;
            this.dgContratosCambio.TabStop = false;
            this.dgContratosCambio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            //
            //lblContratosCambio
            //
            this.lblContratosCambio.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblContratosCambio.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblContratosCambio.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblContratosCambio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblContratosCambio.Location = new System.Drawing.Point(10, 6);
            this.lblContratosCambio.Name = "lblContratosCambio";
            this.lblContratosCambio.Size = new System.Drawing.Size(137, 17);
            this.lblContratosCambio.TabIndex = 37;
            this.lblContratosCambio.TabStop = true;
            this.lblContratosCambio.Text = "Contratos de Câmbio";
            this.lblContratosCambio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContratosCambio.UseMnemonic = true;
            //
            //cpoTabItensNFS
            //
            this.cpoTabItensNFS.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoTabItensNFS.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.lblGridItensNotas,
                this.dgGridItensNotas
            }
            );
            this.cpoTabItensNFS.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTabItensNFS.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoTabItensNFS.Location = new System.Drawing.Point(0, 0);
            this.cpoTabItensNFS.Name = "cpoTabItensNFS";
            this.cpoTabItensNFS.TabIndex = 39;
            this.cpoTabItensNFS.Text = "Itens de Notas Fiscais de Saída";
            this.cpoTabItensNFS.TabStop = true;
            this.cpoTabItensNFS.Tag = "";
            this.cpoTabItensNFS.Size = new System.Drawing.Size(737, 219);
            //
            //dgGridItensNotas
            //
            this.dgGridItensNotas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dgGridItensNotas.Location = new System.Drawing.Point(10, 23);
            this.dgGridItensNotas.Name = "dgGridItensNotas";
            this.dgGridItensNotas.Size = new System.Drawing.Size(717, 190);
            this.dgGridItensNotas.TabIndex = 41;
            this.dgGridItensNotas.TabStop = false;
            this.dgGridItensNotas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            //
            //lblGridItensNotas
            //
            this.lblGridItensNotas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblGridItensNotas.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblGridItensNotas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblGridItensNotas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblGridItensNotas.Location = new System.Drawing.Point(10, 6);
            this.lblGridItensNotas.Name = "lblGridItensNotas";
            this.lblGridItensNotas.Size = new System.Drawing.Size(220, 17);
            this.lblGridItensNotas.TabIndex = 40;
            this.lblGridItensNotas.TabStop = true;
            this.lblGridItensNotas.Text = "Itens de Notas Fiscais de Saída";
            this.lblGridItensNotas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGridItensNotas.UseMnemonic = true;
            //
            //cpoTabItensComplementos
            //
            this.cpoTabItensComplementos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoTabItensComplementos.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.lblItensComplementos,
                this.dgItensComplementos
            }
            );
            this.cpoTabItensComplementos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTabItensComplementos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoTabItensComplementos.Location = new System.Drawing.Point(0, 0);
            this.cpoTabItensComplementos.Name = "cpoTabItensComplementos";
            this.cpoTabItensComplementos.TabIndex = 42;
            this.cpoTabItensComplementos.Text = "Complementos";
            this.cpoTabItensComplementos.TabStop = true;
            this.cpoTabItensComplementos.Tag = "";
            this.cpoTabItensComplementos.Size = new System.Drawing.Size(737, 219);
            //
            //dgItensComplementos
            //
            this.dgItensComplementos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dgItensComplementos.Location = new System.Drawing.Point(10, 23);
            this.dgItensComplementos.Name = "dgItensComplementos";
            this.dgItensComplementos.Size = new System.Drawing.Size(717, 190);
            this.dgItensComplementos.TabIndex = 44;
            this.dgItensComplementos.TabStop = false;
            this.dgItensComplementos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            //
            //lblItensComplementos
            //
            this.lblItensComplementos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblItensComplementos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblItensComplementos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblItensComplementos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblItensComplementos.Location = new System.Drawing.Point(10, 6);
            this.lblItensComplementos.Name = "lblItensComplementos";
            this.lblItensComplementos.Size = new System.Drawing.Size(89, 17);
            this.lblItensComplementos.TabIndex = 43;
            this.lblItensComplementos.TabStop = true;
            this.lblItensComplementos.Text = "Complementos";
            this.lblItensComplementos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItensComplementos.UseMnemonic = true;
            //
            //cpoTabItensDevolucoes
            //
            this.cpoTabItensDevolucoes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoTabItensDevolucoes.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.lblItensDevolucoes,
                this.dgItensDevolucoes
            }
            );
            this.cpoTabItensDevolucoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTabItensDevolucoes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoTabItensDevolucoes.Location = new System.Drawing.Point(0, 0);
            this.cpoTabItensDevolucoes.Name = "cpoTabItensDevolucoes";
            this.cpoTabItensDevolucoes.TabIndex = 45;
            this.cpoTabItensDevolucoes.Text = "Devoluções";
            this.cpoTabItensDevolucoes.TabStop = true;
            this.cpoTabItensDevolucoes.Tag = "";
            this.cpoTabItensDevolucoes.Size = new System.Drawing.Size(737, 219);
            //
            //dgItensDevolucoes
            //
            this.dgItensDevolucoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dgItensDevolucoes.Location = new System.Drawing.Point(10, 23);
            this.dgItensDevolucoes.Name = "dgItensDevolucoes";
            this.dgItensDevolucoes.Size = new System.Drawing.Size(717, 190);
            this.dgItensDevolucoes.TabIndex = 47;
            this.dgItensDevolucoes.TabStop = false;
            this.dgItensDevolucoes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
            //
            //lblItensDevolucoes
            //
            this.lblItensDevolucoes.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblItensDevolucoes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblItensDevolucoes.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblItensDevolucoes.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblItensDevolucoes.Location = new System.Drawing.Point(10, 6);
            this.lblItensDevolucoes.Name = "lblItensDevolucoes";
            this.lblItensDevolucoes.Size = new System.Drawing.Size(76, 17);
            this.lblItensDevolucoes.TabIndex = 46;
            this.lblItensDevolucoes.TabStop = true;
            this.lblItensDevolucoes.Text = "Devoluções";
            this.lblItensDevolucoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItensDevolucoes.UseMnemonic = true;
            //
            //cpoTabs2
            //
            this.cpoTabs2.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.cpoTab1,
                this.cpoTabValoresComplementares,
                this.cpoTabContratosCambio,
                this.cpoTabItensNFS,
                this.cpoTabItensComplementos,
                this.cpoTabItensDevolucoes
            }
            );
            //
            //cpoTabGeral
            //
            this.cpoTabGeral.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.lblCodigo,
                this.cpoCodigo,
                this.lblPedidoVenda,
                this.cpoPedidoVenda,
                this.btnPedidoVenda,
                this.lblPedidoVendaPF,
                this.lblData,
                this.cpoData,
                this.lblQuantidadeEntregue,
                this.cpoQuantidadeEntregue,
                this.cpoProcessada,
                this.cpoTabs2
            }
            );
            //
            //cpoTabSPED
            //
            this.cpoTabSPED.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(243)), ((System.Byte)(233)));
            this.cpoTabSPED.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTabSPED.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.cpoTabSPED.Location = new System.Drawing.Point(0, 0);
            this.cpoTabSPED.Name = "cpoTabSPED";
            this.cpoTabSPED.TabIndex = 48;
            this.cpoTabSPED.Text = "Dados para o SPED";
            this.cpoTabSPED.TabStop = true;
            this.cpoTabSPED.Tag = "";
            this.cpoTabSPED.Size = new System.Drawing.Size(765, 472);
            //
            //lblTipoDocumentoExportacao
            //
            this.lblTipoDocumentoExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblTipoDocumentoExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTipoDocumentoExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblTipoDocumentoExportacao.Location = new System.Drawing.Point(10, 6);
            this.lblTipoDocumentoExportacao.Name = "lblTipoDocumentoExportacao";
            this.lblTipoDocumentoExportacao.TabIndex = 49;
            this.lblTipoDocumentoExportacao.TabStop = false;
            this.lblTipoDocumentoExportacao.Text = "Tipo de Documento";
            this.lblTipoDocumentoExportacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipoDocumentoExportacao.Size = new System.Drawing.Size(124, 17);
            //
            //cpoTipoDocumentoExportacao
            //
            this.cpoTipoDocumentoExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoTipoDocumentoExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTipoDocumentoExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoTipoDocumentoExportacao.Location = new System.Drawing.Point(10, 23);
            this.cpoTipoDocumentoExportacao.Name = "cpoTipoDocumentoExportacao";
            this.cpoTipoDocumentoExportacao.TabIndex = 50;
            this.cpoTipoDocumentoExportacao.TabStop = true;
            this.cpoTipoDocumentoExportacao.Text = "";
            brabevexTip.SetToolTip(cpoTipoDocumentoExportacao, "Tipo de documento (SPED, registro 1100).");
            this.cpoTipoDocumentoExportacao.Size = new System.Drawing.Size(282, 17);
            this.cpoTipoDocumentoExportacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoTipoDocumentoExportacao.DropDownWidth = 121;
            this.cpoTipoDocumentoExportacao.Sorted = true;
            this.cpoTipoDocumentoExportacao.MaxDropDownItems = 10;
            //
            //lblNumeroDeclaracao
            //
            this.lblNumeroDeclaracao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblNumeroDeclaracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNumeroDeclaracao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblNumeroDeclaracao.Location = new System.Drawing.Point(10, 50);
            this.lblNumeroDeclaracao.Name = "lblNumeroDeclaracao";
            this.lblNumeroDeclaracao.TabIndex = 51;
            this.lblNumeroDeclaracao.TabStop = false;
            this.lblNumeroDeclaracao.Text = "Numero da Declaração";
            this.lblNumeroDeclaracao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNumeroDeclaracao.Size = new System.Drawing.Size(144, 17);
            //
            //cpoNumeroDeclaracao
            //
            this.cpoNumeroDeclaracao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoNumeroDeclaracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoNumeroDeclaracao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoNumeroDeclaracao.Location = new System.Drawing.Point(10, 67);
            this.cpoNumeroDeclaracao.MaxLength = 11;
            this.cpoNumeroDeclaracao.Multiline = false;
            this.cpoNumeroDeclaracao.Name = "cpoNumeroDeclaracao";
            this.cpoNumeroDeclaracao.TabIndex = 52;
            this.cpoNumeroDeclaracao.TabStop = true;
            this.cpoNumeroDeclaracao.Text = "";
            this.cpoNumeroDeclaracao.WordWrap = false;
            brabevexTip.SetToolTip(cpoNumeroDeclaracao, "Número da declaração (SPED, registro 1100).");
            this.cpoNumeroDeclaracao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoNumeroDeclaracao.Size = new System.Drawing.Size(89, 17);
            //
            //lblDataDeclaracaoExportacao
            //
            this.lblDataDeclaracaoExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataDeclaracaoExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataDeclaracaoExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblDataDeclaracaoExportacao.Location = new System.Drawing.Point(164, 50);
            this.lblDataDeclaracaoExportacao.Name = "lblDataDeclaracaoExportacao";
            this.lblDataDeclaracaoExportacao.TabIndex = 53;
            this.lblDataDeclaracaoExportacao.TabStop = false;
            this.lblDataDeclaracaoExportacao.Text = "Data da Declaração de Exportação";
            this.lblDataDeclaracaoExportacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataDeclaracaoExportacao.Size = new System.Drawing.Size(227, 17);
            //
            //cpoDataDeclaracaoExportacao
            //
            this.cpoDataDeclaracaoExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataDeclaracaoExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataDeclaracaoExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataDeclaracaoExportacao.Location = new System.Drawing.Point(164, 67);
            this.cpoDataDeclaracaoExportacao.MaxLength = 10;
            this.cpoDataDeclaracaoExportacao.Multiline = false;
            this.cpoDataDeclaracaoExportacao.Name = "cpoDataDeclaracaoExportacao";
            this.cpoDataDeclaracaoExportacao.TabIndex = 54;
            this.cpoDataDeclaracaoExportacao.TabStop = true;
            this.cpoDataDeclaracaoExportacao.Text = "";
            this.cpoDataDeclaracaoExportacao.WordWrap = false;
            brabevexTip.SetToolTip(cpoDataDeclaracaoExportacao, "Data da declaração de exportação (SPED, registro 1100).");
            this.cpoDataDeclaracaoExportacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoDataDeclaracaoExportacao.Size = new System.Drawing.Size(110, 17);
            //
            //lblNaturezaExportacao
            //
            this.lblNaturezaExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblNaturezaExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNaturezaExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblNaturezaExportacao.Location = new System.Drawing.Point(10, 94);
            this.lblNaturezaExportacao.Name = "lblNaturezaExportacao";
            this.lblNaturezaExportacao.TabIndex = 55;
            this.lblNaturezaExportacao.TabStop = false;
            this.lblNaturezaExportacao.Text = "Natureza de Exportação";
            this.lblNaturezaExportacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNaturezaExportacao.Size = new System.Drawing.Size(158, 17);
            //
            //cpoNaturezaExportacao
            //
            this.cpoNaturezaExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoNaturezaExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoNaturezaExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoNaturezaExportacao.Location = new System.Drawing.Point(10, 111);
            this.cpoNaturezaExportacao.Name = "cpoNaturezaExportacao";
            this.cpoNaturezaExportacao.TabIndex = 56;
            this.cpoNaturezaExportacao.TabStop = true;
            this.cpoNaturezaExportacao.Text = "";
            brabevexTip.SetToolTip(cpoNaturezaExportacao, "Natureza de exportação (SPED, registro 1100).");
            this.cpoNaturezaExportacao.Size = new System.Drawing.Size(158, 17);
            this.cpoNaturezaExportacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoNaturezaExportacao.DropDownWidth = 121;
            this.cpoNaturezaExportacao.Sorted = true;
            this.cpoNaturezaExportacao.MaxDropDownItems = 10;
            //
            //lblRegistroExportacao
            //
            this.lblRegistroExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblRegistroExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRegistroExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblRegistroExportacao.Location = new System.Drawing.Point(10, 138);
            this.lblRegistroExportacao.Name = "lblRegistroExportacao";
            this.lblRegistroExportacao.TabIndex = 57;
            this.lblRegistroExportacao.TabStop = false;
            this.lblRegistroExportacao.Text = "Número de Registro de Exportação";
            this.lblRegistroExportacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRegistroExportacao.Size = new System.Drawing.Size(227, 17);
            //
            //cpoRegistroExportacao
            //
            this.cpoRegistroExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoRegistroExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoRegistroExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoRegistroExportacao.Location = new System.Drawing.Point(10, 155);
            this.cpoRegistroExportacao.MaxLength = 12;
            this.cpoRegistroExportacao.Multiline = false;
            this.cpoRegistroExportacao.Name = "cpoRegistroExportacao";
            this.cpoRegistroExportacao.TabIndex = 58;
            this.cpoRegistroExportacao.TabStop = true;
            this.cpoRegistroExportacao.Text = "";
            this.cpoRegistroExportacao.WordWrap = false;
            brabevexTip.SetToolTip(cpoRegistroExportacao, "Número de registro de exportação (SPED, registro 1100).");
            this.cpoRegistroExportacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoRegistroExportacao.Size = new System.Drawing.Size(96, 17);
            //
            //lblDataRegistroExportacao
            //
            this.lblDataRegistroExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataRegistroExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataRegistroExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblDataRegistroExportacao.Location = new System.Drawing.Point(247, 138);
            this.lblDataRegistroExportacao.Name = "lblDataRegistroExportacao";
            this.lblDataRegistroExportacao.TabIndex = 59;
            this.lblDataRegistroExportacao.TabStop = false;
            this.lblDataRegistroExportacao.Text = "Data de Registro de Exportação";
            this.lblDataRegistroExportacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataRegistroExportacao.Size = new System.Drawing.Size(213, 17);
            //
            //cpoDataRegistroExportacao
            //
            this.cpoDataRegistroExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataRegistroExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataRegistroExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataRegistroExportacao.Location = new System.Drawing.Point(247, 155);
            this.cpoDataRegistroExportacao.MaxLength = 10;
            this.cpoDataRegistroExportacao.Multiline = false;
            this.cpoDataRegistroExportacao.Name = "cpoDataRegistroExportacao";
            this.cpoDataRegistroExportacao.TabIndex = 60;
            this.cpoDataRegistroExportacao.TabStop = true;
            this.cpoDataRegistroExportacao.Text = "";
            this.cpoDataRegistroExportacao.WordWrap = false;
            brabevexTip.SetToolTip(cpoDataRegistroExportacao, "Data de registro de exportação (SPED, registro 1100).");
            this.cpoDataRegistroExportacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoDataRegistroExportacao.Size = new System.Drawing.Size(110, 17);
            //
            //lblConhecimentoEmbarque
            //
            this.lblConhecimentoEmbarque.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblConhecimentoEmbarque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblConhecimentoEmbarque.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblConhecimentoEmbarque.Location = new System.Drawing.Point(10, 182);
            this.lblConhecimentoEmbarque.Name = "lblConhecimentoEmbarque";
            this.lblConhecimentoEmbarque.TabIndex = 61;
            this.lblConhecimentoEmbarque.TabStop = false;
            this.lblConhecimentoEmbarque.Text = "Número do Conhecimento de Embarque";
            this.lblConhecimentoEmbarque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblConhecimentoEmbarque.Size = new System.Drawing.Size(241, 17);
            //
            //cpoConhecimentoEmbarque
            //
            this.cpoConhecimentoEmbarque.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoConhecimentoEmbarque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoConhecimentoEmbarque.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoConhecimentoEmbarque.Location = new System.Drawing.Point(10, 199);
            this.cpoConhecimentoEmbarque.MaxLength = 16;
            this.cpoConhecimentoEmbarque.Multiline = false;
            this.cpoConhecimentoEmbarque.Name = "cpoConhecimentoEmbarque";
            this.cpoConhecimentoEmbarque.TabIndex = 62;
            this.cpoConhecimentoEmbarque.TabStop = true;
            this.cpoConhecimentoEmbarque.Text = "";
            this.cpoConhecimentoEmbarque.WordWrap = false;
            brabevexTip.SetToolTip(cpoConhecimentoEmbarque, "Número do conhecimento de embarque (SPED, registro 1100).");
            this.cpoConhecimentoEmbarque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoConhecimentoEmbarque.Size = new System.Drawing.Size(124, 17);
            //
            //lblDataConhecimentoEmbarque
            //
            this.lblDataConhecimentoEmbarque.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataConhecimentoEmbarque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataConhecimentoEmbarque.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblDataConhecimentoEmbarque.Location = new System.Drawing.Point(10, 226);
            this.lblDataConhecimentoEmbarque.Name = "lblDataConhecimentoEmbarque";
            this.lblDataConhecimentoEmbarque.TabIndex = 63;
            this.lblDataConhecimentoEmbarque.TabStop = false;
            this.lblDataConhecimentoEmbarque.Text = "Data de Conhecimento de Embarque";
            this.lblDataConhecimentoEmbarque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataConhecimentoEmbarque.Size = new System.Drawing.Size(227, 17);
            //
            //cpoDataConhecimentoEmbarque
            //
            this.cpoDataConhecimentoEmbarque.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataConhecimentoEmbarque.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataConhecimentoEmbarque.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataConhecimentoEmbarque.Location = new System.Drawing.Point(10, 243);
            this.cpoDataConhecimentoEmbarque.MaxLength = 10;
            this.cpoDataConhecimentoEmbarque.Multiline = false;
            this.cpoDataConhecimentoEmbarque.Name = "cpoDataConhecimentoEmbarque";
            this.cpoDataConhecimentoEmbarque.TabIndex = 64;
            this.cpoDataConhecimentoEmbarque.TabStop = true;
            this.cpoDataConhecimentoEmbarque.Text = "";
            this.cpoDataConhecimentoEmbarque.WordWrap = false;
            brabevexTip.SetToolTip(cpoDataConhecimentoEmbarque, "Data de conhecimento de embarque (SPED, registro 1100).");
            this.cpoDataConhecimentoEmbarque.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoDataConhecimentoEmbarque.Size = new System.Drawing.Size(110, 17);
            //
            //lblDataAverbacaoDeclaracaoEmbarqu
            //
            this.lblDataAverbacaoDeclaracaoEmbarqu.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblDataAverbacaoDeclaracaoEmbarqu.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblDataAverbacaoDeclaracaoEmbarqu.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblDataAverbacaoDeclaracaoEmbarqu.Location = new System.Drawing.Point(10, 270);
            this.lblDataAverbacaoDeclaracaoEmbarqu.Name = "lblDataAverbacaoDeclaracaoEmbarqu";
            this.lblDataAverbacaoDeclaracaoEmbarqu.TabIndex = 65;
            this.lblDataAverbacaoDeclaracaoEmbarqu.TabStop = false;
            this.lblDataAverbacaoDeclaracaoEmbarqu.Text = "Data de Averbação da Declaração de Embarque";
            this.lblDataAverbacaoDeclaracaoEmbarqu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataAverbacaoDeclaracaoEmbarqu.Size = new System.Drawing.Size(302, 17);
            //
            //cpoDataAverbacaoDeclaracaoEmbarqu
            //
            this.cpoDataAverbacaoDeclaracaoEmbarqu.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoDataAverbacaoDeclaracaoEmbarqu.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoDataAverbacaoDeclaracaoEmbarqu.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoDataAverbacaoDeclaracaoEmbarqu.Location = new System.Drawing.Point(10, 287);
            this.cpoDataAverbacaoDeclaracaoEmbarqu.MaxLength = 10;
            this.cpoDataAverbacaoDeclaracaoEmbarqu.Multiline = false;
            this.cpoDataAverbacaoDeclaracaoEmbarqu.Name = "cpoDataAverbacaoDeclaracaoEmbarqu";
            this.cpoDataAverbacaoDeclaracaoEmbarqu.TabIndex = 66;
            this.cpoDataAverbacaoDeclaracaoEmbarqu.TabStop = true;
            this.cpoDataAverbacaoDeclaracaoEmbarqu.Text = "";
            this.cpoDataAverbacaoDeclaracaoEmbarqu.WordWrap = false;
            brabevexTip.SetToolTip(cpoDataAverbacaoDeclaracaoEmbarqu, "Data de averbacao da declaração de embarque (SPED, registro 1100).");
            this.cpoDataAverbacaoDeclaracaoEmbarqu.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoDataAverbacaoDeclaracaoEmbarqu.Size = new System.Drawing.Size(110, 17);
            //
            //lblTipoConhecimentoTransporte
            //
            this.lblTipoConhecimentoTransporte.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblTipoConhecimentoTransporte.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTipoConhecimentoTransporte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblTipoConhecimentoTransporte.Location = new System.Drawing.Point(10, 314);
            this.lblTipoConhecimentoTransporte.Name = "lblTipoConhecimentoTransporte";
            this.lblTipoConhecimentoTransporte.TabIndex = 67;
            this.lblTipoConhecimentoTransporte.TabStop = false;
            this.lblTipoConhecimentoTransporte.Text = "Tipo de Conhecimento de Transporte";
            this.lblTipoConhecimentoTransporte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipoConhecimentoTransporte.Size = new System.Drawing.Size(241, 17);
            //
            //cpoTipoConhecimentoTransporte
            //
            this.cpoTipoConhecimentoTransporte.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoTipoConhecimentoTransporte.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoTipoConhecimentoTransporte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoTipoConhecimentoTransporte.Location = new System.Drawing.Point(10, 331);
            this.cpoTipoConhecimentoTransporte.Name = "cpoTipoConhecimentoTransporte";
            this.cpoTipoConhecimentoTransporte.TabIndex = 68;
            this.cpoTipoConhecimentoTransporte.TabStop = true;
            this.cpoTipoConhecimentoTransporte.Text = "";
            brabevexTip.SetToolTip(cpoTipoConhecimentoTransporte, "Tipo de conhecimento de transporte (SPED, registro 1100).");
            this.cpoTipoConhecimentoTransporte.Size = new System.Drawing.Size(138, 17);
            this.cpoTipoConhecimentoTransporte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoTipoConhecimentoTransporte.DropDownWidth = 121;
            this.cpoTipoConhecimentoTransporte.Sorted = true;
            this.cpoTipoConhecimentoTransporte.MaxDropDownItems = 10;
            //
            //lblPaisDestinoExportacao
            //
            this.lblPaisDestinoExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPaisDestinoExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPaisDestinoExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
            this.lblPaisDestinoExportacao.Location = new System.Drawing.Point(10, 358);
            this.lblPaisDestinoExportacao.Name = "lblPaisDestinoExportacao";
            this.lblPaisDestinoExportacao.TabIndex = 69;
            this.lblPaisDestinoExportacao.TabStop = false;
            this.lblPaisDestinoExportacao.Text = "País de Destino";
            this.lblPaisDestinoExportacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPaisDestinoExportacao.Size = new System.Drawing.Size(110, 17);
            //
            //cpoPaisDestinoExportacao
            //
            this.cpoPaisDestinoExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cpoPaisDestinoExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cpoPaisDestinoExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cpoPaisDestinoExportacao.Location = new System.Drawing.Point(10, 375);
            this.cpoPaisDestinoExportacao.MaxLength = 10;
            this.cpoPaisDestinoExportacao.Multiline = false;
            this.cpoPaisDestinoExportacao.Name = "cpoPaisDestinoExportacao";
            this.cpoPaisDestinoExportacao.TabIndex = 70;
            this.cpoPaisDestinoExportacao.TabStop = true;
            this.cpoPaisDestinoExportacao.Text = "";
            this.cpoPaisDestinoExportacao.WordWrap = false;
            brabevexTip.SetToolTip(cpoPaisDestinoExportacao, "País de destino (SPED, registro 1100).");
            this.cpoPaisDestinoExportacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cpoPaisDestinoExportacao.Size = new System.Drawing.Size(83, 17);
            //
            //btnPaisDestinoExportacao
            //
            this.btnPaisDestinoExportacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnPaisDestinoExportacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPaisDestinoExportacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnPaisDestinoExportacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btnPaisDestinoExportacao.Location = new System.Drawing.Point(103, 375);
            this.btnPaisDestinoExportacao.Name = "btnPaisDestinoExportacao";
            this.btnPaisDestinoExportacao.TabIndex = 71;
            this.btnPaisDestinoExportacao.TabStop = false;
            this.btnPaisDestinoExportacao.Text = "";
            this.btnPaisDestinoExportacao.Tag = "PaisDestinoExportacao";
            this.btnPaisDestinoExportacao.Size = new System.Drawing.Size(22, 22);
            this.btnPaisDestinoExportacao.ImageList = Thread.Presentation.ImageList;
            this.btnPaisDestinoExportacao.ImageIndex = 12;
            this.btnPaisDestinoExportacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnPaisDestinoExportacao.BackColor = System.Drawing.Color.Transparent;
            //
            //lblPaisDestinoExportacaoPF
            //
            this.lblPaisDestinoExportacaoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.lblPaisDestinoExportacaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPaisDestinoExportacaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPaisDestinoExportacaoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.lblPaisDestinoExportacaoPF.Location = new System.Drawing.Point(135, 375);
            this.lblPaisDestinoExportacaoPF.Name = "lblPaisDestinoExportacaoPF";
            this.lblPaisDestinoExportacaoPF.TabIndex = 72;
            this.lblPaisDestinoExportacaoPF.TabStop = false;
            this.lblPaisDestinoExportacaoPF.Text = "";
            this.lblPaisDestinoExportacaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPaisDestinoExportacaoPF.Size = new System.Drawing.Size(600, 21);
            //
            //cpoTabSPED
            //
            this.cpoTabSPED.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.lblTipoDocumentoExportacao,
                this.cpoTipoDocumentoExportacao,
                this.lblNumeroDeclaracao,
                this.cpoNumeroDeclaracao,
                this.lblDataDeclaracaoExportacao,
                this.cpoDataDeclaracaoExportacao,
                this.lblNaturezaExportacao,
                this.cpoNaturezaExportacao,
                this.lblRegistroExportacao,
                this.cpoRegistroExportacao,
                this.lblDataRegistroExportacao,
                this.cpoDataRegistroExportacao,
                this.lblConhecimentoEmbarque,
                this.cpoConhecimentoEmbarque,
                this.lblDataConhecimentoEmbarque,
                this.cpoDataConhecimentoEmbarque,
                this.lblDataAverbacaoDeclaracaoEmbarqu,
                this.cpoDataAverbacaoDeclaracaoEmbarqu,
                this.lblTipoConhecimentoTransporte,
                this.cpoTipoConhecimentoTransporte,
                this.lblPaisDestinoExportacao,
                this.cpoPaisDestinoExportacao,
                this.btnPaisDestinoExportacao,
                this.lblPaisDestinoExportacaoPF
            }
            );
            //
            //cpoTabs
            //
            this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.cpoTabGeral,
                this.cpoTabSPED
            }
            );
            //
            //cpoBrabevexRoot
            //
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                this.cpoTabs
            }
            );
            //
            //FrmEmbarqueLoteExportacao
            //
            this.Controls.AddRange(new System.Windows.Forms.Control[]
            {
                        this.cpoBrabevexRoot
            }
            );
            this.Name = "FrmEmbarqueLoteExportacao";
            this.Text = "Relação para Embarque de Lote de Exportação";
            this.lblBrabevexFormName.Text = "Relação para Embarque de Lote de Exportação";
            brabevexTip.SetToolTip(this, "Registra embarque de produtos de lotes de exportação.");
            this.ShowInTaskbar = false;

            this.ResumeLayout(false);

        }
        
        #endregion
        
        #region Events Handlers

        #region Buttons Click Handlers
                 
        /// <summary>
        /// Expands the list: dgValoresComplementares
        /// </summary>
        public void dgValoresComplementares_Expand_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            
            try
            {
                this.componDgValoresComplementares.ExpandObjectPre();
                this.componDgValoresComplementares.ExpandObject();
                this.componDgValoresComplementares.ExpandObjectPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        
        /// <summary>
        /// Creates new items within the list: dgValoresComplementares
        /// </summary>
        public void dgValoresComplementares_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgValoresComplementares.CreateNewObjectPre();
                this.componDgValoresComplementares.CreateNewObject();
                this.componDgValoresComplementares.CreateNewObjectPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Edits items within the list: dgValoresComplementares
        /// </summary>
        public void dgValoresComplementares_Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgValoresComplementares.EditObjectPre();
                this.componDgValoresComplementares.EditObject();
                this.componDgValoresComplementares.EditObjectPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Undo changes within the list: dgValoresComplementares
        /// </summary>
        public void dgValoresComplementares_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgValoresComplementares.UndoObjectEventPre();
                int deletedItensQty = this.componDgValoresComplementares.UndoObjectEvent();
                this.componDgValoresComplementares.UndoObjectEventPos(deletedItensQty);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Deletes items within the list: dgValoresComplementares
        /// </summary>
        public void dgValoresComplementares_Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgValoresComplementares.DeleteObjectPre();
                int deletedItensQty = this.componDgValoresComplementares.DeleteObject();
                this.componDgValoresComplementares.DeleteObjectPos(deletedItensQty);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Expands the list: dgContratosCambio
        /// </summary>
        public void dgContratosCambio_Expand_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            
            try
            {
                this.componDgContratosCambio.ExpandObjectPre();
                this.componDgContratosCambio.ExpandObject();
                this.componDgContratosCambio.ExpandObjectPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        
        /// <summary>
        /// Creates new items within the list: dgContratosCambio
        /// </summary>
        public void dgContratosCambio_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgContratosCambio.CreateNewObjectPre();
                this.componDgContratosCambio.CreateNewObject();
                this.componDgContratosCambio.CreateNewObjectPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Edits items within the list: dgContratosCambio
        /// </summary>
        public void dgContratosCambio_Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgContratosCambio.EditObjectPre();
                this.componDgContratosCambio.EditObject();
                this.componDgContratosCambio.EditObjectPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Undo changes within the list: dgContratosCambio
        /// </summary>
        public void dgContratosCambio_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgContratosCambio.UndoObjectEventPre();
                int deletedItensQty = this.componDgContratosCambio.UndoObjectEvent();
                this.componDgContratosCambio.UndoObjectEventPos(deletedItensQty);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Deletes items within the list: dgContratosCambio
        /// </summary>
        public void dgContratosCambio_Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgContratosCambio.DeleteObjectPre();
                int deletedItensQty = this.componDgContratosCambio.DeleteObject();
                this.componDgContratosCambio.DeleteObjectPos(deletedItensQty);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Expands the list: dgGridItensNotas
        /// </summary>
        public void dgGridItensNotas_Expand_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            
            try
            {
                this.componDgGridItensNotas.ExpandObjectPre();
                this.componDgGridItensNotas.ExpandObject();
                this.componDgGridItensNotas.ExpandObjectPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        
        /// <summary>
        /// Undo changes within the list: dgGridItensNotas
        /// </summary>
        public void dgGridItensNotas_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgGridItensNotas.UndoObjectEventPre();
                int deletedItensQty = this.componDgGridItensNotas.UndoObjectEvent();
                this.componDgGridItensNotas.UndoObjectEventPos(deletedItensQty);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Expands the list: dgItensComplementos
        /// </summary>
        public void dgItensComplementos_Expand_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            
            try
            {
                this.componDgItensComplementos.ExpandObjectPre();
                this.componDgItensComplementos.ExpandObject();
                this.componDgItensComplementos.ExpandObjectPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        
        /// <summary>
        /// Creates new items within the list: dgItensComplementos
        /// </summary>
        public void dgItensComplementos_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgItensComplementos.CreateNewObjectPre();
                this.componDgItensComplementos.CreateNewObject();
                this.componDgItensComplementos.CreateNewObjectPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Edits items within the list: dgItensComplementos
        /// </summary>
        public void dgItensComplementos_Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgItensComplementos.EditObjectPre();
                this.componDgItensComplementos.EditObject();
                this.componDgItensComplementos.EditObjectPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Undo changes within the list: dgItensComplementos
        /// </summary>
        public void dgItensComplementos_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgItensComplementos.UndoObjectEventPre();
                int deletedItensQty = this.componDgItensComplementos.UndoObjectEvent();
                this.componDgItensComplementos.UndoObjectEventPos(deletedItensQty);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Deletes items within the list: dgItensComplementos
        /// </summary>
        public void dgItensComplementos_Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgItensComplementos.DeleteObjectPre();
                int deletedItensQty = this.componDgItensComplementos.DeleteObject();
                this.componDgItensComplementos.DeleteObjectPos(deletedItensQty);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Expands the list: dgItensDevolucoes
        /// </summary>
        public void dgItensDevolucoes_Expand_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            
            try
            {
                this.componDgItensDevolucoes.ExpandObjectPre();
                this.componDgItensDevolucoes.ExpandObject();
                this.componDgItensDevolucoes.ExpandObjectPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        
        /// <summary>
        /// Creates new items within the list: dgItensDevolucoes
        /// </summary>
        public void dgItensDevolucoes_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgItensDevolucoes.CreateNewObjectPre();
                this.componDgItensDevolucoes.CreateNewObject();
                this.componDgItensDevolucoes.CreateNewObjectPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Edits items within the list: dgItensDevolucoes
        /// </summary>
        public void dgItensDevolucoes_Edit_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgItensDevolucoes.EditObjectPre();
                this.componDgItensDevolucoes.EditObject();
                this.componDgItensDevolucoes.EditObjectPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Undo changes within the list: dgItensDevolucoes
        /// </summary>
        public void dgItensDevolucoes_Undo_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgItensDevolucoes.UndoObjectEventPre();
                int deletedItensQty = this.componDgItensDevolucoes.UndoObjectEvent();
                this.componDgItensDevolucoes.UndoObjectEventPos(deletedItensQty);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// Deletes items within the list: dgItensDevolucoes
        /// </summary>
        public void dgItensDevolucoes_Delete_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.componDgItensDevolucoes.DeleteObjectPre();
                int deletedItensQty = this.componDgItensDevolucoes.DeleteObject();
                this.componDgItensDevolucoes.DeleteObjectPos(deletedItensQty);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Form instance method.
        /// </summary>
        public void btnImprimir_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Form instance method.
        /// </summary>
        public void btnPaisDestinoExportacao_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Form instance method.
        /// </summary>
        public void btnPedidoVenda_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Form instance method.
        /// </summary>
        public void btnPortoEmbarque_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Form instance method.
        /// </summary>
        public void btnProcessar_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexAdSearch" click.
        /// </summary>
        public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
        {
			
            try
            {
                if (componBrabevexFrm.Objects.CurrentEvent == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.MODE_FILTER)
                {
                    componBrabevexFrm.AdRecoverObjects();
                }
                else
                {
                    componBrabevexFrm.AdPrepareFiltering();
                }
            }
            catch (System.Exception theException)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
				}
				
				Thread.Presentation.ShowException();
			}
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexClose" click.
        /// </summary>
        public void btnBrabevexClose_Click(object sender, System.EventArgs e)
        {
			try
			{
			    System.Windows.Forms.DialogResult returnResult = System.Windows.Forms.DialogResult.Cancel;
			    bool undoDataForm = false;
            
			    this.componBrabevexFrm.ClosePre(out returnResult, out undoDataForm);
			    this.componBrabevexFrm.Close(returnResult, undoDataForm);
			    this.componBrabevexFrm.ClosePos();
			}
            catch (System.Exception theException)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
				}
				
				Thread.Presentation.ShowException();
			}
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexDelete" click.
        /// </summary>
        public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
        {
			try
			{
			    this.componBrabevexFrm.DeleteObjectPre();
			    this.componBrabevexFrm.DeleteObject();
			    this.componBrabevexFrm.DeleteObjectPos();
			}
            catch (System.Exception theException)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
				}
				
				Thread.Presentation.ShowException();
			}
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexEdit" click.
        /// </summary>
        public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
        {
			try
			{
				this.componBrabevexFrm.EditObjectPre();
				this.componBrabevexFrm.EditObject();
				this.componBrabevexFrm.EditObjectPos();
				TratarHabilitacaoCampos();
			}
            catch (System.Exception theException)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
				}
				
				Thread.Presentation.ShowException();
			}
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexFirst" click.
        /// </summary>
        public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexHelp" click.
        /// </summary>
        public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexLast" click.
        /// </summary>
        public void btnBrabevexLast_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexNew" click.
        /// </summary>
        public void btnBrabevexNew_Click(object sender, System.EventArgs e)
        {
			try
			{
				this.componBrabevexFrm.CreateNewObjectPre();
				this.componBrabevexFrm.CreateNewObject();
				this.componBrabevexFrm.CreateNewObjectPos();
				TratarHabilitacaoCampos();
			}
            catch (System.Exception theException)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
				}
				
				Thread.Presentation.ShowException();
			}
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexNext" click.
        /// </summary>
        public void btnBrabevexNext_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexPrevious" click.
        /// </summary>
        public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexSave" click.
        /// </summary>
        public void btnBrabevexSave_Click(object sender, System.EventArgs e)
        {
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE oldEvent;
            
                this.componBrabevexFrm.SaveObjectPre(out oldEvent);
                this.componBrabevexFrm.SaveObjectOnServer();
                this.componBrabevexFrm.SaveObjectPos(oldEvent);
			}
            catch (System.Exception theException)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
				}
				
				Thread.Presentation.ShowException();
			}
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexSearch" click.
        /// </summary>
        public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
        {
			try
			{
                this.componBrabevexFrm.SearchObject();
			}
            catch (System.Exception theException)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
				}
				
				Thread.Presentation.ShowException();
			}
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexState" click.
        /// </summary>
        public void btnBrabevexState_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// For instance.
        /// Handles button: "BrabevexUndo" click.
        /// </summary>
        public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
        {
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE oldEvent;
            
				this.componBrabevexFrm.UndoObjectEventPre(out oldEvent);
				this.componBrabevexFrm.UndoObjectEvent(ref oldEvent);
				this.componBrabevexFrm.UndoObjectEventPos(oldEvent);
			}
            catch (System.Exception theException)
			{
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
				}
				
				Thread.Presentation.ShowException();
			}
        }
        #endregion

        #region Components Event Handlers

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoCodigo_GotFocus(object sender, System.EventArgs e)
        {
            componCodigo.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componCodigo.Validate(cpoCodigo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoPedidoVenda_GotFocus(object sender, System.EventArgs e)
        {
            componPedidoVenda.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoPedidoVenda_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Thread.Exception.Clear();

            try
            {
                try
                {
                    componPedidoVenda.Validate(this.componPedidoVenda.EKControl.Text);
                }
                catch (System.Exception)
                {
                    Thread.Exception.Raise("OfficeManager", 1,
                                           "Pedido de venda: " + this.componPedidoVenda.EKControl.Text);

                    throw;
                }

                if (componPedidoVenda.ValueChanged)
                {
                    ImportarDadosPedido();
                }
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message);
                }

                Thread.Presentation.ShowException();

				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componPedidoVenda);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoData_GotFocus(object sender, System.EventArgs e)
        {
            componData.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componData.Validate(cpoData.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoQuantidadeEntregue_GotFocus(object sender, System.EventArgs e)
        {
            componQuantidadeEntregue.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoQuantidadeEntregue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componQuantidadeEntregue.Validate(cpoQuantidadeEntregue.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoProcessada_GotFocus(object sender, System.EventArgs e)
        {
            componProcessada.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoProcessada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componProcessada.Validate(cpoProcessada.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoPortoEmbarque_GotFocus(object sender, System.EventArgs e)
        {
            componPortoEmbarque.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoPortoEmbarque_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componPortoEmbarque.Validate(cpoPortoEmbarque.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoNavio_GotFocus(object sender, System.EventArgs e)
        {
            componNavio.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoNavio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNavio.Validate(cpoNavio.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoQuantidadeEmbarcada_GotFocus(object sender, System.EventArgs e)
        {
            componQuantidadeEmbarcada.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoQuantidadeEmbarcada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Thread.Exception.Clear();

            try
            {
                try
                {
                    componQuantidadeEmbarcada.Validate(this.componQuantidadeEmbarcada.EKControl.Text);
                }
                catch (System.Exception)
                {
                    Thread.Exception.Raise("OfficeManager", 1,
                                           "Quantidade: " + this.componQuantidadeEmbarcada.EKControl.Text);

                    throw;
                }

                if (componQuantidadeEmbarcada.ValueChanged)
                {
                    if (PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componQuantidadeEmbarcada) < 0)
                    {
                        Thread.Exception.Raise("OfficeManager", 1,
                                               "Quantidade pedida não pode ser menor que zero.");

                        throw new System.Exception(Thread.Exception.FullDescription);
                    }
                    
                    AtualizarValorTotalMoedaEstrangeira();
                }
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message);
                }

                Thread.Presentation.ShowException();

				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componQuantidadeEmbarcada);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoValorUnitarioMoedaEstrangeira_GotFocus(object sender, System.EventArgs e)
        {
            componValorUnitarioMoedaEstrangeira.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoValorUnitarioMoedaEstrangeira_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Thread.Exception.Clear();

            try
            {
                try
                {
                    componValorUnitarioMoedaEstrangeira.Validate(this.componValorUnitarioMoedaEstrangeira.EKControl.Text);
                }
                catch (System.Exception)
                {
                    Thread.Exception.Raise("OfficeManager", 1,
                                           "Valor Unitário em Moeda Estrangeira: " + this.componValorUnitarioMoedaEstrangeira.EKControl.Text);

                    throw;
                }

                if (componValorUnitarioMoedaEstrangeira.ValueChanged)
                {
                    if (PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componValorUnitarioMoedaEstrangeira) < 0)
                    {
                        Thread.Exception.Raise("OfficeManager", 1,
                                               "Valor não pode ser menor que zero.");

                        throw new System.Exception(Thread.Exception.FullDescription);
                    }
                    
                    AtualizarValorTotalMoedaEstrangeira();
                }
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message);
                }

                Thread.Presentation.ShowException();

				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componValorUnitarioMoedaEstrangeira);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoValorTotalMoedaEstrangeira_GotFocus(object sender, System.EventArgs e)
        {
            componValorTotalMoedaEstrangeira.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoValorTotalMoedaEstrangeira_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componValorTotalMoedaEstrangeira.Validate(cpoValorTotalMoedaEstrangeira.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoCotacao_GotFocus(object sender, System.EventArgs e)
        {
            componCotacao.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoCotacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Thread.Exception.Clear();

            try
            {
                try
                {
                    componCotacao.Validate(this.componCotacao.EKControl.Text);
                }
                catch (System.Exception)
                {
                    Thread.Exception.Raise("OfficeManager", 1,
                                           "Valor: " + this.componCotacao.EKControl.Text);

                    throw;
                }

                if (componCotacao.ValueChanged)
                {
                    if (PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componCotacao) < 0)
                    {
                        Thread.Exception.Raise("OfficeManager", 1,
                                               "Valor não pode ser menor que zero.");

                        throw new System.Exception(Thread.Exception.FullDescription);
                    }
                    
                    AtualizarValorTotalMoedaNacional();
                }
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message);
                }

                Thread.Presentation.ShowException();

				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componCotacao);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoValorTotalMoedaNacional_GotFocus(object sender, System.EventArgs e)
        {
            componValorTotalMoedaNacional.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoValorTotalMoedaNacional_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componValorTotalMoedaNacional.Validate(cpoValorTotalMoedaNacional.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoDataConhecimentoEmbarque_GotFocus(object sender, System.EventArgs e)
        {
            componDataConhecimentoEmbarque.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoDataConhecimentoEmbarque_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Thread.Exception.Clear();

            try
            {
                try
                {
                    componDataConhecimentoEmbarque.Validate(cpoDataConhecimentoEmbarque.Text);
                }
                catch (System.Exception)
                {
                    Thread.Exception.Raise("OfficeManager", 1,
                                           "Data de conhecimento de embarque: " + cpoDataConhecimentoEmbarque.Text);

                    throw;
                }

                if (componDataConhecimentoEmbarque.ValueChanged)
                {
                    AtualizarCotacao();
                }
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message);
                }

                Thread.Presentation.ShowException();

				PelsaZa.OfficeManager.ControleCl.Utilidades.LimparComponente(componDataConhecimentoEmbarque);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoTipoDocumentoExportacao_GotFocus(object sender, System.EventArgs e)
        {
            componTipoDocumentoExportacao.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoTipoDocumentoExportacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componTipoDocumentoExportacao.Validate(cpoTipoDocumentoExportacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoNumeroDeclaracao_GotFocus(object sender, System.EventArgs e)
        {
            componNumeroDeclaracao.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoNumeroDeclaracao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNumeroDeclaracao.Validate(cpoNumeroDeclaracao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoDataDeclaracaoExportacao_GotFocus(object sender, System.EventArgs e)
        {
            componDataDeclaracaoExportacao.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoDataDeclaracaoExportacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componDataDeclaracaoExportacao.Validate(cpoDataDeclaracaoExportacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoNaturezaExportacao_GotFocus(object sender, System.EventArgs e)
        {
            componNaturezaExportacao.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoNaturezaExportacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componNaturezaExportacao.Validate(cpoNaturezaExportacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoRegistroExportacao_GotFocus(object sender, System.EventArgs e)
        {
            componRegistroExportacao.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoRegistroExportacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componRegistroExportacao.Validate(cpoRegistroExportacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoDataRegistroExportacao_GotFocus(object sender, System.EventArgs e)
        {
            componDataRegistroExportacao.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoDataRegistroExportacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componDataRegistroExportacao.Validate(cpoDataRegistroExportacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoConhecimentoEmbarque_GotFocus(object sender, System.EventArgs e)
        {
            componConhecimentoEmbarque.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoConhecimentoEmbarque_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componConhecimentoEmbarque.Validate(cpoConhecimentoEmbarque.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoDataAverbacaoDeclaracaoEmbarqu_GotFocus(object sender, System.EventArgs e)
        {
            componDataAverbacaoDeclaracaoEmbarqu.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoDataAverbacaoDeclaracaoEmbarqu_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componDataAverbacaoDeclaracaoEmbarqu.Validate(cpoDataAverbacaoDeclaracaoEmbarqu.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoTipoConhecimentoTransporte_GotFocus(object sender, System.EventArgs e)
        {
            componTipoConhecimentoTransporte.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoTipoConhecimentoTransporte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componTipoConhecimentoTransporte.Validate(cpoTipoConhecimentoTransporte.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: GotFocus.
        /// </summary>
        public void cpoPaisDestinoExportacao_GotFocus(object sender, System.EventArgs e)
        {
            componPaisDestinoExportacao.GotFocus(sender, e);
        }

        /// <summary>
        /// For instance.
        /// Handles component's event: Validating.
        /// </summary>
        public void cpoPaisDestinoExportacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componPaisDestinoExportacao.Validate(cpoPaisDestinoExportacao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// For instance.
        /// Obtains the default value of the component: EmpresaExportadora.
        /// </summary>
        private object cpoEmpresaExportadora_GetDValue()
        {
            object value = (string)((System.Collections.Hashtable)((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue)["EmpresaCorrente"];
            return value;
        }

        #endregion

        #region Lists Selectors

        /// <summary>
        /// For instance.
        /// Handles event: FillGridPre
        /// </summary>
        public void dgValoresComplementares_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            System.Drawing.Color listForeColor;
            
            try
            {
                componDgValoresComplementares.FillPre(refreshing, out listForeColor);
                componDgValoresComplementares.Fill(refreshing, listForeColor, ref hasModifiedRows);
                componDgValoresComplementares.FillPos(refreshing);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
                
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// For instance.
        /// Handles event: Mount columns event.
        /// </summary>
        public void dgValoresComplementares_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgValoresComplementares.MountColumnsPre();
                componDgValoresComplementares.MountColumns(ref hasAppCols);
                componDgValoresComplementares.MountColumnsPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// For instance.
        /// Handles event: MountRow event.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgValoresComplementares_MountRow(System.Data.DataRow objRow,int rowIndex, ref bool modified)
        {
            System.Windows.Forms.ListViewItem itemList = null;
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE obtainedEvent;
            Brabevex.Collections.BrabevexHashTable colItems;
            
            try
            {
                componDgValoresComplementares.MountRowPre(objRow, out obtainedEvent, out colItems, ref modified);
                itemList = componDgValoresComplementares.MountRow(objRow, obtainedEvent, colItems, rowIndex);
                componDgValoresComplementares.MountRowPos(itemList);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
            
            return itemList;
        }

        /// <summary>
        /// For instance.
        /// Handles event: FillGridPre
        /// </summary>
        public void dgContratosCambio_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            System.Drawing.Color listForeColor;
            
            try
            {
                componDgContratosCambio.FillPre(refreshing, out listForeColor);
                componDgContratosCambio.Fill(refreshing, listForeColor, ref hasModifiedRows);
                componDgContratosCambio.FillPos(refreshing);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
                
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// For instance.
        /// Handles event: Mount columns event.
        /// </summary>
        public void dgContratosCambio_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgContratosCambio.MountColumnsPre();
                componDgContratosCambio.MountColumns(ref hasAppCols);
                componDgContratosCambio.MountColumnsPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// For instance.
        /// Handles event: MountRow event.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgContratosCambio_MountRow(System.Data.DataRow objRow,int rowIndex, ref bool modified)
        {
            System.Windows.Forms.ListViewItem itemList = null;
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE obtainedEvent;
            Brabevex.Collections.BrabevexHashTable colItems;
            
            try
            {
                componDgContratosCambio.MountRowPre(objRow, out obtainedEvent, out colItems, ref modified);
                itemList = componDgContratosCambio.MountRow(objRow, obtainedEvent, colItems, rowIndex);
                componDgContratosCambio.MountRowPos(itemList);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
            
            return itemList;
        }

        /// <summary>
        /// For instance.
        /// Handles event: FillGridPre
        /// </summary>
        public void dgGridItensNotas_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            System.Drawing.Color listForeColor;
            
            try
            {
                componDgGridItensNotas.FillPre(refreshing, out listForeColor);
                componDgGridItensNotas.Fill(refreshing, listForeColor, ref hasModifiedRows);
                componDgGridItensNotas.FillPos(refreshing);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
                
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// For instance.
        /// Handles event: Mount columns event.
        /// </summary>
        public void dgGridItensNotas_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgGridItensNotas.MountColumnsPre();
                componDgGridItensNotas.MountColumns(ref hasAppCols);
                componDgGridItensNotas.MountColumnsPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// For instance.
        /// Handles event: MountRow event.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgGridItensNotas_MountRow(System.Data.DataRow objRow,int rowIndex, ref bool modified)
        {
            System.Windows.Forms.ListViewItem itemList = null;
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE obtainedEvent;
            Brabevex.Collections.BrabevexHashTable colItems;
            
            try
            {
                componDgGridItensNotas.MountRowPre(objRow, out obtainedEvent, out colItems, ref modified);
                itemList = componDgGridItensNotas.MountRow(objRow, obtainedEvent, colItems, rowIndex);
                componDgGridItensNotas.MountRowPos(itemList);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
            
            return itemList;
        }

        /// <summary>
        /// For instance.
        /// Handles event: FillGridPre
        /// </summary>
        public void dgItensComplementos_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            System.Drawing.Color listForeColor;
            
            try
            {
                componDgItensComplementos.FillPre(refreshing, out listForeColor);
                componDgItensComplementos.Fill(refreshing, listForeColor, ref hasModifiedRows);
                componDgItensComplementos.FillPos(refreshing);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
                
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// For instance.
        /// Handles event: Mount columns event.
        /// </summary>
        public void dgItensComplementos_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgItensComplementos.MountColumnsPre();
                componDgItensComplementos.MountColumns(ref hasAppCols);
                componDgItensComplementos.MountColumnsPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// For instance.
        /// Handles event: MountRow event.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgItensComplementos_MountRow(System.Data.DataRow objRow,int rowIndex, ref bool modified)
        {
            System.Windows.Forms.ListViewItem itemList = null;
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE obtainedEvent;
            Brabevex.Collections.BrabevexHashTable colItems;
            
            try
            {
                componDgItensComplementos.MountRowPre(objRow, out obtainedEvent, out colItems, ref modified);
                itemList = componDgItensComplementos.MountRow(objRow, obtainedEvent, colItems, rowIndex);
                componDgItensComplementos.MountRowPos(itemList);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
            
            return itemList;
        }

        /// <summary>
        /// For instance.
        /// Handles event: FillGridPre
        /// </summary>
        public void dgItensDevolucoes_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            System.Drawing.Color listForeColor;
            
            try
            {
                componDgItensDevolucoes.FillPre(refreshing, out listForeColor);
                componDgItensDevolucoes.Fill(refreshing, listForeColor, ref hasModifiedRows);
                componDgItensDevolucoes.FillPos(refreshing);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
                
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// For instance.
        /// Handles event: Mount columns event.
        /// </summary>
        public void dgItensDevolucoes_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgItensDevolucoes.MountColumnsPre();
                componDgItensDevolucoes.MountColumns(ref hasAppCols);
                componDgItensDevolucoes.MountColumnsPos();
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }
        
        /// <summary>
        /// For instance.
        /// Handles event: MountRow event.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgItensDevolucoes_MountRow(System.Data.DataRow objRow,int rowIndex, ref bool modified)
        {
            System.Windows.Forms.ListViewItem itemList = null;
            Brabevex.Event.TELOSOBJECT_EVENT_TYPE obtainedEvent;
            Brabevex.Collections.BrabevexHashTable colItems;
            
            try
            {
                componDgItensDevolucoes.MountRowPre(objRow, out obtainedEvent, out colItems, ref modified);
                itemList = componDgItensDevolucoes.MountRow(objRow, obtainedEvent, colItems, rowIndex);
                componDgItensDevolucoes.MountRowPos(itemList);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
            
            return itemList;
        }
        #endregion
        
        #region Object
        
        /// <summary>
        /// For instance.
        /// Handles event: Fill event.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                this.componBrabevexFrm.FillObjectPre(refreshing);
                this.componBrabevexFrm.FillObject(refreshing);
                this.componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (System.Exception theException)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                }
				
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// For instance.
        /// Handles event: LeaveExpansion event.
        /// </summary>
        public void brabevexObject_LeaveExpansion()
        {
        }

        /// <summary>
        /// For instance.
        /// Handles event: UpdateTree event.
        /// </summary>
        public void brabevexObject_UpdateTree()
        {
        }
        #endregion

        #region DescLine Event Handler

        public void brabevexDescLine_Refresh()
        {
             try
             {
                // Get the Description Line contents.

                string objectLine = this.componBrabevexFrm.GetDescLine();

                // Update the Description Line

                this.componBrabevexFrm.SetDescLine(objectLine);
             }
            catch (System.Exception theException)
             {
                 if (Thread.Exception.Number == 0)
                 {
                     Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, theException.Message, theException);
                 }
				
                 Thread.Presentation.ShowException();
             }

        }
        #endregion

        #endregion

        #region Routines

        internal decimal ObterCotacao(
            System.DateTime data)
        {
            Brabevex.Collections.BrabevexHashTable brabevexHashTable = new Brabevex.Collections.BrabevexHashTable(1);
            brabevexHashTable["data"] = data;

            System.Data.DataSet ps = this.Thread.RMDataBroker.MountParametersSet(brabevexHashTable);
            System.Data.DataSet rs = this.componBrabevexFrm.ProcessOperation("ObterCotacao2159", ps);
            decimal result = System.Convert.ToDecimal(this.Thread.RMDataBroker.GetReturnedValue(rs));

            brabevexHashTable.Dispose();
            brabevexHashTable = null;
            ps.Dispose();
            ps = null;

            return result;
        }

        internal string ObterDadosPedido(
            int idPedido)
        {
            Brabevex.Collections.BrabevexHashTable brabevexHashTable = new Brabevex.Collections.BrabevexHashTable(1);
            brabevexHashTable["idPedido"] = idPedido;

            System.Data.DataSet ps = this.Thread.RMDataBroker.MountParametersSet(brabevexHashTable);
            System.Data.DataSet rs = this.componBrabevexFrm.ProcessOperation("ObterDadosPedido2158", ps);
            string result = System.Convert.ToString(this.Thread.RMDataBroker.GetReturnedValue(rs));

            brabevexHashTable.Dispose();
            brabevexHashTable = null;
            ps.Dispose();
            ps = null;

            return result;
        }

        private void AtualizarCotacao()
        {
            System.DateTime data = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(componDataConhecimentoEmbarque);
            
            if (data > System.DateTime.MinValue)
            {
                decimal valor = ObterCotacao(data);
                componCotacao.Validate(System.Math.Round(valor, 4));
                AtualizarValorTotalMoedaNacional();
            }
        }

        private void AtualizarValorTotalMoedaEstrangeira()
        {
            decimal embarcada = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componQuantidadeEmbarcada);
            decimal unitario = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componValorUnitarioMoedaEstrangeira);

            componValorTotalMoedaEstrangeira.Validate(System.Math.Round((embarcada * unitario), 2));
            AtualizarValorTotalMoedaNacional();
        }

        private void AtualizarValorTotalMoedaNacional()
        {
            decimal estrangeira = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componValorTotalMoedaEstrangeira);
            decimal cotacao = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componCotacao);

            if (cotacao > 0)
            {
                componValorTotalMoedaNacional.Validate(System.Math.Round((estrangeira * cotacao), 2));
            }
        }

        private void ImportarDadosPedido()
        {
            int idPedido = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componPedidoVenda);

            if (idPedido > 0)
            {
                string dadosRetorno = ObterDadosPedido(idPedido);

                if (dadosRetorno != null && dadosRetorno != string.Empty)
                {
                    Brabevex.Collections.BrabevexHashTable brabevexHashTable = new Brabevex.Collections.BrabevexHashTable();
                    brabevexHashTable.LoadString(dadosRetorno);

                    object valor = brabevexHashTable["Porto"];
                    if (valor != null)
                    {
                        componPortoEmbarque.Validate(valor);
                    }
                    
                    valor = brabevexHashTable["Navio"];
                    if (valor != null)
                    {
                        componNavio.Validate(valor);
                    }
                    
                    valor = brabevexHashTable["PrecoUnitarioMoedaEstrangeira"];
                    if (valor != null)
                    {
                        componValorUnitarioMoedaEstrangeira.Validate(valor);

                        if (componValorUnitarioMoedaEstrangeira.ValueChanged)
                        {
                            AtualizarValorTotalMoedaEstrangeira();
                        }
                    }
                }
            }
        }

        private void TratarHabilitacaoCampos()
        {
            if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(this.FormCompon) ||
                PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(this.FormCompon))
            {
                bool value = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoBoolean(componProcessada);
                
                componQuantidadeEntregue.Enabled = !value;
                cpoQuantidadeEntregue.Enabled = !value;

                componPedidoVenda.Enabled = !value;
                cpoPedidoVenda.Enabled = !value;
                btnPedidoVenda.Enabled = !value;
            }
        }

        #endregion
    }

    #endregion

}
