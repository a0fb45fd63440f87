using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentoBancos.</summary>
	public class DocumentosBancos : BrabevexPersistentCollection<DocumentoBancos>
	{
		public DocumentosBancos(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByTipo(params object[] args) { FilterBy(DocumentoBancos.Tipo_Name, args); }
		public void FilterByContaCaixaDocumento(params object[] args) { FilterBy(DocumentoBancos.ContaCaixaDocumento_Name, args); }
		public void FilterByData(params object[] args) { FilterBy(DocumentoBancos.Data_Name, args); }
		public void SelectData(params object[] args) { Select(DocumentoBancos.Data_Name, args); }
		public void SelectNumero(params object[] args) { Select(DocumentoBancos.Numero_Name, args); }
	}
}
