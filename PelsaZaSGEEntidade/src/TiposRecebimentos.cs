using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoRecebimento.</summary>
	public class TiposRecebimentos : BrabevexPersistentCollection<TipoRecebimento>
	{
		public TiposRecebimentos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
