/*
 * Query helpers for a collection of AgendamentoVendaAtendimento. Each method forwards the caller's
 * arguments unchanged to the base FilterBy or SortBy, paired with the key constant of that entity,
 * so a key renamed there carries over to these helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de AgendamentoVendaAtendimento.</summary>
	public class AgendamentosVendasAtendimentos : BrabevexPersistentCollection<AgendamentoVendaAtendimento>
	{
		public AgendamentosVendasAtendimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The params array reaches FilterBy as one object[]; how many values it takes and what
		/// they mean is decided by the base class, not here.
		/// </summary>
		public void FilterByAtendimento(params object[] args) { FilterBy(AgendamentoVendaAtendimento.Atendimento_Name, args); }
		public void FilterByFunilVenda(params object[] args) { FilterBy(AgendamentoVendaAtendimento.FunilVenda_Name, args); }
		public void FilterByTipoAgendamento(params object[] args) { FilterBy(AgendamentoVendaAtendimento.TipoAgendamento_Name, args); }
		public void FilterByDataAgendamento(params object[] args) { FilterBy(AgendamentoVendaAtendimento.DataAgendamento_Name, args); }
		public void SortByDataAgendamento(params object[] args) { SortBy(AgendamentoVendaAtendimento.DataAgendamento_Name, args); }
	}
}
