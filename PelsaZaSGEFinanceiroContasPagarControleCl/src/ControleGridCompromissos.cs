using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Financeiro.ContasPagar.ControleCl
{
	/// <summary>
	/// The commitments grid of the payables reports (a ListView: column 0 the mark, 1 the commitment id, then creditor, document,
	/// instalment, due date, value, situation). Its search opens ActAcaoSelecaoDocumento, which hands back the commitments chosen
	/// (XML of a DataSet, one row each) and the filters typed (BrabevexHashTable text) in the opener's activation values.
	/// </summary>
	public class ControleGridCompromissos
	{
		public const string DOCUMENTOS_SELECIONADOS = "PelsaZa.SGE.ContasPagar.ActAcaoSelecaoDocumento.DocumentosSelecionados";
		public const string FILTROS = "PelsaZa.SGE.ContasPagar.ActAcaoSelecaoDocumento.Filtros";
		public const int COLUNA_ID = 1;

		private readonly ListView grid;

		public ControleGridCompromissos(ListView grid)
		{
			this.grid = grid;
		}

		/// <summary>The grid's columns; with marcacao each row gets a check box (ObterIdCompromissos(true) reads the marked ones).</summary>
		public void IniciarGridCompromissos(bool marcacao)
		{
			grid.Clear();
			grid.View = View.Details;
			grid.FullRowSelect = true;
			grid.CheckBoxes = marcacao;
			grid.Columns.Add(String.Empty, 20, HorizontalAlignment.Left);
			grid.Columns.Add("AutoId", 0, HorizontalAlignment.Left);
			grid.Columns.Add("Credor", 220, HorizontalAlignment.Left);
			grid.Columns.Add("Documento", 120, HorizontalAlignment.Left);
			grid.Columns.Add("Parcela", 50, HorizontalAlignment.Right);
			grid.Columns.Add("Vencimento", 90, HorizontalAlignment.Right);
			grid.Columns.Add("Valor", 100, HorizontalAlignment.Right);
			grid.Columns.Add("Situação", 110, HorizontalAlignment.Left);
		}

		/// <summary>
		/// Opens the selection of commitments; the ones chosen are added to the grid (each once) and the filters typed there are
		/// returned (empty when the selection was closed without choosing).
		/// </summary>
		public BrabevexHashTable ExecutarPesquisa(BrabevexThreadContext thread, IBrabevexFormComponent form)
		{
			BrabevexHashTable valores = form.ActivationInfo.CustomValue;
			valores.Remove(DOCUMENTOS_SELECIONADOS);
			valores.Remove(FILTROS);
			BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("", "ActAcaoSelecaoDocumento", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira",
				"ActAcaoSelecaoDocumento", "", "Seleção de Compromissos"), null, form, thread);
			BrabevexHashTable filtros = UtilidadesGn.Desserializar(Convert.ToString(valores[FILTROS]));
			AcrescentarCompromissos(UtilidadesGn.XMLParaDataSet(Convert.ToString(valores[DOCUMENTOS_SELECIONADOS])));
			valores.Remove(DOCUMENTOS_SELECIONADOS);
			valores.Remove(FILTROS);
			return filtros;
		}

		/// <summary>Adds the rows of the set's first table (AutoId first, then the shown columns) not yet in the grid.</summary>
		public void AcrescentarCompromissos(DataSet compromissos)
		{
			if (compromissos.Tables.Count == 0)
				return;
			ManipuladorListView manipulador = new ManipuladorListView(grid);
			foreach (DataRow linha in compromissos.Tables[0].Rows)
			{
				string id = Convert.ToString(linha[0]);
				if (manipulador.Existe(COLUNA_ID, id))
					continue;
				ListViewItem item = new ListViewItem(String.Empty);
				item.Tag = linha;
				for (int k = 0; k < linha.Table.Columns.Count && k + 1 < grid.Columns.Count; k++)
					item.SubItems.Add(Formatar(linha[k]));
				grid.Items.Add(item);
			}
			manipulador.AlternarCorLinhas();
		}

		/// <summary>The grid's commitment ids (table "Compromissos", column AutoId); somenteMarcados keeps the checked rows only.</summary>
		public DataSet ObterIdCompromissos(bool somenteMarcados)
		{
			DataSet ids = new DataSet("IdCompromissos");
			DataTable tabela = ids.Tables.Add("Compromissos");
			tabela.Columns.Add("AutoId", typeof(int));
			foreach (ListViewItem item in grid.Items)
				if (!somenteMarcados || item.Checked)
					tabela.Rows.Add(Convert.ToInt32(item.SubItems[COLUNA_ID].Text));
			return ids;
		}

		private static string Formatar(object valor)
		{
			if (valor is DateTime)
				return ((DateTime)valor).ToString("dd/MM/yyyy");
			if (valor is decimal)
				return ((decimal)valor).ToString("N2");
			return Convert.ToString(valor);
		}
	}
}
