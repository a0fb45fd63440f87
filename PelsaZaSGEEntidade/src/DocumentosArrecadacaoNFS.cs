/*
 * Typed collection of DocumentoArrecadacaoNFS that adds only a constructor taking the broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentoArrecadacaoNFS.</summary>
	public class DocumentosArrecadacaoNFS : BrabevexPersistentCollection<DocumentoArrecadacaoNFS>
	{
		public DocumentosArrecadacaoNFS(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
