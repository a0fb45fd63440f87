/*
 * Collection of disposal records whose named helpers pass their params arguments unchanged to the
 * base FilterBy or Select, together with the matching BaixaBemPatrimonial key. Filtering is
 * offered for the asset, the disposal date and the disposal type, while Select is offered for all
 * seven properties.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Coleção de BaixaBemPatrimonial.</summary>
	public class BaixasBemPatrimonial : BrabevexPersistentCollection<BaixaBemPatrimonial>
	{
		public BaixasBemPatrimonial(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The base FilterBy interprets whatever args holds; this helper only supplies the property
		/// key.
		/// </summary>
		public void FilterByBemBaixa(params object[] args) { FilterBy(BaixaBemPatrimonial.BemBaixa_Name, args); }
		public void FilterByDataParaBaixa(params object[] args) { FilterBy(BaixaBemPatrimonial.DataParaBaixa_Name, args); }
		public void FilterByTipoDaBaixa(params object[] args) { FilterBy(BaixaBemPatrimonial.TipoDaBaixa_Name, args); }
		public void SelectBemBaixa(params object[] args) { Select(BaixaBemPatrimonial.BemBaixa_Name, args); }
		public void SelectComprador(params object[] args) { Select(BaixaBemPatrimonial.Comprador_Name, args); }
		public void SelectDataParaBaixa(params object[] args) { Select(BaixaBemPatrimonial.DataParaBaixa_Name, args); }
		public void SelectDocumentoBaixa(params object[] args) { Select(BaixaBemPatrimonial.DocumentoBaixa_Name, args); }
		public void SelectItemNotaFiscalSaida(params object[] args) { Select(BaixaBemPatrimonial.ItemNotaFiscalSaida_Name, args); }
		public void SelectTipoDaBaixa(params object[] args) { Select(BaixaBemPatrimonial.TipoDaBaixa_Name, args); }
		public void SelectTipoMovimentacao(params object[] args) { Select(BaixaBemPatrimonial.TipoMovimentacao_Name, args); }
	}
}
