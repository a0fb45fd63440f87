/*
 * Queryable set of enthalpy rows whose two sort helpers, one on the pressure limit and one on the
 * temperature limit, forward their arguments to the base SortBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Coleção de TabelaValorEntalpia.</summary>
	public class TabelasValoresEntalpia : BrabevexPersistentCollection<TabelaValorEntalpia>
	{
		public TabelasValoresEntalpia(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// args pass unchanged to the base SortBy.
		/// </summary>
		public void SortByLimiteSuperiorPressao(params object[] args) { SortBy(TabelaValorEntalpia.LimiteSuperiorPressao_Name, args); }
		public void SortByLimiteSuperiorTemperatura(params object[] args) { SortBy(TabelaValorEntalpia.LimiteSuperiorTemperatura_Name, args); }
	}
}
