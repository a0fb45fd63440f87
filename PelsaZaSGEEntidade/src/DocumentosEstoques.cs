using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentoEstoque.</summary>
	public class DocumentosEstoques : BrabevexPersistentCollection<DocumentoEstoque>
	{
		public DocumentosEstoques(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
