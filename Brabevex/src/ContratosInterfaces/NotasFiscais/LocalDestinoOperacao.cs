namespace Brabevex.ContratosInterfaces.NotasFiscais
{
	/// <summary>idDest: where the operation goes (same state, another state, abroad).</summary>
	public enum LocalDestinoOperacao
	{
		OPERACAO_INTERNA = 1,
		OPERACAO_INTERESTADUAL = 2,
		OPERACAO_EXTERIOR = 3
	}
}
