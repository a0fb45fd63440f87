/*
 * Collection of TabelaINSS; its helpers pass DataInicioVigencia_Name or ValorMaximo_Name with the
 * caller's arguments to FilterBy or SortBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TabelaINSS.</summary>
	public class TabelasINSS : BrabevexPersistentCollection<TabelaINSS>
	{
		public TabelasINSS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDataInicioVigencia(params object[] args) { FilterBy(TabelaINSS.DataInicioVigencia_Name, args); }
		public void SortByDataInicioVigencia(params object[] args) { SortBy(TabelaINSS.DataInicioVigencia_Name, args); }
		public void SortByValorMaximo(params object[] args) { SortBy(TabelaINSS.ValorMaximo_Name, args); }
	}
}
