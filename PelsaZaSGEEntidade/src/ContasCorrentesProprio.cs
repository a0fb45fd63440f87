/*
 * Collection of ContaCorrenteProprio rows, the own-account movements with their running balance.
 * Helpers filter by document, date or movement type, sort by date, and select the four movement
 * fields. Each passes its args to the base with the element's constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaCorrenteProprio.</summary>
	public class ContasCorrentesProprio : BrabevexPersistentCollection<ContaCorrenteProprio>
	{
		public ContasCorrentesProprio(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoCC(params object[] args) { FilterBy(ContaCorrenteProprio.DocumentoCC_Name, args); }
		public void FilterByDataMovimento(params object[] args) { FilterBy(ContaCorrenteProprio.DataMovimento_Name, args); }
		/// <summary>
		/// Unlike the bank and CPMF collections, this one can also filter on TipoMovimento.
		/// </summary>
		public void FilterByTipoMovimento(params object[] args) { FilterBy(ContaCorrenteProprio.TipoMovimento_Name, args); }
		public void SortByDataMovimento(params object[] args) { SortBy(ContaCorrenteProprio.DataMovimento_Name, args); }
		public void SelectDataMovimento(params object[] args) { Select(ContaCorrenteProprio.DataMovimento_Name, args); }
		public void SelectTipoMovimento(params object[] args) { Select(ContaCorrenteProprio.TipoMovimento_Name, args); }
		public void SelectSaldo(params object[] args) { Select(ContaCorrenteProprio.Saldo_Name, args); }
		public void SelectValorMovimento(params object[] args) { Select(ContaCorrenteProprio.ValorMovimento_Name, args); }
	}
}
