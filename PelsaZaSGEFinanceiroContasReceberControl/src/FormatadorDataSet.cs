/*
 * Turns a loaded collection of receipt types into a one-table DataSet for the receivables
 * searches. It writes one row per type in the collection's enumeration order.
 */
using System.Data;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Control
{
	/// <summary>Result sets of the receivables searches.</summary>
	public static class FormatadorDataSet
	{
		/// <summary>One row per loaded receipt type (table "TiposRecebimentos").</summary>
		public static DataSet FormatarDataSetTipoRecebimento(TiposRecebimentos tipos)
		{
			DataTable tabela = new DataTable("TiposRecebimentos");
			tabela.Columns.Add("AutoId", typeof(int));
			tabela.Columns.Add("Codigo", typeof(string));
			tabela.Columns.Add("Descricao", typeof(string));
			tabela.Columns.Add("TipoOperacao", typeof(string));
			tabela.Columns.Add("Exportacao", typeof(bool));
			tabela.Columns.Add("Desconto", typeof(bool));
			tabela.Columns.Add("Juridico", typeof(bool));
			foreach (TipoRecebimento tipo in tipos)
				tabela.Rows.Add(tipo.AutoId, tipo.Codigo, tipo.Descricao, tipo.TipoOperacaoRecebimento, tipo.Exportacao, tipo.Desconto, tipo.Juridico);
			DataSet set = new DataSet();
			set.Tables.Add(tabela);
			return set;
		}
	}
}
