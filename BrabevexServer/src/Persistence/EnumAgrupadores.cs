namespace Brabevex.Server.Persistence
{
	/// <summary>
	/// Grouping arguments of the 6-argument FilterByX form: Inicio/Fim as the open/close parenthesis counts (0 and 1),
	/// And/Or as its logic connector.
	/// </summary>
	public enum EnumAgrupadores
	{
		Inicio = 0,
		Fim = 1,
		And = 2,
		Or = 3
	}
}
