/*
 * Collection of ParametroRPA that can be filtered by company through the FiltroEmpresa field-name
 * constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.RPA.Entidade
{
	/// <summary>Coleção de ParametroRPA.</summary>
	public class ParamentrosRPA : BrabevexPersistentCollection<ParametroRPA>
	{
		public ParamentrosRPA(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(ParametroRPA.FiltroEmpresa_Name, args); }
	}
}
