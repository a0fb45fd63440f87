/*
 * Typed collection of IPI period adjustments; its only helper passes its arguments to the base
 * FilterBy on the PeriodoFiscal field.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de AjusteApuracaoIPIPeriodoFiscal.</summary>
	public class AjustesApuracaoIPIPeriodoFiscal : BrabevexPersistentCollection<AjusteApuracaoIPIPeriodoFiscal>
	{
		public AjustesApuracaoIPIPeriodoFiscal(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoFiscal(params object[] args) { FilterBy(AjusteApuracaoIPIPeriodoFiscal.PeriodoFiscal_Name, args); }
	}
}
