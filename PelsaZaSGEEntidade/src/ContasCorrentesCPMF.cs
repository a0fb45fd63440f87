/*
 * Collection of ContaCorrenteCPMF with the same helper set as the bank movement collection: filter
 * by document or date, sort by date, and select date, type, balance or amount. Each helper is
 * keyed by ContaCorrenteCPMF's constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaCorrenteCPMF.</summary>
	public class ContasCorrentesCPMF : BrabevexPersistentCollection<ContaCorrenteCPMF>
	{
		public ContasCorrentesCPMF(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoCC(params object[] args) { FilterBy(ContaCorrenteCPMF.DocumentoCC_Name, args); }
		public void FilterByDataMovimento(params object[] args) { FilterBy(ContaCorrenteCPMF.DataMovimento_Name, args); }
		/// <summary>
		/// Date is the only sort offered, and no helper adds a second key for rows on the same
		/// date.
		/// </summary>
		public void SortByDataMovimento(params object[] args) { SortBy(ContaCorrenteCPMF.DataMovimento_Name, args); }
		public void SelectDataMovimento(params object[] args) { Select(ContaCorrenteCPMF.DataMovimento_Name, args); }
		public void SelectTipoMovimento(params object[] args) { Select(ContaCorrenteCPMF.TipoMovimento_Name, args); }
		public void SelectSaldo(params object[] args) { Select(ContaCorrenteCPMF.Saldo_Name, args); }
		public void SelectValorMovimento(params object[] args) { Select(ContaCorrenteCPMF.ValorMovimento_Name, args); }
	}
}
