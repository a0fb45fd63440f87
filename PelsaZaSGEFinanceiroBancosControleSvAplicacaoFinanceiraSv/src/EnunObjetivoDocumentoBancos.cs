namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
	/// <summary>Operação de um documento bancário (DocumentoBancos.Operacao): 2 transferência entre contas, 3 pagamento.</summary>
	public static class EnunObjetivoDocumentoBancos
	{
		public const short TRANSFERENCIA = 2;
		public const short PAGAMENTO = 3;
	}
}
