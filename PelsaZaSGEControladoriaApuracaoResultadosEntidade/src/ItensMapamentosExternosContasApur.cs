/*
 * Collection of ItemMapeamentoExternoContasApuracao. FilterByMapeamento(m) calls FilterBy with
 * "Mapeamento" and an array holding m, which selects the items of one mapping.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de ItemMapeamentoExternoContasApuracao.</summary>
	public class ItensMapamentosExternosContasApur : BrabevexPersistentCollection<ItemMapeamentoExternoContasApuracao>
	{
		public ItensMapamentosExternosContasApur(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByMapeamento(params object[] args) { FilterBy(ItemMapeamentoExternoContasApuracao.Mapeamento_Name, args); }
	}
}
