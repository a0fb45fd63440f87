/*
 * Collection of PlanoCentrosResultados that adds nothing beyond the base collection and its broker
 * constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PlanoCentrosResultados.</summary>
	public class PlanosCentrosResultados : BrabevexPersistentCollection<PlanoCentrosResultados>
	{
		public PlanosCentrosResultados(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
