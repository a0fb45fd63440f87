/*
 * Typed collection of DocumentoBaixa. Its helpers pass DocumentoBaixa's _Name constants to the
 * base FilterBy, Select and SortBy, covering the two dates, the agent, the company and the receipt
 * type.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de DocumentoBaixa.</summary>
	public class DocumentosBaixas : BrabevexPersistentCollection<DocumentoBaixa>
	{
		public DocumentosBaixas(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByDataCredito(params object[] args) { FilterBy(DocumentoBaixa.DataCredito_Name, args); }
		public void FilterByAgenteRecebedorBaixa(params object[] args) { FilterBy(DocumentoBaixa.AgenteRecebedorBaixa_Name, args); }
		public void FilterByDataRecebimento(params object[] args) { FilterBy(DocumentoBaixa.DataRecebimento_Name, args); }
		public void FilterByEmpresaBaixa(params object[] args) { FilterBy(DocumentoBaixa.EmpresaBaixa_Name, args); }
		/// <summary>
		/// DataRecebimento is the only field with filter, sort and select helpers together.
		/// </summary>
		public void SortByDataRecebimento(params object[] args) { SortBy(DocumentoBaixa.DataRecebimento_Name, args); }
		public void SelectDataRecebimento(params object[] args) { Select(DocumentoBaixa.DataRecebimento_Name, args); }
		public void FilterByTipoRecebimentoBaixa(params object[] args) { FilterBy(DocumentoBaixa.TipoRecebimentoBaixa_Name, args); }
	}
}
