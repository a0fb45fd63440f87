/*
 * Typed collection of ICMS output totals; both helpers forward their arguments unchanged to the
 * base FilterBy on the PeriodoPai and CFOPCalculado fields.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de CalculoSaidaICMS.</summary>
	public class ColecaoCalculoSaidaICMS : BrabevexPersistentCollection<CalculoSaidaICMS>
	{
		public ColecaoCalculoSaidaICMS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoPai(params object[] args) { FilterBy(CalculoSaidaICMS.PeriodoPai_Name, args); }
		public void FilterByCFOPCalculado(params object[] args) { FilterBy(CalculoSaidaICMS.CFOPCalculado_Name, args); }
	}
}
