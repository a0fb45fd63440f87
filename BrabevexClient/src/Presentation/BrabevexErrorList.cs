namespace Brabevex.Client.Presentation
{
	/// <summary>Numbers of the client's messages (package BrabevexCl) that screens raise by name.</summary>
	public enum BrabevexErrorList
	{
		/// <summary>An unexpected failure in a screen's own handler ("Erro desconhecido").</summary>
		BrabevexAuxFormRaise = 36
	}
}
