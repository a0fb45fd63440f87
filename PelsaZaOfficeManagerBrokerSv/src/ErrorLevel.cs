namespace PelsaZa.OfficeManager.BrokerSv
{
	/// <summary>Números das mensagens genéricas do módulo OfficeManager.</summary>
	public static class ErrorLevel
	{
		public const int Erro = 1;
	}
}
