/*
 * Typed collection of SituacaoTributariaA bound to a persistence broker, with no members of its
 * own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SituacaoTributariaA.</summary>
	public class SituacoesTributariasA : BrabevexPersistentCollection<SituacaoTributariaA>
	{
		public SituacoesTributariasA(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
