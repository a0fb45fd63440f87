/*
 * Gathers the string names that let the code filling data sets and the code reading them agree on
 * tables and columns. Being const, each value is copied into calling assemblies at compile time,
 * so a changed value reaches callers only after they are rebuilt.
 */
namespace PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn
{
	/// <summary>Names of the tables and columns of the data sets the service reports hand to their layouts.</summary>
	public static class DefinicaoTabelas
	{
		public const string TABELA_RESULT = "Result";
		public const string TABELA_SERVICOS = "Servicos";
		public const string TABELA_OS = "OS";
		public const string TABELA_PERIODOS = "Periodos";
		public const string TABELA_PRECOS = "Precos";
		/// <summary>
		/// Same text as COLUNA_QUANTIDADE, just as TABELA_VALOR matches COLUNA_VALOR; each constant
		/// in these pairs can still be changed on its own.
		/// </summary>
		public const string TABELA_QUANTIDADE = "Quantidade";
		public const string TABELA_VALOR = "Valor";

		public const string COLUNA_CODIGO = "Codigo";
		public const string COLUNA_AJUSTE = "Ajuste";
		public const string COLUNA_CENTRO_RESULTADO = "CentroResultado";
		public const string COLUNA_CLIENTE = "Cliente";
		public const string COLUNA_CREDOR = "Credor";
		public const string COLUNA_FECHAMENTO = "Fechamento";
		public const string COLUNA_IMPOSTO = "Imposto";
		public const string COLUNA_OBSERVACAO = "Observacao";
		public const string COLUNA_PAGAMENTO = "Pagamento";
		public const string COLUNA_QUANTIDADE = "Quantidade";
		public const string COLUNA_TAXA = "Taxa";
		public const string COLUNA_VALOR = "Valor";
		public const string COLUNA_VALOR_COM_TAXA = "ValorComTaxa";
	}
}
