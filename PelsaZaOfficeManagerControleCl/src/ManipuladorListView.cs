using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Preenche um ListView com linhas de dados: a coluna 0 é a da marcação, a coluna k mostra o campo k-1 da linha (Tag = a linha).</summary>
	public class ManipuladorListView
	{
		private readonly ListView lista;
		private readonly DataRowCollection linhas;
		private readonly System.Collections.Generic.Dictionary<int, string> formatos = new System.Collections.Generic.Dictionary<int, string>();
		private readonly System.Collections.Generic.Dictionary<int, Tuple<IFormatProvider, string>> compostos = new System.Collections.Generic.Dictionary<int, Tuple<IFormatProvider, string>>();

		public ManipuladorListView(ListView lista, DataRowCollection linhas)
		{
			this.lista = lista;
			this.linhas = linhas;
		}

		public ManipuladorListView(ListView lista) : this(lista, null) { }

		/// <summary>Whether some item of the list shows the value in the column (0 = the item's own text).</summary>
		public bool Existe(int coluna, string valor)
		{
			foreach (ListViewItem item in lista.Items)
				if (coluna < item.SubItems.Count && item.SubItems[coluna].Text == valor)
					return true;
			return false;
		}

		public void AssociarDados()
		{
			lista.BeginUpdate();
			foreach (DataRow linha in linhas)
			{
				ListViewItem item = new ListViewItem("");
				item.Tag = linha;
				for (int k = 1; k < lista.Columns.Count && k - 1 < linha.Table.Columns.Count; k++)
					item.SubItems.Add(Formatar(k, linha[k - 1]));
				lista.Items.Add(item);
			}
			lista.EndUpdate();
		}

		/// <summary>The list column shows its dates as dd/MM/yyyy (AssociarDados).</summary>
		public void RegistrarFormatadorData(int coluna)
		{
			formatos[coluna] = "dd/MM/yyyy";
		}

		/// <summary>The list column shows its values as money, two decimals (AssociarDados).</summary>
		public void RegistrarFormatadorMoeda(int coluna)
		{
			formatos[coluna] = "N2";
		}

		/// <summary>The list column shows its values by the composite format (e.g. "{0:d}") in the provider's culture (AssociarDados).</summary>
		public void RegistrarFormatador(int coluna, IFormatProvider provedor, string formato)
		{
			compostos[coluna] = new Tuple<IFormatProvider, string>(provedor, formato);
		}

		private string Formatar(int coluna, object valor)
		{
			Tuple<IFormatProvider, string> composto;
			if (valor != null && valor != DBNull.Value && compostos.TryGetValue(coluna, out composto))
				return string.Format(composto.Item1, composto.Item2, valor);
			string formato;
			IFormattable formatavel = valor as IFormattable;
			return formatavel != null && formatos.TryGetValue(coluna, out formato) ? formatavel.ToString(formato, null) : Convert.ToString(valor);
		}

		public void AlternarCorLinhas()
		{
			for (int i = 0; i < lista.Items.Count; i++)
				lista.Items[i].BackColor = i % 2 == 0 ? lista.BackColor : Color.WhiteSmoke;
		}

		public void MarcarTudo(bool marcar)
		{
			foreach (ListViewItem item in lista.Items)
				item.Checked = marcar;
		}
	}
}
