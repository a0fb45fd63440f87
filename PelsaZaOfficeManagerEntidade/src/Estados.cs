/*
 * Typed collection of Estado rows. SelectSigla and SortBySigla pass their arguments unchanged to
 * the base Select and SortBy on the Sigla field.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de Estado.</summary>
	public class Estados : BrabevexPersistentCollection<Estado>
	{
		public Estados(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectSigla(params object[] args) { Select(Estado.Sigla_Name, args); }
		public void SortBySigla(params object[] args) { SortBy(Estado.Sigla_Name, args); }
	}
}
