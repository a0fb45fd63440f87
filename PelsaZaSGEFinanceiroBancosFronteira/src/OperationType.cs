namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Operação de um documento bancário (DocumentoBancos.Operacao), com os códigos da enumeração ObjetivoDocumentoBancos.
	/// Apropriacao, Aplicacao e Emprestimo não têm código nessa enumeração: nenhum documento os traz.
	/// </summary>
	public enum OperationType : short
	{
		DevolucaoCliente = 0,
		DevolucaoCredor = 1,
		Contrapartida = 2,
		Pagamento = 3,
		Recebimento = 6,
		Reapresentacao = 8,
		Apropriacao = -1,
		Aplicacao = -2,
		Emprestimo = -3
	}
}
