using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ParcelaGrupoRecebimento.</summary>
	public class ParcelasGruposRecebimentos : BrabevexPersistentCollection<ParcelaGrupoRecebimento>
	{
		public ParcelasGruposRecebimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByGrupoRecebimentoOrigem(params object[] args) { FilterBy(ParcelaGrupoRecebimento.GrupoRecebimentoOrigem_Name, args); }
	}
}
