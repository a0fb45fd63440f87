namespace Brabevex
{
	/// <summary>Message numbers of package BrabevexCl by another version's name: UnknowException = 36 ("Erro desconhecido").</summary>
	public enum BrabevexExceptionCl
	{
		UnknowException = 36
	}
}
