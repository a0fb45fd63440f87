/*
 * Typed collection of DocumentoOriginarioCTe objects that adds only a constructor handing the
 * broker to the base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentoOriginarioCTe.</summary>
	public class DocumentosOriginariosCTe : BrabevexPersistentCollection<DocumentoOriginarioCTe>
	{
		public DocumentosOriginariosCTe(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
