using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de LojaVendaEmpreendimento.</summary>
	public class LojasVendasEmpreendimentos : BrabevexPersistentCollection<LojaVendaEmpreendimento>
	{
		public LojasVendasEmpreendimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectDescricao(params object[] args) { Select(LojaVendaEmpreendimento.Descricao_Name, args); }
	}
}
