/*
 * Typed collection of ValorFixo. Its filter and sort helpers pass ValorFixo's key constants to
 * FilterBy and SortBy, so they stay tied to the same keys that the entity's properties read and
 * write.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ValorFixo.</summary>
	public class ValoresFixos : BrabevexPersistentCollection<ValorFixo>
	{
		public ValoresFixos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFinalidade(params object[] args) { FilterBy(ValorFixo.Finalidade_Name, args); }
		public void FilterByDataInicioVigencia(params object[] args) { FilterBy(ValorFixo.DataInicioVigencia_Name, args); }
		public void SortByDataInicioVigencia(params object[] args) { SortBy(ValorFixo.DataInicioVigencia_Name, args); }
	}
}
