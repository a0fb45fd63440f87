/*
 * Plain persistent collection of LinhaFluxoNatureza objects that adds nothing beyond the broker
 * constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Coleção de LinhaFluxoNatureza.</summary>
	public class LinhasFluxosNatuezas : BrabevexPersistentCollection<LinhaFluxoNatureza>
	{
		public LinhasFluxosNatuezas(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
