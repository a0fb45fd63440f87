namespace Brabevex.Server.Persistence
{
	/// <summary>Comparison operators a FilterByX may take in place of the operator text.</summary>
	public enum EnumComparadores
	{
		Igual = 0,
		Diferente = 1
	}
}
