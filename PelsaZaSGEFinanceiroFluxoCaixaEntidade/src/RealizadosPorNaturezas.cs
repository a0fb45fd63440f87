/*
 * Collection of RealizadoPorNatureza whose one helper filters by the owning cash flow, forwarding
 * its arguments to FilterBy under FluxoCaixaRealizado_Name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Coleção de RealizadoPorNatureza.</summary>
	public class RealizadosPorNaturezas : BrabevexPersistentCollection<RealizadoPorNatureza>
	{
		public RealizadosPorNaturezas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFluxoCaixaRealizado(params object[] args) { FilterBy(RealizadoPorNatureza.FluxoCaixaRealizado_Name, args); }
	}
}
