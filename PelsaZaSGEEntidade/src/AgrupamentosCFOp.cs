/*
 * Typed collection of AgrupamentoCFOp records with no query helpers beyond the base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de AgrupamentoCFOp.</summary>
	public class AgrupamentosCFOp : BrabevexPersistentCollection<AgrupamentoCFOp>
	{
		public AgrupamentosCFOp(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
