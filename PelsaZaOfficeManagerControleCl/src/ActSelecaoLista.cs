/*
 * A selection screen that lists rows for another screen to pick from. The constructor builds the
 * controls and wires the form component's fill, close and finish handlers. Prepare records the
 * opener, clears its return key and runs the configured server operation; the returned value is
 * parsed as XML into a data set whose first table fills the ListView. Finishing reads each checked
 * item's Tag as a DataRow, copies those rows into a table with the same columns, passes it to
 * Devolver and then closes. Subclasses can supply the operation's parameters, the return key and
 * the one-row rule.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Client;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>
	/// A selection action opened by another screen: lists the rows its server twin's operation gives (XML of a data set, its first
	/// table, columns in the list's order), and "Selecionar" hands the rows marked back to the opener (Devolver) and closes.
	/// </summary>
	public abstract class ActSelecaoLista : FrmBrabevexAction, IFrmBrabevexAction
	{
		private const string FORM_VERSION = "1";
		private readonly string operacao, rotuloMarcar;
		private readonly int[] colunasData;
		private Panel cpoBrabevexRoot;
		private ListView dgLista;
		private CheckBox cpoMarcarTodos;
		private LinkLabel btnBrabevexClearCtrls, btnBrabevexFinish;
		private BrabevexActionForm componBrabevexFrm;
		private readonly System.Resources.ResourceManager resources;

		/// <summary>lista: the list's name (dg...); colunas: its headers; colunasData: the columns shown as dates; rotuloMarcar: the refusal when none is marked.</summary>
		protected ActSelecaoLista(BrabevexThreadContext thread, string frmId, string titulo, string lista, string[] colunas, int[] colunasData, string operacao,
			string rotuloMarcar) : base(thread)
		{
			this.operacao = operacao;
			this.colunasData = colunasData;
			this.rotuloMarcar = rotuloMarcar;
			// Keyed by the runtime type, so resources are looked up under the concrete subclass
			// rather than this base class.
			resources = new System.Resources.ResourceManager(GetType());
			componBrabevexFrm = new BrabevexActionForm(Thread);
			// The controls must exist before the lines below assign btnBrabevexClearCtrls,
			// btnBrabevexFinish and the skin to the form component.
			InitializeComponent(titulo, lista, colunas);
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			componBrabevexFrm.SetComplInfo(frmId, FORM_VERSION, "BrabevexObject", GetType().FullName, false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
			// Each toggle wraps the list in a new ManipuladorListView and sets every item's mark
			// to match the box.
			cpoMarcarTodos.CheckedChanged += delegate { new ManipuladorListView(dgLista).MarcarTudo(cpoMarcarTodos.Checked); };
		}

		/// <summary>Hands the rows marked (a copy of the listed table) back to the opener.</summary>
		protected abstract void Devolver(DataTable marcados);

		/// <summary>Exactly one row is to be marked.</summary>
		protected virtual bool SomenteUm
		{
			get { return false; }
		}

		/// <summary>The opener's ActivationInfo.CustomValue key Devolver fills: cleared on Prepare, so a closed or cancelled selection leaves nothing behind.</summary>
		protected virtual string Retorno
		{
			get { return null; }
		}

		/// <summary>The screen that opened this one (Prepare's container).</summary>
		protected IBrabevexFormComponent Chamador { get; private set; }

		/// <summary>The opener's integer field campo; 0 where the opener has no such field.</summary>
		protected int CampoChamador(string campo)
		{
			BrabevexForm form = Chamador as BrabevexForm;
			// Yields 0 without calling Utilidades when the opener is null, is not a BrabevexForm,
			// or has no such field.
			return form != null && form.Compons.ContainsKey(campo) ? Utilidades.ObterValorCampoInteiro(form, campo) : 0;
		}

		/// <summary>The parameters of the list's operation (none by default).</summary>
		protected virtual BrabevexHashTable Parametros()
		{
			return new BrabevexHashTable();
		}

		public override void Dispose()
		{
			// Nulling the field after disposing makes a second Dispose skip the component.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose();
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			Chamador = container;
			// Removing the key first means only this run's Devolver can put a value back under it.
			if (container != null && Retorno != null)
				container.ActivationInfo.CustomValue.Remove(Retorno);
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			btnBrabevexFinish.Text = "Selecionar";
			// The operation runs on every Prepare, so each opening lists rows for the current
			// Parametros.
			Pesquisar();
		}

		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}

		public BrabevexActionForm FormCompon
		{
			get { return componBrabevexFrm; }
		}

		public new BrabevexThreadContext Thread
		{
			get { return base.Thread as BrabevexThreadContext; }
		}

		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}

		/// <summary>Lists the rows of the server's operation.</summary>
		private void Pesquisar()
		{
			// The operation's parameters go through the broker's MountParametersSet, and its
			// returned value is turned into a string before XML parsing.
			DataSet resultado = componBrabevexFrm.ProcessOperation(operacao, Thread.RMDataBroker.MountParametersSet(Parametros()));
			DataSet dados = UtilidadesGn.XMLParaDataSet(Convert.ToString(Thread.RMDataBroker.GetReturnedValue(resultado)));
			dgLista.Items.Clear();
			// The list is already cleared, so a result with no tables shows an empty list instead
			// of earlier rows.
			if (dados.Tables.Count == 0)
				return;
			ManipuladorListView lista = new ManipuladorListView(dgLista, dados.Tables[0].Rows);
			foreach (int coluna in colunasData)
				lista.RegistrarFormatadorData(coluna);
			lista.AssociarDados();
			lista.AlternarCorLinhas();
		}

		/// <summary>Hands the rows marked back and closes; refused when none is marked.</summary>
		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// With SomenteUm true, two marked rows fail this test and show rotuloMarcar; with
				// the default false, one or more pass.
				if (dgLista.CheckedItems.Count == 0 || (SomenteUm && dgLista.CheckedItems.Count > 1))
				{
					MessageBox.Show(this, rotuloMarcar, this.Text);
					return;
				}
				DataTable marcados = null;
				foreach (ListViewItem item in dgLista.CheckedItems)
				{
					DataRow linha = (DataRow)item.Tag;
					// Clone copies only the columns, and ImportRow then adds each marked row in
					// the list's checked order; the count test above ensures marcados is not null
					// when Devolver runs.
					if (marcados == null)
						marcados = linha.Table.Clone();
					marcados.ImportRow(linha);
				}
				Devolver(marcados);
				// Closes only after Devolver, so the opener has its value before this screen goes
				// away.
				componBrabevexFrm.CloseHandler(null, null);
			}
			catch (Exception ex)
			{
				// A new exception is raised only when the thread holds none, so an error already
				// recorded keeps its number; either way it is shown.
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool handleIt;
				// ClosePre yields the result and handleIt flag that Close uses, and ClosePos runs
				// last.
				componBrabevexFrm.ClosePre(out result, out handleIt);
				componBrabevexFrm.Close(result, handleIt);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				// Fill runs in three steps, pre, main and post, each given the same refreshing
				// flag.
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

		/// <summary>
		/// The list gets an unnamed 25-pixel first column, then one 110-pixel column per header;
		/// the two action links sit at x 622 and 722.
		/// </summary>
		private void InitializeComponent(string titulo, string nomeLista, string[] colunas)
		{
			cpoBrabevexRoot = new Panel { Name = "cpoBrabevexRoot", BackColor = Color.FromArgb(245, 245, 245), Location = new Point(10, 122), Size = new Size(793, 485) };
			dgLista = new ListView { Name = nomeLista, CheckBoxes = true, View = View.Details, FullRowSelect = true, Location = new Point(10, 10), Size = new Size(773, 430) };
			dgLista.Columns.Add("", 25, HorizontalAlignment.Left);
			foreach (string coluna in colunas)
				dgLista.Columns.Add(coluna, 110, HorizontalAlignment.Left);
			cpoMarcarTodos = new CheckBox { Name = "cpoMarcarTodos", Text = "Marcar Todos", Location = new Point(10, 450), Size = new Size(150, 20) };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { dgLista, cpoMarcarTodos });
			btnBrabevexClearCtrls = Acao("btnBrabevexClearCtrls", " &Limpar", 622);
			btnBrabevexFinish = Acao("btnBrabevexFinish", "Selecionar", 722);
			Controls.AddRange(new Control[] { cpoBrabevexRoot, btnBrabevexClearCtrls, btnBrabevexFinish });
			Name = GetType().Name;
			Text = titulo;
			lblBrabevexFormLabel.Text = titulo;
			ShowInTaskbar = false;
		}

		private LinkLabel Acao(string nome, string texto, int x)
		{
			// Both links share the same row, size, image list and image, and differ only in name,
			// text and x.
			return new LinkLabel { Name = nome, Text = texto, Location = new Point(x, 617), Size = new Size(80, 30), ImageList = Thread.Presentation.ImageList, ImageIndex = 6,
				ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight, LinkBehavior = LinkBehavior.HoverUnderline };
		}
	}
}
