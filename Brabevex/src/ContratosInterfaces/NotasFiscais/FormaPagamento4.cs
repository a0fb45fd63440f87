namespace Brabevex.ContratosInterfaces.NotasFiscais
{
	/// <summary>tPag of layout 4.00 (the codes written as they are).</summary>
	public enum FormaPagamento4
	{
		BOLETO_BANCARIO = 15,
		SEM_PAGAMENTO = 90,
		OUTROS = 99
	}
}
