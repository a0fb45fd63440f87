/*
 * Collection of TabelaIRRF; its helpers hand DataInicioVigencia_Name or LimiteMaximo_Name and the
 * arguments to FilterBy or SortBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TabelaIRRF.</summary>
	public class TabelasIRRF : BrabevexPersistentCollection<TabelaIRRF>
	{
		public TabelasIRRF(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDataInicioVigencia(params object[] args) { FilterBy(TabelaIRRF.DataInicioVigencia_Name, args); }
		public void SortByDataInicioVigencia(params object[] args) { SortBy(TabelaIRRF.DataInicioVigencia_Name, args); }
		public void SortByLimiteMaximo(params object[] args) { SortBy(TabelaIRRF.LimiteMaximo_Name, args); }
	}
}
