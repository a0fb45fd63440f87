using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CompromissoDocumentoBancos.</summary>
	public class CompromissosDocumentoBancos : BrabevexPersistentCollection<CompromissoDocumentoBancos>
	{
		public CompromissosDocumentoBancos(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
