/*
 * Typed collection of FreteVigente whose helpers pass the entity's field names to FilterBy, SortBy
 * and Select, so a caller can restrict by freight table and date, order by DataVigencia and pick
 * out the Valor and DataVigencia fields.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de FreteVigente.</summary>
	public class FretesVigentes : BrabevexPersistentCollection<FreteVigente>
	{
		public FretesVigentes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFrete(params object[] args) { FilterBy(FreteVigente.Frete_Name, args); }
		public void FilterByDataVigencia(params object[] args) { FilterBy(FreteVigente.DataVigencia_Name, args); }
		public void SortByDataVigencia(params object[] args) { SortBy(FreteVigente.DataVigencia_Name, args); }
		public void SelectValor(params object[] args) { Select(FreteVigente.Valor_Name, args); }
		public void SelectDataVigencia(params object[] args) { Select(FreteVigente.DataVigencia_Name, args); }
	}
}
