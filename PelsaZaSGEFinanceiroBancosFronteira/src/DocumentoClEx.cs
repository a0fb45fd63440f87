namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Mensagens do módulo "DocumentoCl" que a tela levanta.</summary>
	public enum DocumentoClEx
	{
		/// <summary>A operação de um documento gravado não pode ser trocada (DocumentoCl 1).</summary>
		MSGE_IMPOSSIVEL_ALTERAR_OPERACAO = 1
	}
}
