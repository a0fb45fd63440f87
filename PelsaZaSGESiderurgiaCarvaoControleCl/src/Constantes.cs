namespace PelsaZa.SGE.Siderurgia.Carvao.ControleCl
{
	/// <summary>Names the charcoal screens share: the message package of the ticket's client checks.</summary>
	public static class Constantes
	{
		public const string PACOTE_MENSAGENS_ERRO = "TicketCl";
	}
}
