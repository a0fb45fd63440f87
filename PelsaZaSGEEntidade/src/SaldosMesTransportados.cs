/*
 * Typed collection of SaldoMesTransportado records. It has no helpers of its own beyond the broker
 * constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SaldoMesTransportado.</summary>
	public class SaldosMesTransportados : BrabevexPersistentCollection<SaldoMesTransportado>
	{
		public SaldosMesTransportados(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
