/*
 * Client form that shows a stored cash flow in two linked grids. Prepare resolves the key, then
 * Listar calls the server operation RecuperarFluxo with it and turns the returned XML into a
 * DataSet. It fills the upper grid from table "Fluxo" and keeps table "Documentos" in a field.
 * Selecting an upper row copies the documents with the same Data and Grupo into the lower grid.
 * The Finish link reruns Listar, and its handlers route failures to Falha.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Fronteira
{
	/// <summary>
	/// Navigation of the cash flow RptGerarFluxoCaixa computed ("Navegar"): the statement key the report hands it as its activation value
	/// "FluxoCaixa" is read back on the server (op RecuperarFluxo); the flow's lines are listed by day and group, and the line chosen
	/// shows its documents. "Atualizar" reads the flow again.
	/// </summary>
	public class ActNavegarFluxoCaixa : FrmBrabevexAction, IFrmBrabevexAction
	{
		public const string FLUXO_CAIXA = "FluxoCaixa";
		private string FORM_VERSION = "4c1b7e2a-6f0d-4d3e-9a51-7b2f0e8c3d64";
		private Panel cpoBrabevexRoot;
		private Label lblFluxo, lblDocumentos;
		private ListView dgFluxo, dgDocumentos;
		private LinkLabel btnBrabevexClearCtrls, btnBrabevexFinish;
		private BrabevexActionForm componBrabevexFrm;
		/// <summary>
		/// Kept from the last Listar so that the selection handler can filter without another
		/// server call; it is null before then, or when the reply has no "Documentos" table.
		/// </summary>
		private DataTable documentos;
		private string chave;
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActNavegarFluxoCaixa));

		public ActNavegarFluxoCaixa(BrabevexThreadContext thread) : base(thread)
		{
			componBrabevexFrm = new BrabevexActionForm(Thread);
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			componBrabevexFrm.SetComplInfo("3532", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Financeiro.FluxoCaixa.Fronteira.ActNavegarFluxoCaixa", false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
			dgFluxo.SelectedIndexChanged += new EventHandler(dgFluxo_SelectedIndexChanged);
		}

		public override void Dispose()
		{
			// Nulling the helper after disposing it makes a repeated Dispose skip it.
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose();
		}

		/// <summary>Takes the statement key from the opener's activation value (or its own) and lists the flow.</summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// The container's activation value wins, and the form falls back to its own
			// activationInfo only when that value is missing or null. Convert.ToString turns a
			// null into an empty string, which Listar rejects with a message.
			object valor = container != null && container.ActivationInfo != null ? container.ActivationInfo.CustomValue[FLUXO_CAIXA] : null;
			chave = Convert.ToString(valor ?? activationInfo.CustomValue[FLUXO_CAIXA]);
			btnBrabevexFinish.Text = "Atualizar";
			btnBrabevexClearCtrls.Visible = false;
			Listar();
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

		/// <summary>Reads the flow of the key on the server: its lines into the flow grid, its documents kept for the line chosen.</summary>
		private void Listar()
		{
			// Both grids are cleared first, so a missing key or a failed call leaves them empty
			// instead of showing the previous flow.
			dgFluxo.Items.Clear();
			dgDocumentos.Items.Clear();
			if (string.IsNullOrEmpty(chave))
			{
				Thread.Exception.Raise("f-FluxoCaixa", 1, "Gere o fluxo de caixa antes de navegar.");
				Thread.Presentation.ShowException();
				return;
			}
			BrabevexHashTable pars = new BrabevexHashTable(1);
			pars["chave"] = chave;
			DataSet fluxo = UtilidadesGn.XMLParaDataSet(Convert.ToString(Thread.RMDataBroker.GetReturnedValue(
				componBrabevexFrm.ProcessOperation("RecuperarFluxo", Thread.RMDataBroker.MountParametersSet(pars)))));
			documentos = fluxo.Tables["Documentos"];
			// Each flow row shows its Data as dd/MM/yyyy and its Grupo, then Entradas, Saidas and
			// Saldo; a reply without a "Fluxo" table leaves the grid empty.
			if (fluxo.Tables.Contains("Fluxo"))
				foreach (DataRow linha in fluxo.Tables["Fluxo"].Rows)
					dgFluxo.Items.Add(Item(linha, Convert.ToDateTime(linha["Data"]).ToString("dd/MM/yyyy"), Convert.ToString(linha["Grupo"]), true));
		}

		/// <summary>
		/// Builds a grid row from two leading texts and the Entradas and Saidas values, and adds
		/// Saldo only when asked. The DataRow itself goes into Tag so the selection handler can
		/// read Data and Grupo back.
		/// </summary>
		private static ListViewItem Item(DataRow linha, string primeira, string segunda, bool saldo)
		{
			ListViewItem item = new ListViewItem(primeira);
			item.SubItems.Add(segunda);
			item.SubItems.Add(Valor(linha["Entradas"]));
			item.SubItems.Add(Valor(linha["Saidas"]));
			if (saldo)
				item.SubItems.Add(Valor(linha["Saldo"]));
			item.Tag = linha;
			return item;
		}

		private static string Valor(object valor)
		{
			// Parses with the invariant culture and prints two decimals in Brazilian style; for
			// example, 1234.5 becomes "1.234,50".
			return Convert.ToDecimal(valor, CultureInfo.InvariantCulture).ToString("N2", new CultureInfo("pt-BR"));
		}

		/// <summary>The documents of the day and group of the line chosen.</summary>
		private void dgFluxo_SelectedIndexChanged(object sender, EventArgs e)
		{
			dgDocumentos.Items.Clear();
			if (dgFluxo.SelectedItems.Count == 0 || documentos == null)
				return;
			DataRow linha = (DataRow)dgFluxo.SelectedItems[0].Tag;
			// A document matches the chosen line when its Data is the same instant and its Grupo
			// is equal; Equals also treats two DBNull groups as equal.
			foreach (DataRow documento in documentos.Rows)
				if (Convert.ToDateTime(documento["Data"]) == Convert.ToDateTime(linha["Data"]) && Equals(documento["Grupo"], linha["Grupo"]))
					dgDocumentos.Items.Add(Item(documento, Convert.ToString(documento["Documento"]), Convert.ToString(documento["Grupo"]), false));
		}

		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Listar();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				bool dispose;
				// ClosePre fills the result and the dispose flag that Close then consumes, and
				// ClosePos runs last.
				componBrabevexFrm.ClosePre(out result, out dispose);
				componBrabevexFrm.Close(result, dispose);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception ex)
			{
				Falha(ex);
			}
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
		}

		public void btnBrabevexClearCtrls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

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
				Falha(ex);
			}
		}

		private void Falha(Exception ex)
		{
			// An error already raised on the thread keeps its number and text; the exception is
			// wrapped as ErrorCode.Unexpected only when no number is set. Either way, it is then
			// shown.
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
			Thread.Presentation.ShowException();
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel { Name = "cpoBrabevexRoot", Location = new Point(10, 122), Size = new Size(793, 485), TabIndex = 1 };
			lblFluxo = new Label { Name = "lblFluxo", Text = "Fluxo de Caixa", Location = new Point(10, 5), Size = new Size(300, 17) };
			dgFluxo = Grade("dgFluxo", 22, 250, 2, "Data", "Grupo", "Entradas", "Saídas", "Saldo");
			lblDocumentos = new Label { Name = "lblDocumentos", Text = "Documentos da linha escolhida", Location = new Point(10, 280), Size = new Size(300, 17) };
			dgDocumentos = Grade("dgDocumentos", 297, 180, 3, "Documento", "Grupo", "Entradas", "Saídas");
			cpoBrabevexRoot.Controls.AddRange(new Control[] { lblFluxo, dgFluxo, lblDocumentos, dgDocumentos });
			btnBrabevexClearCtrls = Acao("btnBrabevexClearCtrls", " &Limpar", 622, 20);
			btnBrabevexFinish = Acao("btnBrabevexFinish", "Atualizar", 722, 21);
			Controls.AddRange(new Control[] { cpoBrabevexRoot, btnBrabevexClearCtrls, btnBrabevexFinish });
			Name = "ActNavegarFluxoCaixa";
			Text = "Navegar no Fluxo de Caixa";
			lblBrabevexFormLabel.Text = "Navegar no Fluxo de Caixa";
			ShowInTaskbar = false;
		}

		private static ListView Grade(string nome, int y, int altura, int ordem, params string[] colunas)
		{
			ListView grade = new ListView { Name = nome, Location = new Point(10, y), Size = new Size(773, altura), TabIndex = ordem,
				View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
			// Column widths follow a fixed rule: index 1 gets 300, index 0 gets 200 only in
			// four-column grids, and every other column gets 110; columns from index 2 on are
			// right aligned. So dgFluxo is Data 110, Grupo 300 and three value columns of 110, and
			// dgDocumentos is Documento 200, Grupo 300 and two value columns.
			for (int i = 0; i < colunas.Length; i++)
				grade.Columns.Add(colunas[i], i == 1 ? 300 : i == 0 && colunas.Length == 4 ? 200 : 110, i >= 2 ? HorizontalAlignment.Right : HorizontalAlignment.Left);
			return grade;
		}

		private LinkLabel Acao(string nome, string texto, int x, int ordem)
		{
			LinkLabel acao = new LinkLabel { Name = nome, Text = texto, Location = new Point(x, 617), Size = new Size(80, 30), TabIndex = ordem };
			acao.ImageList = Thread.Presentation.ImageList;
			acao.ImageIndex = 6;
			acao.ImageAlign = ContentAlignment.MiddleLeft;
			acao.TextAlign = ContentAlignment.MiddleRight;
			acao.LinkBehavior = LinkBehavior.HoverUnderline;
			return acao;
		}
	}
}
