using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SerieNotaFiscal.</summary>
	public class SeriesNotasFiscais : BrabevexPersistentCollection<SerieNotaFiscal>
	{
		public SeriesNotasFiscais(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
