/*
 * Typed collection of VagaEstacionamento objects with no extra filters, built on the given broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Coleção de VagaEstacionamento.</summary>
	public class VagasEstacionamento : BrabevexPersistentCollection<VagaEstacionamento>
	{
		public VagasEstacionamento(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
