/*
 * Typed collection of SituacaoTributariaB bound to a persistence broker, with no members of its
 * own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SituacaoTributariaB.</summary>
	public class SituacoesTributariasB : BrabevexPersistentCollection<SituacaoTributariaB>
	{
		public SituacoesTributariasB(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
