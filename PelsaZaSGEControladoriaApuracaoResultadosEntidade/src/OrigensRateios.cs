/*
 * Collection of OrigemRateio. FilterByDataInicialVigencia(d) and FilterByDataFinalVigencia(d) each
 * call FilterBy with the matching date name constant and an array holding d.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de OrigemRateio.</summary>
	public class OrigensRateios : BrabevexPersistentCollection<OrigemRateio>
	{
		public OrigensRateios(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDataInicialVigencia(params object[] args) { FilterBy(OrigemRateio.DataInicialVigencia_Name, args); }
		public void FilterByDataFinalVigencia(params object[] args) { FilterBy(OrigemRateio.DataFinalVigencia_Name, args); }
	}
}
