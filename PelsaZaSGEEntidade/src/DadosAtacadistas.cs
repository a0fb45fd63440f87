/*
 * Typed collection of DadoAtacadista; it declares no filter, select or sort helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DadoAtacadista.</summary>
	public class DadosAtacadistas : BrabevexPersistentCollection<DadoAtacadista>
	{
		public DadosAtacadistas(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
