/*
 * Collection of TipoPlantioEucalipto objects. It has no filter or sort helpers of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de TipoPlantioEucalipto.</summary>
	public class TiposPlantioEucalipto : BrabevexPersistentCollection<TipoPlantioEucalipto>
	{
		public TiposPlantioEucalipto(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
