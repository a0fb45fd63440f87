using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de LoteProducao.</summary>
	public class LotesProducao : BrabevexPersistentCollection<LoteProducao>
	{
		public LotesProducao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
