/*
 * Query collection of ContaContabilGrupoNatureza. Its only filter is FilterByGrupo, which forwards
 * its arguments to FilterBy on the Grupo column.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Entidade
{
	/// <summary>Coleção de ContaContabilGrupoNatureza.</summary>
	public class ContasContabeisGruposNaturezas : BrabevexPersistentCollection<ContaContabilGrupoNatureza>
	{
		public ContasContabeisGruposNaturezas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByGrupo(params object[] args) { FilterBy(ContaContabilGrupoNatureza.Grupo_Name, args); }
	}
}
