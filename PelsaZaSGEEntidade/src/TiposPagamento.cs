/*
 * Typed collection of TipoPagamento objects; it filters by the Egresso key or through the base
 * FilterByAutoId.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoPagamento.</summary>
	public class TiposPagamento : BrabevexPersistentCollection<TipoPagamento>
	{
		public TiposPagamento(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEgresso(params object[] args) { FilterBy(TipoPagamento.Egresso_Name, args); }
		public void FilterByAutoID(params object[] args) { FilterByAutoId(args); }
	}
}
