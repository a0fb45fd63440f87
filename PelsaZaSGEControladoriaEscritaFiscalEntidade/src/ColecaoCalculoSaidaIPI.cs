/*
 * Typed collection of IPI output totals, with helpers that filter on period and CFOp through the
 * base FilterBy, plus a typed enumerator.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de CalculoSaidaIPI.</summary>
	public class ColecaoCalculoSaidaIPI : BrabevexPersistentCollection<CalculoSaidaIPI>
	{
		public ColecaoCalculoSaidaIPI(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoPai(params object[] args) { FilterBy(CalculoSaidaIPI.PeriodoPai_Name, args); }
		public void FilterByCFOPCalculado(params object[] args) { FilterBy(CalculoSaidaIPI.CFOPCalculado_Name, args); }
		public class ColecaoCalculoSaidaIPIEnumerator : BrabevexPersistentEnumerator<CalculoSaidaIPI> { public ColecaoCalculoSaidaIPIEnumerator(ColecaoCalculoSaidaIPI c) : base(c) { } }
		/// <summary>
		/// Declared with new, so foreach on a ColecaoCalculoSaidaIPI variable yields
		/// CalculoSaidaIPI items, while a base-typed reference uses the base method.
		/// </summary>
		public new ColecaoCalculoSaidaIPIEnumerator GetEnumerator() { return new ColecaoCalculoSaidaIPIEnumerator(this); }
	}
}
