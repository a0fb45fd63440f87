/*
 * Queryable set of ConsumoMHWTermoeletrica records whose two helpers add conditions on the entry
 * and sector fields by their shared name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Coleção de ConsumoMHWTermoeletrica.</summary>
	public class ConsumosMHWsTermoeletrica : BrabevexPersistentCollection<ConsumoMHWTermoeletrica>
	{
		public ConsumosMHWsTermoeletrica(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// args pass unchanged to the base FilterBy, so the caller supplies whatever value form
		/// that method accepts.
		/// </summary>
		public void FilterByLancamentoDiario(params object[] args) { FilterBy(ConsumoMHWTermoeletrica.LancamentoDiario_Name, args); }
		public void FilterBySetor(params object[] args) { FilterBy(ConsumoMHWTermoeletrica.Setor_Name, args); }
	}
}
