using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de IcmsPorEstado.</summary>
	public class IcmsPorEstados : BrabevexPersistentCollection<IcmsPorEstado>
	{
		public IcmsPorEstados(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
