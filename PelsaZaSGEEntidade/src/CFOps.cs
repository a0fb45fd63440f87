using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CFOp.</summary>
	public class CFOps : BrabevexPersistentCollection<CFOp>
	{
		public CFOps(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
