using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>
	/// Seleção dos contratos a faturar (016 ActGerarDocumentosReceberContratos a abre): lista os contratos ativos da empresa (operação
	/// PesquisarContratos) e "Selecionar" deixa os marcados, nas colunas da grade de 016, em Thread.CustomValue["ListaContratos"].
	/// </summary>
	public class ActSelecionarContratos : FrmBrabevexAction, IFrmBrabevexAction
	{
		public const string LISTA = "ListaContratos";
		private string FORM_VERSION = "1";
		private Panel cpoBrabevexRoot;
		private ListView dgContratos;
		private CheckBox cpoMarcarTodos;
		private LinkLabel btnBrabevexClearCtrls, btnBrabevexFinish;
		private BrabevexActionForm componBrabevexFrm;
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ActSelecionarContratos));

		public ActSelecionarContratos(BrabevexThreadContext thread) : base((object)thread)
		{
			componBrabevexFrm = new BrabevexActionForm(Thread);
			InitializeComponent();
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this as IFrmBrabevexNet);
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = btnBrabevexClearCtrls;
			componBrabevexFrm.FinishControl = btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			componBrabevexFrm.SetComplInfo("3558", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.ActSelecionarContratos", false);
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(btnBrabevexFinish_LinkClicked);
			cpoMarcarTodos.CheckedChanged += delegate { new ManipuladorListView(dgContratos).MarcarTudo(cpoMarcarTodos.Checked); };
		}

		public override void Dispose()
		{
			if (componBrabevexFrm != null)
			{
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			base.Dispose();
		}

		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			btnBrabevexFinish.Text = "Selecionar";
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

		/// <summary>Lista os contratos do servidor (tabela "Contratos", colunas na ordem da grade de 016).</summary>
		private void Pesquisar()
		{
			DataSet resultado = componBrabevexFrm.ProcessOperation("PesquisarContratos", Thread.RMDataBroker.MountParametersSet(new BrabevexHashTable()));
			DataTable contratos = UtilidadesGn.XMLParaDataSet(Convert.ToString(Thread.RMDataBroker.GetReturnedValue(resultado))).Tables["Contratos"];
			dgContratos.Items.Clear();
			if (contratos == null)
				return;
			ManipuladorListView lista = new ManipuladorListView(dgContratos, contratos.Rows);
			for (int coluna = 5; coluna <= 8; coluna++)
				lista.RegistrarFormatadorData(coluna);
			lista.AssociarDados();
			lista.AlternarCorLinhas();
		}

		/// <summary>Deixa os contratos marcados ao chamador e fecha; recusa quando nenhum está marcado.</summary>
		public void btnBrabevexFinish_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				if (dgContratos.CheckedItems.Count == 0)
				{
					MessageBox.Show(this, "Marque os contratos a selecionar.", this.Text);
					return;
				}
				DataTable marcados = null;
				foreach (ListViewItem item in dgContratos.CheckedItems)
				{
					DataRow linha = (DataRow)item.Tag;
					if (marcados == null)
						marcados = linha.Table.Clone();
					marcados.ImportRow(linha);
				}
				DataSet lista = new DataSet("Contratos");
				lista.Tables.Add(marcados);
				Thread.CustomValue[LISTA] = UtilidadesGn.DataSetParaXML(lista);
				componBrabevexFrm.CloseHandler(null, null);
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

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
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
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
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", 36, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		private void InitializeComponent()
		{
			cpoBrabevexRoot = new Panel { Name = "cpoBrabevexRoot", BackColor = Color.FromArgb(245, 245, 245), Location = new Point(10, 122), Size = new Size(793, 485) };
			dgContratos = new ListView { Name = "dgContratos", CheckBoxes = true, View = View.Details, FullRowSelect = true, Location = new Point(10, 10), Size = new Size(773, 430) };
			dgContratos.Columns.Add("", 25, HorizontalAlignment.Left);
			foreach (string coluna in new string[] { "Codigo", "Cliente", "Tipo Contrato", "Centro Resultado", "Data Início Contrato", "Data Termino Contrato",
				"Data Início Faturamento", "Data Término Faturamento" })
				dgContratos.Columns.Add(coluna, 110, HorizontalAlignment.Left);
			cpoMarcarTodos = new CheckBox { Name = "cpoMarcarTodos", Text = "Marcar Todos", Location = new Point(10, 450), Size = new Size(150, 20) };
			cpoBrabevexRoot.Controls.AddRange(new Control[] { dgContratos, cpoMarcarTodos });
			btnBrabevexClearCtrls = Acao("btnBrabevexClearCtrls", " &Limpar", 622);
			btnBrabevexFinish = Acao("btnBrabevexFinish", "Selecionar", 722);
			Controls.AddRange(new Control[] { cpoBrabevexRoot, btnBrabevexClearCtrls, btnBrabevexFinish });
			Name = "ActSelecionarContratos";
			Text = "Seleção de Contratos";
			lblBrabevexFormLabel.Text = "Seleção de Contratos";
			ShowInTaskbar = false;
		}

		private LinkLabel Acao(string nome, string texto, int x)
		{
			return new LinkLabel { Name = nome, Text = texto, Location = new Point(x, 617), Size = new Size(80, 30), ImageList = Thread.Presentation.ImageList, ImageIndex = 6,
				ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight, LinkBehavior = LinkBehavior.HoverUnderline };
		}
	}
}
