/*
 * Queryable set of stoppages; FilterByLancamentoDiario narrows it to the stoppages of the given
 * daily entries through the shared field name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Coleção de ParadaTermoeletrica.</summary>
	public class ParadasTermoeletrica : BrabevexPersistentCollection<ParadaTermoeletrica>
	{
		public ParadasTermoeletrica(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByLancamentoDiario(params object[] args) { FilterBy(ParadaTermoeletrica.LancamentoDiario_Name, args); }
	}
}
