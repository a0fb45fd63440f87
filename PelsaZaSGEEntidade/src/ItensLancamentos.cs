using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItemLancamento.</summary>
	public class ItensLancamentos : BrabevexPersistentCollection<ItemLancamento>
	{
		public ItensLancamentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByLancamentoDono(params object[] args) { FilterBy(ItemLancamento.LancamentoDono_Name, args); }
		public void FilterByContaCredito(params object[] args) { FilterBy(ItemLancamento.ContaCredito_Name, args); }
		public void FilterByContaDebito(params object[] args) { FilterBy(ItemLancamento.ContaDebito_Name, args); }
		public void SelectContaCredito(params object[] args) { Select(ItemLancamento.ContaCredito_Name, args); }
		public void SelectContaDebito(params object[] args) { Select(ItemLancamento.ContaDebito_Name, args); }
	}
}
