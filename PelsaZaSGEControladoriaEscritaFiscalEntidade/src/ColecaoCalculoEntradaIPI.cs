/*
 * Typed collection of IPI entry totals, with period and CFOp filter helpers that forward to the
 * base FilterBy, plus a typed enumerator.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de CalculoEntradaIPI.</summary>
	public class ColecaoCalculoEntradaIPI : BrabevexPersistentCollection<CalculoEntradaIPI>
	{
		public ColecaoCalculoEntradaIPI(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoPai(params object[] args) { FilterBy(CalculoEntradaIPI.PeriodoPai_Name, args); }
		public void FilterByCFOPCalculado(params object[] args) { FilterBy(CalculoEntradaIPI.CFOPCalculado_Name, args); }
		public class ColecaoCalculoEntradaIPIEnumerator : BrabevexPersistentEnumerator<CalculoEntradaIPI> { public ColecaoCalculoEntradaIPIEnumerator(ColecaoCalculoEntradaIPI c) : base(c) { } }
		/// <summary>
		/// Hides the base GetEnumerator with new, so only references typed as this collection get
		/// the typed enumerator.
		/// </summary>
		public new ColecaoCalculoEntradaIPIEnumerator GetEnumerator() { return new ColecaoCalculoEntradaIPIEnumerator(this); }
	}
}
