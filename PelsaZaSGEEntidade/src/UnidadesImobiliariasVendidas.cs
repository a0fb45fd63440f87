/*
 * Typed collection of UnidadeImobiliariaVendida objects with filter helpers on the Periodo,
 * Automatizado and Filial keys, each forwarding its args unchanged to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de UnidadeImobiliariaVendida.</summary>
	public class UnidadesImobiliariasVendidas : BrabevexPersistentCollection<UnidadeImobiliariaVendida>
	{
		public UnidadesImobiliariasVendidas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodo(params object[] args) { FilterBy(UnidadeImobiliariaVendida.Periodo_Name, args); }
		public void FilterByAutomatizado(params object[] args) { FilterBy(UnidadeImobiliariaVendida.Automatizado_Name, args); }
		public void FilterByFilial(params object[] args) { FilterBy(UnidadeImobiliariaVendida.Filial_Name, args); }
	}
}
