/*
 * Typed collection of ICMS adjustment types; its one helper filters by usage indicator, passing
 * its arguments straight to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de AjusteSaldoApuracaoICMS.</summary>
	public class AjustesSaldosApuracaoICMS : BrabevexPersistentCollection<AjusteSaldoApuracaoICMS>
	{
		public AjustesSaldosApuracaoICMS(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByIndicadorUtilizacao(params object[] args) { FilterBy(AjusteSaldoApuracaoICMS.IndicadorUtilizacao_Name, args); }
	}
}
