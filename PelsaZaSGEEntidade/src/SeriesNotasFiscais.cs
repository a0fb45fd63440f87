/*
 * Collection of SerieNotaFiscal records. Three filter helpers and one sort helper each forward
 * their arguments unchanged to the base FilterBy or SortBy, together with the record's name
 * constant. This keeps the field names the queries use tied to the names the record's accessors
 * use.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SerieNotaFiscal.</summary>
	public class SeriesNotasFiscais : BrabevexPersistentCollection<SerieNotaFiscal>
	{
		public SeriesNotasFiscais(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByConfiguracaoNotaFiscal(params object[] args) { FilterBy(SerieNotaFiscal.ConfiguracaoNotaFiscal_Name, args); }
		public void FilterByEntradaSaida(params object[] args) { FilterBy(SerieNotaFiscal.EntradaSaida_Name, args); }
		public void SortBySerie(params object[] args) { SortBy(SerieNotaFiscal.Serie_Name, args); }
		public void FilterByNumeradorAutomatico(params object[] args) { FilterBy(SerieNotaFiscal.NumeradorAutomatico_Name, args); }
	}
}
