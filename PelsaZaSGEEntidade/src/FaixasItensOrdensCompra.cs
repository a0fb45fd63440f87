/*
 * Typed collection of FaixaItemOrdemCompra records.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de FaixaItemOrdemCompra.</summary>
	public class FaixasItensOrdensCompra : BrabevexPersistentCollection<FaixaItemOrdemCompra>
	{
		public FaixasItensOrdensCompra(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Narrows the collection on ItemEspecificado and forwards the caller's arguments to the
		/// base FilterBy as given.
		/// </summary>
		public void FilterByItemEspecificado(params object[] args) { FilterBy(FaixaItemOrdemCompra.ItemEspecificado_Name, args); }
	}
}
