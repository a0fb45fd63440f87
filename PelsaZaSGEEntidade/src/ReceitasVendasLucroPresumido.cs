/*
 * Collection of ReceitaVendaLucroPresumido offering one typed helper, FilterByPeriodo, which
 * forwards its arguments to FilterBy with the Periodo key.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ReceitaVendaLucroPresumido.</summary>
	public class ReceitasVendasLucroPresumido : BrabevexPersistentCollection<ReceitaVendaLucroPresumido>
	{
		public ReceitasVendasLucroPresumido(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodo(params object[] args) { FilterBy(ReceitaVendaLucroPresumido.Periodo_Name, args); }
	}
}
