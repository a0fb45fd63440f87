/*
 * Typed collection of HistoricoDocumentoBancos entries, with only a constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de HistoricoDocumentoBancos.</summary>
	public class HistoricosDocumentosBancos : BrabevexPersistentCollection<HistoricoDocumentoBancos>
	{
		public HistoricosDocumentosBancos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
