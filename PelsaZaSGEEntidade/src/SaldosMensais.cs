/*
 * Typed collection of SaldoMensal records. It adds only the broker constructor, so queries use the
 * base collection's generic operations.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SaldoMensal.</summary>
	public class SaldosMensais : BrabevexPersistentCollection<SaldoMensal>
	{
		public SaldosMensais(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
