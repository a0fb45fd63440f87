/*
 * Typed collection of ICMS entry totals; its two helpers pass their arguments unchanged to the
 * base FilterBy on the period and CFOp fields.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de CalculoEntradaICMS.</summary>
	public class ColecaoCalculoEntradaICMS : BrabevexPersistentCollection<CalculoEntradaICMS>
	{
		public ColecaoCalculoEntradaICMS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoPai(params object[] args) { FilterBy(CalculoEntradaICMS.PeriodoPai_Name, args); }
		public void FilterByCFOPCalculado(params object[] args) { FilterBy(CalculoEntradaICMS.CFOPCalculado_Name, args); }
	}
}
