using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentoBancos.</summary>
	public class DocumentosBancos : BrabevexPersistentCollection<DocumentoBancos>
	{
		public DocumentosBancos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
