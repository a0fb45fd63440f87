using System;
using System.Data;
using System.Windows.Forms;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Diálogo que lista as linhas de uma tabela (uma coluna por coluna da tabela); duplo clique escolhe a linha e fecha.</summary>
	public class FrmDialogoSelecaoLista : Form
	{
		private readonly ListView lista = new ListView();
		private DataRow selecionado;

		public FrmDialogoSelecaoLista(string titulo)
		{
			Text = titulo;
			Size = new System.Drawing.Size(700, 350);
			StartPosition = FormStartPosition.CenterParent;
			lista.Dock = DockStyle.Fill;
			lista.View = View.Details;
			lista.FullRowSelect = true;
			lista.DoubleClick += delegate
			{
				if (lista.SelectedItems.Count > 0)
				{
					selecionado = (DataRow)lista.SelectedItems[0].Tag;
					DialogResult = DialogResult.OK;
					Close();
				}
			};
			Controls.Add(lista);
		}

		public void Popular(DataTable tabela)
		{
			lista.Columns.Clear();
			lista.Items.Clear();
			foreach (DataColumn coluna in tabela.Columns)
				lista.Columns.Add(coluna.ColumnName, 100);
			foreach (DataRow linha in tabela.Rows)
			{
				ListViewItem item = new ListViewItem(Convert.ToString(linha[0]));
				for (int i = 1; i < tabela.Columns.Count; i++)
					item.SubItems.Add(Convert.ToString(linha[i]));
				item.Tag = linha;
				lista.Items.Add(item);
			}
		}

		/// <summary>A linha escolhida; null quando o diálogo foi fechado sem escolha.</summary>
		public DataRow ObterSelecionado()
		{
			return selecionado;
		}
	}
}
