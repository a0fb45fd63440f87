using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoSerieRecebimento.</summary>
	public class TiposSeriesRecebimentos : BrabevexPersistentCollection<TipoSerieRecebimento>
	{
		public TiposSeriesRecebimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(TipoSerieRecebimento.Codigo_Name, args); }
	}
}
