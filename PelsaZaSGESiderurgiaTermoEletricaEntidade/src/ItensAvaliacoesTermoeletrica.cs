/*
 * Typed persistent collection of ItemAvaliacaoTermoeletrica objects on the given broker, adding no
 * filter or sort helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Coleção de ItemAvaliacaoTermoeletrica.</summary>
	public class ItensAvaliacoesTermoeletrica : BrabevexPersistentCollection<ItemAvaliacaoTermoeletrica>
	{
		public ItensAvaliacoesTermoeletrica(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
