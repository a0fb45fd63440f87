/*
 * Collection of DestinoRateio. FilterByOrigem(o) calls FilterBy with "Origem" and an array holding
 * o, using the entity's name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de DestinoRateio.</summary>
	public class DestinosRateios : BrabevexPersistentCollection<DestinoRateio>
	{
		public DestinosRateios(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByOrigem(params object[] args) { FilterBy(DestinoRateio.Origem_Name, args); }
	}
}
