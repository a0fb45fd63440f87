/*
 * Typed collection of TesteItem whose helpers pass a column name and their arguments to the base
 * FilterBy and SortBy. AutoId_Name is inherited from the base object class, because TesteItem does
 * not declare it.
 */
using Brabevex.Server.Persistence;

namespace SGE.Tests.Entidade
{
	public class TesteItens : BrabevexPersistentCollection<TesteItem>
	{
		public TesteItens(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(TesteItem.Codigo_Name, args); }
		public void FilterByValor(params object[] args) { FilterBy(TesteItem.Valor_Name, args); }
		public void FilterByAtivo(params object[] args) { FilterBy(TesteItem.Ativo_Name, args); }
		public void FilterByGrupo(params object[] args) { FilterBy(TesteItem.Grupo_Name, args); }
		public void FilterByAutoId(params object[] args) { FilterBy(TesteItem.AutoId_Name, args); }
		public void SortByValor(params object[] args) { SortBy(TesteItem.Valor_Name, args); }
		public void SortByCodigo(params object[] args) { SortBy(TesteItem.Codigo_Name, args); }
	}
}
