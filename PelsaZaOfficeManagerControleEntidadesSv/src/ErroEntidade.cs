/*
 * Immutable result of classifying a database error: a type code from ControleErrosEntidades, plus
 * the dependent table and column for reference errors, empty otherwise.
 */
namespace PelsaZa.OfficeManager.ControleEntidadesSv
{
	public class ErroEntidade
	{
		private int tipo;
		private string tabela;
		private string coluna;

		public int Tipo
		{
			get{return this.tipo;}
		}

		public string NomeTabela
		{
			get{return this.tabela;}
		}

		public string NomeColuna
		{
			get{return this.coluna;}
		}

		public ErroEntidade(int tipo, string tabela, string coluna)
		{
			this.tipo = tipo;
			this.tabela = tabela;
			this.coluna = coluna;
		}
	}
}
