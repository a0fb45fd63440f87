/*
 * Typed collection of SituacaoAplicacao bound to a persistence broker, with no members of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SituacaoAplicacao.</summary>
	public class SituacoesAplicacao : BrabevexPersistentCollection<SituacaoAplicacao>
	{
		public SituacoesAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
