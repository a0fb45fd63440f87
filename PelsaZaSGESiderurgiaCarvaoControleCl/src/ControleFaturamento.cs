using System.Windows.Forms;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleCl
{
	/// <summary>Apoio de tela do faturamento de carvão: colunas da grade de notas complementares.</summary>
	public class ControleFaturamento
	{
		/// <summary>
		/// Põe na grade (coluna 0 = marcação) as colunas das notas complementares, na ordem das colunas que a operação
		/// RecuperarNotas1177 devolve: Nota, Série, Emissão, Fornecedor, Valor e o AutoId (oculto).
		/// </summary>
		public void MontarGridNotas(ListView grid)
		{
			while (grid.Columns.Count > 1)
				grid.Columns.RemoveAt(grid.Columns.Count - 1);
			grid.Columns.Add("Nota", 80, HorizontalAlignment.Left);
			grid.Columns.Add("Série", 50, HorizontalAlignment.Left);
			grid.Columns.Add("Emissão", 100, HorizontalAlignment.Left);
			grid.Columns.Add("Fornecedor", 250, HorizontalAlignment.Left);
			grid.Columns.Add("Valor", 120, HorizontalAlignment.Right);
			grid.Columns.Add("AutoId Nota", 0, HorizontalAlignment.Right);
			grid.CheckBoxes = true;
		}
	}
}
