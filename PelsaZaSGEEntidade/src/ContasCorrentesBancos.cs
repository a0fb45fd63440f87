/*
 * Collection of ContaCorrenteBancos with filters by source document and movement date, sorting by
 * date, and Select helpers for date, movement type, balance and amount. Every helper forwards its
 * args to the base with the element's name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaCorrenteBancos.</summary>
	public class ContasCorrentesBancos : BrabevexPersistentCollection<ContaCorrenteBancos>
	{
		public ContasCorrentesBancos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoCC(params object[] args) { FilterBy(ContaCorrenteBancos.DocumentoCC_Name, args); }
		public void FilterByDataMovimento(params object[] args) { FilterBy(ContaCorrenteBancos.DataMovimento_Name, args); }
		public void SortByDataMovimento(params object[] args) { SortBy(ContaCorrenteBancos.DataMovimento_Name, args); }
		/// <summary>
		/// The Select helpers cover the four movement fields but not DocumentoCC.
		/// </summary>
		public void SelectDataMovimento(params object[] args) { Select(ContaCorrenteBancos.DataMovimento_Name, args); }
		public void SelectTipoMovimento(params object[] args) { Select(ContaCorrenteBancos.TipoMovimento_Name, args); }
		public void SelectSaldo(params object[] args) { Select(ContaCorrenteBancos.Saldo_Name, args); }
		public void SelectValorMovimento(params object[] args) { Select(ContaCorrenteBancos.ValorMovimento_Name, args); }
	}
}
