namespace PelsaZa.OfficeManager.ControleSv
{
	/// <summary>Códigos do pacote de erros "OfficeManager" (tabela de exceções).</summary>
	public enum Exceptions
	{
		OM_RuleError = 2
	}
}
