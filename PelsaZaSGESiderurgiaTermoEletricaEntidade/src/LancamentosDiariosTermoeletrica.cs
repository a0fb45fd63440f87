/*
 * Queryable set of daily entries; FilterByData forwards its arguments to the base FilterBy on the
 * Data field, so callers can select entries by date.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Coleção de LancamentoDiarioTermoeletrica.</summary>
	public class LancamentosDiariosTermoeletrica : BrabevexPersistentCollection<LancamentoDiarioTermoeletrica>
	{
		public LancamentosDiariosTermoeletrica(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByData(params object[] args) { FilterBy(LancamentoDiarioTermoeletrica.Data_Name, args); }
	}
}
