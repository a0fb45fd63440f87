/*
 * Typed collection of TesteGrupo whose helpers pass the Nome column name to the base FilterBy and
 * Select.
 */
using Brabevex.Server.Persistence;

namespace SGE.Tests.Entidade
{
	public class TesteGrupos : BrabevexPersistentCollection<TesteGrupo>
	{
		public TesteGrupos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByNome(params object[] args) { FilterBy(TesteGrupo.Nome_Name, args); }
		public void SelectNome(params object[] args) { Select(TesteGrupo.Nome_Name, args); }
	}
}
