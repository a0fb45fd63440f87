using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ModeloRecebimento.</summary>
	public class ModelosRecebimentos : BrabevexPersistentCollection<ModeloRecebimento>
	{
		public ModelosRecebimentos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
