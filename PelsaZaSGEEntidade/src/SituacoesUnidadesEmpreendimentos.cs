/*
 * Typed collection of SituacaoUnidadeEmpreendimento tied to a persistence broker, adding nothing
 * beyond the constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SituacaoUnidadeEmpreendimento.</summary>
	public class SituacoesUnidadesEmpreendimentos : BrabevexPersistentCollection<SituacaoUnidadeEmpreendimento>
	{
		public SituacoesUnidadesEmpreendimentos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
