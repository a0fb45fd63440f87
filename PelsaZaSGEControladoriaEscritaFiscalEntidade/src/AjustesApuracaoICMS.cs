/*
 * Typed collection of ICMS adjustments, with filter helpers for period and adjustment type, select
 * helpers for the two detail texts, and a typed enumerator.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de AjusteApuracaoICMS.</summary>
	public class AjustesApuracaoICMS : BrabevexPersistentCollection<AjusteApuracaoICMS>
	{
		public AjustesApuracaoICMS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPeriodoFiscal(params object[] args) { FilterBy(AjusteApuracaoICMS.PeriodoFiscal_Name, args); }
		public void FilterByAjusteSaldoApuracaoICMS(params object[] args) { FilterBy(AjusteApuracaoICMS.AjusteSaldoApuracaoICMS_Name, args); }
		/// <summary>
		/// Each helper passes its arguments unchanged to the base Select under the entity's field
		/// name constant.
		/// </summary>
		public void SelectDetalhamentoOutrosCreditos(params object[] args) { Select(AjusteApuracaoICMS.DetalhamentoOutrosCreditos_Name, args); }
		public void SelectDetalhamentoOutrosDebitos(params object[] args) { Select(AjusteApuracaoICMS.DetalhamentoOutrosDebitos_Name, args); }
		public class AjustesApuracaoICMSEnumerator : BrabevexPersistentEnumerator<AjusteApuracaoICMS> { public AjustesApuracaoICMSEnumerator(AjustesApuracaoICMS c) : base(c) { } }
		/// <summary>
		/// Declared with new, so foreach over an AjustesApuracaoICMS variable gets this typed
		/// enumerator, while a base-typed reference still calls the base method.
		/// </summary>
		public new AjustesApuracaoICMSEnumerator GetEnumerator() { return new AjustesApuracaoICMSEnumerator(this); }
	}
}
