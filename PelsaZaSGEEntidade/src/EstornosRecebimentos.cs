/*
 * Collection of EstornoRecebimento. Its two helpers hand their arguments to FilterBy under either
 * the receipt key or the reversal date key.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de EstornoRecebimento.</summary>
	public class EstornosRecebimentos : BrabevexPersistentCollection<EstornoRecebimento>
	{
		public EstornosRecebimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByRecebimentoEstorno(params object[] args) { FilterBy(EstornoRecebimento.RecebimentoEstorno_Name, args); }
		public void FilterByDataEstorno(params object[] args) { FilterBy(EstornoRecebimento.DataEstorno_Name, args); }
	}
}
