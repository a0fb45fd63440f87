/*
 * Collection of TotalNatureza whose single helper filters by the owning daily closing through
 * FilterBy and FechamentoDiarioTotal_Name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Coleção de TotalNatureza.</summary>
	public class TotaisNaturezas : BrabevexPersistentCollection<TotalNatureza>
	{
		public TotaisNaturezas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFechamentoDiarioTotal(params object[] args) { FilterBy(TotalNatureza.FechamentoDiarioTotal_Name, args); }
	}
}
