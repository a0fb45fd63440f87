/*
 * Typed collection of DiaVencimentoCliente; callers can filter by client and sort by due day, and
 * both helpers pass their arguments on to the inherited FilterBy and SortBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DiaVencimentoCliente.</summary>
	public class DiasVencimentosCliente : BrabevexPersistentCollection<DiaVencimentoCliente>
	{
		public DiasVencimentosCliente(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByClienteVencimento(params object[] args) { FilterBy(DiaVencimentoCliente.ClienteVencimento_Name, args); }
		public void SortByDiaVencimento(params object[] args) { SortBy(DiaVencimentoCliente.DiaVencimento_Name, args); }
	}
}
