/*
 * Collection of SaldoRetidoFontePeriodoAntPISCOFINS records with three filter helpers. Each helper
 * passes its arguments unchanged to the base FilterBy, together with the record's own name
 * constant. Because of this, the filtered field is always the one the record's accessor reads.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SaldoRetidoFontePeriodoAntPISCOFINS.</summary>
	public class SaldosRetidosFontePerAntPISCOFINS : BrabevexPersistentCollection<SaldoRetidoFontePeriodoAntPISCOFINS>
	{
		public SaldosRetidosFontePerAntPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoApuracao(params object[] args) { FilterBy(SaldoRetidoFontePeriodoAntPISCOFINS.PeriodoApuracao_Name, args); }
		public void FilterByImposto(params object[] args) { FilterBy(SaldoRetidoFontePeriodoAntPISCOFINS.Imposto_Name, args); }
		public void FilterBySaldo(params object[] args) { FilterBy(SaldoRetidoFontePeriodoAntPISCOFINS.Saldo_Name, args); }
	}
}
