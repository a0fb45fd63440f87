namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Números das mensagens do módulo "OfficeManager" (tabela brabevex_message).</summary>
	public enum OfficeManagerEvents
	{
		FilterWithInvalidValue = 1,
		PersistenceNotImplemented = 2
	}
}
