namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Códigos do pacote "OfficeManager" que as telas levantam com o seu próprio texto (5: informação obrigatória, 6: operação não permitida).</summary>
	public enum Exceptions
	{
		InconsistenciaPropostaVenda = 6,
		EdicaoPropostaNaoPermitidaSituacao = 6,
		CorretorDesativado = 6,
		EXCEPTION_USER_EXCEPTIONL = 5,
		EXCEPTION_USER_EXCEPTIONM = 6,
		EXCEPTION_USER_EXCEPTIONH = 6
	}
}
