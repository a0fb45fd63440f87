using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentoBaixa.</summary>
	public class DocumentosBaixas : BrabevexPersistentCollection<DocumentoBaixa>
	{
		public DocumentosBaixas(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByDataCredito(params object[] args) { FilterBy(DocumentoBaixa.DataCredito_Name, args); }
	}
}
