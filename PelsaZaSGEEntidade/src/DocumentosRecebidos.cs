using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentosReceber.</summary>
	public class DocumentosRecebidos : BrabevexPersistentCollection<DocumentosReceber>
	{
		public DocumentosRecebidos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
