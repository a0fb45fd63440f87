/*
 * Typed collection of CorrecaoGrupoRecebimento rows on a persistence broker, with no filter or
 * sort helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CorrecaoGrupoRecebimento.</summary>
	public class CorrecoesGruposRecebimentos : BrabevexPersistentCollection<CorrecaoGrupoRecebimento>
	{
		public CorrecoesGruposRecebimentos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
