/*
 * Builds and runs the filter screen for a payments agenda report. The constructor creates the
 * report form component, lays out the WinForms controls, and then binds each Brabevex component to
 * its controls. Prepare loads the view drop-down, sets up the commitments grid, and adds a delete
 * button to each of the two grids. Cost centres enter their grid only through the entry field's
 * validation, which drives the grid's parameter form in code. Visualize, Print and Save first
 * write the selected commitments (as XML) and the search filters (serialized) into session custom
 * values under fixed keys, then hand over to the report form.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;

using PelsaZa.OfficeManager.ControleCl;

using Brabevex.Client;
using Brabevex.Client.Presentation;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Reflection;
using PelsaZa.SGE.Financeiro.ContasPagar.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Relatorio
{
	/// <summary>
	/// Report form whose lifecycle calls (Prepare, RefreshObjects, Fill, Close, Visualize, Print,
	/// Save) are forwarded to componBrabevexFrm after this class has done its own preparation.
	/// </summary>
	public class RptAgendaPagamentos : FrmBrabevexReport, IFrmBrabevexReport
    {
        /// <summary>
        /// Passed to SetComplInfo as the second argument, together with the form's full type name.
        /// </summary>
        private const string FORM_VERSION = "0b2eee9e-ce42-4d17-8f64-8e8326d9b2e1";

        /// <summary>
        /// Constantes para armazenar os filtros passados.
        /// </summary>
        private const string OPCAO_DATABASE = "PelsaZa.SGE.ContasPagar.Fronteira.AgendaPagamento.OpcaoDataBase";
        private const string OPCAO_TIPORELATORIO = "PelsaZa.SGE.ContasPagar.Fronteira.AgendaPagamento.OpcaoTipoRelatorio";
        private const string IDS_DOCUMENTOS = "RptAgendaPagamentos.IdsDocumentos";
        private const string DOCUMENTOS_SELECIONADOS_FILTRO = "PelsaZa.SGE.ContasPagar.ActAcaoSelecaoDocumento.DocumentosSelecionados";

        /// <summary>
        /// Resource set for this type; Prepare passes it to Utilidades.AcrescentarBotaoGrid to load
        /// the "Tesoura.ico" icon, and it is exposed through the Resources property.
        /// </summary>
        private ResourceManager resources = new System.Resources.ResourceManager(typeof(RptAgendaPagamentos));

        // Components
        private BrabevexNum componBrabevexPKey;
        /// <summary>
        /// Required drop-down holding nine report views; its selected text also controls whether
        /// componMostraTotalPeriodo is enabled.
        /// </summary>
        private BrabevexAppObject componVisao;
        /// <summary>
        /// Optional lookup for a ContaDeApuracao, with a search button and a description label.
        /// </summary>
        private BrabevexUserObject componContaApuracao;
        /// <summary>
        /// Entry field only: a valid, changed value is appended to the cost-centre grid and the
        /// field is then cleared (see cpoAdicionarCentroResultado_Validating).
        /// </summary>
        private BrabevexUserObject componAdicionarCentroResultado;
        /// <summary>
        /// Hidden key column of componDgCentroResultado.
        /// </summary>
        private BrabevexNumColumn componDgCentroResultadoBrabevexPKey;
        /// <summary>
        /// Visible, required cost-centre column of componDgCentroResultado; its server entity
        /// matches the one used by componAdicionarCentroResultado.
        /// </summary>
        private BrabevexUserObjectColumn componDgCentroResultadoCentroResultado;
        /// <summary>
        /// Cost-centre grid with New and Expand disabled, so rows are added only through
        /// AdicionarCentroResultado and removed only through btnLimparGridCentroResultado.
        /// </summary>
        private BrabevexGrid componDgCentroResultado;
        /// <summary>
        /// Commitments grid; its New action runs a search that also replaces
        /// hashFiltrosCompromissos.
        /// </summary>
        private BrabevexGrid componDgFiltroDocumentos;
        /// <summary>
        /// Enabled only while the view text is "Analítica simples"; it is reset to unchecked on
        /// every view validation.
        /// </summary>
        private BrabevexBoolean componMostraTotalPeriodo;
        /// <summary>
        /// Report form component. It is created in the constructor before InitializeComponent, acts
        /// as Container for every top-level atomic, and is released in Dispose().
        /// </summary>
        private BrabevexReportForm componBrabevexFrm;
        /// <summary>
        /// Optional checkbox whose Checked value is validated into the component.
        /// </summary>
        private BrabevexBoolean componDadosBancariosCredor;

        /// <summary>
        /// Hashtable contendo os filtros informados.
        /// </summary>
        private BrabevexHashTable hashFiltrosCompromissos;

        /// <summary>
        /// Created in Prepare by CriarBotaoLimparGridCentroResultado; removes the selected row from
        /// both the cost-centre grid and its source table.
        /// </summary>
        private System.Windows.Forms.Button btnLimparGridCentroResultado;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Panel holding every filter control; the four action links are added to the form itself,
        /// outside this panel.
        /// </summary>
        private System.Windows.Forms.Panel cpoBrabevexRoot;
        private System.Windows.Forms.Label lblVisao;
        private System.Windows.Forms.ComboBox cpoVisao;
        private System.Windows.Forms.Label lblContaApuracao;
        private System.Windows.Forms.TextBox cpoContaApuracao;
        private System.Windows.Forms.Button btnContaApuracao;
        private System.Windows.Forms.Label lblContaApuracaoPF;
        private System.Windows.Forms.Label lblAdicionarCentroResultado;
        private System.Windows.Forms.TextBox cpoAdicionarCentroResultado;
        private System.Windows.Forms.Button btnAdicionarCentroResultado;
        private System.Windows.Forms.Label lblAdicionarCentroResultadoPF;
        private System.Windows.Forms.LinkLabel lblCentroResultado;
        private System.Windows.Forms.ListView dgCentroResultado;
        private System.Windows.Forms.LinkLabel lblFiltroDocumentos;
        private System.Windows.Forms.ListView dgFiltroDocumentos;
        private System.Windows.Forms.CheckBox cpoMostraTotalPeriodo;
        private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
        private System.Windows.Forms.LinkLabel btnBrabevexVisualize;
        private System.Windows.Forms.LinkLabel btnBrabevexPrint;
        private System.Windows.Forms.LinkLabel btnBrabevexRptSave;
        private System.Windows.Forms.CheckBox cpoDadosBancariosCredor;

        /// <summary>
        /// Construction order: report component first, then designer controls, size and skin, and
        /// finally component binding. Prepare must still be called before the form is used.
        /// </summary>
        public RptAgendaPagamentos(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread)
		{
            // Created first so it already exists when ConfigureComponentHandler assigns it as
            // Container and binds the action links to it.
            componBrabevexFrm = new BrabevexReportForm(Thread);
			InitializeComponent();
            // The form size is taken from the thread's presentation settings, not from the
            // designer.
            Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
            thread.Presentation.SetSkin(this);
			// This runs after InitializeComponent because each Brabevex component is bound to
			// WinForms controls that must already exist.
			ConfigureComponentHandler();
        }

        /// <summary>
        /// Disposes the report component and clears the field, so a second call skips it, and then
        /// disposes the base form.
        /// </summary>
        public override void Dispose()
		{
            if (componBrabevexFrm != null)
			{
                componBrabevexFrm.Dispose();
                componBrabevexFrm = null;
			}
			base.Dispose();
		}

		/// <summary>
		/// Each atomic pairs a Brabevex component with its designer controls (label, edit, search
		/// button, description label). The Name and SourceName values are the keys the report form
		/// uses to read each filter.
		/// </summary>
		private void ConfigureComponentHandler()
		{
            // New component instances are created on each call; this method runs only from the
            // constructor, so each form gets one set.
            componBrabevexPKey = new BrabevexNum();
            componVisao = new BrabevexAppObject();
            componContaApuracao = new BrabevexUserObject();
            componAdicionarCentroResultado = new BrabevexUserObject();
            componDgCentroResultadoBrabevexPKey = new BrabevexNumColumn();
            componDgCentroResultadoCentroResultado = new BrabevexUserObjectColumn();
            componDgCentroResultado = new BrabevexGrid();
            componDgFiltroDocumentos = new BrabevexGrid();
            componMostraTotalPeriodo = new BrabevexBoolean();
            componDadosBancariosCredor = new BrabevexBoolean();
            // 
            // BrabevexPKey
            // 
            componBrabevexPKey.Name = "BrabevexPKey";
            // The hidden BrabevexPKey is neither required nor visible; it is a key slot on the
            // report form.
            componBrabevexPKey.SourceName = "BrabevexPKey";
            componBrabevexPKey.Container = componBrabevexFrm;
            componBrabevexPKey.Required = false;
            componBrabevexPKey.Visible = false;
            // 
            // cpoVisao
            // 
            componVisao.Name = "Visao";
            componVisao.SourceName = "Visao";
            componVisao.Container = componBrabevexFrm;
            componVisao.LabelControl = lblVisao;
            componVisao.EKControl = cpoVisao;
            componVisao.ValidatingHandler = cpoVisao_Validating;
            componVisao.GotFocusHandler = cpoVisao_GotFocus;
            // The view is required and marked Custom, the same as the other filters except
            // componAdicionarCentroResultado.
            componVisao.Required = true;
            componVisao.Custom = true;
            // 
            // cpoContaApuracao
            // 
            componContaApuracao.Name = "ContaApuracao";
            componContaApuracao.SourceName = "ContaApuracao";
            componContaApuracao.Container = componBrabevexFrm;
            componContaApuracao.LabelControl = lblContaApuracao;
            componContaApuracao.EKControl = cpoContaApuracao;
            componContaApuracao.ValidatingHandler = cpoContaApuracao_Validating;
            componContaApuracao.GotFocusHandler = cpoContaApuracao_GotFocus;
            componContaApuracao.SearchControl = btnContaApuracao;
            componContaApuracao.PFControl = lblContaApuracaoPF;
            componContaApuracao.Required = false;
            componContaApuracao.Custom = true;
            // Two client providers describe the value types accepted in the text box. The server
            // provider names the ContaDeApuracao entity that is looked up, and the search provider
            // names the SelContaDeApuracao selection form tied to btnContaApuracao.
            componContaApuracao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
            componContaApuracao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            componContaApuracao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ContaDeApuracao", "", "");
            componContaApuracao.SearchProvider = new BrabevexProviderInfo("", "FrmContaDeApuracao", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "SelContaDeApuracao", "", "frm:2207", "Conta de Apuração");
            // 
            // cpoAdicionarCentroResultado
            // 
            componAdicionarCentroResultado.Name = "AdicionarCentroResultado";
            componAdicionarCentroResultado.SourceName = "AdicionarCentroResultado";
            componAdicionarCentroResultado.Container = componBrabevexFrm;
            componAdicionarCentroResultado.LabelControl = lblAdicionarCentroResultado;
            componAdicionarCentroResultado.EKControl = cpoAdicionarCentroResultado;
            componAdicionarCentroResultado.ValidatingHandler = cpoAdicionarCentroResultado_Validating;
            componAdicionarCentroResultado.GotFocusHandler = cpoAdicionarCentroResultado_GotFocus;
            componAdicionarCentroResultado.SearchControl = btnAdicionarCentroResultado;
            componAdicionarCentroResultado.PFControl = lblAdicionarCentroResultadoPF;
            componAdicionarCentroResultado.Required = false;
            // Same client types as the account lookup. The server entity is CentroResultado, the
            // same one the grid column uses, so any key accepted here can be written into the
            // grid's CentroResultado field.
            componAdicionarCentroResultado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
            componAdicionarCentroResultado.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            componAdicionarCentroResultado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
            componAdicionarCentroResultado.SearchProvider = new BrabevexProviderInfo("", "FrmCentroResultado", "PelsaZa.SGE.Fronteira", "SelCentroResultado", "", "frm:1008", "Adicionar Centro de Resultado");
            // 
            // cpoBrabevexPKey
            // 
            componDgCentroResultadoBrabevexPKey.Name = "BrabevexPKey";
            componDgCentroResultadoBrabevexPKey.SourceName = "BrabevexPKey";
            // Container is the grid, not the report form, so this component is a column of
            // componDgCentroResultado.
            componDgCentroResultadoBrabevexPKey.Container = componDgCentroResultado;
            componDgCentroResultadoBrabevexPKey.Label = "BrabevexPKey";
            componDgCentroResultadoBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            // Nine-character right-aligned data with no description part (PfLength and PfType 0),
            // which fits a hidden key column.
            componDgCentroResultadoBrabevexPKey.DataLength = 9;
            componDgCentroResultadoBrabevexPKey.PfLength = 0;
            componDgCentroResultadoBrabevexPKey.PfType = 0;
            componDgCentroResultadoBrabevexPKey.Required = false;
            componDgCentroResultadoBrabevexPKey.Visible = false;
            // 
            // cpoCentroResultado
            // 
            componDgCentroResultadoCentroResultado.Name = "CentroResultado";
            componDgCentroResultadoCentroResultado.SourceName = "CentroResultado";
            componDgCentroResultadoCentroResultado.Container = componDgCentroResultado;
            componDgCentroResultadoCentroResultado.Label = "Centro de Resultado";
            componDgCentroResultadoCentroResultado.DataAlign = BrabevexEditableComponent.DATA_ALIGN.RIGHT;
            componDgCentroResultadoCentroResultado.DataLength = 9;
            // Unlike the key column, this column carries a 96-wide description part next to the
            // value.
            componDgCentroResultadoCentroResultado.PfLength = 96;
            componDgCentroResultadoCentroResultado.PfType = 1;
            // Required inside the grid, so a row cannot be committed without a cost centre;
            // AdicionarCentroResultado always fills it.
            componDgCentroResultadoCentroResultado.Required = true;
            componDgCentroResultadoCentroResultado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,32", "");
            componDgCentroResultadoCentroResultado.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
            componDgCentroResultadoCentroResultado.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "CentroResultado", "", "");
            // 
            // dgCentroResultado
            // 
            componDgCentroResultado.Name = "CentroResultado";
            // ObjectName matches the name AdicionarCentroResultado writes through the parameter
            // form ("CentroResultado").
            componDgCentroResultado.ObjectName = "CentroResultado";
            componDgCentroResultado.Container = componBrabevexFrm;
            componDgCentroResultado.LabelControl = lblCentroResultado;
            componDgCentroResultado.GridControl = dgCentroResultado;
            // EXPAND_DELETE with both New and Expand disabled. The expand provider is still needed
            // because AdicionarCentroResultado and btnLimparGridCentroResultado reach the rows
            // through GetExpandParameterForm.
            componDgCentroResultado.GridType = BrabevexGrid.GRID_TYPE.EXPAND_DELETE;
            componDgCentroResultado.ExpandProvider = new BrabevexProviderInfo("", "ParCentroResultado", "PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira", "ParCentroResultado", "", "frm:2576", "Centro de Resultado");
            componDgCentroResultado.DisableNew = true;
            componDgCentroResultado.DisableExpand = true;
            // Grid callbacks point to the Pre/main/Pos wrappers in this class, which report errors
            // through the thread.
            componDgCentroResultado.MountColumnsHandler = dgCentroResultado_MountColumns;
            componDgCentroResultado.FillHandler = dgCentroResultado_Fill;
            componDgCentroResultado.MountRowHandler = dgCentroResultado_MountRow;
            // 
            // cpoFiltroDocumentos
            // 
            componDgFiltroDocumentos.Name = "FiltroDocumentos";
            componDgFiltroDocumentos.ObjectName = "FiltroDocumentos";
            componDgFiltroDocumentos.Container = componBrabevexFrm;
            componDgFiltroDocumentos.LabelControl = lblFiltroDocumentos;
            componDgFiltroDocumentos.GridControl = dgFiltroDocumentos;
            componDgFiltroDocumentos.GridType = BrabevexGrid.GRID_TYPE.EXPAND_DELETE;
            // New is enabled here and routed to dgFiltroDocumentos_New_Click, which runs the
            // commitments search.
            componDgFiltroDocumentos.NewHandler= dgFiltroDocumentos_New_Click;
            componDgFiltroDocumentos.DisableExpand = true;
            componDgFiltroDocumentos.MountColumnsHandler = dgFiltroDocumentos_MountColumns;
            componDgFiltroDocumentos.FillHandler = dgFiltroDocumentos_Fill;
            componDgFiltroDocumentos.MountRowHandler = dgFiltroDocumentos_MountRow;
			// 
			// cpoMostraTotalPeriodo
			// 
			componMostraTotalPeriodo.Name = "MostraTotalPeriodo";
            componMostraTotalPeriodo.SourceName = "MostraTotalPeriodo";
            componMostraTotalPeriodo.Container = componBrabevexFrm;
            componMostraTotalPeriodo.EKControl = cpoMostraTotalPeriodo;
			// The checkbox state is passed to the component as a bool on validation.
			componMostraTotalPeriodo.ValidatingHandler = cpoMostraTotalPeriodo_Validating;
			componMostraTotalPeriodo.GotFocusHandler = cpoMostraTotalPeriodo_GotFocus;
			componMostraTotalPeriodo.Required = false; 
			componMostraTotalPeriodo.Custom = true;

            // 
            // cpoDadosBancariosCredor
            // 
            componDadosBancariosCredor.Name = "DadosBancariosCredor";
            componDadosBancariosCredor.SourceName = "DadosBancariosCredor";
            componDadosBancariosCredor.Container = componBrabevexFrm;
            componDadosBancariosCredor.EKControl = cpoDadosBancariosCredor;
            componDadosBancariosCredor.ValidatingHandler = cpoDadosBancariosCredor_Validating;
            componDadosBancariosCredor.GotFocusHandler = cpoDadosBancariosCredor_GotFocus;
            componDadosBancariosCredor.Required = false;
            componDadosBancariosCredor.Custom = true;
            // 
            // componBrabevexFrm
            // 
            componBrabevexFrm.Form = this;
            componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
            componBrabevexFrm.VisualizeControl = btnBrabevexVisualize;
            componBrabevexFrm.PrintControl = btnBrabevexPrint;
            componBrabevexFrm.SaveControl = btnBrabevexRptSave;
            componBrabevexFrm.SchType = 1;
            // Registers the form's identity and version with the report component; the values are
            // opaque to this class.
            componBrabevexFrm.SetComplInfo("1018", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasPagar.Relatorio.RptAgendaPagamentos", false);
            // Visualize, Print and Save are routed to this class's handlers, so session values are
            // written before the report component runs.
            componBrabevexFrm.FillHandler = brabevexObject_Fill;
            componBrabevexFrm.CloseHandler= btnBrabevexClose_Click;
            componBrabevexFrm.VisualizeHandler = btnBrabevexVisualize_LinkClicked;
            componBrabevexFrm.PrintHandler = btnBrabevexPrint_LinkClicked;
            componBrabevexFrm.SaveHandler = btnBrabevexRptSave_LinkClicked;
        }
            #region BrabevexObject Infrastructure
		/// <summary>
		/// The report component must be prepared first; the remaining steps fill and decorate
		/// controls that it then manages.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
            componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);

            // Fills the drop-down and selects "Sintética" as the default.
            MontarComboVisao();
            // Sets up the commitments grid with the flag false; the same flag is used when the ids
            // are read back in PassarCompromissos.
            new ControleGridCompromissos(dgFiltroDocumentos).IniciarGridCompromissos(false);
            // Disabled at start because the default view is "Sintética"; cpoVisao_Validating
            // enables it again when needed.
            componMostraTotalPeriodo.Enabled = false;
            // Adds a button to the commitments grid with the scissors icon from this form's
            // resources.
            Button componAcaoGrid = Utilidades.AcrescentarBotaoGrid(resources, "Tesoura.ico", 1, dgFiltroDocumentos);

            // Associa o evento clique da imagem de excluir do grid.
            componAcaoGrid.Click += btnExcluirGrid_Click;

            // The cost-centre grid gets its own clear button, which uses an image from the
            // presentation list instead.
            CriarBotaoLimparGridCentroResultado();
		}
            #endregion

        /// <summary>
        /// Forwards to the report component.
        /// </summary>
        public virtual void RefreshObjects()
        {
            componBrabevexFrm.RefreshObjects();
        }

        /// <summary>
        /// Report component used by the Visualize, Print and Save handlers to run the actual
        /// action.
        /// </summary>
        public BrabevexReportForm FormCompon
        {
            get
            {
                return componBrabevexFrm;
            }
        }

        /// <summary>
        /// Returns the base thread cast with "as", so it is null if the base holds a different
        /// context type.
        /// </summary>
        public Brabevex.Client.Context.BrabevexThreadContext Thread
		{
            get { return base.Thread as Brabevex.Client.Context.BrabevexThreadContext; }
        }

        public ResourceManager Resources
        {
            get { return resources; }
        }

        public void btnAdicionarCentroResultado_Click(object sender, System.EventArgs e)
        {
        }

        public void btnContaApuracao_Click(System.Object sender,System.EventArgs e)
        {
        }

        #region Botões da View
		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Close runs in three steps: ClosePre decides the dialog result and whether to handle the
		/// close, Close acts on both values, and ClosePos finishes.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult Result;
                bool HandleIt;
                componBrabevexFrm.ClosePre(out Result, out HandleIt);
                componBrabevexFrm.Close(Result, HandleIt);
                componBrabevexFrm.ClosePos();
            }
            catch (Exception ex)
            {
                // A Brabevex exception is raised only if none is pending (Number == 0). An error
                // already recorded deeper down keeps its own number and message.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both session values are written before Print_Click, so the printed report uses the grid
        /// and filters as they are at the moment of the click.
        /// </summary>
        public void btnBrabevexPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Passa os compromissos selecionados para ser utilizado na act.
            PassarCompromissos();

            // Passa os CPOs com os filtros para ser utilizado no Where.
            PassarFiltros();
            FormCompon.Print_Click(sender, e);
        }

        /// <summary>
        /// Same preparation as printing, followed by the report component's save action.
        /// </summary>
        public void btnBrabevexRptSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Passa os compromissos selecionados para ser utilizado na act.
            PassarCompromissos();

            // Passa os CPOs com os filtros para ser utilizado no Where.
            PassarFiltros();
            FormCompon.Save_Click(sender, e);
        }

        /// <summary>
        /// Same preparation as printing, followed by on-screen visualization.
        /// </summary>
        public void btnBrabevexVisualize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Passa os compromissos selecionados para ser utilizado na act.
            PassarCompromissos();

            // Passa os CPOs com os filtros para ser utilizado no Where.
            PassarFiltros();
            FormCompon.Visualize_Click(sender, e);
        }
        #endregion
            #region Tratamento dos atomics

		/// <summary>
		/// Focus handlers only forward to the bound component.
		/// </summary>
		public void cpoAdicionarCentroResultado_GotFocus(System.Object sender, System.EventArgs e)
		{
            componAdicionarCentroResultado.GotFocus(sender, e);
		}

		/// <summary>
		/// Each accepted entry becomes one grid row. For example, typing a valid key and leaving
		/// the field adds a row, empties the field, and returns focus to it for the next key.
		/// </summary>
		public void cpoAdicionarCentroResultado_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
                // Validate may throw for an unknown key; the catch then cancels the focus change
                // and nothing is added.
                componAdicionarCentroResultado.Validate(cpoAdicionarCentroResultado.Text);

                // Only a changed, non-empty value adds a row. Clearing the field below makes
                // re-entering the same key count as a change again.
                if (componAdicionarCentroResultado.ValueChanged && !(cpoAdicionarCentroResultado.Text.Equals("")))
                {
                    // EKValue is the validated key, not the raw text.
                    AdicionarCentroResultado(componAdicionarCentroResultado.EKValue);
                    
                    // Limpa o componente
                    componAdicionarCentroResultado.Validate("");

                    // Refresh no componente
                    cpoAdicionarCentroResultado.Focus();
                }
            }
			catch
			{
                // Cancelling keeps focus in the field; no message is shown from this handler.
                e.Cancel = true;
			}
		}

		public void cpoContaApuracao_GotFocus(System.Object sender, System.EventArgs e)
		{
            componContaApuracao.GotFocus(sender, e);
		}

		public void cpoContaApuracao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
                // The lookup is resolved from the typed text; a failure keeps the user in the
                // field.
                componContaApuracao.Validate(cpoContaApuracao.Text);
			}
			catch
			{
                e.Cancel = true;
			}
		}

        public void cpoDadosBancariosCredor_GotFocus(System.Object sender, System.EventArgs e)
        {
            componDadosBancariosCredor.GotFocus(sender, e);
        }

        public void cpoDadosBancariosCredor_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Checkboxes are validated with their Checked state rather than with text.
                componDadosBancariosCredor.Validate(cpoDadosBancariosCredor.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

		public void cpoMostraTotalPeriodo_GotFocus(System.Object sender, System.EventArgs e)
		{
            componMostraTotalPeriodo.GotFocus(sender, e);
		}

		public void cpoMostraTotalPeriodo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
                // This value only matters when the view is "Analítica simples", because any other
                // view leaves the box disabled and unchecked.
                componMostraTotalPeriodo.Validate(cpoMostraTotalPeriodo.Checked);
			}
			catch
			{
                e.Cancel = true;
			}
		}

        public void cpoVisao_GotFocus(System.Object sender, System.EventArgs e)
        {
            componVisao.GotFocus(sender, e);
        }

        /// <summary>
        /// Every view validation first disables and unchecks MostraTotalPeriodo, then enables it
        /// only for an exact, case-sensitive match on "Analítica simples". For example, switching
        /// from that view to "Sintética" leaves the box cleared.
        /// </summary>
        public void cpoVisao_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                componMostraTotalPeriodo.Enabled = false;
                componMostraTotalPeriodo.EKControl.Checked = false;

                if (cpoVisao.Text.Equals("Analítica simples")) 
                {
                    componMostraTotalPeriodo.Enabled = true;
                }

                // The view is validated after the toggles, so if Validate throws, the checkbox
                // state has already changed and only the focus change is cancelled.
                componVisao.Validate(cpoVisao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        #endregion
            #region Tratamento do grid CentroResultado
        /// <summary>
        /// FillPre supplies the grid colour that Fill uses; hasModifiedRows is passed through by
        /// reference to the caller.
        /// </summary>
        public void dgCentroResultado_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color gridColor;
                componDgCentroResultado.FillPre(refreshing, out gridColor);
                componDgCentroResultado.Fill(refreshing, gridColor, ref hasModifiedRows);
                componDgCentroResultado.FillPos(refreshing);
            }
            catch (Exception ex)
            {
                // Same reporting as in btnBrabevexClose_Click: a new exception is raised only when
                // none is pending, and then it is shown.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Columns are built by the grid component from the column atomics registered in
        /// ConfigureComponentHandler.
        /// </summary>
        public void dgCentroResultado_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgCentroResultado.MountColumnsPre();
                componDgCentroResultado.MountColumns(ref hasAppCols);
                componDgCentroResultado.MountColumnsPos();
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

        /// <summary>
        /// Returns null when mounting fails, after the error has been shown.
        /// </summary>
        public ListViewItem dgCentroResultado_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem row = null;

            try
            {
                TELOSOBJECT_EVENT_TYPE rowEventType;
                BrabevexHashTable rowProps;

                // MountRowPre sets the row's event type and properties and may set modified; both
                // values then go to MountRow.
                componDgCentroResultado.MountRowPre(objRow, out rowEventType, out rowProps, ref modified);
                row = componDgCentroResultado.MountRow(objRow, rowEventType, rowProps, rowIndex);
                componDgCentroResultado.MountRowPos(row);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
            return row;
        }
        #endregion
            #region Tratamento do grid Filtro Documentos
        /// <summary>
        /// Same Fill sequence as the cost-centre grid, applied to the commitments grid.
        /// </summary>
        public void dgFiltroDocumentos_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color gridColor;
                componDgFiltroDocumentos.FillPre(refreshing, out gridColor);
                componDgFiltroDocumentos.Fill(refreshing, gridColor, ref hasModifiedRows);
                componDgFiltroDocumentos.FillPos(refreshing);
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

        /// <summary>
        /// Same column setup sequence for the commitments grid.
        /// </summary>
        public void dgFiltroDocumentos_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgFiltroDocumentos.MountColumnsPre();
                componDgFiltroDocumentos.MountColumns(ref hasAppCols);
                componDgFiltroDocumentos.MountColumnsPos();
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

        /// <summary>
        /// Returns null if the row could not be mounted.
        /// </summary>
        public ListViewItem dgFiltroDocumentos_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem row = null;

            try
            {
                TELOSOBJECT_EVENT_TYPE rowEventType;
                BrabevexHashTable rowProps;

                componDgFiltroDocumentos.MountRowPre(objRow, out rowEventType, out rowProps, ref modified);
                row = componDgFiltroDocumentos.MountRow(objRow, rowEventType, rowProps, rowIndex);
                componDgFiltroDocumentos.MountRowPos(row);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
            return row;
        }

        /// <summary>
        /// O método é chamado ao pressionar 'Novo' no Grid CPO Filtro Documentos.
        /// </summary>
        /// <param name="sender">Objeto Emissor.</param>
        /// <param name="e">Parametros do Evento.</param>
        public void dgFiltroDocumentos_New_Click(object sender, System.EventArgs e)
        {
            // Each search replaces the stored filters, so only the filters from the latest search
            // are passed on by PassarFiltros.
            hashFiltrosCompromissos =
                new ControleGridCompromissos(dgFiltroDocumentos).ExecutarPesquisa(Thread, componBrabevexFrm);
        }
        #endregion
            #region Dados do objeto
        /// <summary>
        /// Fills the report form's own object in the same Pre/main/Pos order as the grids.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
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

        /// <summary>
        /// Values and labels pair by position: "1" to "Sintética", "3" to "Analítica simples", and
        /// so on. Both arrays must keep the same length and order.
        /// </summary>
        private void MontarComboVisao()
        {
            object[] cpoVisaoVal = { "1", "2", "3", "4", "5", "6", "7", "8", "9" };
            object[] cpoVisaoTag = {
                "Sintética", 
                "Analítica com c. resultado",
                "Analítica simples", 
                "Analítica com requisitante de compra", 
                "Analítica com Quebra por Natureza", 
                "Analítica com Quebra por Credor", 
                "Analítica por Conta de Apuração", 
                "Analítica com Quebra por Centro de Resultados", 
                "Analítica com Quebra por Autorizante" };

            Utilidades.MontarDropDownList(ref componVisao, cpoVisaoVal, cpoVisaoTag);
            // Validates by label text, so this string must match an entry in cpoVisaoTag exactly.
            componVisao.Validate("Sintética");
        }

        /// <summary>
        /// Este método passa os compromissos selecionados para o relatório.
        /// </summary>
        private void PassarCompromissos()
        {
            // Reads the commitment ids from the grid (flag false, as in Prepare) and stores them
            // as XML.
            DataSet dtsIdCompromissos = new ControleGridCompromissos(dgFiltroDocumentos).ObterIdCompromissos(false);

            // Any earlier entry is removed first, so the session always holds only the ids of the
            // current run and Add is never called on an existing key.
            if (Thread.Session.CustomValue.ContainsKey("CompromissosSelecionados"))
                Thread.Session.CustomValue.Remove("CompromissosSelecionados");

            Thread.Session.CustomValue.Add(
                "CompromissosSelecionados",
                UtilidadesGn.DataSetParaXML(dtsIdCompromissos));
        }

        /// <summary>
        /// Este método passa os filtros informados para o relatório.
        /// </summary>
        private void PassarFiltros()
        {
            // The old entry is always removed. When there are no filters (null or empty), nothing
            // is added, so the report gets no filters instead of stale ones.
            if (Thread.Session.CustomValue.ContainsKey("FiltrosCompromissos"))
                Thread.Session.CustomValue.Remove("FiltrosCompromissos");

            // Se a quantidade de filtros informado for maior que 0, passa para o relatorio.
            if (hashFiltrosCompromissos != null && hashFiltrosCompromissos.Count > 0)
            {
                Thread.Session.CustomValue.Add(
                    "FiltrosCompromissos",
                    UtilidadesGn.Serializar(hashFiltrosCompromissos));
            }
        }

        /// <summary>
        /// Método é chamado ao clicar no botão para excluir um item do grid.
        /// </summary>
        /// <param name="sender">Objeto Emissor.</param>
        /// <param name="e">Parametros do Evento.</param>
        private void btnExcluirGrid_Click(object sender, System.EventArgs e)
        {
            // The row removed is the grid component's current row index, and only when the
            // ListView has a selection; with no selection, nothing happens.
            try
            {
                // Verifica se existe algum registro selecionado para ser excluido.
                if (dgFiltroDocumentos.SelectedIndices.Count > 0)
                {
                    // Armazena o registro selecionado.
                    int indice = componDgFiltroDocumentos.CurrentGdRowIndex;

                    // Exclui o registro do grid.
                    dgFiltroDocumentos.Items.RemoveAt(indice);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one raises its own code 50 error with a fixed
                // message and the exception text appended, whether or not an error is pending.
                Thread.Exception.Raise("f-ContasPagar", 50, "Não foi possível cancelar um item do lançamento.\r\n" + ex.Message);
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Adds one cost centre by driving the grid's parameter form in code: New starts a row, the
        /// field is filled, and Close commits it. The order matters, because the field must be set
        /// after New and before Close.
        /// </summary>
        private void AdicionarCentroResultado(string ekTipo)
        {
            // Obtém o formulário de parâmetros do grid.
            BrabevexParameterForm frm = componDgCentroResultado.GetExpandParameterForm().FormCompon;

            // Adiciona a nova linha.
            frm.NewHandler(null, null);

            // Preenche o campo no grid.
            Utilidades.PreencherCampoFormulario(frm, "CentroResultado", ekTipo);

            // Fecha o form.
            frm.CloseHandler(null, null);

            // Refresh no grid.
            bool hasModifiedRows = true;
            // Calls dgCentroResultado_Fill through the handler with refreshing true, so the new
            // row shows up in the ListView.
            componDgCentroResultado.FillHandler(true, ref hasModifiedRows);
        }

        /// <summary>
        /// Método responsável por criar o botão de limpar do grid.
        /// </summary>
        private void CriarBotaoLimparGridCentroResultado()
        {
            // Aciona o novo Handler do botão limpar
            btnLimparGridCentroResultado = Utilidades.AcrescentarBotaoGrid(resources, "", 1, dgCentroResultado);
            // The button is created without a resource icon, and its image is taken from the
            // presentation image list.
            btnLimparGridCentroResultado.ImageList = Thread.Presentation.ImageList;
            btnLimparGridCentroResultado.ImageIndex = 4;
            btnLimparGridCentroResultado.Click+=btnLimparGridCentroResultado_Click;
        }

        /// <summary>
        /// Método é chamado ao clicar no botão para excluir um item do grid.
        /// </summary>
        /// <param name="sender">Objeto Emissor.</param>
        /// <param name="e">Parametros do Evento.</param>
        private void btnLimparGridCentroResultado_Click(object sender, System.EventArgs e)
        {
            // Verifica se existe algum registro selecionado para ser excluido.
            if (dgCentroResultado.SelectedIndices.Count > 0)
            {
                // Armazena o registro selecionado.
                int indice = componDgCentroResultado.CurrentGdRowIndex;

                // The same index is used for the ListView item and for the parameter form's table
                // row, so this step relies on both keeping the same row order.
                BrabevexParameterForm frm = componDgCentroResultado.GetExpandParameterForm().FormCompon;

                // Deleta o registro do objeto de origem.
                frm.Objects.BrabevexObjectsTable.Rows[indice].Delete();

                // Exclui o registro do grid.
                dgCentroResultado.Items[indice].Remove();

                // Refresh no grid.
                dgCentroResultado.Refresh();
                // After the ListView is refreshed, the parameter form's objects are refreshed so
                // that the deletion is applied there as well.
                componDgCentroResultado.GetExpandParameterForm().FormCompon.RefreshObjects();
            }
        }

        /// <summary>
        /// When disposing is true, the designer container is disposed before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
            this.lblVisao = new System.Windows.Forms.Label();
            this.cpoVisao = new System.Windows.Forms.ComboBox();
            this.lblContaApuracao = new System.Windows.Forms.Label();
            this.cpoContaApuracao = new System.Windows.Forms.TextBox();
            this.btnContaApuracao = new System.Windows.Forms.Button();
            this.lblContaApuracaoPF = new System.Windows.Forms.Label();
            this.lblAdicionarCentroResultado = new System.Windows.Forms.Label();
            this.cpoAdicionarCentroResultado = new System.Windows.Forms.TextBox();
            this.btnAdicionarCentroResultado = new System.Windows.Forms.Button();
            this.lblAdicionarCentroResultadoPF = new System.Windows.Forms.Label();
            this.lblCentroResultado = new System.Windows.Forms.LinkLabel();
            this.dgCentroResultado = new System.Windows.Forms.ListView();
            this.lblFiltroDocumentos = new System.Windows.Forms.LinkLabel();
            this.dgFiltroDocumentos = new System.Windows.Forms.ListView();
            this.cpoMostraTotalPeriodo = new System.Windows.Forms.CheckBox();
            this.cpoDadosBancariosCredor = new System.Windows.Forms.CheckBox();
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
            this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 492);
            this.cpoBrabevexRoot.TabIndex = 1;
            this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpoBrabevexRoot.TabStop = false;
            //
            // lblVisao
            //
            this.lblVisao.Name = "lblVisao";
            this.lblVisao.Text = "Visão";
            this.lblVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblVisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.lblVisao.Location = new System.Drawing.Point(10, 10);
            this.lblVisao.Size = new System.Drawing.Size(172, 17);
            this.lblVisao.TabIndex = 2;
            this.lblVisao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVisao.TabStop = false;
            //
            // cpoVisao
            //
            this.cpoVisao.Name = "cpoVisao";
            this.cpoVisao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoVisao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoVisao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoVisao.Location = new System.Drawing.Point(189, 10);
            this.cpoVisao.Size = new System.Drawing.Size(220, 21);
            this.cpoVisao.TabIndex = 3;
            this.cpoVisao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpoVisao.DropDownWidth = 121;
            this.cpoVisao.MaxDropDownItems = 10;
            this.cpoVisao.Sorted = true;
            this.brabevexTip.SetToolTip(this.cpoVisao, "Visão");
            this.cpoVisao.TabStop = true;
            //
            // lblContaApuracao
            //
            this.lblContaApuracao.Name = "lblContaApuracao";
            this.lblContaApuracao.Text = "Conta de Apuração";
            this.lblContaApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContaApuracao.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblContaApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblContaApuracao.Location = new System.Drawing.Point(10, 36);
            this.lblContaApuracao.Size = new System.Drawing.Size(172, 17);
            this.lblContaApuracao.TabIndex = 4;
            this.lblContaApuracao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContaApuracao.TabStop = false;
            //
            // cpoContaApuracao
            //
            this.cpoContaApuracao.Name = "cpoContaApuracao";
            this.cpoContaApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoContaApuracao.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoContaApuracao.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoContaApuracao.Location = new System.Drawing.Point(189, 36);
            this.cpoContaApuracao.Size = new System.Drawing.Size(282, 21);
            this.cpoContaApuracao.TabIndex = 5;
            this.cpoContaApuracao.MaxLength = 39;
            this.cpoContaApuracao.Multiline = false;
            this.cpoContaApuracao.WordWrap = false;
            this.cpoContaApuracao.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoContaApuracao, "Conta de Apuração");
            this.cpoContaApuracao.TabStop = true;
            //
            // btnContaApuracao
            //
            this.btnContaApuracao.Name = "btnContaApuracao";
            this.btnContaApuracao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContaApuracao.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnContaApuracao.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnContaApuracao.Location = new System.Drawing.Point(471, 36);
            this.btnContaApuracao.Size = new System.Drawing.Size(21, 21);
            this.btnContaApuracao.TabIndex = 6;
            this.btnContaApuracao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnContaApuracao.ImageList = Thread.Presentation.ImageList;
            this.btnContaApuracao.ImageIndex = 12;
            this.btnContaApuracao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnContaApuracao.BackColor = System.Drawing.Color.Transparent;
            this.btnContaApuracao.TabStop = false;
            this.btnContaApuracao.Tag = "ContaApuracao";
            //
            // lblContaApuracaoPF
            //
            this.lblContaApuracaoPF.Name = "lblContaApuracaoPF";
            this.lblContaApuracaoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContaApuracaoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblContaApuracaoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblContaApuracaoPF.Location = new System.Drawing.Point(492, 36);
            this.lblContaApuracaoPF.Size = new System.Drawing.Size(220, 21);
            this.lblContaApuracaoPF.TabIndex = 7;
            this.lblContaApuracaoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContaApuracaoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblContaApuracaoPF.TabStop = false;
            //
            // lblAdicionarCentroResultado
            //
            this.lblAdicionarCentroResultado.Name = "lblAdicionarCentroResultado";
            this.lblAdicionarCentroResultado.Text = "Adicionar Centro de Resultado";
            this.lblAdicionarCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdicionarCentroResultado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblAdicionarCentroResultado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblAdicionarCentroResultado.Location = new System.Drawing.Point(10, 62);
            this.lblAdicionarCentroResultado.Size = new System.Drawing.Size(172, 17);
            this.lblAdicionarCentroResultado.TabIndex = 8;
            this.lblAdicionarCentroResultado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdicionarCentroResultado.TabStop = false;
            //
            // cpoAdicionarCentroResultado
            //
            this.cpoAdicionarCentroResultado.Name = "cpoAdicionarCentroResultado";
            this.cpoAdicionarCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoAdicionarCentroResultado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            this.cpoAdicionarCentroResultado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
            this.cpoAdicionarCentroResultado.Location = new System.Drawing.Point(189, 62);
            this.cpoAdicionarCentroResultado.Size = new System.Drawing.Size(282, 21);
            this.cpoAdicionarCentroResultado.TabIndex = 9;
            this.cpoAdicionarCentroResultado.MaxLength = 39;
            this.cpoAdicionarCentroResultado.Multiline = false;
            this.cpoAdicionarCentroResultado.WordWrap = false;
            this.cpoAdicionarCentroResultado.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.brabevexTip.SetToolTip(this.cpoAdicionarCentroResultado, "Adicionar Centro de Resultado");
            this.cpoAdicionarCentroResultado.TabStop = true;
            //
            // btnAdicionarCentroResultado
            //
            this.btnAdicionarCentroResultado.Name = "btnAdicionarCentroResultado";
            this.btnAdicionarCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdicionarCentroResultado.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnAdicionarCentroResultado.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnAdicionarCentroResultado.Location = new System.Drawing.Point(471, 62);
            this.btnAdicionarCentroResultado.Size = new System.Drawing.Size(21, 21);
            this.btnAdicionarCentroResultado.TabIndex = 10;
            this.btnAdicionarCentroResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnAdicionarCentroResultado.ImageList = Thread.Presentation.ImageList;
            this.btnAdicionarCentroResultado.ImageIndex = 12;
            this.btnAdicionarCentroResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnAdicionarCentroResultado.BackColor = System.Drawing.Color.Transparent;
            this.btnAdicionarCentroResultado.TabStop = false;
            this.btnAdicionarCentroResultado.Tag = "AdicionarCentroResultado";
            //
            // lblAdicionarCentroResultadoPF
            //
            this.lblAdicionarCentroResultadoPF.Name = "lblAdicionarCentroResultadoPF";
            this.lblAdicionarCentroResultadoPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdicionarCentroResultadoPF.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblAdicionarCentroResultadoPF.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128, 128);
            this.lblAdicionarCentroResultadoPF.Location = new System.Drawing.Point(492, 62);
            this.lblAdicionarCentroResultadoPF.Size = new System.Drawing.Size(291, 21);
            this.lblAdicionarCentroResultadoPF.TabIndex = 11;
            this.lblAdicionarCentroResultadoPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdicionarCentroResultadoPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAdicionarCentroResultadoPF.TabStop = false;
            //
            // lblCentroResultado
            //
            this.lblCentroResultado.Name = "lblCentroResultado";
            this.lblCentroResultado.Text = "Centro de Resultado";
            this.lblCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCentroResultado.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblCentroResultado.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblCentroResultado.Location = new System.Drawing.Point(10, 88);
            this.lblCentroResultado.Size = new System.Drawing.Size(144, 17);
            this.lblCentroResultado.TabIndex = 12;
            this.lblCentroResultado.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblCentroResultado.UseMnemonic = true;
            this.lblCentroResultado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Label)this.lblCentroResultado).TabStop = true;
            //
            // dgCentroResultado
            //
            this.dgCentroResultado.Name = "dgCentroResultado";
            this.dgCentroResultado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgCentroResultado.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.dgCentroResultado.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.dgCentroResultado.Location = new System.Drawing.Point(10, 105);
            this.dgCentroResultado.Size = new System.Drawing.Size(773, 107);
            this.dgCentroResultado.TabIndex = 13;
            this.dgCentroResultado.TabStop = false;
            //
            // lblFiltroDocumentos
            //
            this.lblFiltroDocumentos.Name = "lblFiltroDocumentos";
            this.lblFiltroDocumentos.Text = "Compromissos";
            this.lblFiltroDocumentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiltroDocumentos.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.lblFiltroDocumentos.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.lblFiltroDocumentos.Location = new System.Drawing.Point(10, 217);
            this.lblFiltroDocumentos.Size = new System.Drawing.Size(96, 17);
            this.lblFiltroDocumentos.TabIndex = 15;
            this.lblFiltroDocumentos.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.lblFiltroDocumentos.UseMnemonic = true;
            this.lblFiltroDocumentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Label)this.lblFiltroDocumentos).TabStop = true;
            //
            // dgFiltroDocumentos
            //
            this.dgFiltroDocumentos.Name = "dgFiltroDocumentos";
            this.dgFiltroDocumentos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgFiltroDocumentos.BackColor = System.Drawing.Color.FromArgb(255, 245, 245, 245);
            this.dgFiltroDocumentos.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 255);
            this.dgFiltroDocumentos.Location = new System.Drawing.Point(10, 234);
            this.dgFiltroDocumentos.Size = new System.Drawing.Size(773, 176);
            this.dgFiltroDocumentos.TabIndex = 16;
            this.dgFiltroDocumentos.TabStop = false;
            //
            // cpoMostraTotalPeriodo
            //
            this.cpoMostraTotalPeriodo.Name = "cpoMostraTotalPeriodo";
            this.cpoMostraTotalPeriodo.Text = "Mostrar somente o valor Total";
            this.cpoMostraTotalPeriodo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoMostraTotalPeriodo.Text = "Mostrar somente o valor Total";
            this.cpoMostraTotalPeriodo.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoMostraTotalPeriodo.Location = new System.Drawing.Point(10, 420);
            this.cpoMostraTotalPeriodo.Size = new System.Drawing.Size(197, 21);
            this.cpoMostraTotalPeriodo.TabIndex = 17;
            this.cpoMostraTotalPeriodo.Checked = false;
            this.cpoMostraTotalPeriodo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoMostraTotalPeriodo.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoMostraTotalPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoMostraTotalPeriodo, "Mostrar somente o valor Total");
            this.cpoMostraTotalPeriodo.TabStop = true;
            //
            // cpoDadosBancariosCredor
            //
            this.cpoDadosBancariosCredor.Name = "cpoDadosBancariosCredor";
            this.cpoDadosBancariosCredor.Text = "Exibir dados bancários do Credor";
            this.cpoDadosBancariosCredor.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpoDadosBancariosCredor.Text = "Exibir dados bancários do Credor";
            this.cpoDadosBancariosCredor.ForeColor = System.Drawing.Color.FromArgb(255, 70, 130, 180);
            this.cpoDadosBancariosCredor.Location = new System.Drawing.Point(10, 451);
            this.cpoDadosBancariosCredor.Size = new System.Drawing.Size(216, 21);
            this.cpoDadosBancariosCredor.TabIndex = 18;
            this.cpoDadosBancariosCredor.Checked = false;
            this.cpoDadosBancariosCredor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cpoDadosBancariosCredor.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cpoDadosBancariosCredor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brabevexTip.SetToolTip(this.cpoDadosBancariosCredor, "Exibir dados bancários do Credor");
            this.cpoDadosBancariosCredor.TabStop = true;
            this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblVisao,
                this.cpoVisao,
                this.lblContaApuracao,
                this.cpoContaApuracao,
                this.btnContaApuracao,
                this.lblContaApuracaoPF,
                this.lblAdicionarCentroResultado,
                this.cpoAdicionarCentroResultado,
                this.btnAdicionarCentroResultado,
                this.lblAdicionarCentroResultadoPF,
                this.lblCentroResultado,
                this.dgCentroResultado,
                this.lblFiltroDocumentos,
                this.dgFiltroDocumentos,
                this.cpoMostraTotalPeriodo,
                this.cpoDadosBancariosCredor});
            //
            // btnBrabevexClearCtrls
            //
            this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
            this.btnBrabevexClearCtrls.Text = " &Limpar";
            this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(429, 623);
            this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexClearCtrls.TabIndex = 19;
            this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexClearCtrls.UseMnemonic = true;
            this.btnBrabevexClearCtrls.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexClearCtrls.ImageIndex = 6;
            this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
            ((System.Windows.Forms.Label)this.btnBrabevexClearCtrls).TabStop = false;
            //
            // btnBrabevexVisualize
            //
            this.btnBrabevexVisualize.Name = "btnBrabevexVisualize";
            this.btnBrabevexVisualize.Text = "Visualizar";
            this.btnBrabevexVisualize.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexVisualize.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexVisualize.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexVisualize.Location = new System.Drawing.Point(533, 623);
            this.btnBrabevexVisualize.Size = new System.Drawing.Size(89, 30);
            this.btnBrabevexVisualize.TabIndex = 20;
            this.btnBrabevexVisualize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexVisualize.UseMnemonic = true;
            this.btnBrabevexVisualize.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexVisualize.ImageIndex = 6;
            this.btnBrabevexVisualize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexVisualize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexVisualize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexVisualize, "Visualiza o resultado do relatório na tela");
            ((System.Windows.Forms.Label)this.btnBrabevexVisualize).TabStop = true;
            //
            // btnBrabevexPrint
            //
            this.btnBrabevexPrint.Name = "btnBrabevexPrint";
            this.btnBrabevexPrint.Text = "Imprimir";
            this.btnBrabevexPrint.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexPrint.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexPrint.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexPrint.Location = new System.Drawing.Point(643, 623);
            this.btnBrabevexPrint.Size = new System.Drawing.Size(76, 30);
            this.btnBrabevexPrint.TabIndex = 21;
            this.btnBrabevexPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexPrint.UseMnemonic = true;
            this.btnBrabevexPrint.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexPrint.ImageIndex = 6;
            this.btnBrabevexPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexPrint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexPrint, "Imprime o relatório na impressoa escolhida");
            ((System.Windows.Forms.Label)this.btnBrabevexPrint).TabStop = true;
            //
            // btnBrabevexRptSave
            //
            this.btnBrabevexRptSave.Name = "btnBrabevexRptSave";
            this.btnBrabevexRptSave.Text = "Salvar";
            this.btnBrabevexRptSave.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrabevexRptSave.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnBrabevexRptSave.ForeColor = System.Drawing.Color.FromArgb(255, 65, 105, 225);
            this.btnBrabevexRptSave.Location = new System.Drawing.Point(740, 623);
            this.btnBrabevexRptSave.Size = new System.Drawing.Size(62, 30);
            this.btnBrabevexRptSave.TabIndex = 22;
            this.btnBrabevexRptSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnBrabevexRptSave.UseMnemonic = true;
            this.btnBrabevexRptSave.ImageList = Thread.Presentation.ImageList;
            this.btnBrabevexRptSave.ImageIndex = 6;
            this.btnBrabevexRptSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrabevexRptSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrabevexRptSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.brabevexTip.SetToolTip(this.btnBrabevexRptSave, "Salva a saída do relatório em arquivo");
            ((System.Windows.Forms.Label)this.btnBrabevexRptSave).TabStop = true;
            //
            // RptAgendaPagamentos
            //
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cpoBrabevexRoot,
                this.btnBrabevexClearCtrls,
                this.btnBrabevexVisualize,
                this.btnBrabevexPrint,
                this.btnBrabevexRptSave});
            this.Name = "RptAgendaPagamentos";
            this.Text = "Agenda de Pagamentos";
            this.lblBrabevexFormLabel.Text = "Agenda de Pagamentos";
            this.brabevexTip.SetToolTip(this, "Agenda de Pagamentos");
            this.ShowInTaskbar = false;
			this.ResumeLayout(false);
        }
		#endregion
    }
}
