using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Carrega um TreeView com as linhas da primeira tabela do conjunto: colunas Id, IdPai (vazio ou sem pai na tabela = raiz) e Descricao.</summary>
	public class ManipuladorTreeView
	{
		private readonly DataSet dados;
		private readonly TreeView arvore;

		public ManipuladorTreeView(DataSet dados, TreeView arvore)
		{
			this.dados = dados;
			this.arvore = arvore;
		}

		public void CarregarTreeView()
		{
			arvore.BeginUpdate();
			arvore.Nodes.Clear();
			if (dados != null && dados.Tables.Count > 0)
			{
				DataTable tabela = dados.Tables[0];
				Dictionary<string, TreeNode> nos = new Dictionary<string, TreeNode>();
				foreach (DataRow linha in tabela.Rows)
					nos[Convert.ToString(linha["Id"])] = new TreeNode(Convert.ToString(linha["Descricao"])) { Tag = linha };
				foreach (DataRow linha in tabela.Rows)
				{
					TreeNode pai;
					TreeNode no = nos[Convert.ToString(linha["Id"])];
					if (nos.TryGetValue(Convert.ToString(linha["IdPai"]), out pai) && pai != no)
						pai.Nodes.Add(no);
					else
						arvore.Nodes.Add(no);
				}
			}
			arvore.EndUpdate();
		}
	}
}
