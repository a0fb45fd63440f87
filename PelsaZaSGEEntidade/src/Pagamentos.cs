/*
 * Typed query helpers for Pagamento. Each method passes one of Pagamento's field-name constants
 * and the caller's arguments to the inherited FilterBy, Select or SortBy, so query field names
 * stay the same as the names the entity reads and writes. The AutoID pair is the exception: it
 * calls the base FilterByAutoId and SelectAutoId, which take no field name. Callers set filters,
 * selections and ordering on an instance bound to a persistence broker before loading it, as
 * Pedido does with its item collections.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Pagamento.</summary>
	public class Pagamentos : BrabevexPersistentCollection<Pagamento>
	{
		public Pagamentos(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByCompromissoPagamento(params object[] args) { FilterBy(Pagamento.CompromissoPagamento_Name, args); }
		public void FilterByData(params object[] args) { FilterBy(Pagamento.Data_Name, args); }
		public void FilterByValorAPagar(params object[] args) { FilterBy(Pagamento.ValorAPagar_Name, args); }
		public void FilterByTipo(params object[] args) { FilterBy(Pagamento.Tipo_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(Pagamento.FiltroEmpresa_Name, args); }
		public void FilterByCompromissoAdiantamento(params object[] args) { FilterBy(Pagamento.CompromissoAdiantamento_Name, args); }
		public void FilterByContaContabilPagamento(params object[] args) { FilterBy(Pagamento.ContaContabilPagamento_Name, args); }
		public void SelectCompromissoPagamento(params object[] args) { Select(Pagamento.CompromissoPagamento_Name, args); }
		public void SelectData(params object[] args) { Select(Pagamento.Data_Name, args); }
		public void SelectNumero(params object[] args) { Select(Pagamento.Numero_Name, args); }
		public void SelectValorAPagar(params object[] args) { Select(Pagamento.ValorAPagar_Name, args); }
		/// <summary>
		/// No Pagamento constant is passed here; the base method for the generated key is spelled
		/// FilterByAutoId, with different casing from this wrapper.
		/// </summary>
		public void FilterByAutoID(params object[] args) { FilterByAutoId(args); }
		public void SelectAutoID(params object[] args) { SelectAutoId(args); }
		public void FilterByDocumentoBC(params object[] args) { FilterBy(Pagamento.DocumentoBC_Name, args); }
		public void SelectDocumentoBC(params object[] args) { Select(Pagamento.DocumentoBC_Name, args); }
		public void FilterByPago(params object[] args) { FilterBy(Pagamento.Pago_Name, args); }
		public void FilterByCancelado(params object[] args) { FilterBy(Pagamento.Cancelado_Name, args); }
		public void SortByData(params object[] args) { SortBy(Pagamento.Data_Name, args); }
		public void SelectValorOriginal(params object[] args) { Select(Pagamento.ValorOriginal_Name, args); }
	}
}
