/*
 * Typed collection of GrupoMateriais records with filter and sort helpers that forward to the base
 * class by field name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de GrupoMateriais.</summary>
	public class GruposMateriais : BrabevexPersistentCollection<GrupoMateriais>
	{
		public GruposMateriais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEstrutura(params object[] args) { FilterBy(GrupoMateriais.Estrutura_Name, args); }
		/// <summary>
		/// Sorting on Estrutura orders the groups by their structure code.
		/// </summary>
		public void SortByEstrutura(params object[] args) { SortBy(GrupoMateriais.Estrutura_Name, args); }
		public void FilterByGrupoPai(params object[] args) { FilterBy(GrupoMateriais.GrupoPai_Name, args); }
	}
}
