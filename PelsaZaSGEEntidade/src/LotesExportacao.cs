/*
 * Collection type for LoteExportacao with only a broker constructor and no field-specific helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de LoteExportacao.</summary>
	public class LotesExportacao : BrabevexPersistentCollection<LoteExportacao>
	{
		public LotesExportacao(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
