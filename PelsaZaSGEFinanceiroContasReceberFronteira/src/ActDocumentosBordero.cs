/*
 * A picker for documents to receive. btnPesquisar_Click packs the client, document-number and
 * due-date filters into one serialized table, runs the RecuperarDocumentosBordero operation and
 * loads the first table of the returned XML into dgDocumentos. Prepare builds the grid's columns:
 * an empty checkbox column followed by COLUNAS. The search's date and currency formatters depend
 * on those column positions. The components made in ConfigureComponentHandler bind each filter
 * control to a named field on componBrabevexFrm, which also routes fill, close and finish.
 * Finishing copies the checked rows into the thread's custom values and then closes through the
 * same handler as the close link.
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
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>
	/// Selection of the documents of a batch (opened by ActBordero's grid "Novo"): the filters typed search the current company's open
	/// documents to receive in no batch (operation RecuperarDocumentosBordero), the user marks some, and "Selecionar" hands the marked
	/// rows (in ActBordero's grid columns, AutoId at 1) back in the thread's "DocsSelecionados" (ListViewItem[]).
	/// </summary>
	public class ActDocumentosBordero : FrmBrabevexAction, IFrmBrabevexAction
	{
		/// <summary>
		/// Key under which the checked rows are left in Thread.CustomValue. The form that reads
		/// them back must use this same constant; any other key finds nothing.
		/// </summary>
		public const string DOCUMENTOS_SELECIONADOS = "DocsSelecionados";
		/// <summary>
		/// Column captions in the order the search results fill them. Prepare adds an empty
		/// checkbox column first, so entry i becomes list column i + 1: AutoId ends up at column 1
		/// and Data Emissao at column 10.
		/// </summary>
		private static readonly string[] COLUNAS = { "AutoId", "Empresa", "Número Documento", "Série", "Tipo de Documento", "Cliente", "Agente Recebedor",
			"Tipo de Recebimento", "Renegociação", "Data Emissao", "Data de Vencimento", "Valor Documento", "Desconto", "Valor a Receber", "Valor Renegociado",
			"Total Recebido", "Total Principal Recebido", "Valor Debitado Adiantamento", "Observacao", "Status" };
		/// <summary>
		/// Widths pair index by index with COLUNAS, because Prepare reads LARGURAS[i] for each
		/// caption, so both arrays must keep the same length. A width of 0 hides a column but its
		/// text still travels in the row. That is how AutoId, Empresa and every amount except Valor
		/// a Receber go back to the caller without being shown.
		/// </summary>
		private static readonly int[] LARGURAS = { 0, 0, 115, 50, 110, 250, 120, 0, 0, 0, 100, 0, 0, 110, 0, 0, 0, 0, 0, 100 };
		/// <summary>
		/// Passed with the form id to SetComplInfo in ConfigureComponentHandler.
		/// </summary>
		private string FORM_VERSION = "9b7c2e31-6d0a-4f7e-8f55-2c4d1e7a9b03";
		private Panel cpoBrabevexRoot;
		private Label lblCliente, lblClientePF, lblNumeroDocumento, lblDataInicial, lblDataFinal;
		private TextBox cpoCliente, cpoNumeroDocumento, cpoDataInicial, cpoDataFinal;
		private Button btnCliente, btnPesquisar;
		private CheckBox cpoMarcarTodos;
		private LinkLabel lblDocumentos;
		private ListView dgDocumentos;
		private LinkLabel btnBrabevexClearCtrls, btnBrabevexFinish;

		/// <summary>
		/// Hidden, optional key field; no control is bound to it.
		/// </summary>
		private BrabevexNum componBrabevexPKey;
		private BrabevexUserObject componCliente;
		private BrabevexText componNumeroDocumento;
		private BrabevexDate componDataInicial, componDataFinal;
		private BrabevexActionForm componBrabevexFrm;
		/// <summary>
		/// Built for this type and handed out through the Resources property.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActDocumentosBordero));

		/// <summary>
		/// The order matters. componBrabevexFrm must exist before ConfigureComponentHandler points
		/// every component's Container at it, and InitializeComponent must create the labels, text
		/// boxes and buttons before that method binds them. InitializeComponent also reads Thread,
		/// so it must run after base(thread).
		/// </summary>
		public ActDocumentosBordero(BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexActionForm(Thread);
			InitializeComponent();
			// The window size comes from the presentation settings, not from the layout
			// coordinates used for the controls.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			ConfigureComponentHandler();
		}

		/// <summary>
		/// Nulling the field after disposing makes a second Dispose call skip the form component.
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
		/// Each component ties one field name to its label and text box, plus validating and focus
		/// handlers; Cliente also gets a search button and a description label. None is required,
		/// so every filter may be left blank.
		/// </summary>
		private void ConfigureComponentHandler()
		{
			componBrabevexPKey = new BrabevexNum();
			componBrabevexPKey.Name = "BrabevexPKey";
			componBrabevexPKey.SourceName = "BrabevexPKey";
			componBrabevexPKey.Container = componBrabevexFrm;
			componBrabevexPKey.Required = false;
			componBrabevexPKey.Visible = false;

			componCliente = new BrabevexUserObject();
			componCliente.Name = "Cliente";
			componCliente.SourceName = "Cliente";
			componCliente.Container = componBrabevexFrm;
			componCliente.LabelControl = lblCliente;
			componCliente.EKControl = cpoCliente;
			componCliente.SearchControl = btnCliente;
			componCliente.PFControl = lblClientePF;
			componCliente.ValidatingHandler = new CancelEventHandler(cpoCliente_Validating);
			componCliente.GotFocusHandler = new EventHandler(cpoCliente_GotFocus);
			componCliente.Required = false;
			// Cliente accepts two client-side value formats, in slots 0 and 1, and is resolved on
			// the server as the Cliente entity. Its search button opens FrmCliente's SelCliente
			// with frm:479, the same number FrmCliente passes to Concluir.
			componCliente.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			componCliente.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexInteger", "v,6", "");
			componCliente.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "Cliente", "", "");
			componCliente.SearchProvider = new BrabevexProviderInfo("", "FrmCliente", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "SelCliente", "", "frm:479", "Cliente");

			componNumeroDocumento = new BrabevexText();
			componNumeroDocumento.Name = "NumeroDocumento";
			componNumeroDocumento.SourceName = "NumeroDocumento";
			componNumeroDocumento.Container = componBrabevexFrm;
			componNumeroDocumento.LabelControl = lblNumeroDocumento;
			componNumeroDocumento.EKControl = cpoNumeroDocumento;
			componNumeroDocumento.ValidatingHandler = new CancelEventHandler(cpoNumeroDocumento_Validating);
			componNumeroDocumento.GotFocusHandler = new EventHandler(cpoNumeroDocumento_GotFocus);
			componNumeroDocumento.Required = false;
			componNumeroDocumento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,30", "");

			// NovaData takes no focus handler, so each date component gets its GotFocus handler
			// right after it is built.
			componDataInicial = NovaData("DataInicial", lblDataInicial, cpoDataInicial, new CancelEventHandler(cpoDataInicial_Validating));
			componDataInicial.GotFocusHandler = new EventHandler(cpoDataInicial_GotFocus);
			componDataFinal = NovaData("DataFinal", lblDataFinal, cpoDataFinal, new CancelEventHandler(cpoDataFinal_Validating));
			componDataFinal.GotFocusHandler = new EventHandler(cpoDataFinal_GotFocus);

			// The search button and the mark-all box are wired as plain WinForms events, outside
			// the form component.
			btnPesquisar.Click += new EventHandler(btnPesquisar_Click);
			cpoMarcarTodos.CheckedChanged += new EventHandler(cpoMarcarTodos_CheckedChanged);

			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			componBrabevexFrm.SetComplInfo("5640", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.ContasReceber.Fronteira.ActDocumentosBordero", false);
			// Finish and close both end in btnBrabevexClose_Click: the finish handler stores the
			// selection and then calls CloseHandler.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
		}

		/// <summary>
		/// Shared builder for the two due-date filters: an optional field read through the
		/// BrabevexDate provider and bound to the given label and text box.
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
		/// ListView.Clear drops columns as well as rows, so calling Prepare again rebuilds the
		/// columns instead of appending a second set.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			dgDocumentos.Clear();
			dgDocumentos.View = View.Details;
			dgDocumentos.FullRowSelect = true;
			dgDocumentos.CheckBoxes = true;
			// This untitled 25-pixel column holds the check boxes and shifts every COLUNAS entry
			// one position to the right.
			dgDocumentos.Columns.Add(String.Empty, 25, HorizontalAlignment.Center);
			for (int i = 0; i < COLUNAS.Length; i++)
				dgDocumentos.Columns.Add(COLUNAS[i], LARGURAS[i], i >= 9 && i <= 17 ? HorizontalAlignment.Right : HorizontalAlignment.Left);
			// Set after the form component's Prepare has run, so at this point the finish link
			// reads Selecionar.
			btnBrabevexFinish.Text = "Selecionar";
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
		/// Hides the base property with a typed view. The as-cast yields null if the base thread is
		/// of another type.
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
		public void cpoCliente_GotFocus(object sender, EventArgs e)
		{
			componCliente.GotFocus(sender, e);
		}

		/// <summary>
		/// Any exception from Validate cancels the event and keeps focus in the field. Nothing is
		/// shown to the user from here; the other three fields follow the same rule.
		/// </summary>
		public void cpoCliente_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				componCliente.Validate(cpoCliente.Text);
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
		#endregion

		#region Botões
		/// <summary>
		/// ClosePre works out the dialog result and whether the close is to be handled. Both values
		/// are passed on to Close, and ClosePos runs last.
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
				// The unexpected error is raised only when no error number is set yet, so an error
				// raised earlier is the one that gets shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>Hands the marked documents back to ActBordero, then closes; refused when none is marked.</summary>
		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// With nothing checked, error 2 of BorderoRemessaCl is shown and the form stays
				// open.
				if (dgDocumentos.CheckedItems.Count == 0)
				{
					Thread.Exception.Raise("BorderoRemessaCl", 2);
					Thread.Presentation.ShowException();
					return;
				}
				// Each checked row is copied into a new ListViewItem rather than handed over as
				// is, because an item that still belongs to this list cannot be added to another
				// ListView.
				ListViewItem[] marcados = new ListViewItem[dgDocumentos.CheckedItems.Count];
				for (int i = 0; i < marcados.Length; i++)
				{
					ListViewItem item = dgDocumentos.CheckedItems[i];
					string[] textos = new string[item.SubItems.Count];
					for (int k = 0; k < textos.Length; k++)
						textos[k] = item.SubItems[k].Text;
					// The first text, from the empty checkbox column, becomes the item text and
					// the rest become subitems, so AutoId stays at SubItems[1] as in the original
					// row.
					marcados[i] = new ListViewItem(textos);
					marcados[i].Tag = item.Tag;
					marcados[i].Checked = true;
				}
				// The selection is stored before the close starts, so it is already in place when
				// the close runs.
				Thread.CustomValue[DOCUMENTOS_SELECIONADOS] = marcados;
				// Closes through the same path as the close link, btnBrabevexClose_Click.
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
				// Blank filters still go in. Cliente and the dates take whatever the Utilidades
				// helpers return for an empty field, and NumeroDocumento becomes an empty string
				// after Trim.
				BrabevexHashTable filtros = new BrabevexHashTable();
				filtros["Cliente"] = Utilidades.ObterValorCampoInteiro(componCliente);
				filtros["NumeroDocumento"] = cpoNumeroDocumento.Text.Trim();
				filtros["DataInicial"] = Utilidades.ObterValorCampoData(componDataInicial);
				filtros["DataFinal"] = Utilidades.ObterValorCampoData(componDataFinal);
				BrabevexHashTable pars = new BrabevexHashTable(1);
				// The whole filter table travels as a single serialized parameter named filtros.
				pars["filtros"] = UtilidadesGn.Serializar(filtros);
				DataSet resultado = componBrabevexFrm.ProcessOperation("RecuperarDocumentosBordero", Thread.RMDataBroker.MountParametersSet(pars));
				// The list is cleared only after the operation returns, so a failing operation
				// leaves the previous results on screen.
				dgDocumentos.Items.Clear();
				// The returned value is XML turned into a DataSet, and only its first table is
				// loaded.
				DataSet documentos = UtilidadesGn.XMLParaDataSet(Convert.ToString(Thread.RMDataBroker.GetReturnedValue(resultado)));
				// If no table comes back, the list stays empty and the not-found message below is
				// shown.
				if (documentos.Tables.Count > 0)
				{
					ManipuladorListView manipulador = new ManipuladorListView(dgDocumentos, documentos.Tables[0].Rows);
					// Counting the checkbox column as 0, columns 10 and 11 hold the issue and due
					// dates and columns 12 to 18 hold the amounts.
					manipulador.RegistrarFormatadorData(10);
					manipulador.RegistrarFormatadorData(11);
					for (int coluna = 12; coluna <= 18; coluna++)
						manipulador.RegistrarFormatadorMoeda(coluna);
					manipulador.AssociarDados();
					manipulador.AlternarCorLinhas();
				}
				if (dgDocumentos.Items.Count == 0)
					MessageBox.Show(this, "Nenhum documento encontrado.", this.Text);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Passes the box's state to MarcarTudo on a wrapper built over the list, with no rows to
		/// bind.
		/// </summary>
		private void cpoMarcarTodos_CheckedChanged(object sender, EventArgs e)
		{
			new ManipuladorListView(dgDocumentos).MarcarTudo(cpoMarcarTodos.Checked);
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}
		#endregion

		/// <summary>
		/// Runs the three fill steps in order (pre, fill, post), with the same error handling as
		/// the close.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Positions inside cpoBrabevexRoot are relative to that panel, so the list sits 122 pixels
		/// down inside it, below the filters. The action links sit on the form at y 617, below the
		/// panel's bottom edge at 607.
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
			this.lblCliente = Rotulo("lblCliente", "Cliente", 10, 10, 120);
			this.cpoCliente = Campo("cpoCliente", 10, 27, 131, 17, 2);
			this.btnCliente = new Button();
			this.btnCliente.Name = "btnCliente";
			this.btnCliente.Tag = "Cliente";
			this.btnCliente.Location = new Point(143, 25);
			this.btnCliente.Size = new Size(24, 21);
			this.btnCliente.TabIndex = 3;
			this.btnCliente.ImageList = Thread.Presentation.ImageList;
			this.btnCliente.ImageIndex = 12;
			this.lblClientePF = Rotulo("lblClientePF", "", 170, 27, 300);
			this.lblClientePF.BorderStyle = BorderStyle.Fixed3D;
			this.lblClientePF.ForeColor = Color.Gray;
			this.lblNumeroDocumento = Rotulo("lblNumeroDocumento", "Número do Documento", 480, 10, 150);
			this.cpoNumeroDocumento = Campo("cpoNumeroDocumento", 480, 27, 131, 30, 4);
			this.lblDataInicial = Rotulo("lblDataInicial", "Vencimento Inicial", 10, 55, 150);
			this.cpoDataInicial = Campo("cpoDataInicial", 10, 72, 90, 10, 5);
			this.lblDataFinal = Rotulo("lblDataFinal", "Vencimento Final", 170, 55, 150);
			this.cpoDataFinal = Campo("cpoDataFinal", 170, 72, 90, 10, 6);
			this.btnPesquisar = new Button();
			this.btnPesquisar.Name = "btnPesquisar";
			this.btnPesquisar.Text = "Pesquisar";
			this.btnPesquisar.Location = new Point(683, 68);
			this.btnPesquisar.Size = new Size(100, 24);
			this.btnPesquisar.TabIndex = 7;
			this.lblDocumentos = new LinkLabel();
			this.lblDocumentos.Name = "lblDocumentos";
			this.lblDocumentos.Text = "Documentos a Receber";
			this.lblDocumentos.Location = new Point(10, 105);
			this.lblDocumentos.Size = new Size(150, 17);
			this.dgDocumentos = new ListView();
			this.dgDocumentos.Name = "dgDocumentos";
			this.dgDocumentos.BackColor = Color.FromArgb(245, 245, 245);
			this.dgDocumentos.Location = new Point(10, 122);
			this.dgDocumentos.Size = new Size(773, 320);
			this.dgDocumentos.TabIndex = 8;
			this.cpoMarcarTodos = new CheckBox();
			this.cpoMarcarTodos.Name = "cpoMarcarTodos";
			this.cpoMarcarTodos.Text = "Marcar Todos";
			this.cpoMarcarTodos.Location = new Point(10, 452);
			this.cpoMarcarTodos.Size = new Size(150, 21);
			this.cpoMarcarTodos.TabIndex = 9;
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[] { lblCliente, cpoCliente, btnCliente, lblClientePF, lblNumeroDocumento, cpoNumeroDocumento,
				lblDataInicial, cpoDataInicial, lblDataFinal, cpoDataFinal, btnPesquisar, lblDocumentos, dgDocumentos, cpoMarcarTodos });
			this.btnBrabevexClearCtrls = Acao("btnBrabevexClearCtrls", " &Limpar", 622, "Limpa os filtros informados", 20);
			this.btnBrabevexFinish = Acao("btnBrabevexFinish", "Selecionar", 722, "Seleciona os documentos marcados", 21);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { cpoBrabevexRoot, btnBrabevexClearCtrls, btnBrabevexFinish });
			this.Name = "ActDocumentosBordero";
			this.Text = "Selecionar Documentos a Receber";
			this.lblBrabevexFormLabel.Text = "Selecionar Documentos a Receber";
			this.ShowInTaskbar = false;
		}

		/// <summary>
		/// Every label is 17 pixels high, with its text left-aligned and vertically centred.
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
		/// tamanho becomes MaxLength to match each field's length: 30 for the document number and
		/// 10 for each date.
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
		/// Not static because it reads Thread.Presentation for the image list and uses the base
		/// form's brabevexTip. Every action link is 80 by 30 at y 617.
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
