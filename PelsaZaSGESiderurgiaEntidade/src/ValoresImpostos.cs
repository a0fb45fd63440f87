/*
 * Collection of ValorImposto objects. It has two filters, by RPA and by tax, and four Select
 * helpers that name the base, tax, tax value and percentage fields through ValorImposto's
 * constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de ValorImposto.</summary>
	public class ValoresImpostos : BrabevexPersistentCollection<ValorImposto>
	{
		public ValoresImpostos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByNumeroRPA(params object[] args) { FilterBy(ValorImposto.NumeroRPA_Name, args); }
		public void FilterByImposto(params object[] args) { FilterBy(ValorImposto.Imposto_Name, args); }
		/// <summary>
		/// These call Select instead of FilterBy: they name the fields to return, and they do not
		/// restrict which rows are read.
		/// </summary>
		public void SelectBaseCalculo(params object[] args) { Select(ValorImposto.BaseCalculo_Name, args); }
		public void SelectImposto(params object[] args) { Select(ValorImposto.Imposto_Name, args); }
		public void SelectValordoImposto(params object[] args) { Select(ValorImposto.ValordoImposto_Name, args); }
		public void SelectPercentual(params object[] args) { Select(ValorImposto.Percentual_Name, args); }
	}
}
