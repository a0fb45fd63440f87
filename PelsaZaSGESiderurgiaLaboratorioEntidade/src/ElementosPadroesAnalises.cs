/*
 * Typed collection of default analysis elements. Both filters forward their arguments to the base
 * FilterBy under the entity's field-name constants: one for the company, one for the analysis
 * name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.Entidade
{
	/// <summary>Coleção de ElementoPadraoAnalise.</summary>
	public class ElementosPadroesAnalises : BrabevexPersistentCollection<ElementoPadraoAnalise>
	{
		public ElementosPadroesAnalises(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaItem(params object[] args) { FilterBy(ElementoPadraoAnalise.EmpresaItem_Name, args); }
		public void FilterByAnalise(params object[] args) { FilterBy(ElementoPadraoAnalise.Analise_Name, args); }
	}
}
