/*
 * Typed collection of GrupoRecebimentoPadrao records. It can filter by Modelo and sort by
 * Sequencial.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de GrupoRecebimentoPadrao.</summary>
	public class GruposRecebimentosPadroes : BrabevexPersistentCollection<GrupoRecebimentoPadrao>
	{
		public GruposRecebimentosPadroes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByModelo(params object[] args) { FilterBy(GrupoRecebimentoPadrao.Modelo_Name, args); }
		/// <summary>
		/// Sorting by Sequencial gives each model's entries in sequence order.
		/// </summary>
		public void SortBySequencial(params object[] args) { SortBy(GrupoRecebimentoPadrao.Sequencial_Name, args); }
	}
}
