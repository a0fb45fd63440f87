/*
 * Typed collection of AcumuladorINSSIRRF whose FilterBy helpers pass their arguments to the base
 * FilterBy under the entity's field-name constants, so callers never spell the field names.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.RPA.Entidade
{
	/// <summary>Coleção de AcumuladorINSSIRRF.</summary>
	public class AcumuladoresINSSIRRF : BrabevexPersistentCollection<AcumuladorINSSIRRF>
	{
		public AcumuladoresINSSIRRF(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByMesAno(params object[] args) { FilterBy(AcumuladorINSSIRRF.MesAno_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(AcumuladorINSSIRRF.FiltroEmpresa_Name, args); }
		public void FilterByPrestadorServico(params object[] args) { FilterBy(AcumuladorINSSIRRF.PrestadorServico_Name, args); }
	}
}
