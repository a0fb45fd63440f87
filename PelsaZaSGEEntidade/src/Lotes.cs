/*
 * Wraps queries over Lote records. Each method fixes one Lote field name and forwards the caller's
 * arguments unchanged to the base collection's FilterBy, SortBy or Select.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Lote.</summary>
	public class Lotes : BrabevexPersistentCollection<Lote>
	{
		public Lotes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByIdentificador(params object[] args) { FilterBy(Lote.Identificador_Name, args); }
		public void FilterByEmpresaContabilLote(params object[] args) { FilterBy(Lote.EmpresaContabilLote_Name, args); }
		public void FilterByValorTotal(params object[] args) { FilterBy(Lote.ValorTotal_Name, args); }
		/// <summary>
		/// Only Identificador has sort and select helpers; the other fields can be filtered through
		/// this class but not sorted.
		/// </summary>
		public void SortByIdentificador(params object[] args) { SortBy(Lote.Identificador_Name, args); }
		public void SelectIdentificador(params object[] args) { Select(Lote.Identificador_Name, args); }
	}
}
