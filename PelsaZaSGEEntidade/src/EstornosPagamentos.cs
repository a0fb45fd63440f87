/*
 * Plain collection of EstornoPagamento; it adds no filter helpers to the base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de EstornoPagamento.</summary>
	public class EstornosPagamentos : BrabevexPersistentCollection<EstornoPagamento>
	{
		public EstornosPagamentos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
