namespace PelsaZa.OfficeManager.ControleGn
{
	/// <summary>Números das mensagens de erro do módulo "OfficeManager" (tabela brabevex_message).</summary>
	public enum OfficeManagerResourceErrors
	{
		ERRO_NOTA_FISCAL = 1
	}
}
