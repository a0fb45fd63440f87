/*
 * Typed collection of ElementoAnalisadoTicketPA with filters on the ticket and on the analysed
 * element, each passing the caller's arguments to FilterBy along with the entity's field name
 * constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de ElementoAnalisadoTicketPA.</summary>
	public class ElementosAnalisadosTicketPA : BrabevexPersistentCollection<ElementoAnalisadoTicketPA>
	{
		public ElementosAnalisadosTicketPA(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByTicket(params object[] args) { FilterBy(ElementoAnalisadoTicketPA.Ticket_Name, args); }
		public void FilterByElementoQuimicoAnalisado(params object[] args) { FilterBy(ElementoAnalisadoTicketPA.ElementoQuimicoAnalisado_Name, args); }
	}
}
