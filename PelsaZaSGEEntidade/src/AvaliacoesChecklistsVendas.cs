/*
 * Typed collection of AvaliacaoChecklistVenda rows with no helpers beyond those of the base
 * collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de AvaliacaoChecklistVenda.</summary>
	public class AvaliacoesChecklistsVendas : BrabevexPersistentCollection<AvaliacaoChecklistVenda>
	{
		public AvaliacoesChecklistsVendas(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
