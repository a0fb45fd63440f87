/*
 * Plain persistent collection of FluxoDeCaixa headers, with no filter or sort helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Coleção de FluxoDeCaixa.</summary>
	public class FluxosDeCaixa : BrabevexPersistentCollection<FluxoDeCaixa>
	{
		public FluxosDeCaixa(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
