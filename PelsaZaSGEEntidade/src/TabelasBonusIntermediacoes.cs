using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TabelaBonusIntermediacao.</summary>
	public class TabelasBonusIntermediacoes : BrabevexPersistentCollection<TabelaBonusIntermediacao>
	{
		public TabelasBonusIntermediacoes(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
