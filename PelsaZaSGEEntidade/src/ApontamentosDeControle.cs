/*
 * Collection of control-point readings. Its helpers forward their arguments to FilterBy on the
 * control-point link or on the nozzle link, using ApontamentoDeControle's name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ApontamentoDeControle.</summary>
	public class ApontamentosDeControle : BrabevexPersistentCollection<ApontamentoDeControle>
	{
		public ApontamentosDeControle(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPontoControleApontamento(params object[] args) { FilterBy(ApontamentoDeControle.PontoControleApontamento_Name, args); }
		public void FilterByBicoApontamento(params object[] args) { FilterBy(ApontamentoDeControle.BicoApontamento_Name, args); }
	}
}
