namespace PelsaZa.OfficeManager.BANCOS
{
	/// <summary>Operações de um documento bancário que as telas testam (códigos de ObjetivoDocumentoBancos).</summary>
	public enum OperacaoBanco
	{
		Pagamentos = 3,
		Estorno = 9
	}
}
