/*
 * Collection of AcumuladorINSSRetidoPFisica; each FilterBy helper forwards its params arguments to
 * the base FilterBy with the matching field-name constant, so the month, company and provider
 * filters stay in step with the entity.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.RPA.Entidade
{
	/// <summary>Coleção de AcumuladorINSSRetidoPFisica.</summary>
	public class AcumuladoresINSSRetidoPFisica : BrabevexPersistentCollection<AcumuladorINSSRetidoPFisica>
	{
		public AcumuladoresINSSRetidoPFisica(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByMesAno(params object[] args) { FilterBy(AcumuladorINSSRetidoPFisica.MesAno_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(AcumuladorINSSRetidoPFisica.FiltroEmpresa_Name, args); }
		public void FilterByPrestadorServico(params object[] args) { FilterBy(AcumuladorINSSRetidoPFisica.PrestadorServico_Name, args); }
	}
}
