/*
 * Runs the commitment selection screen on the client. The constructor builds the controls and then
 * binds each filter to a framework component. Prepare sets up the grid and the "pending only"
 * default. Pesquisar serialises the filters, runs the server operation PesquisarCompromissos and
 * loads the XML result into the grid through the overridable MostrarCompromissos. Selecionar
 * copies the marked rows into a new DataSet and writes it, with the filters as they stand at that
 * moment, into the opener's activation values before closing. Subclasses reuse the filters and the
 * search and replace how results are shown and what the finish link does.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Financeiro.ContasPagar.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{
	/// <summary>
	/// Selection of payables commitments (opened by ControleGridCompromissos): the filters typed search the commitments on the server
	/// (operation PesquisarCompromissos), the user marks some, and "Selecionar" hands the marked rows and the filters back to the
	/// opener's activation values (ControleGridCompromissos.DOCUMENTOS_SELECIONADOS / FILTROS).
	/// </summary>
	public class ActAcaoSelecaoDocumento : FrmBrabevexAction, IFrmBrabevexAction
	{
		/// <summary>
		/// Passed to SetComplInfo as the form version when the action form is configured.
		/// </summary>
		private string FORM_VERSION = "5f0a4a52-3b43-4c55-9a8e-0d8e1c3f6a11";
		private Panel cpoBrabevexRoot;
		private Label lblCredor, lblCredorPF, lblTipoDocumento, lblTipoDocumentoPF, lblNumeroDocumento, lblDataInicial, lblDataFinal;
		private TextBox cpoCredor, cpoTipoDocumento, cpoNumeroDocumento, cpoDataInicial, cpoDataFinal;
		private Button btnCredor, btnTipoDocumento, btnPesquisar;
		private CheckBox cpoSomentePendentes, cpoMarcarTodos;
		private LinkLabel lblCompromissos;
		private ListView dgCompromissos;
		private LinkLabel btnBrabevexClearCtrls, btnBrabevexFinish;

		/// <summary>
		/// Hidden, optional key component; nothing in this screen writes to it.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		/// <summary>
		/// Each user object ties a key field, its search button and a read-only description label
		/// into one lookup.
		/// </summary>
		private BrabevexUserObject componCredor, componTipoDocumento;
		private BrabevexText componNumeroDocumento;
		private BrabevexDate componDataInicial, componDataFinal;
		private BrabevexBoolean componSomentePendentes;
		private BrabevexActionForm componBrabevexFrm;
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActAcaoSelecaoDocumento));

		/// <summary>
		/// The order matters: InitializeComponent must create the controls before
		/// ConfigureComponentHandler binds them and subscribes to btnPesquisar and cpoMarcarTodos,
		/// or those steps would hit null fields.
		/// </summary>
		public ActAcaoSelecaoDocumento(BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexActionForm(Thread);
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Nulling the field after disposing it means a second Dispose call skips the action form.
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
		/// Binds every filter control to its framework component and wires the action form's fill,
		/// close and finish hooks; all filters are optional.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			componBrabevexPKey = new BrabevexNum();
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;

			componCredor = new BrabevexUserObject();
			componCredor.Name = "Credor";
			componCredor.SourceName = "Credor";
			componCredor.Container = componBrabevexFrm;
			componCredor.LabelControl = lblCredor;
			componCredor.EKControl = cpoCredor;
			componCredor.SearchControl = btnCredor;
			componCredor.PFControl = lblCredorPF;
			componCredor.ValidatingHandler = new CancelEventHandler(cpoCredor_Validating);
			componCredor.GotFocusHandler = new EventHandler(cpoCredor_GotFocus);
			componCredor.Required = false;
			// Credor takes two client providers, one per slot, while TipoDocumento and
			// NumeroDocumento take one each.
			componCredor.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componCredor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			componCredor.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Credor", "", "");
			// Clicking btnCredor opens the SelCredor screen named here to choose a creditor.
			componCredor.SearchProvider = new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Credor");

			componTipoDocumento = new BrabevexUserObject();
			componTipoDocumento.Name = "TipoDocumento";
			componTipoDocumento.SourceName = "TipoDocumento";
			componTipoDocumento.Container = componBrabevexFrm;
			componTipoDocumento.LabelControl = lblTipoDocumento;
			componTipoDocumento.EKControl = cpoTipoDocumento;
			componTipoDocumento.SearchControl = btnTipoDocumento;
			componTipoDocumento.PFControl = lblTipoDocumentoPF;
			componTipoDocumento.ValidatingHandler = new CancelEventHandler(cpoTipoDocumento_Validating);
			componTipoDocumento.GotFocusHandler = new EventHandler(cpoTipoDocumento_GotFocus);
			componTipoDocumento.Required = false;
			componTipoDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexAlphaNum", "v,3", "");
			componTipoDocumento.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "TipoDocumento", "", "");
			componTipoDocumento.SearchProvider = new BrabevexProviderInfo("", "FrmTipoDocumento", "PelsaZa.SGE.Fronteira", "SelTipoDocumento", "", "Tipo Documento");

			componNumeroDocumento = new BrabevexText();
			componNumeroDocumento.Name = "NumeroDocumento";
			componNumeroDocumento.SourceName = "NumeroDocumento";
			componNumeroDocumento.Container = componBrabevexFrm;
			componNumeroDocumento.LabelControl = lblNumeroDocumento;
			componNumeroDocumento.EKControl = cpoNumeroDocumento;
			componNumeroDocumento.ValidatingHandler = new CancelEventHandler(cpoNumeroDocumento_Validating);
			componNumeroDocumento.GotFocusHandler = new EventHandler(cpoNumeroDocumento_GotFocus);
			componNumeroDocumento.Required = false;
			componNumeroDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,15", "");

			// NovaData takes no focus handler, so each date's GotFocusHandler is attached right
			// after it is built.
			componDataInicial = NovaData("DataInicial", lblDataInicial, cpoDataInicial, new CancelEventHandler(cpoDataInicial_Validating));
			componDataInicial.GotFocusHandler = new EventHandler(cpoDataInicial_GotFocus);
			componDataFinal = NovaData("DataFinal", lblDataFinal, cpoDataFinal, new CancelEventHandler(cpoDataFinal_Validating));
			componDataFinal.GotFocusHandler = new EventHandler(cpoDataFinal_GotFocus);

			componSomentePendentes = new BrabevexBoolean();
			componSomentePendentes.Name = "SomentePendentes";
			componSomentePendentes.SourceName = "SomentePendentes";
			componSomentePendentes.Container = componBrabevexFrm;
			componSomentePendentes.EKControl = cpoSomentePendentes;
			componSomentePendentes.ValidatingHandler = new CancelEventHandler(cpoSomentePendentes_Validating);
			componSomentePendentes.GotFocusHandler = new EventHandler(cpoSomentePendentes_GotFocus);
			componSomentePendentes.Required = false;

			btnPesquisar.Click += new EventHandler(btnPesquisar_Click);
			cpoMarcarTodos.CheckedChanged += new EventHandler(cpoMarcarTodos_CheckedChanged);

			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			// Registers the form under id "5639" with FORM_VERSION and its full type name.
			componBrabevexFrm.SetComplInfo("5639", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira.ActAcaoSelecaoDocumento", false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			// A subclass may later replace FinishHandler; CloseHandler is also called directly by
			// the finish handler to close the screen.
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
		}

		/// <summary>
		/// Builds an optional date filter bound to the given label, field and validation handler,
		/// with a date client provider.
		/// </summary>
		private BrabevexDate NovaData(string nome, Label rotulo, TextBox campo, CancelEventHandler validacao)
		{
			BrabevexDate data = new BrabevexDate();
			data.Name = nome;
			data.SourceName = nome;
			data.Container = componBrabevexFrm;
			data.LabelControl = rotulo;
			data.EKControl = campo;
			data.ValidatingHandler = validacao;
						data.Required = false;
			data.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");
			return data;
		}

		/// <summary>
		/// The framework Prepare runs first, then the grid columns are set up. Setting Checked in
		/// code fires no Validating event, so Validate(true) pushes the default into the component
		/// by hand.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			new ControleGridCompromissos(dgCompromissos).IniciarGridCompromissos(true);
			btnBrabevexFinish.Text = "Selecionar";
			cpoSomentePendentes.Checked = true;
			componSomentePendentes.Validate(true);
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexActionForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		/// <summary>
		/// Hides the base property with the typed context and yields null if the base context is of
		/// another type.
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		#region Campos
		public void cpoCredor_GotFocus(object sender, EventArgs e)
		{
			componCredor.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from the component's Validate sets Cancel, which keeps focus in the field;
		/// the other _Validating handlers below follow the same pattern.
		/// </summary>
		public void cpoCredor_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componCredor.Validate(cpoCredor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTipoDocumento_GotFocus(object sender, EventArgs e)
		{
			componTipoDocumento.GotFocus(sender, e);
		}

		public void cpoTipoDocumento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componTipoDocumento.Validate(cpoTipoDocumento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoNumeroDocumento_GotFocus(object sender, EventArgs e)
		{
			componNumeroDocumento.GotFocus(sender, e);
		}

		public void cpoNumeroDocumento_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componNumeroDocumento.Validate(cpoNumeroDocumento.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDataInicial_GotFocus(object sender, EventArgs e)
		{
			componDataInicial.GotFocus(sender, e);
		}

		public void cpoDataInicial_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDataInicial.Validate(cpoDataInicial.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDataFinal_GotFocus(object sender, EventArgs e)
		{
			componDataFinal.GotFocus(sender, e);
		}

		public void cpoDataFinal_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componDataFinal.Validate(cpoDataFinal.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoSomentePendentes_GotFocus(object sender, EventArgs e)
		{
			componSomentePendentes.GotFocus(sender, e);
		}

		public void cpoSomentePendentes_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componSomentePendentes.Validate(cpoSomentePendentes.Checked);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		#endregion

		#region Botões
		/// <summary>
		/// Close runs in three phases: ClosePre decides the dialog result and whether to handle it,
		/// and both values are passed on to Close.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool handleIt;
				componBrabevexFrm.ClosePre(out result, out handleIt);
				componBrabevexFrm.Close(result, handleIt);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				// A generic Unexpected error is raised only when no error is already recorded
				// (Number 0), so an earlier, more specific error is shown instead of being
				// overwritten; the other catch blocks do the same.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>Hands the marked commitments and the filters back to the opener, then closes; refused when none is marked.</summary>
		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// With nothing marked, message 51 of "f-ContasPagar" is shown and the screen stays
				// open.
				if (dgCompromissos.CheckedItems.Count == 0)
				{
					Thread.Exception.Raise("f-ContasPagar", 51);
					Thread.Presentation.ShowException();
					return;
				}
				// The table is created from the first marked row's table schema, so the result
				// keeps the search's columns; ImportRow then copies each row, e.g. 3 marked items
				// give 3 rows. The cast expects every item's Tag to hold a DataRow.
				DataTable marcados = null;
				foreach (ListViewItem item in dgCompromissos.CheckedItems)
				{
					DataRow linha = (DataRow)item.Tag;
					if (marcados == null)
						marcados = linha.Table.Clone();
					marcados.ImportRow(linha);
				}
				// The rows travel as XML of a DataSet named "Compromissos".
				DataSet retorno = new DataSet("Compromissos");
				retorno.Tables.Add(marcados);
				// Without a container nothing is handed back, but the screen still closes.
				if (componBrabevexFrm.Container != null)
				{
					componBrabevexFrm.Container.ActivationInfo.CustomValue[ControleGridCompromissos.DOCUMENTOS_SELECIONADOS] = UtilidadesGn.DataSetParaXML(retorno);
					// Filtros is read again here, so the opener receives the values in the fields
					// at this moment, which may differ from those of the last search.
					componBrabevexFrm.Container.ActivationInfo.CustomValue[ControleGridCompromissos.FILTROS] = UtilidadesGn.Serializar(Filtros());
				}
				componBrabevexFrm.CloseHandler(null, null);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnPesquisar_Click(object sender, EventArgs e)
		{
			try
			{
				// The only parameter is "filtros", the serialised hashtable from Filtros.
				BrabevexHashTable pars = new BrabevexHashTable(1);
				pars["filtros"] = UtilidadesGn.Serializar(Filtros());
				DataSet resultado = componBrabevexFrm.ProcessOperation("PesquisarCompromissos", Thread.RMDataBroker.MountParametersSet(pars));
				// The server's returned value is an XML string that is turned back into a DataSet;
				// the call goes through the virtual MostrarCompromissos, so a subclass decides how
				// rows are shown.
				MostrarCompromissos(UtilidadesGn.XMLParaDataSet(Convert.ToString(Thread.RMDataBroker.GetReturnedValue(resultado))));
				// An empty result has already cleared the grid before this message appears.
				if (dgCompromissos.Items.Count == 0)
					MessageBox.Show(this, "Nenhum compromisso encontrado.", this.Text);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>Lists the commitments found (table "Compromissos") in the grid.</summary>
		protected virtual void MostrarCompromissos(DataSet compromissos)
		{
			// Clearing first makes each search replace the previous list instead of adding to it.
			dgCompromissos.Items.Clear();
			new ControleGridCompromissos(dgCompromissos).AcrescentarCompromissos(compromissos);
		}

		private void cpoMarcarTodos_CheckedChanged(object sender, EventArgs e)
		{
			new ManipuladorListView(dgCompromissos).MarcarTudo(cpoMarcarTodos.Checked);
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}
		#endregion

		/// <summary>
		/// Filling runs the framework's pre, main and post phases in order.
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
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>The filters typed (Credor, TipoDocumento: ids; NumeroDocumento; DataInicial/DataFinal; SomentePendentes).</summary>
		protected virtual BrabevexHashTable Filtros()
		{
			// Credor and TipoDocumento go in as integer ids, NumeroDocumento is trimmed, and
			// SomentePendentes is read straight from the checkbox rather than from its component.
			BrabevexHashTable filtros = new BrabevexHashTable();
			filtros["Credor"] = Utilidades.ObterValorCampoInteiro(componCredor);
			filtros["TipoDocumento"] = Utilidades.ObterValorCampoInteiro(componTipoDocumento);
			filtros["NumeroDocumento"] = cpoNumeroDocumento.Text.Trim();
			filtros["DataInicial"] = Utilidades.ObterValorCampoData(componDataInicial);
			filtros["DataFinal"] = Utilidades.ObterValorCampoData(componDataFinal);
			filtros["SomentePendentes"] = cpoSomentePendentes.Checked;
			return filtros;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the root panel and the filter, grid and action controls through the helpers
		/// below; the sizes, positions and tab orders are set here.
		/// </summary>
		private void InitializeComponent()
		{
			this.cpoBrabevexRoot = new Panel();
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.BackColor = Color.FromArgb(245, 245, 245);
			this.cpoBrabevexRoot.ForeColor = Color.FromArgb(70, 130, 180);
			this.cpoBrabevexRoot.Location = new Point(10, 122);
			this.cpoBrabevexRoot.Size = new Size(793, 485);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.lblCredor = Rotulo("lblCredor", "Credor", 10, 10, 120);
			this.cpoCredor = Campo("cpoCredor", 10, 27, 131, 17, 2);
			this.btnCredor = Pesquisa("btnCredor", "Credor", 143, 3);
			this.lblCredorPF = Descricao("lblCredorPF", 170, 27, 300);
			this.lblTipoDocumento = Rotulo("lblTipoDocumento", "Tipo de Documento", 480, 10, 150);
			this.cpoTipoDocumento = Campo("cpoTipoDocumento", 480, 27, 60, 3, 4);
			this.btnTipoDocumento = Pesquisa("btnTipoDocumento", "TipoDocumento", 542, 5);
			this.lblTipoDocumentoPF = Descricao("lblTipoDocumentoPF", 569, 27, 214);
			this.lblNumeroDocumento = Rotulo("lblNumeroDocumento", "Número do Documento", 10, 55, 150);
			this.cpoNumeroDocumento = Campo("cpoNumeroDocumento", 10, 72, 131, 15, 6);
			this.lblDataInicial = Rotulo("lblDataInicial", "Data Inicial (previsão)", 170, 55, 150);
			this.cpoDataInicial = Campo("cpoDataInicial", 170, 72, 90, 10, 7);
			this.lblDataFinal = Rotulo("lblDataFinal", "Data Final (previsão)", 330, 55, 150);
			this.cpoDataFinal = Campo("cpoDataFinal", 330, 72, 90, 10, 8);
			this.cpoSomentePendentes = Marcacao("cpoSomentePendentes", "Somente a pagar", 480, 72, 9);
			this.btnPesquisar = new Button();
			this.btnPesquisar.Name = "btnPesquisar";
			this.btnPesquisar.Text = "Pesquisar";
			this.btnPesquisar.Location = new Point(683, 68);
			this.btnPesquisar.Size = new Size(100, 24);
			this.btnPesquisar.TabIndex = 10;
			this.lblCompromissos = new LinkLabel();
			this.lblCompromissos.Name = "lblCompromissos";
			this.lblCompromissos.Text = "Compromissos";
			this.lblCompromissos.Location = new Point(10, 105);
			this.lblCompromissos.Size = new Size(150, 17);
			this.dgCompromissos = new ListView();
			this.dgCompromissos.Name = "dgCompromissos";
			this.dgCompromissos.BackColor = Color.FromArgb(245, 245, 245);
			this.dgCompromissos.Location = new Point(10, 122);
			this.dgCompromissos.Size = new Size(773, 320);
			this.dgCompromissos.TabIndex = 11;
			this.cpoMarcarTodos = Marcacao("cpoMarcarTodos", "Marcar Todos", 10, 452, 12);
			this.cpoBrabevexRoot.Controls.AddRange(new Control[] { lblCredor, cpoCredor, btnCredor, lblCredorPF, lblTipoDocumento, cpoTipoDocumento,
				btnTipoDocumento, lblTipoDocumentoPF, lblNumeroDocumento, cpoNumeroDocumento, lblDataInicial, cpoDataInicial, lblDataFinal, cpoDataFinal,
				cpoSomentePendentes, btnPesquisar, lblCompromissos, dgCompromissos, cpoMarcarTodos });
			this.btnBrabevexClearCtrls = Acao("btnBrabevexClearCtrls", " &Limpar", 622, "Limpa os filtros informados", 20);
			this.btnBrabevexFinish = Acao("btnBrabevexFinish", "Selecionar", 722, "Seleciona os compromissos marcados", 21);
			this.Controls.AddRange(new Control[] { cpoBrabevexRoot, btnBrabevexClearCtrls, btnBrabevexFinish });
			this.Name = "ActAcaoSelecaoDocumento";
			this.Text = "Seleção de Compromissos";
			this.lblBrabevexFormLabel.Text = "Seleção de Compromissos";
			this.ShowInTaskbar = false;
		}

		/// <summary>
		/// Every label is 17 pixels high and left-aligned vertically centred.
		/// </summary>
		private static Label Rotulo(string nome, string texto, int x, int y, int largura)
		{
			Label rotulo = new Label();
			rotulo.Name = nome;
			rotulo.Text = texto;
			rotulo.Location = new Point(x, y);
			rotulo.Size = new Size(largura, 17);
			rotulo.TextAlign = ContentAlignment.MiddleLeft;
			return rotulo;
		}

		/// <summary>
		/// An empty, sunken, gray label used as a lookup's description (PFControl).
		/// </summary>
		private static Label Descricao(string nome, int x, int y, int largura)
		{
			Label descricao = Rotulo(nome, "", x, y, largura);
			descricao.BorderStyle = BorderStyle.Fixed3D;
			descricao.ForeColor = Color.Gray;
			return descricao;
		}

		/// <summary>
		/// tamanho becomes MaxLength and ordem the TabIndex; for example, cpoCredor is 131 wide,
		/// accepts 17 characters and is tab stop 2.
		/// </summary>
		private static TextBox Campo(string nome, int x, int y, int largura, int tamanho, int ordem)
		{
			TextBox campo = new TextBox();
			campo.Name = nome;
			campo.Location = new Point(x, y);
			campo.Size = new Size(largura, 17);
			campo.MaxLength = tamanho;
			campo.TabIndex = ordem;
			return campo;
		}

		/// <summary>
		/// Instance method because it reads Thread.Presentation.ImageList. The field name goes in
		/// Tag, and y is fixed at 25, so it only fits the first filter row.
		/// </summary>
		private Button Pesquisa(string nome, string campo, int x, int ordem)
		{
			Button botao = new Button();
			botao.Name = nome;
			botao.Tag = campo;
			botao.Location = new Point(x, 25);
			botao.Size = new Size(24, 21);
			botao.TabIndex = ordem;
			botao.ImageList = Thread.Presentation.ImageList;
			botao.ImageIndex = 12;
			return botao;
		}

		private static CheckBox Marcacao(string nome, string texto, int x, int y, int ordem)
		{
			CheckBox marcacao = new CheckBox();
			marcacao.Name = nome;
			marcacao.Text = texto;
			marcacao.Location = new Point(x, y);
			marcacao.Size = new Size(150, 21);
			marcacao.TabIndex = ordem;
			return marcacao;
		}

		/// <summary>
		/// Instance method because it uses Thread and the inherited brabevexTip. All action links
		/// sit at y 617 and take their hint as a tooltip.
		/// </summary>
		private LinkLabel Acao(string nome, string texto, int x, string dica, int ordem)
		{
			LinkLabel acao = new LinkLabel();
			acao.Name = nome;
			acao.Text = texto;
			acao.Location = new Point(x, 617);
			acao.Size = new Size(80, 30);
			acao.TabIndex = ordem;
			acao.ImageList = Thread.Presentation.ImageList;
			acao.ImageIndex = 6;
			acao.ImageAlign = ContentAlignment.MiddleLeft;
			acao.TextAlign = ContentAlignment.MiddleRight;
			acao.LinkBehavior = LinkBehavior.HoverUnderline;
			brabevexTip.SetToolTip(acao, dica);
			return acao;
		}
		#endregion
	}
}
