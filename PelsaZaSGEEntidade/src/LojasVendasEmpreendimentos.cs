/*
 * Typed collection of LojaVendaEmpreendimento. It can filter by Codigo and select Codigo or
 * Descricao, each wrapper forwarding its arguments unchanged.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de LojaVendaEmpreendimento.</summary>
	public class LojasVendasEmpreendimentos : BrabevexPersistentCollection<LojaVendaEmpreendimento>
	{
		public LojasVendasEmpreendimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(LojaVendaEmpreendimento.Codigo_Name, args); }
		public void SelectCodigo(params object[] args) { Select(LojaVendaEmpreendimento.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(LojaVendaEmpreendimento.Descricao_Name, args); }
	}
}
