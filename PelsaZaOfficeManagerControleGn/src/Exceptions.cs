namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Códigos do pacote "OfficeManager" que as telas levantam com o seu próprio texto (6: operação não permitida).</summary>
	public enum Exceptions
	{
		InconsistenciaPropostaVenda = 6,
		EdicaoPropostaNaoPermitidaSituacao = 6,
		CorretorDesativado = 6
	}
}
