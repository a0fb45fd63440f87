/*
 * A typed collection of MotivoTransferencia records that adds no filters, sorts or selections of
 * its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de MotivoTransferencia.</summary>
	public class MotivosTransferencia : BrabevexPersistentCollection<MotivoTransferencia>
	{
		public MotivosTransferencia(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
