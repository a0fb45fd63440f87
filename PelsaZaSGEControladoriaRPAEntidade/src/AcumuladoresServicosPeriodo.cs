/*
 * Collection of AcumuladorServicoPerido with filter helpers for month, company and provider, each
 * forwarding its params arguments to the base FilterBy under the entity's own field-name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.RPA.Entidade
{
	/// <summary>Coleção de AcumuladorServicoPerido.</summary>
	public class AcumuladoresServicosPeriodo : BrabevexPersistentCollection<AcumuladorServicoPerido>
	{
		public AcumuladoresServicosPeriodo(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByMesAno(params object[] args) { FilterBy(AcumuladorServicoPerido.MesAno_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(AcumuladorServicoPerido.FiltroEmpresa_Name, args); }
		public void FilterByPrestadorServico(params object[] args) { FilterBy(AcumuladorServicoPerido.PrestadorServico_Name, args); }
	}
}
