using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client;
using Brabevex.Client.Context;
using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Reflection;
using Brabevex.Collections;
using Brabevex.Primitive;
using Brabevex;
using Brabevex.Client.Presentation;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>
	/// <para>Esta classe contém a interface de interação </para>
	/// <para><tag>type=interaction</tag></para>
	/// </summary>
	public class ActSelecionarTicketsParaEmissao : FrmBrabevexAction, IFrmBrabevexAction, IFrmBrabevex, IDisposable, IFrmBrabevexNet
	{
		private string FORM_VERSION = "f48b41de-2b99-4370-a401-fe003a58a91f";
		private const string PACOTE_MENSAGENS_ERRO = "SelecionarTicketsParaEmissaoCl";
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblDataInicial;
		private System.Windows.Forms.TextBox cpoDataInicial;
		private System.Windows.Forms.Label lblDataFinal;
		private System.Windows.Forms.TextBox cpoDataFinal;
		private System.Windows.Forms.Label lblFornecedor;
		private System.Windows.Forms.TextBox cpoFornecedor;
		private System.Windows.Forms.Button btnFornecedor;
		private System.Windows.Forms.Label lblFornecedorPF;
		private System.Windows.Forms.Label lblTipoProducao;
		private System.Windows.Forms.ComboBox cpoTipoProducao;
		private System.Windows.Forms.Label lblTicketEspecifico;
		private System.Windows.Forms.TextBox cpoTicketEspecifico;
		private System.Windows.Forms.Button btnTicketEspecifico;
		private System.Windows.Forms.Label lblTicketEspecificoPF;
		private System.Windows.Forms.Label lblSelecionarTicketsPara;
		private System.Windows.Forms.ComboBox cpoSelecionarTicketsPara;
		private System.Windows.Forms.Button btnRecuperar;
		private System.Windows.Forms.LinkLabel lblTicketsEncontrados;
		private System.Windows.Forms.ListView dgTicketsEncontrados;
		private System.Windows.Forms.CheckBox cpoMarcarTodos;
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;
		private Brabevex.Client.Component.Atomics.BrabevexNum componBrabevexPKey				= new Brabevex.Client.Component.Atomics.BrabevexNum();
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataInicial			= new Brabevex.Client.Component.Atomics.BrabevexDate();
		private Brabevex.Client.Component.Atomics.BrabevexDate componDataFinal			= new Brabevex.Client.Component.Atomics.BrabevexDate();
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componFornecedor	= new Brabevex.Client.Component.Atomics.BrabevexUserObject();
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componTipoProducao	= new Brabevex.Client.Component.Atomics.BrabevexAppObject();
		private Brabevex.Client.Component.Atomics.BrabevexUserObject componTicketEspecifico = new Brabevex.Client.Component.Atomics.BrabevexUserObject();
		private Brabevex.Client.Component.Atomics.BrabevexAppObject componSelecionarTicketsPara = new Brabevex.Client.Component.Atomics.BrabevexAppObject();
		private Brabevex.Client.Component.Compounds.BrabevexGrid componDgTicketsEncontrados = new Brabevex.Client.Component.Compounds.BrabevexGrid();
		private Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm componBrabevexFrm = null;
		private System.ComponentModel.Container components = null;
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActSelecionarTicketsParaEmissao));
		private Brabevex.Collections.BrabevexHashTable filtros = null;
		private PelsaZa.OfficeManager.ControleCl.ManipuladorListView manipuladorGrid = null;
		private ColumnHeader[] colunasTickets = null;
		/// <summary>
		/// <para>Este construtor requer a thread na qual a interface será inicializada.</para>
		/// <para><tag value="public" /> </para>
		/// </summary>
		public ActSelecionarTicketsParaEmissao(BrabevexThreadContext thread) : base(thread)
		{
			// The framework form is created before InitializeComponent and the component setup,
			// because every component takes it as its Container.
			this.componBrabevexFrm = new Brabevex.Client.Component.Compounds.Forms.BrabevexActionForm(Thread);
			// Required for Windows Form Designer
			InitializeComponent();

			// Position the form according the thread presentation settings
			this.Size = new System.Drawing.Size(thread.Presentation.FormWidth,thread.Presentation.FormHeight);

			// Put the colors and the icons stored in the .container on this form
			thread.Presentation.SetSkin(this);

			// Configure Brabevex components
			ConfigureComponentHandler();
		}
		/// <summary>
		/// <para> Realiza a destruição deste objeto</para>
		/// </summary>
		public override void Dispose()
		{
			// The field is set to null after disposal so that a second Dispose call skips it.
			if (this.componBrabevexFrm != null)
			{
				this.componBrabevexFrm.Dispose();
				this.componBrabevexFrm = null;
			}
				
			if(components != null)
			{
				components.Dispose();
			}
			
			base.Dispose ();
		}

		#region Configura componentes
		/// <summary>
		/// <para> Configura os componentes deste form</para>
		/// </summary>
		private void ConfigureComponentHandler()
		{
			/**
			 * Componente referente ao campo "BrabevexPKey" 
			 */
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = this.componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;
			/**
			 * Componente referente ao campo "DataInicial" 
			 */
			componDataInicial.Name = "DataInicial";
			componDataInicial.SourceName = "DataInicial";
			componDataInicial.Container = this.componBrabevexFrm;
			componDataInicial.LabelControl = this.lblDataInicial;
			componDataInicial.EKControl = this.cpoDataInicial;
			componDataInicial.ValidatingHandler = new CancelEventHandler(cpoDataInicial_Validating);
			componDataInicial.GotFocusHandler = new EventHandler(cpoDataInicial_GotFocus);
			componDataInicial.Required = true;
			componDataInicial.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			/**
			 * Componente referente ao campo "DataFinal" 
			 */
			componDataFinal.Name = "DataFinal";
			componDataFinal.SourceName = "DataFinal";
			componDataFinal.Container = this.componBrabevexFrm;
			componDataFinal.LabelControl = this.lblDataFinal;
			componDataFinal.EKControl = this.cpoDataFinal;
			componDataFinal.ValidatingHandler = new CancelEventHandler(cpoDataFinal_Validating);
			componDataFinal.GotFocusHandler = new EventHandler(cpoDataFinal_GotFocus);
			componDataFinal.Required = true;
			componDataFinal.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(cpoDataFinal_GetDValue);
			componDataFinal.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			/**
			 * Componente referente ao campo "Fornecedor" 
			 */
			componFornecedor.Name = "Fornecedor";
			componFornecedor.SourceName = "Fornecedor";
			componFornecedor.Container = this.componBrabevexFrm;
			componFornecedor.LabelControl = this.lblFornecedor;
			componFornecedor.EKControl = this.cpoFornecedor;
			componFornecedor.ValidatingHandler = new CancelEventHandler(cpoFornecedor_Validating);
			componFornecedor.GotFocusHandler = new EventHandler(cpoFornecedor_GotFocus);
			componFornecedor.SearchControl = this.btnFornecedor;
			componFornecedor.PFControl = this.lblFornecedorPF;
			componFornecedor.Required = true;
			componFornecedor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componFornecedor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componFornecedor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			componFornecedor.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "Fornecedor/Transportador");
			/**
			 * Componente referente ao campo "TipoProducao" 
			 */
			componTipoProducao.Name = "TipoProducao";
			componTipoProducao.SourceName = "TipoProducao";
			componTipoProducao.Container = this.componBrabevexFrm;
			componTipoProducao.LabelControl = this.lblTipoProducao;
			componTipoProducao.EKControl = this.cpoTipoProducao;
			componTipoProducao.ValidatingHandler = new CancelEventHandler(cpoTipoProducao_Validating);
			componTipoProducao.GotFocusHandler = new EventHandler(cpoTipoProducao_GotFocus);
			componTipoProducao.Required = false;
			componTipoProducao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,1", "");
			componTipoProducao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoProducaoCarvao", "", "");
			/**
			 * Componente referente ao campo "TicketEspecifico" 
			 */
			componTicketEspecifico.Name = "TicketEspecifico";
			componTicketEspecifico.SourceName = "TicketEspecifico";
			componTicketEspecifico.Container = this.componBrabevexFrm;
			componTicketEspecifico.LabelControl = this.lblTicketEspecifico;
			componTicketEspecifico.EKControl = this.cpoTicketEspecifico;
			componTicketEspecifico.ValidatingHandler = new CancelEventHandler(cpoTicketEspecifico_Validating);
			componTicketEspecifico.GotFocusHandler = new EventHandler(cpoTicketEspecifico_GotFocus);
			componTicketEspecifico.SearchControl = this.btnTicketEspecifico;
			componTicketEspecifico.PFControl = this.lblTicketEspecificoPF;
			componTicketEspecifico.Required = false;
			componTicketEspecifico.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componTicketEspecifico.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			componTicketEspecifico.ServerProvider = new BrabevexProviderInfo("", "e-Siderurgia", "PelsaZa.SGE.Siderurgia.Entidade", "Ticket", "", "");
			componTicketEspecifico.SearchProvider = new BrabevexProviderInfo("", "FrmTicket", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTicket", "", "Ticket");
			/**
			 * Componente referente ao campo "SelecionarTicketsPara" 
			 */
			componSelecionarTicketsPara.Name = "SelecionarTicketsPara";
			componSelecionarTicketsPara.SourceName = "SelecionarTicketsPara";
			componSelecionarTicketsPara.Container = this.componBrabevexFrm;
			componSelecionarTicketsPara.LabelControl = this.lblSelecionarTicketsPara;
			componSelecionarTicketsPara.EKControl = this.cpoSelecionarTicketsPara;
			componSelecionarTicketsPara.ValidatingHandler = new CancelEventHandler(cpoSelecionarTicketsPara_Validating);
			componSelecionarTicketsPara.GotFocusHandler = new EventHandler(cpoSelecionarTicketsPara_GotFocus);
			componSelecionarTicketsPara.Required = true;
			componSelecionarTicketsPara.Custom = true;
			/**
			 * Componente referente ao campo "btnRecuperar" 
			 */
			this.btnRecuperar.Click += new EventHandler(btnRecuperar_Click);
			
			/**
			 * Componente referente ao campo "TicketsEncontrados" 
			 */
			componDgTicketsEncontrados.Name = "TicketsEncontrados";
			componDgTicketsEncontrados.ObjectName = "TicketsEncontrados";
			componDgTicketsEncontrados.Container = this.componBrabevexFrm;
			componDgTicketsEncontrados.LabelControl = this.lblTicketsEncontrados;
			componDgTicketsEncontrados.GridControl = this.dgTicketsEncontrados;
			componDgTicketsEncontrados.GridType = BrabevexGrid.GRID_TYPE.NORMAL;
			componDgTicketsEncontrados.DisableNew = true;
			componDgTicketsEncontrados.DisableExpand = true;
			componDgTicketsEncontrados.MountColumnsHandler = new BrabevexGridMountColumnsHandler(dgTicketsEncontrados_MountColumns);
			componDgTicketsEncontrados.FillHandler = new BrabevexGridFillHandler(dgTicketsEncontrados_Fill);
			componDgTicketsEncontrados.MountRowHandler = new BrabevexGridMountRowHandler(dgTicketsEncontrados_MountRow);
			
			/**
			 * Configuração do componente AppForm EPR0043 - SelecionarTicketsParaEmissaCl
			 */
			this.componBrabevexFrm.Form = this;
			this.componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			this.componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			this.componBrabevexFrm.SchType = BrabevexForm.SCH_TYPE.UNDEFINED;
			// The version string passed here comes from FORM_VERSION.
			this.componBrabevexFrm.SetComplInfo("1812", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira.ActSelecionarTicketsParaEmissao",false);
			this.componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			this.componBrabevexFrm.CloseHandler = new System.EventHandler(btnBrabevexClose_Click);
			this.componBrabevexFrm.FinishHandler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
			}
		/// <summary>
		/// <para> Prepara esta interface para ser executada. Esta funçãoessencial estabelece componentes diversos, dependendo da
		/// sua natureza de execução. Deve ser chamada antes da exibição (Show/ShowDialog) e de connectar os seus manipuladores de
		/// evento. Para isso utilize os provedores de inteface (BrabevexActionForm.CallActionForm, BrabevexCrudForm.CallForm e
		/// BrabevexCrudForm.CallEditForm) como ponto de chamada desta interface. Caso a interface possua componentes do tipo BrabevexGrid
		/// seus componenetes FillHandler e MountColumnsHandler deverão ser conectados antes desta chamada.</para>
		/// <para><tag value="protocols" /> </para>
		/// </summary>
		/// <param name="activationInfo"> Hashtable contendo parametrosde ativação. Este hashtable deve obrigatoriamente ser recebido
		///  via providers com os valores setados. Os valores default são setados pelo protocolo</param>
		/// <param name="container"> Interface comtainer responsável pela carga desta intreface. Esta informação é utilizada pelas interfaces
		///  NonCrudForm para fazerem o post dos dados recuperados para o componente que as originou</param>
		/// <param name="returnedInfo"> Hashtable contendo os valores que se deseja seja retornado quando a interface retornar. Valores de chave 
		/// inválidos para esta interface devem resultar em uma exceção de protocolo.</param>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			// This clears the caller's custom values so that data returned by an earlier run of
			// this screen is not read again. It assumes CustomValue is a Hashtable.
			if(this.FormCompon.Container != null)
			{
				((Hashtable)this.FormCompon.Container.ActivationInfo.CustomValue).Clear();
			}

			// The framework Prepare must run first. Only after it can the grid columns be reshaped
			// and the dropdown filled, since both act on components that Prepare sets up.
			this.componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			ReposicionarComponentesTela();
			// CheckedChanged is hooked here, so the handler also fires when the code itself
			// changes Checked, not only on a user click.
			this.cpoMarcarTodos.CheckedChanged += new EventHandler(cpoMarcarTodos_Click);
			// This replaces designer columns with the ticket layout. For PCP, Recuperar swaps in
			// the notes layout instead.
			MontarGridTickets(this.dgTicketsEncontrados);
			this.colunasTickets = new ColumnHeader[this.dgTicketsEncontrados.Columns.Count];
			for (int i = 0; i < this.colunasTickets.Length; i++)
			{
				this.colunasTickets[i] = (ColumnHeader)this.dgTicketsEncontrados.Columns[i].Clone();
			}
			MontarDropDownListSelecionarTicketsPara();
		}
		
		/// <summary>
		/// <para> Atualiza os componentes FK desta interface RAD. </para>
		/// <para><tag value="protocols" /> </para>
		/// </summary>
		public virtual void RefreshObjects()
		{
			this.componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// <para> Propriedade que retorna a instância do framework template de componentes.</para>
		/// </summary>
		public BrabevexActionForm FormCompon
		{
			get
			{
				return this.componBrabevexFrm;
			}
		}

		/// <summary>
		/// <para> Propriedade que retorna o BrabevexThreadContext. </para>
		/// <para><tag value="protocols" /> </para>
		/// </summary>
		public BrabevexThreadContext Thread
		{
			get
			{
				return base.Thread as BrabevexThreadContext;
			}
		}

		#endregion Configura componentes

		/// <summary>
		/// <para> Propriedade que retorna o ResourceManager.</para>
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		#region Inicialização dos componentes da interface (Gerado pelo Form Designer da Microsoft)

		/// <summary>
		/// <para> Inicializa os componentes da interface.</para>
		/// </summary>
		private void InitializeComponent() 
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActSelecionarTicketsParaEmissao));
			components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblDataInicial = new System.Windows.Forms.Label();
			this.cpoDataInicial = new System.Windows.Forms.TextBox();
			this.lblDataFinal = new System.Windows.Forms.Label();
			this.cpoDataFinal = new System.Windows.Forms.TextBox();
			this.lblFornecedor = new System.Windows.Forms.Label();
			this.cpoFornecedor = new System.Windows.Forms.TextBox();
			this.btnFornecedor = new System.Windows.Forms.Button();
			this.lblFornecedorPF = new System.Windows.Forms.Label();
			this.lblTipoProducao = new System.Windows.Forms.Label();
			this.cpoTipoProducao = new System.Windows.Forms.ComboBox();
			this.lblTicketEspecifico = new System.Windows.Forms.Label();
			this.cpoTicketEspecifico = new System.Windows.Forms.TextBox();
			this.btnTicketEspecifico = new System.Windows.Forms.Button();
			this.lblTicketEspecificoPF = new System.Windows.Forms.Label();
			this.lblSelecionarTicketsPara = new System.Windows.Forms.Label();
			this.cpoSelecionarTicketsPara = new System.Windows.Forms.ComboBox();
			this.btnRecuperar = new System.Windows.Forms.Button();
			this.lblTicketsEncontrados = new System.Windows.Forms.LinkLabel();
			this.dgTicketsEncontrados = new System.Windows.Forms.ListView();
			this.cpoMarcarTodos = new System.Windows.Forms.CheckBox();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 122);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 468);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.Text = "";
			this.cpoBrabevexRoot.TabStop = false;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataInicial.Location = new System.Drawing.Point(10, 12);
			this.lblDataInicial.Size = new System.Drawing.Size(172, 17);
			this.lblDataInicial.TabIndex = 2;
			this.lblDataInicial.Text = "Data Inicial";
			this.lblDataInicial.TabStop = false;
			this.lblDataInicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataInicial
			// 
			this.cpoDataInicial.Name = "cpoDataInicial";
			this.cpoDataInicial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataInicial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataInicial.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataInicial.Location = new System.Drawing.Point(192, 12);
			this.cpoDataInicial.Size = new System.Drawing.Size(110, 17);
			this.cpoDataInicial.TabIndex = 3;
			this.cpoDataInicial.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataInicial, "Data Inicial");
			this.cpoDataInicial.TabStop = true;
			this.cpoDataInicial.MaxLength = 10;
			this.cpoDataInicial.Multiline = false;
			this.cpoDataInicial.WordWrap = false;
			this.cpoDataInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDataFinal.Location = new System.Drawing.Point(312, 12);
			this.lblDataFinal.Size = new System.Drawing.Size(76, 17);
			this.lblDataFinal.TabIndex = 4;
			this.lblDataFinal.Text = "Data Final";
			this.lblDataFinal.TabStop = false;
			this.lblDataFinal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoDataFinal
			// 
			this.cpoDataFinal.Name = "cpoDataFinal";
			this.cpoDataFinal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataFinal.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoDataFinal.Location = new System.Drawing.Point(398, 12);
			this.cpoDataFinal.Size = new System.Drawing.Size(110, 17);
			this.cpoDataFinal.TabIndex = 5;
			this.cpoDataFinal.Text = "";
			this.brabevexTip.SetToolTip(this.cpoDataFinal, "Data Final");
			this.cpoDataFinal.TabStop = true;
			this.cpoDataFinal.MaxLength = 10;
			this.cpoDataFinal.Multiline = false;
			this.cpoDataFinal.WordWrap = false;
			this.cpoDataFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// lblFornecedor
			// 
			this.lblFornecedor.Name = "lblFornecedor";
			this.lblFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFornecedor.Location = new System.Drawing.Point(10, 39);
			this.lblFornecedor.Size = new System.Drawing.Size(172, 17);
			this.lblFornecedor.TabIndex = 6;
			this.lblFornecedor.Text = "Fornecedor/Transportador";
			this.lblFornecedor.TabStop = false;
			this.lblFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoFornecedor
			// 
			this.cpoFornecedor.Name = "cpoFornecedor";
			this.cpoFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoFornecedor.Location = new System.Drawing.Point(192, 39);
			this.cpoFornecedor.Size = new System.Drawing.Size(110, 17);
			this.cpoFornecedor.TabIndex = 7;
			this.cpoFornecedor.Text = "";
			this.brabevexTip.SetToolTip(this.cpoFornecedor, "Fornecedor/Transportador");
			this.cpoFornecedor.TabStop = true;
			this.cpoFornecedor.MaxLength = 17;
			this.cpoFornecedor.Multiline = false;
			this.cpoFornecedor.WordWrap = false;
			this.cpoFornecedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnFornecedor
			// 
			this.btnFornecedor.Name = "btnFornecedor";
			this.btnFornecedor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFornecedor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnFornecedor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnFornecedor.Location = new System.Drawing.Point(312, 39);
			this.btnFornecedor.Size = new System.Drawing.Size(22, 22);
			this.btnFornecedor.TabIndex = 8;
			this.btnFornecedor.Text = "";
			this.btnFornecedor.TabStop = false;
			this.btnFornecedor.Tag = "Fornecedor";
			this.btnFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFornecedor.ImageList = this.Thread.Presentation.ImageList;
			this.btnFornecedor.ImageIndex = 12;
			this.btnFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnFornecedor.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblFornecedorPF
			// 
			this.lblFornecedorPF.Name = "lblFornecedorPF";
			this.lblFornecedorPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblFornecedorPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblFornecedorPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFornecedorPF.Location = new System.Drawing.Point(344, 39);
			this.lblFornecedorPF.Size = new System.Drawing.Size(351, 21);
			this.lblFornecedorPF.TabIndex = 9;
			this.lblFornecedorPF.Text = "";
			this.lblFornecedorPF.TabStop = false;
			this.lblFornecedorPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFornecedorPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblTipoProducao
			// 
			this.lblTipoProducao.Name = "lblTipoProducao";
			this.lblTipoProducao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTipoProducao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTipoProducao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTipoProducao.Location = new System.Drawing.Point(10, 66);
			this.lblTipoProducao.Size = new System.Drawing.Size(172, 17);
			this.lblTipoProducao.TabIndex = 10;
			this.lblTipoProducao.Text = "Tipo de Produção";
			this.lblTipoProducao.TabStop = false;
			this.lblTipoProducao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTipoProducao
			// 
			this.cpoTipoProducao.Name = "cpoTipoProducao";
			this.cpoTipoProducao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTipoProducao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTipoProducao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTipoProducao.Location = new System.Drawing.Point(192, 66);
			this.cpoTipoProducao.Size = new System.Drawing.Size(110, 17);
			this.cpoTipoProducao.TabIndex = 11;
			this.cpoTipoProducao.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTipoProducao, "Tipo de Produção");
			this.cpoTipoProducao.TabStop = true;
			this.cpoTipoProducao.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoTipoProducao.DropDownWidth = 121;
			this.cpoTipoProducao.MaxDropDownItems = 10;
			this.cpoTipoProducao.Sorted = true;
			// 
			// lblTicketEspecifico
			// 
			this.lblTicketEspecifico.Name = "lblTicketEspecifico";
			this.lblTicketEspecifico.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTicketEspecifico.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTicketEspecifico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTicketEspecifico.Location = new System.Drawing.Point(10, 93);
			this.lblTicketEspecifico.Size = new System.Drawing.Size(172, 17);
			this.lblTicketEspecifico.TabIndex = 12;
			this.lblTicketEspecifico.Text = "Ticket";
			this.lblTicketEspecifico.TabStop = false;
			this.lblTicketEspecifico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoTicketEspecifico
			// 
			this.cpoTicketEspecifico.Name = "cpoTicketEspecifico";
			this.cpoTicketEspecifico.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTicketEspecifico.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTicketEspecifico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoTicketEspecifico.Location = new System.Drawing.Point(192, 93);
			this.cpoTicketEspecifico.Size = new System.Drawing.Size(110, 17);
			this.cpoTicketEspecifico.TabIndex = 13;
			this.cpoTicketEspecifico.Text = "";
			this.brabevexTip.SetToolTip(this.cpoTicketEspecifico, "Ticket");
			this.cpoTicketEspecifico.TabStop = true;
			this.cpoTicketEspecifico.MaxLength = 20;
			this.cpoTicketEspecifico.Multiline = false;
			this.cpoTicketEspecifico.WordWrap = false;
			this.cpoTicketEspecifico.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// btnTicketEspecifico
			// 
			this.btnTicketEspecifico.Name = "btnTicketEspecifico";
			this.btnTicketEspecifico.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTicketEspecifico.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnTicketEspecifico.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTicketEspecifico.Location = new System.Drawing.Point(312, 93);
			this.btnTicketEspecifico.Size = new System.Drawing.Size(22, 22);
			this.btnTicketEspecifico.TabIndex = 14;
			this.btnTicketEspecifico.Text = "";
			this.btnTicketEspecifico.TabStop = false;
			this.btnTicketEspecifico.Tag = "TicketEspecifico";
			this.btnTicketEspecifico.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTicketEspecifico.ImageList = this.Thread.Presentation.ImageList;
			this.btnTicketEspecifico.ImageIndex = 12;
			this.btnTicketEspecifico.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnTicketEspecifico.BackColor = System.Drawing.Color.Transparent;
			// 
			// lblTicketEspecificoPF
			// 
			this.lblTicketEspecificoPF.Name = "lblTicketEspecificoPF";
			this.lblTicketEspecificoPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTicketEspecificoPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblTicketEspecificoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTicketEspecificoPF.Location = new System.Drawing.Point(344, 93);
			this.lblTicketEspecificoPF.Size = new System.Drawing.Size(179, 21);
			this.lblTicketEspecificoPF.TabIndex = 15;
			this.lblTicketEspecificoPF.Text = "";
			this.lblTicketEspecificoPF.TabStop = false;
			this.lblTicketEspecificoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTicketEspecificoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// 
			// lblSelecionarTicketsPara
			// 
			this.lblSelecionarTicketsPara.Name = "lblSelecionarTicketsPara";
			this.lblSelecionarTicketsPara.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblSelecionarTicketsPara.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblSelecionarTicketsPara.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelecionarTicketsPara.Location = new System.Drawing.Point(10, 120);
			this.lblSelecionarTicketsPara.Size = new System.Drawing.Size(172, 17);
			this.lblSelecionarTicketsPara.TabIndex = 16;
			this.lblSelecionarTicketsPara.Text = "Selecionar Tickets Para";
			this.lblSelecionarTicketsPara.TabStop = false;
			this.lblSelecionarTicketsPara.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cpoSelecionarTicketsPara
			// 
			this.cpoSelecionarTicketsPara.Name = "cpoSelecionarTicketsPara";
			this.cpoSelecionarTicketsPara.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoSelecionarTicketsPara.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoSelecionarTicketsPara.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoSelecionarTicketsPara.Location = new System.Drawing.Point(192, 120);
			this.cpoSelecionarTicketsPara.Size = new System.Drawing.Size(303, 17);
			this.cpoSelecionarTicketsPara.TabIndex = 17;
			this.cpoSelecionarTicketsPara.Text = "";
			this.brabevexTip.SetToolTip(this.cpoSelecionarTicketsPara, "Selecionar Tickets Para");
			this.cpoSelecionarTicketsPara.TabStop = true;
			this.cpoSelecionarTicketsPara.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cpoSelecionarTicketsPara.DropDownWidth = 121;
			this.cpoSelecionarTicketsPara.MaxDropDownItems = 10;
			this.cpoSelecionarTicketsPara.Sorted = true;
			// 
			// btnRecuperar
			// 
			this.btnRecuperar.Name = "btnRecuperar";
			this.btnRecuperar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnRecuperar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnRecuperar.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRecuperar.Location = new System.Drawing.Point(917, 120);
			this.btnRecuperar.Size = new System.Drawing.Size(76, 30);
			this.btnRecuperar.TabIndex = 18;
			this.btnRecuperar.Text = "Recuperar";
			this.brabevexTip.SetToolTip(this.btnRecuperar, "Recuperar");
			this.btnRecuperar.TabStop = true;
			this.btnRecuperar.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			// 
			// lblTicketsEncontrados
			// 
			this.lblTicketsEncontrados.Name = "lblTicketsEncontrados";
			this.lblTicketsEncontrados.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTicketsEncontrados.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTicketsEncontrados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTicketsEncontrados.Location = new System.Drawing.Point(10, 160);
			this.lblTicketsEncontrados.Size = new System.Drawing.Size(309, 17);
			this.lblTicketsEncontrados.TabIndex = 19;
			this.lblTicketsEncontrados.Text = "Tickets Encontrados (/ Notas Complementares)";
			this.lblTicketsEncontrados.TabStop = true;
			this.lblTicketsEncontrados.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblTicketsEncontrados.UseMnemonic = true;
			this.lblTicketsEncontrados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgTicketsEncontrados
			// 
			this.dgTicketsEncontrados.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgTicketsEncontrados.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgTicketsEncontrados.Location = new System.Drawing.Point(10, 177);
			this.dgTicketsEncontrados.Name = "dgTicketsEncontrados";
			this.dgTicketsEncontrados.Size = new System.Drawing.Size(773, 238);
			this.dgTicketsEncontrados.TabIndex = 20;
			this.dgTicketsEncontrados.TabStop = false;
			// 
			// cpoMarcarTodos
			// 
			this.cpoMarcarTodos.Name = "cpoMarcarTodos";
			this.cpoMarcarTodos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoMarcarTodos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoMarcarTodos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cpoMarcarTodos.Location = new System.Drawing.Point(10, 435);
			this.cpoMarcarTodos.Size = new System.Drawing.Size(117, 17);
			this.cpoMarcarTodos.TabIndex = 21;
			this.cpoMarcarTodos.Text = "Marcar Todos";
			this.brabevexTip.SetToolTip(this.cpoMarcarTodos, "Marcar Todos");
			this.cpoMarcarTodos.TabStop = true;
			this.cpoMarcarTodos.Checked = false;
			this.cpoMarcarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMarcarTodos.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMarcarTodos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblDataInicial, this.cpoDataInicial, this.lblDataFinal, this.cpoDataFinal, this.lblFornecedor, this.cpoFornecedor, this.btnFornecedor, this.lblFornecedorPF, this.lblTipoProducao, this.cpoTipoProducao, this.lblTicketEspecifico, this.cpoTicketEspecifico, this.btnTicketEspecifico, this.lblTicketEspecificoPF, this.lblSelecionarTicketsPara, this.cpoSelecionarTicketsPara, this.btnRecuperar, this.lblTicketsEncontrados, this.dgTicketsEncontrados, this.cpoMarcarTodos});
			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(622, 600);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(69, 30);
			this.btnBrabevexClearCtrls.TabIndex = 22;
			this.btnBrabevexClearCtrls.Text = " C&lear ";
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Clear the informed contraints");
			this.btnBrabevexClearCtrls.TabStop = false;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			// 
			// btnBrabevexFinish
			// 
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnBrabevexFinish.Location = new System.Drawing.Point(722, 600);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexFinish.TabIndex = 23;
			this.btnBrabevexFinish.Text = "Process  ";
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Execute the process");
			this.btnBrabevexFinish.TabStop = true;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.cpoBrabevexRoot, this.btnBrabevexClearCtrls, this.btnBrabevexFinish});
			
			// 
			// ActSelecionarTicketsParaEmissao
			// 
			this.Name = "ActSelecionarTicketsParaEmissao";
			this.Text = "Selecionar Tickets para Emissão de Documentos";
			this.lblBrabevexFormName.Text = "Selecionar Tickets para Emissão de Documentos";
			this.brabevexTip.SetToolTip(this, "Seleciona tickets para emissão de documentos.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion Inicialização dos componentes da interface (Gerado pelo Form Designer da Microsoft)
		
		#region Implementação dos métodos assinados na interface
		/// <summary>
		/// <para> Manipulador do botão de busca do fornecedor. Não executa nenhuma ação.</para>
		/// </summary>
		public void btnFornecedor_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// <para> Recupera os tickets (ou as notas complementares) de acordo com os filtros informados e os exibe no grid.
		/// Chama o supplier para busca das informações.</para>
		/// </summary>
		public void btnRecuperar_Click(object sender, System.EventArgs e)
		{
			try
			{
				foreach (BrabevexField comp in (ICollection)((Hashtable)this.FormCompon.Compons).Values)
				{
					if (((BrabevexEditableComponent)comp).Required)
					{
						// A required field fails both when it is null and when its external key is
						// an empty string. The message names the field by its label text.
						if (Utilidades.CampoNulo(comp) || ((BrabevexEditableComponent)comp).EKValue == "")
						{
							Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 6, comp.LabelControl.Text);
							this.Thread.Presentation.ShowException();
							return;
						}
					}
				}

				// This is reset before searching, so a search that fails partway leaves no stale
				// filters. Finish must then rebuild them for PCP, or rely on checked rows for the
				// other choices.
				this.filtros = null;

				DataSet resultado = null;
				// PCP lists complementary notes, not tickets. It switches the grid columns and
				// uses a filter without ticket or production type.
				if ((!componSelecionarTicketsPara.PKValue.ToString().Equals("PCP")))
				{
					this.filtros = MontarFiltroBusca();
					// Items are cleared only after the filter is built, so an exception while
					// building the filter leaves the previous results in the grid.
					this.dgTicketsEncontrados.Items.Clear();
					RestaurarGridTickets(this.dgTicketsEncontrados);
					resultado = Recuperar(this.filtros.ToString());
				}
				else
				{							
					PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ControleFaturamento cfat = new PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ControleFaturamento();
					cfat.MontarGridNotas(dgTicketsEncontrados);
					this.filtros = MontarFiltroBuscaNotasC();
					this.dgTicketsEncontrados.Items.Clear();
					resultado = RecuperarNotas(this.filtros.ToString());
				}

				// A null result means the server operation reported an error, and that error is
				// shown as is.
				if (resultado == null)
				{
					Thread.Presentation.ShowException();
					return;
				}

				PopularGridResultado(resultado);
				
			}
			catch (Exception ex)
			{
				// A generic message is raised only when nothing is pending. This keeps a more
				// specific exception that was raised earlier.
				if (Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 1, ex.Message);
				}
				Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// <para> Manipulador do controle de limpeza. Não executa nenhuma ação.</para>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		/// <summary>
		/// <para> Evento gerado quando o controle de saída [X]  - exit - é ativado, encerrando 
		/// a interface atual. Antes do encerramento de sua execução, chama a rotina [FormCompon.ClosePre]
		///  que executa os procedimentos pré-template configurados. Depois do encerramento da interface, 
		///  chama a rotina [FormCompon.Close] que faz o retorno de dados conforme a configuração. Por fim, 
		///  chama a rotina [FormCompon.ClosePos] que executa os procedimentos pós-template configurados, 
		///  que também fazem parte da inicialização desta interface.</para>
		/// </summary>
		/// <param name="sender">Objeto que permite o acesso de dados, referentes ao evento</param>
		/// <param name="e">Parâmetro fonte da notificação do sistema de eventos</param>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult dialogResult = default(System.Windows.Forms.DialogResult);

				bool returnCancel = false;
				// ClosePre may change the dialog result and the cancel flag, and Close then
				// receives them.
				this.FormCompon.ClosePre(out dialogResult, out returnCancel);
				this.FormCompon.Close(dialogResult,returnCancel);
				this.FormCompon.ClosePos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// <para> Inicializa os dados que serão utilizados na próxima interface de acordo com a escolha feita na combo
		/// "Selecionar Tickets Para".</para>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Only PCP may finish with no checked rows. Every other choice needs at least one
			// checked ticket.
			if (!componSelecionarTicketsPara.PKValue.ToString().Equals("PCP"))
			{
				if (this.dgTicketsEncontrados.CheckedIndices.Count < 1)
				{
					Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 7);
					Thread.Presentation.ShowException();
					return;
				}
			}else{
				// For PCP the user may finish without running Recuperar. The filters are built
				// here because PrepararParametrosRetorno reads this.filtros and needs it non-null.
				if (this.filtros == null)
					filtros = MontarFiltroBuscaNotasC(); 
			}

			// For PGF and PGT, rows can only be checked after a Recuperar, and that call has
			// already set this.filtros.
			if (componSelecionarTicketsPara.PKValue.ToString().Equals("PGF") || componSelecionarTicketsPara.PKValue.ToString().Equals("PGT"))
			{
				this.FormCompon.Container.ActivationInfo.CustomValue = PrepararParametrosRetorno();
			}
			else if (componSelecionarTicketsPara.PKValue.ToString().Equals("NFC"))
			{
				Brabevex.Collections.BrabevexHashTable faturamentos = MontarDadosFaturamentos(this.dgTicketsEncontrados);
				string xml = ObterDadosParaNota(faturamentos.ToString(), "Nota Fiscal Complementar");
				// The string returned by the server operation is XML, and it is turned into a
				// DataSet here only to be serialized back into the session.
				DataSet ds = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(xml);

				// The key is removed first because Hashtable.Add throws on a duplicate key, and a
				// value left from an earlier emission must be replaced.
				if (((Hashtable)Thread.Session.CustomValue).ContainsKey("PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico"))
				{
					((Hashtable)Thread.Session.CustomValue).Remove("PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico");
				}
				((Hashtable)Thread.Session.CustomValue).Add("PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico", PelsaZa.OfficeManager.ControleGn.UtilidadesGn.DataSetParaXML(ds));
				BrabevexActionForm.CallActionForm(new Brabevex.Reflection.BrabevexProviderInfo("FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "1"), null, (Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent)this.componBrabevexFrm, Thread);
			}
			else if (componSelecionarTicketsPara.PKValue.ToString().Equals("NFE"))
			{
				Brabevex.Collections.BrabevexHashTable faturamentos = MontarDadosFaturamentos(this.dgTicketsEncontrados);
				string xml = ObterDadosParaNota(faturamentos.ToString(), "Nota Fiscal");
				DataSet ds = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(xml);

				// The key is removed first for the same reason: Add throws when the key already
				// exists.
				if (((Hashtable)Thread.Session.CustomValue).ContainsKey("PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico"))
				{
					((Hashtable)Thread.Session.CustomValue).Remove("PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico");
				}
				((Hashtable)Thread.Session.CustomValue).Add("PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico", PelsaZa.OfficeManager.ControleGn.UtilidadesGn.DataSetParaXML(ds));
				BrabevexActionForm.CallActionForm(new Brabevex.Reflection.BrabevexProviderInfo("FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "1"), null, (Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent)this.componBrabevexFrm, Thread);
			}else if (componSelecionarTicketsPara.PKValue.ToString().Equals("PCP"))
			{
				this.FormCompon.Container.ActivationInfo.CustomValue = PrepararParametrosRetorno();
			}

			// Every choice ends by closing through the form's close handler, including NFE and NFC
			// after they open the note screen.
			this.FormCompon.CloseHandler(null, null);
		}
		/// <summary>
		/// <para> Manipulador do controle de ajuda [?]. Não executa nenhuma ação.</para>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// <para> Manipulador do botão de busca do ticket. Não executa nenhuma ação.</para>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void btnTicketEspecifico_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// <para> 
		/// Retorna o valor padrão do componente DataFinal (a data atual).
		/// </para>
		/// </summary>
		private object cpoDataFinal_GetDValue()
		{
			object DataFinalValue;
			// The end date defaults to today. The start date has no default, yet both dates are
			// required.
			DataFinalValue = System.DateTime.Today;
			return DataFinalValue;
		}
		/// <summary>
		/// <para> Evento "GotFocus" do componente "cpoDataFinal". Estabelece os validadores de otorga de foco do componente e os estilos visuais.</para>
		/// </summary>
		/// <param name="sender">Objeto que permite o acesso de dados, referentes ao evento</param>
		/// <param name="e">Parâmetro fonte da notificação do sistema de eventos</param>
		public void cpoDataFinal_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataFinal.GotFocus(sender, e);
		}
		/// <summary>
		/// <para> Evento "Validating" do componente "cpoDataFinal". Estabelece as crítica de validação do componente, que devem ser todas
		/// executadas antes de solicitar uma rotina de negócio. Nos controles onde são implementados componentes FK, o componente deve
		/// também otorgar o foco ao seu componente FK. This é possível consultando o ResourceManager para obter a mensagem traduzida
		/// do pacote EPR0043 - SelecionarTicketsParaEmissaCl. </para>
		/// </summary>
		/// <param name="sender">Objeto que permite o acesso de dados, referentes ao evento</param>
		/// <param name="e">Parâmetro fonte da notificação do sistema de eventos</param>
		public void cpoDataFinal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Message 4 of the package is shared by both date fields.
			Utilidades.ValidacaoClassica(e, this.componDataFinal, this.cpoDataFinal, PACOTE_MENSAGENS_ERRO, 4, false, this.Thread);
		}
		/// <summary>
		/// <para> Evento "GotFocus" do componente "cpoDataInicial". Estabelece os validadores de otorga de foco do componente e os estilos visuais.</para>
		/// </summary>
		/// <param name="sender">Objeto que permite o acesso de dados, referentes ao evento</param>
		/// <param name="e">Parâmetro fonte da notificação do sistema de eventos</param>
		public void cpoDataInicial_GotFocus(object sender, System.EventArgs e)
		{
			this.componDataInicial.GotFocus(sender, e);
		}
		/// <summary>
		/// <para> Evento "Validating" do componente "cpoDataInicial". Estabelece as crítica de validação do componente, que devem ser todas
		/// executadas antes de solicitar uma rotina de negócio. Nos controles onde são implementados componentes FK, o componente deve
		/// também otorgar o foco ao seu componente FK. This é possível consultando o ResourceManager para obter a mensagem traduzida
		/// do pacote EPR0043 - SelecionarTicketsParaEmissaCl. </para>
		/// </summary>
		/// <param name="sender">Objeto que permite o acesso de dados, referentes ao evento</param>
		/// <param name="e">Parâmetro fonte da notificação do sistema de eventos</param>
		public void cpoDataInicial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Utilidades.ValidacaoClassica(e, this.componDataInicial, this.cpoDataInicial, PACOTE_MENSAGENS_ERRO, 4, false, this.Thread);
		}
		/// <summary>
		/// <para> Evento "GotFocus" do componente "cpoFornecedor". Estabelece os validadores de otorga de foco do componente e os estilos visuais.</para>
		/// </summary>
		/// <param name="sender">Objeto que permite o acesso de dados, referentes ao evento</param>
		/// <param name="e">Parâmetro fonte da notificação do sistema de eventos</param>
		public void cpoFornecedor_GotFocus(object sender, System.EventArgs e)
		{
			this.componFornecedor.GotFocus(sender, e);
		}
		/// <summary>
		/// <para> Evento "Validating" do componente "cpoFornecedor". Estabelece as crítica de validação do componente, que devem ser todas
		/// executadas antes de solicitar uma rotina de negócio. Nos controles onde são implementados componentes FK, o componente deve
		/// também otorgar o foco ao seu componente FK. This é possível consultando o ResourceManager para obter a mensagem traduzida
		/// do pacote EPR0043 - SelecionarTicketsParaEmissaCl. </para>
		/// </summary>
		/// <param name="sender">Objeto que permite o acesso de dados, referentes ao evento</param>
		/// <param name="e">Parâmetro fonte da notificação do sistema de eventos</param>
		public void cpoFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Utilidades.ValidacaoClassica(e, this.componFornecedor, this.cpoFornecedor, PACOTE_MENSAGENS_ERRO, 3, false, this.Thread);
		}
		/// <summary>
		/// <para> Evento "GotFocus" do componente "cpoSelecionarTicketsPara". Estabelece os validadores de otorga de foco do componente e os estilos visuais.</para>
		/// </summary>
		/// <param name="sender">Objeto que permite o acesso de dados, referentes ao evento</param>
		/// <param name="e">Parâmetro fonte da notificação do sistema de eventos</param>
		public void cpoSelecionarTicketsPara_GotFocus(object sender, System.EventArgs e)
		{
			this.componSelecionarTicketsPara.GotFocus(sender, e);
		}
		/// <summary>
		/// <para> Evento "Validating" do componente "cpoSelecionarTicketsPara". Estabelece as crítica de validação do componente, que devem ser todas
		/// executadas antes de solicitar uma rotina de negócio. Nos controles onde são implementados componentes FK, o componente deve
		/// também otorgar o foco ao seu componente FK.</para>
		/// </summary>
		/// <param name="sender">Objeto que permite o acesso de dados, referentes ao evento</param>
		/// <param name="e">Parâmetro fonte da notificação do sistema de eventos</param>
		public void cpoSelecionarTicketsPara_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componSelecionarTicketsPara.Validate(this.cpoSelecionarTicketsPara.Text);
			}
			catch (Exception)
			{
				// An unmatched text cancels validation, so focus stays on the combo.
				e.Cancel = true;
			}
		}
		/// <summary>
		/// <para> Evento "GotFocus" do componente "cpoTicketEspecifico". Estabelece os validadores de otorga de foco do componente e os estilos visuais.</para>
		/// </summary>
		/// <param name="sender">Objeto que permite o acesso de dados, referentes ao evento</param>
		/// <param name="e">Parâmetro fonte da notificação do sistema de eventos</param>
		public void cpoTicketEspecifico_GotFocus(object sender, System.EventArgs e)
		{
			this.componTicketEspecifico.GotFocus(sender, e);
			// The company prefix is stripped from the ticket key whenever the field gains focus.
			// The session must contain "EmpresaCorrente", or ToString on a null entry throws.
			this.cpoTicketEspecifico.Text = PelsaZa.OfficeManager.ControleCl.Utilidades.RemoverPrefixoChave(((System.Collections.Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"].ToString(), cpoTicketEspecifico.Text);
		}
		/// <summary>
		/// <para> Evento "Validating" do componente "cpoTicketEspecifico". Estabelece as crítica de validação do componente, que devem ser todas
		/// executadas antes de solicitar uma rotina de negócio. Nos controles onde são implementados componentes FK, o componente deve
		/// também otorgar o foco ao seu componente FK. This é possível consultando o ResourceManager para obter a mensagem traduzida
		/// do pacote EPR0043 - SelecionarTicketsParaEmissaCl. </para>
		/// </summary>
		/// <param name="sender">Objeto que permite o acesso de dados, referentes ao evento</param>
		/// <param name="e">Parâmetro fonte da notificação do sistema de eventos</param>
		public void cpoTicketEspecifico_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Unlike the other fields, this one passes true to the validation helper.
			PelsaZa.OfficeManager.ControleCl.Utilidades.ValidacaoClassica(e, this.componTicketEspecifico, this.cpoTicketEspecifico, PACOTE_MENSAGENS_ERRO, 5, true, this.Thread);
		}
		/// <summary>
		/// <para> Evento "GotFocus" do componente "cpoTipoProducao". Estabelece os validadores de otorga de foco do componente e os estilos visuais.</para>
		/// </summary>
		/// <param name="sender">Objeto que permite o acesso de dados, referentes ao evento</param>
		/// <param name="e">Parâmetro fonte da notificação do sistema de eventos</param>
		public void cpoTipoProducao_GotFocus(object sender, System.EventArgs e)
		{
			this.componTipoProducao.GotFocus(sender, e);
		}
		/// <summary>
		/// <para> Evento "Validating" do componente "cpoTipoProducao". Estabelece as crítica de validação do componente, que devem ser todas
		/// executadas antes de solicitar uma rotina de negócio. Nos controles onde são implementados componentes FK, o componente deve
		/// também otorgar o foco ao seu componente FK.</para>
		/// </summary>
		/// <param name="sender">Objeto que permite o acesso de dados, referentes ao evento</param>
		/// <param name="e">Parâmetro fonte da notificação do sistema de eventos</param>
		public void cpoTipoProducao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTipoProducao.Validate(this.cpoTipoProducao.Text);
			}
			catch (Exception)
			{
				// An unmatched text cancels validation, so focus stays on the combo.
				e.Cancel = true;
			}
		}
		/// <summary>
		/// <para> Esta rotina executa a integração com a base de dados para recuperar o resultado final do componente BrabevexGrid1.
		/// Esta rotina é chamada toda a vez que o aplicativo deseja remontar as linhas do componente BrabevexGrid1.</para>
		/// </summary>
		/// <param name="refreshing">
		/// <para> Indica se um refresh está ocorrendo ao invés de um reload. Os parâmetros do Fill pode ser acessado através da
		///  propriedade ListViewSch (BrabevexListviewSch).</para>
		/// </param>
		/// <param name="hasModifiedRows">
		/// <para>O componente BrabevexGrid1 está com linhas modificadas.</para>
		/// </param>
		public void dgTicketsEncontrados_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			// FillPre may set the default color, and Fill then uses it.
			System.Drawing.Color defaultColor = default(System.Drawing.Color);
			try
			{
				// Pré-fill do componente BrabevexGrid1
				this.componDgTicketsEncontrados.FillPre(refreshing, out defaultColor);
				// Fill do componente BrabevexGrid1
				this.componDgTicketsEncontrados.Fill(refreshing, defaultColor, ref hasModifiedRows);
				// Pós-fill do componente BrabevexGrid1
				this.componDgTicketsEncontrados.FillPos(refreshing);
				return;
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// <para> Esta rotina monta as colunas do componente BrabevexGrid1. Esta rotina é chamada apenas uma vez no decorrer da exibição 
		/// do form pai deste componente.</para>
		/// </summary>
		/// <param name="hasAppCols">Indica se foram adicionadas colunas específicas da aplicaçãoa este componente BrabevexGrid.</param>
		public void dgTicketsEncontrados_MountColumns(ref bool hasAppCols)
		{
			try
			{   //Pré-execução do componente BrabevexGrid1.
				this.componDgTicketsEncontrados.MountColumnsPre();
				//Execução da carga de colunas do BrabevexGrid1.
				this.componDgTicketsEncontrados.MountColumns(ref hasAppCols);
				//Pós-execução do componente BrabevexGrid1.
				this.componDgTicketsEncontrados.MountColumnsPos();
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		/// <summary>
		/// <para> Esta rotina monta cada linha do componente BrabevexGrid1.Esta rotina é chamada para cada linha detectada no 
		/// resultado final da rotina do componente BrabevexGrid1.</para>
		/// </summary>
		/// <param name="objRow">Linha de resultados para o banco de dados.</param>
		/// <param name="rowIndex">Índice no DataRow quando se trata de um resultado com DataTable.</param>
		/// <param name="modified">Indica que a linha possivelmente contém um viewstate de uma linha a ser adicionada.</param>
		/// <returns>Linha detectada no componente BrabevexGrid1.</returns>
		public ListViewItem dgTicketsEncontrados_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			ListViewItem item = null;

			//Variáveis para tratamento de eventos inseridas pelo usuário através do evento RowPos
			TELOSOBJECT_EVENT_TYPE userAction = default(TELOSOBJECT_EVENT_TYPE);
			Brabevex.Collections.BrabevexHashTable customHash = null;

			try
			{   //=== Pré-execução do componente BrabevexGrid1.
				this.componDgTicketsEncontrados.MountRowPre(objRow, out userAction, out customHash, ref modified);
				//=== Execução da carga da linha do BrabevexGrid1.
				item  = this.componDgTicketsEncontrados.MountRow(objRow, userAction, customHash, rowIndex);
				//=== Pós-execução do componente BrabevexGrid1.
				this.componDgTicketsEncontrados.MountRowPos(item);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
			// When mounting the row fails, the exception is shown and null is returned for this
			// row.
			return item;
		}
		/// <summary>
		/// <para> Evento da integração com a base de dados que monta os campos do form principal e das linhas do grid.</para>
		/// </summary>
		/// <param name="refreshing">Indica se um refresh está ocorrendo ao invés de um reload.</param>
		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				this.componBrabevexFrm.FillObjectPre(refreshing);
				this.componBrabevexFrm.FillObject(refreshing);
				this.componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch(Exception ex)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}
		#endregion Implementação dos métodos

		#region Métodos privados
		private string ObterDadosConfiguracao()
		{
			Brabevex.Collections.BrabevexHashTable filtros = new Brabevex.Collections.BrabevexHashTable(1);

			DataSet parametersData = ((Brabevex.Client.BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(filtros);
			// Each server call is named by its operation string, and the server must expose an
			// operation with exactly that name.
			DataSet result = ((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).ProcessOperation("ObterDadosConfiguracao970", parametersData);

			string config = Convert.ToString(((Brabevex.Client.BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(result));

			filtros.Dispose();
			filtros = null;

			parametersData.Dispose();
			parametersData = null;

			return config;
		}
		private string ObterDadosParaNota(string listaTickets, string tipoNota)
		{
			Brabevex.Collections.BrabevexHashTable hash = new Brabevex.Collections.BrabevexHashTable(2);
			hash["tipoNota"] = tipoNota;
			hash["listaTickets"] = listaTickets;

			DataSet parametersData = ((Brabevex.Client.BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(hash);
			DataSet result = ((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).ProcessOperation("ObterDadosParaNota975", parametersData);

			// The returned value is taken as a string, and an empty or null return becomes an
			// empty string.
			string chaveAcessoOriginal = Convert.ToString(((Brabevex.Client.BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(result));

			hash.Dispose();
			hash = null;

			parametersData.Dispose();
			parametersData = null;

			return chaveAcessoOriginal;
		}
		private string ObterEnderecoFornecedor(int idCredor)
		{
			Brabevex.Collections.BrabevexHashTable hash = new Brabevex.Collections.BrabevexHashTable(1);
			hash["idCredor"] = idCredor;
			DataSet parametersData = ((Brabevex.Client.BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(hash);
			DataSet result = ((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).ProcessOperation("ObterEnderecoFornecedor971", parametersData);

			string endereco = Convert.ToString(((Brabevex.Client.BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.GetReturnedValue(result));

			hash.Dispose();
			hash = null;

			parametersData.Dispose();
			parametersData = null;

			return endereco;
		}
		private DataSet Recuperar(string filtros)
		{
			Brabevex.Collections.BrabevexHashTable hash = new Brabevex.Collections.BrabevexHashTable(1);
			hash["filtros"] = filtros;

			DataSet parametersData = ((Brabevex.Client.BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(hash);
			DataSet result = ((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).ProcessOperation("Recuperar740", parametersData);


			hash.Dispose();
			hash = null;

			parametersData.Dispose();
			parametersData = null;

			return result;
		}
		private DataSet RecuperarNotas(string FiltrosBusca)
		{
			Brabevex.Collections.BrabevexHashTable hash = new Brabevex.Collections.BrabevexHashTable(1);
			hash["FiltrosBusca"] = FiltrosBusca;
			DataSet parametersData = ((Brabevex.Client.BrabevexClientObject)this.componBrabevexFrm).Thread.RMDataBroker.MountParametersSet(hash);
			DataSet result = ((Brabevex.Client.Component.Compounds.Forms.BrabevexForm)this.componBrabevexFrm).ProcessOperation("RecuperarNotas1177", parametersData);

			hash.Dispose();
			hash = null;

			parametersData.Dispose();
			parametersData = null;

			return result;
		}
		private void AlterarEstadoCheckBoxesMarcarTodos(bool estado)
		{
			this.cpoMarcarTodos.Checked = estado;
		}
		private Brabevex.Collections.BrabevexHashTable CalcularValoresParaNFC(out decimal valorProdutos, out decimal quantidade, out decimal valorUnitario)
		{
			Brabevex.Collections.BrabevexHashTable hash = new Brabevex.Collections.BrabevexHashTable();
			
			// The first entry is the note type label, and every entry after it is a billing id
			// from a checked row.
			hash.Add("Nota Fiscal Complementar");
			valorProdutos = 0;
			quantidade = 0;
			valorUnitario = 0;

			DataRow dr = null;
			foreach (ListViewItem item in this.dgTicketsEncontrados.CheckedItems)
			{
				dr = (DataRow)item.Tag;
				// This reads the complementary columns by name. The DataRow in each Tag must carry
				// "Total Compl." and "Volume Compl.", or the indexer throws.
				valorProdutos += Convert.ToDecimal(dr["Total Compl."]);
				quantidade += Convert.ToDecimal(dr["Volume Compl."]);
				// Each checked row adds its billing id after the label entry.
				hash.Add(dr["AutoId Faturamento"]);
			}
			
			valorProdutos = decimal.Round(valorProdutos, 2);
			quantidade = decimal.Round(quantidade, 2);
			// The totals are rounded before the division. For example, 1000.50 / 20.00 = 50.025,
			// which decimal.Round turns into 50.02 (to-even rounding). When the quantity is zero,
			// the unit value falls back to the product total, so there is no division by zero.
			valorUnitario = decimal.Round((quantidade == 0) ? valorProdutos : valorProdutos / quantidade, 2);

			return hash;
		}
		private void cpoMarcarTodos_Click(object sender, EventArgs e)
		{
			// The manipulator stays null until the first search, so toggling "mark all" before
			// that does nothing.
			if (this.manipuladorGrid != null)
			{
				this.manipuladorGrid.MarcarTudo(this.cpoMarcarTodos.Checked);
			}
		}
		private Brabevex.Collections.BrabevexHashTable MontarDadosFaturamentos(ListView grid)
		{
			Brabevex.Collections.BrabevexHashTable hash = new Brabevex.Collections.BrabevexHashTable();
			DataRow row;
			
			foreach (ListViewItem item in grid.CheckedItems)
			{
				row = (DataRow)item.Tag;
				// Only checked rows are collected, in the order in which they appear in
				// CheckedItems.
				hash.Add(row["AutoId Faturamento"]);
			}

			return hash;
		}
		private void MontarDropDownListSelecionarTicketsPara()
		{
			//	Chave Fixa			<-->			Descrição Exibida
			//	PGF - Pagar Fornecedor				<-->	Pagar Fornecedor (Chave isolada dentro do Código Pesado)
			//	PGT Pagar Transportador				<-->	Pagar Transportador (Chave isolada dentro do Código Pesado)
			//	NFE Nota Fiscal de Entrada			<-->	Emitir Nota Fiscal de Entrada (Chave isolada dentro do Código Pesado)
			//	NFC - Nota Fiscal Complementar		<-->	Emitir Nota Fiscal Complementar (Chave isolada dentro do Código Pesado)
			object[] PKs;
			object[] VKs;

			// If a container form exists, the screen was opened by another form to pay or build a
			// bulletin, so payment options are offered. A standalone screen offers note emission
			// instead.
			if (TelaChamadaParaEmissaoBoletim())
			{
				PKs = new object[] { "PGF", "PGT", "PCP" };
				VKs = new object[] { "Pagar Fornecedor", "Pagar Transportador", "Pagar N.Fiscal Complementar ou Outros Pagamentos" };
				PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref this.componSelecionarTicketsPara, PKs, VKs);
				// Validating with a display text selects the default item. The text must match one
				// of the VKs exactly.
				this.componSelecionarTicketsPara.Validate("Pagar Fornecedor");
			}
			else
			{
				PKs = new object[] { "NFE", "NFC" };
				VKs = new object[] { "Emitir Nota Fiscal de Entrada", "Emitir Nota Fiscal Complementar" };
				PelsaZa.OfficeManager.ControleCl.Utilidades.MontarDropDownList(ref this.componSelecionarTicketsPara, PKs, VKs);
				// Validating with a display text selects the default item. The text must match one
				// of the VKs exactly.
				this.componSelecionarTicketsPara.Validate("Emitir Nota Fiscal Complementar");
			}
		}
		private Brabevex.Collections.BrabevexHashTable MontarFiltroBusca()
		{
			Brabevex.Collections.BrabevexHashTable hash = new Brabevex.Collections.BrabevexHashTable();

			if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CampoNulo(this.componFornecedor))
			{
				// The supplier is filtered by its external key. The other filters use the primary
				// key value.
				hash.Add("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroCredor", this.componFornecedor.EKValue.ToString());
			}
			if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CampoNulo(this.componDataInicial))
			{
				hash.Add("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroDataInicial", this.componDataInicial.PKValue.ToString());
			}
			if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CampoNulo(this.componDataFinal))
			{
				hash.Add("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroDataFinal", this.componDataFinal.PKValue.ToString());
			}
			if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CampoNulo(this.componTicketEspecifico))
			{
				hash.Add("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroTicketEspecifico", this.componTicketEspecifico.PKValue.ToString());
			}
			if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CampoNulo(this.componSelecionarTicketsPara))
			{
				hash.Add("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroSelecionarTicketsPara", this.componSelecionarTicketsPara.PKValue.ToString());
			}
			if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CampoNulo(this.componTipoProducao))
			{
				hash.Add("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroSelecionarTipoProducao", this.componTipoProducao.PKValue.ToString());
			}

			return hash;
		}

		/// <summary>
		/// This filter has no ticket or production type, so those fields are ignored when PCP lists
		/// notes.
		/// </summary>
		private Brabevex.Collections.BrabevexHashTable MontarFiltroBuscaNotasC()
		{
			Brabevex.Collections.BrabevexHashTable hash = new Brabevex.Collections.BrabevexHashTable();

			if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CampoNulo(this.componFornecedor))
			{
				hash.Add("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroCredor", this.componFornecedor.EKValue.ToString());
			}
			if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CampoNulo(this.componDataInicial))
			{
				hash.Add("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroDataInicial", this.componDataInicial.PKValue.ToString());
			}
			if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CampoNulo(this.componDataFinal))
			{
				hash.Add("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroDataFinal", this.componDataFinal.PKValue.ToString());
			}
			if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CampoNulo(this.componSelecionarTicketsPara))
			{
				hash.Add("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroSelecionarTicketsPara", this.componSelecionarTicketsPara.PKValue.ToString());
			}

			return hash;
		}

		private void MontarGridTickets(ListView grid)
		{
			// Column 2 is removed before column 1 because removing index 1 first would shift the
			// old column 2 down to index 1. The grid must already hold at least three columns at
			// this point, or the indexer throws.
			grid.Columns.Remove(grid.Columns[2]);
			grid.Columns.Remove(grid.Columns[1]);
			grid.Columns.Add("Ticket", 50, HorizontalAlignment.Left);
			grid.Columns.Add("Data Faturamento", 100, HorizontalAlignment.Left);
			grid.Columns.Add("Fornecedor", 200, HorizontalAlignment.Left);
			grid.Columns.Add("Transportador", 200, HorizontalAlignment.Left);
			grid.Columns.Add("Fazenda de Origem", 200, HorizontalAlignment.Left);
			grid.Columns.Add("Classe de Carvão", 200, HorizontalAlignment.Left);
			grid.Columns.Add("Contrato", 200, HorizontalAlignment.Left);
			grid.Columns.Add("Volume Nota", 80, HorizontalAlignment.Right);
			grid.Columns.Add("Volume Compl.", 80, HorizontalAlignment.Right);
			grid.Columns.Add("Peso", 80, HorizontalAlignment.Right);
			grid.Columns.Add("Preço Unit. Nota", 100, HorizontalAlignment.Right);
			grid.Columns.Add("Preço Unit. Compl.", 100, HorizontalAlignment.Right);
			grid.Columns.Add("Total Nota", 120, HorizontalAlignment.Right);
			grid.Columns.Add("Total Compl.", 120, HorizontalAlignment.Right);
			// This column has zero width, so the billing id stays out of view. The code reads the
			// id from the DataRow in each item's Tag, not from this column.
			grid.Columns.Add("AutoId Faturamento", 0, HorizontalAlignment.Right);
			grid.CheckBoxes = true;
		}
		private void RestaurarGridTickets(ListView grid)
		{
			grid.Columns.Clear();
			foreach (ColumnHeader coluna in this.colunasTickets)
			{
				grid.Columns.Add((ColumnHeader)coluna.Clone());
			}
			grid.CheckBoxes = true;
		}
		private void PopularGridResultado(DataSet resultado)
		{
			// Unchecking fires CheckedChanged while the previous manipulator is still set, so the
			// old rows are unmarked before the new data is bound.
			AlterarEstadoCheckBoxesMarcarTodos(false);
			// The manipulator holds the new rows. "Mark all" has no effect until the first
			// successful search creates it.
			this.manipuladorGrid = new PelsaZa.OfficeManager.ControleCl.ManipuladorListView(this.dgTicketsEncontrados, resultado.Tables[0].Rows);
			this.manipuladorGrid.AssociarDados();
			this.manipuladorGrid.AlternarCorLinhas();
		}
		private void PopularGridResultadoNotas(DataSet resultado)
		{
			AlterarEstadoCheckBoxesMarcarTodos(false);
			this.manipuladorGrid = new PelsaZa.OfficeManager.ControleCl.ManipuladorListView(this.dgTicketsEncontrados, resultado.Tables[0].Rows);
			this.manipuladorGrid.AssociarDados();
			this.manipuladorGrid.AlternarCorLinhas();
		}
		private Brabevex.Collections.BrabevexHashTable PrepararParametrosRetorno()
		{
			Brabevex.Collections.BrabevexHashTable hash = new Brabevex.Collections.BrabevexHashTable();

			// This method requires this.filtros to be non-null. Each key is copied only when the
			// matching filter field was filled in.
			if (this.filtros.ContainsKey("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroDataInicial"))
			{
				hash.Add("DataInicial", this.filtros["PelsaZa.SGE.Siderurgia.Carvao.HashFiltroDataInicial"]);
			}

			if (this.filtros.ContainsKey("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroDataFinal"))
			{
				hash.Add("DataFinal", this.filtros["PelsaZa.SGE.Siderurgia.Carvao.HashFiltroDataFinal"]);
			}

			if (this.filtros.ContainsKey("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroCredor"))
			{
				hash.Add("Credor", this.filtros["PelsaZa.SGE.Siderurgia.Carvao.HashFiltroCredor"]);
			}

			Brabevex.Collections.BrabevexHashTable faturamentos = MontarDadosFaturamentos(this.dgTicketsEncontrados);
			// ListaTickets is sent only when at least one row is checked. With PCP and no checked
			// rows, the key is absent.
			if (faturamentos.Count > 0)
			{
				hash.Add("ListaTickets", faturamentos.ToString());
			}

			if (!PelsaZa.OfficeManager.ControleCl.Utilidades.CampoNulo(this.componSelecionarTicketsPara))
			{
				if (this.componSelecionarTicketsPara.PKValue.ToString().Equals("PGF"))  // Pagar Fornecedor
				{
					hash.Add("CredorPagamento", "Fornecedor");
				}
				else if (this.componSelecionarTicketsPara.PKValue.ToString().Equals("PGT"))  // Pagar Transportador
				{
					hash.Add("CredorPagamento", "Transportador");
				}
				else if ( this.componSelecionarTicketsPara.PKValue.ToString().Equals("NFE") ) // Nota Fiscal  
				{
					hash.Add("NFEvsNFC", "Nota Fiscal");

				}else if ( this.componSelecionarTicketsPara.PKValue.ToString().Equals("NFC") ) // Nota Fiscal Complementar 
				{
					hash.Add("NFEvsNFC", "Nota Fiscal Complementar");

				}else if ( this.componSelecionarTicketsPara.PKValue.ToString().Equals("PCP") )  // Gera Boletim Comercial de Pagamentos.
				{
					// The key is spelled exactly as the receiving side reads it. Changing it
					// breaks the match.
					hash.Add("SemTicktes", "Boletim");
				}
			}

			return hash;
		}
		private void ReposicionarComponentesTela()
		{
			// This overrides the position set in the designer.
			this.btnRecuperar.Location = new System.Drawing.Point(640, 128);
		}

		private Boolean TelaChamadaParaEmissaoBoletim()
		{
			// Being called with a container form is what marks the screen as opened for a payment
			// bulletin.
			return !(this.FormCompon.Container == null);
		}
		#endregion Métodos privados

		#region BrabevexActionClassConfig
		
		#region Delegates & Handlers
		string Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormName
		{
			get {return base.BrabevexFormName;}
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexFormLabelCtrl
		{
			get {return base.BrabevexFormLabelCtrl;}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexActionsCtrl
		{
			get {return base.BrabevexActionsCtrl;}
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexDescLineCtrl
		{
			get {return base.BrabevexDescLineCtrl;}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexStateCtrl
		{
			get {return base.BrabevexStateCtrl;}
		}

		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexAcceptCtrl
		{
			get {return base.BrabevexAcceptCtrl;}
			set {base.BrabevexAcceptCtrl = value;}
		}

		IButtonControl Brabevex.Client.Presentation.Forms.IFrmBrabevex.BrabevexCancelCtrl
		{
			get {return base.BrabevexCancelCtrl;}
			set {base.BrabevexCancelCtrl = value;}
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Hide()
		{
			base.Hide();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Show()
		{
			base.Show();
		}

		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ShowDialog()
		{
			return base.ShowDialog();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Close()
		{
			base.Close();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.SuspendLayout()
		{
			base.SuspendLayout();
		}

		void Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.ResumeLayout(bool b)
		{
			base.ResumeLayout(b);
		}

		FormStartPosition Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.StartPosition
		{
			get {return base.StartPosition;}
			set {base.StartPosition = value;}
		}

		FormBorderStyle Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormBorderStyle
		{
			get{return base.FormBorderStyle;}
			set{base.FormBorderStyle = value;}
		}

		Point Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Location
		{
			get {return base.Location;}
			set {base.Location = value;}
		}

		Form Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.MdiParent
		{
			get {return base.MdiParent;}
			set {base.MdiParent = value;}
		}

		DialogResult Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.DialogResult
		{
			get{return base.DialogResult;}
			set{base.DialogResult = value;}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools1Ctrl
		{
			get {return base.BrabevexTools1Ctrl;}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools2Ctrl
		{
			get {return base.BrabevexTools2Ctrl;}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTools3Ctrl
		{
			get {return base.BrabevexTools3Ctrl;}
		}

		Panel Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterCtrl
		{
			get {return base.BrabevexFooterCtrl;}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexCloseCtrl
		{
			get {return base.BrabevexCloseCtrl;}
		}

		Button Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexHelpCtrl
		{
			get {return base.BrabevexHelpCtrl;}
		}

		ToolTip Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexTipCtrl
		{
			get {return base.BrabevexTipCtrl;}
		}

		Label Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterMsgCtrl
		{
			get {return base.BrabevexFooterMsgCtrl;}
		}

		PictureBox Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.BrabevexFooterSignCtrl
		{
			get {return base.BrabevexFooterSignCtrl;}
		}

		Control.ControlCollection Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.FormControls
		{
			get{return base.FormControls;}
		}
		Size Brabevex.Client.Presentation.Forms.IFrmBrabevexNet.Size
		{
			get { return base.Size;}
			set { base.Size = value; }
		}
		#endregion Delegates & Handlers
		
		#endregion BrabevexActionClassConfig
	}
}
