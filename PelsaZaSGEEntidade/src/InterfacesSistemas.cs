/*
 * Collection of InterfaceSistemas with FilterBy helpers on either system or on the company-filter
 * string, each forwarding the caller's arguments unchanged.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de InterfaceSistemas.</summary>
	public class InterfacesSistemas : BrabevexPersistentCollection<InterfaceSistemas>
	{
		public InterfacesSistemas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterBySistema1(params object[] args) { FilterBy(InterfaceSistemas.Sistema1_Name, args); }
		public void FilterBySistema2(params object[] args) { FilterBy(InterfaceSistemas.Sistema2_Name, args); }
		/// <summary>
		/// Filters on the string field, not on a reference.
		/// </summary>
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(InterfaceSistemas.FiltroEmpresa_Name, args); }
	}
}
