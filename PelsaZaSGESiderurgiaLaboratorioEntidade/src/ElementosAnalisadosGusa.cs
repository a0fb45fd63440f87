/*
 * Typed collection of analysed element values. Its one filter narrows the rows to a given analysis
 * through the AnaliseElemento link.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.Entidade
{
	/// <summary>Coleção de ElementoAnalisadoGusa.</summary>
	public class ElementosAnalisadosGusa : BrabevexPersistentCollection<ElementoAnalisadoGusa>
	{
		public ElementosAnalisadosGusa(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByAnaliseElemento(params object[] args) { FilterBy(ElementoAnalisadoGusa.AnaliseElemento_Name, args); }
	}
}
