using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Situação do ticket de carvão (Ticket.Situacao): B aberto, F pronto para faturar, Z faturado.</summary>
	public class SituacaoTicket : BrabevexAppObjectSv
	{
		public SituacaoTicket() : base(
			"B", "Aberto",
			"F", "Pronto para faturar",
			"Z", "Faturado") { }
	}
}
