/*
 * Typed collection of TipoCDComplementar objects whose helpers forward their args to the base
 * FilterBy and Select, keyed by the entity's _Name constants, so each helper follows any change to
 * those constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoCDComplementar.</summary>
	public class TiposCDComplementar : BrabevexPersistentCollection<TipoCDComplementar>
	{
		public TiposCDComplementar(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(TipoCDComplementar.Codigo_Name, args); }
		public void FilterByDescricao(params object[] args) { FilterBy(TipoCDComplementar.Descricao_Name, args); }
		public void FilterByCreditoDebito(params object[] args) { FilterBy(TipoCDComplementar.CreditoDebito_Name, args); }
		public void SelectCodigo(params object[] args) { Select(TipoCDComplementar.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(TipoCDComplementar.Descricao_Name, args); }
		public void SelectCreditoDebito(params object[] args) { Select(TipoCDComplementar.CreditoDebito_Name, args); }
		/// <summary>
		/// The AutoID wrappers call the base AutoId methods, which take no property name.
		/// </summary>
		public void FilterByAutoID(params object[] args) { FilterByAutoId(args); }
		public void SelectAutoID(params object[] args) { SelectAutoId(args); }
	}
}
